// Stand-in for UnityEngine.Application (Unity engine): a desktop player that is playing; OpenURL logs, Quit is recorded and carried out at the end of the frame.
namespace UnityEngine
{
    public class Application
    {
        public static bool isPlaying
        {
            get { return true; }
        }

        /// <summary>A built player, not the editor, unless the host says otherwise.</summary>
        public static bool isEditor
        {
            get { return s_Editor; }
        }

        /// <summary>A desktop player, unless the host says otherwise.</summary>
        public static bool isMobilePlatform
        {
            get { return s_Mobile; }
        }

        private static bool s_Editor;
        private static bool s_Mobile;

        /// <summary>Host control: what the game runs on.</summary>
        internal static void SetPlatform(bool mobile, bool editor)
        {
            s_Mobile = mobile;
            s_Editor = editor;
        }

        /// <summary>No browser here: the URL is written to the log.</summary>
        public static void OpenURL(string url)
        {
            Debug.Log("OpenURL: " + url);
        }

        /// <summary>
        /// Recorded in the engine stand-in (Engine.QuitRequested); at the end of the frame (at once
        /// outside one) behaviours get OnApplicationQuit and PlayerPrefs are written, as on a real quit.
        /// </summary>
        public static void Quit()
        {
            Engine.RequestQuit();
        }
    }
}
