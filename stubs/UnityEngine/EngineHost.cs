// The engine stand-in's own host controls (not Unity API): what a test or the example uses to play the engine's part — run frames, reset, prefabs, resources, PlayerPrefs folder.
namespace UnityEngine
{
    public static class EngineHost
    {
        /// <summary>
        /// Drops every object (prefabs too) without messages, forgets pending destroys, loads,
        /// coroutines and Invokes, sets the clocks to 0 (timeScale 1, steps 0.02 s), makes an
        /// empty untitled scene active and clears the sceneLoaded handlers.
        /// </summary>
        public static void Reset()
        {
            Engine.Reset();
            Physics.ResetState();
            Input.Reset();
            InControl.InControlHost.Reset();
            Application.SetPlatform(false, false);
        }

        /// <summary>One frame: input, fixed step, Start, Update, coroutines/Invoke, LateUpdate, end-of-frame destroys and loads.</summary>
        public static void RunFrame()
        {
            Engine.RunFrame();
        }

        public static void RunFrames(int n)
        {
            for (int i = 0; i < n; i++) Engine.RunFrame();
        }

        /// <summary>As many frames of FrameStep as cover s seconds of unscaled time.</summary>
        public static void RunSeconds(float s)
        {
            int n = (int)System.Math.Ceiling(s / FrameStep - 1e-4);
            RunFrames(n);
        }

        /// <summary>The unscaled length of one frame in seconds (default 0.02).</summary>
        public static float FrameStep
        {
            get { return Engine.FrameStep; }
            set
            {
                if (value <= 0f) throw new System.ArgumentOutOfRangeException(nameof(value), "FrameStep must be positive.");
                Engine.FrameStep = value;
            }
        }

        /// <summary>Points PlayerPrefs at another folder and reads its file on the next use.</summary>
        public static void UsePlayerPrefsFolder(string dir)
        {
            PlayerPrefs.UseFolder(dir);
        }

        /// <summary>What Resources.Load(path) answers.</summary>
        public static void RegisterResource(string path, Object asset)
        {
            Engine.RegisterResource(path, asset);
        }

        /// <summary>
        /// A GameObject that is an asset, in no scene: components added to it (and to children
        /// parented to it before they get components) get serializer defaults but no messages; it
        /// survives scene loads and FindObjectOfType does not see it. Instantiate it for live copies.
        /// </summary>
        public static GameObject CreatePrefab(string name)
        {
            return Engine.CreatePrefab(name);
        }

        /// <summary>Makes the game run on a mobile device, or in the editor (Reset: a desktop player).</summary>
        public static void SetPlatform(bool mobile, bool editor)
        {
            Application.SetPlatform(mobile, editor);
        }

        /// <summary>True once the game has called Application.Quit.</summary>
        public static bool QuitRequested
        {
            get { return Engine.QuitRequested; }
        }

        // ================================================================== forwards to other parts' controls

        /// <summary>Holds a key down (true) or lets it go; GetKeyDown answers in the next frame.</summary>
        public static void SetKey(KeyCode key, bool down) { Input.SetKey(key, down); }

        public static void SetButton(string name, bool down) { Input.SetButton(name, down); }

        public static void SetAxis(string name, float value) { Input.SetAxis(name, value); }

        public static void SetMouseButton(int button, bool down) { Input.SetMouseButton(button, down); }

        public static void SetMousePosition(Vector3 position) { Input.SetMousePosition(position); }

        /// <summary>Names a layer, as the project's tag and layer settings do.</summary>
        public static void SetLayerName(int layer, string name) { LayerMask.SetLayerName(layer, name); }

        /// <summary>A listener wired in the inspector: GetPersistentEventCount counts it.</summary>
        public static void AddPersistentListener(Events.UnityEvent unityEvent, Events.UnityAction call) { unityEvent.AddPersistentListener(call); }

        public static void AddPersistentListener<T0>(Events.UnityEvent<T0> unityEvent, Events.UnityAction<T0> call) { unityEvent.AddPersistentListener(call); }

        /// <summary>A listener wired in the inspector to a method without the event's parameter.</summary>
        public static void AddPersistentListener<T0>(Events.UnityEvent<T0> unityEvent, Events.UnityAction call) { unityEvent.AddPersistentListener(call); }

        /// <summary>An AudioMixer asset with the parameters its author exposed, at their values.</summary>
        public static Audio.AudioMixer CreateAudioMixer(string name, string parameter, float value)
        {
            var mixer = new Audio.AudioMixer { name = name };
            mixer.ExposeParameter(parameter, value);
            return mixer;
        }
    }
}
