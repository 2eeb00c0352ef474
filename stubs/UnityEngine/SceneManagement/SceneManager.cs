// Stand-in for UnityEngine.SceneManagement (Unity engine): the active scene, scene loads that unload the objects not kept, and the sceneLoaded event where the host builds a scene.
using UnityEngine.Events;

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode
    {
        Single = 0
    }

    public struct LoadSceneParameters
    {
        public LoadSceneMode loadSceneMode { get; set; }
    }

    /// <summary>A loaded scene; each load makes a new one (default: no scene, as prefab assets have).</summary>
    public struct Scene
    {
        internal int engineHandle;
        internal string engineName;

        internal Scene(int handle, string name)
        {
            engineHandle = handle;
            engineName = name;
        }

        public string name
        {
            get { return engineName; }
        }

        public static bool operator ==(Scene lhs, Scene rhs)
        {
            return lhs.engineHandle == rhs.engineHandle;
        }

        public static bool operator !=(Scene lhs, Scene rhs)
        {
            return lhs.engineHandle != rhs.engineHandle;
        }

        public override bool Equals(object other)
        {
            return other is Scene && ((Scene)other).engineHandle == engineHandle;
        }

        public override int GetHashCode()
        {
            return engineHandle;
        }
    }

    public class SceneManager
    {
        private static int s_NextHandle = 1;
        private static Scene s_Active = new Scene(s_NextHandle++, "");
        internal static readonly Scene DontDestroyOnLoadScene = new Scene(-1, "DontDestroyOnLoad");

        /// <summary>Raised after a load has unloaded the old objects; the host builds the scene here.</summary>
        public static event UnityAction<Scene, LoadSceneMode> sceneLoaded;

        public static Scene GetActiveScene()
        {
            return s_Active;
        }

        /// <summary>At the end of the current frame; called by the host outside a frame, at once.</summary>
        public static void LoadScene(string sceneName)
        {
            Engine.RequestLoad(sceneName, null);
        }

        /// <summary>
        /// progress reaches 0.9 at the end of the next frame; the scene then loads at the end of
        /// the first frame that allows activation, and isDone turns true.
        /// </summary>
        public static AsyncOperation LoadSceneAsync(string sceneName)
        {
            var operation = new AsyncOperation();
            Engine.RequestLoad(sceneName, operation);
            return operation;
        }

        internal static Scene OpenScene(string name)
        {
            s_Active = new Scene(s_NextHandle++, name);
            return s_Active;
        }

        internal static void RaiseSceneLoaded(Scene scene, LoadSceneMode mode)
        {
            UnityAction<Scene, LoadSceneMode> handler = sceneLoaded;
            if (handler != null) handler(scene, mode);
        }

        /// <summary>An empty untitled scene, no sceneLoaded handlers.</summary>
        internal static void ResetScenes()
        {
            s_Active = new Scene(s_NextHandle++, "");
            sceneLoaded = null;
        }
    }
}
