// The engine stand-in's own host controls (not Unity API): what a test or the example uses to play the engine's part — run frames, reset, prefabs, resources, PlayerPrefs folder.
namespace UnityEngine
{
    public static class EngineHost
    {
        /// <summary>
        /// Drops every object (prefabs too) without messages, forgets pending destroys, loads,
        /// coroutines and Invokes, sets the clocks to 0 (timeScale 1, steps 0.02 s), makes an
        /// empty untitled scene active, clears the sceneLoaded handlers and seeds Random with 0.
        /// </summary>
        public static void Reset()
        {
            Engine.Reset();
            Random.InitState(0); // a run starts from the same random sequence, so a test sees the same draws every time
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

        // ================================================================== forwards to other parts' controls

        /// <summary>Holds a key down (true) or lets it go; GetKeyDown answers in the next frame.</summary>
        public static void SetKey(KeyCode key, bool down) { Input.SetKey(key, down); }

        public static void SetButton(string name, bool down) { Input.SetButton(name, down); }

        public static void SetAxis(string name, float value) { Input.SetAxis(name, value); }

        public static void SetMouseButton(int button, bool down) { Input.SetMouseButton(button, down); }

        public static void SetMousePosition(Vector3 position) { Input.SetMousePosition(position); }

        /// <summary>A StateMachineBehaviour on a state, as the animator controller asset holds it.</summary>
        public static void AddStateBehaviour(Animator animator, string stateName, StateMachineBehaviour behaviour) { animator.AddStateBehaviour(stateName, behaviour); }

        /// <summary>The humanoid avatar maps the bone to one of the rig's transforms.</summary>
        public static void SetBoneTransform(Animator animator, HumanBodyBones bone, Transform transform) { animator.SetBoneTransform(bone, transform); }

        /// <summary>The video starts playing (started is raised).</summary>
        public static void PlayVideo(Video.VideoPlayer player) { player.Play(); }

        /// <summary>The video reaches its end (loopPointReached is raised).</summary>
        public static void FinishVideo(Video.VideoPlayer player) { player.Finish(); }

        /// <summary>A timeline asset of the given length in seconds, for a PlayableDirector to play.</summary>
        public static Playables.PlayableAsset CreateTimeline(string name, double seconds)
        {
            var timeline = ScriptableObject.CreateInstance<Playables.PlayableAsset>();
            timeline.name = name;
            timeline.SetDuration(seconds);
            return timeline;
        }

        /// <summary>A listener wired in the inspector: GetPersistentEventCount counts it.</summary>
        public static void AddPersistentListener(Events.UnityEvent unityEvent, Events.UnityAction call) { unityEvent.AddPersistentListener(call); }

        public static void AddPersistentListener<T0>(Events.UnityEvent<T0> unityEvent, Events.UnityAction<T0> call) { unityEvent.AddPersistentListener(call); }

        /// <summary>A silent AudioClip asset of the given length (44.1 kHz, mono).</summary>
        public static AudioClip CreateAudioClip(string name, float seconds)
        {
            return AudioClip.Create(name, (int)System.Math.Round(seconds * 44100), 1, 44100, false);
        }

        /// <summary>A listener wired in the inspector to a method without the event's parameter.</summary>
        public static void AddPersistentListener<T0>(Events.UnityEvent<T0> unityEvent, Events.UnityAction call) { unityEvent.AddPersistentListener(call); }

        /// <summary>An AudioMixer asset with the parameters its author exposed, at their values.</summary>
        public static Audio.AudioMixer CreateAudioMixer(string name, string parameter, float value)
        {
            var mixer = new Audio.AudioMixer { name = name };
            mixer.ExposeParameter(parameter, value);
            return mixer;
        }

        /// <summary>Writes sample values into a clip from its start, as the imported sound holds them.</summary>
        public static void SetAudioClipData(AudioClip clip, float[] samples) { clip.SetData(samples, 0); }

        /// <summary>A Material asset with no properties set.</summary>
        public static Material CreateMaterial(string name) { return new Material { name = name }; }

        /// <summary>The colour a material holds under a property name (clear black if never set).</summary>
        public static Color GetMaterialColor(Material material, string property) { return material.GetColor(property); }

        /// <summary>A Mesh asset with the named blend shapes, in order, as the imported model has them.</summary>
        public static Mesh CreateMesh(string name, params string[] blendShapes)
        {
            var mesh = new Mesh { name = name };
            foreach (string shape in blendShapes) mesh.AddBlendShape(shape);
            return mesh;
        }

        /// <summary>The weight last set on a blend shape (0 if never set).</summary>
        public static float GetBlendShapeWeight(SkinnedMeshRenderer renderer, int index) { return renderer.GetBlendShapeWeight(index); }

        /// <summary>The constant particles-per-second rate of a system's emission module.</summary>
        public static float GetEmissionRate(ParticleSystem system) { return system.emission.rateOverTime.constant; }

        /// <summary>The particles emitted with Emit so far.</summary>
        public static int GetParticleCount(ParticleSystem system) { return system.particleCount; }

        /// <summary>entered particles of the system enter its trigger: GetTriggerParticles(Enter) answers them and OnParticleTrigger is sent.</summary>
        public static void SendParticleTrigger(ParticleSystem system, int entered)
        {
            system.SetTriggerParticles(ParticleSystemTriggerEventType.Enter, new System.Collections.Generic.List<ParticleSystem.Particle>(new ParticleSystem.Particle[entered]));
            Engine.SendMessage(system.gameObject, "OnParticleTrigger", null);
        }

        /// <summary>A particle of the system hits other: OnParticleCollision(other) is sent to the system's object.</summary>
        public static void SendParticleCollision(ParticleSystem system, GameObject other) { Engine.SendMessage(system.gameObject, "OnParticleCollision", other); }

        /// <summary>The collider in a slot of the system's trigger module.</summary>
        public static Component GetParticleTriggerCollider(ParticleSystem system, int index) { return system.GetTriggerCollider(index); }

        /// <summary>The root motion the animator's clip gives this frame (deltaPosition, deltaRotation).</summary>
        public static void SetRootMotion(Animator animator, Vector3 deltaPosition, Quaternion deltaRotation) { animator.SetRootMotion(deltaPosition, deltaRotation); }
    }
}
