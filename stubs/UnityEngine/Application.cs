// Stand-in for UnityEngine.Application (Unity engine): a desktop player that is playing; OpenURL logs, Quit is recorded for the host.
namespace UnityEngine
{
    public class Application
    {
        public static bool isPlaying
        {
            get { return true; }
        }

        /// <summary>A built player, not the editor.</summary>
        public static bool isEditor
        {
            get { return false; }
        }

        /// <summary>A desktop player.</summary>
        public static bool isMobilePlatform
        {
            get { return false; }
        }

        /// <summary>No browser here: the URL is written to the log.</summary>
        public static void OpenURL(string url)
        {
            Debug.Log("OpenURL: " + url);
        }

        /// <summary>
        /// Recorded for the host (EngineHost.QuitRequested); at the end of the frame (at once
        /// outside one) behaviours get OnApplicationQuit and PlayerPrefs are written, as on a real quit.
        /// </summary>
        public static void Quit()
        {
            Engine.RequestQuit();
        }
    }
}
