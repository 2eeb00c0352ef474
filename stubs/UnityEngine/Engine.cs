// Stand-in for the Unity engine's player loop (Unity engine): object registry, message dispatch by name, the frame loop, coroutines, Invoke, deferred destroy and scene loads.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    /// <summary>
    /// The engine's part of a Unity player. Each frame (RunFrame): Input.NextFrame, pending
    /// Starts, one fixed step (FixedUpdate, then Physics.Simulate) when timeScale &gt; 0, pending
    /// Starts again, Update, coroutines and Invokes that are due, the animators, LateUpdate, then the end of the
    /// frame: due destroys, scene loads and a requested quit. Every pass runs over a snapshot, so
    /// objects made during a pass start next frame. Exceptions thrown by game messages are logged
    /// and the loop goes on, as in Unity.
    /// </summary>
    internal static partial class Engine
    {
        /// <summary>Tolerance for time comparisons (a wait of 0.1 s at 0.02 s steps takes exactly 5 frames).</summary>
        internal const double TimeEpsilon = 1e-5;

        private static int s_NextInstanceId;
        private static readonly List<GameObject> s_GameObjects = new List<GameObject>();
        private static readonly List<MonoBehaviour> s_Behaviours = new List<MonoBehaviour>();
        private static readonly List<ScriptableObject> s_Scriptables = new List<ScriptableObject>();
        private static readonly List<Coroutine> s_Coroutines = new List<Coroutine>();
        private static readonly List<PendingInvoke> s_Invokes = new List<PendingInvoke>();
        private static readonly List<PendingDestroy> s_Destroys = new List<PendingDestroy>();
        private static readonly List<PendingLoad> s_Loads = new List<PendingLoad>();
        private static readonly Dictionary<string, Object> s_Resources = new Dictionary<string, Object>();
        private static readonly Dictionary<(Type, string), MethodInfo[]> s_MethodCache = new Dictionary<(Type, string), MethodInfo[]>();

        internal static float FrameStep = 0.02f;
        internal static bool InFrame;
        internal static bool InFixedStep;
        internal static bool QuitRequested;
        private static bool s_QuitSent;

        private sealed class PendingInvoke
        {
            internal MonoBehaviour target;
            internal string method;
            internal double due;
            internal int frame;
        }

        private sealed class PendingDestroy
        {
            internal Object target;
            internal double due;
        }

        private sealed class PendingLoad
        {
            internal string name;
            internal AsyncOperation operation; // null for LoadScene
            internal int frame;
        }

        internal static int NextInstanceId()
        {
            return ++s_NextInstanceId;
        }

        internal static void Register(GameObject go)
        {
            s_GameObjects.Add(go);
        }

        // ================================================================== messages

        private static MethodInfo[] FindMessage(Type type, string name)
        {
            MethodInfo[] found;
            if (s_MethodCache.TryGetValue((type, name), out found)) return found;
            found = Array.Empty<MethodInfo>();
            for (Type t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(ScriptableObject) && t != typeof(Object); t = t.BaseType)
            {
                var here = new List<MethodInfo>();
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (m.Name == name && !m.IsGenericMethodDefinition && m.GetParameters().Length <= 1) here.Add(m);
                }
                if (here.Count > 0)
                {
                    found = here.ToArray();
                    break;
                }
            }
            s_MethodCache[(type, name)] = found;
            return found;
        }

        /// <summary>Calls a parameterless message (most-derived declaration, any access). False when there is none.</summary>
        internal static bool Call(Object target, string name)
        {
            foreach (MethodInfo m in FindMessage(target.GetType(), name))
            {
                if (m.GetParameters().Length == 0)
                {
                    Invoke(target, m, null);
                    return true;
                }
            }
            return false;
        }

        /// <summary>Calls the message with the argument if it takes one that fits, else without.</summary>
        private static void CallWithArgument(Object target, string name, object arg)
        {
            MethodInfo none = null;
            foreach (MethodInfo m in FindMessage(target.GetType(), name))
            {
                ParameterInfo[] ps = m.GetParameters();
                if (ps.Length == 0) { none = m; continue; }
                Type pt = ps[0].ParameterType;
                if (arg == null ? !pt.IsValueType : pt.IsInstanceOfType(arg))
                {
                    Invoke(target, m, new[] { arg });
                    return;
                }
            }
            if (none != null) Invoke(target, none, null);
        }

        private static void Invoke(Object target, MethodInfo m, object[] args)
        {
            object result;
            try
            {
                result = m.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException ?? e);
                return;
            }
            // A message written as IEnumerator (IEnumerator Start) runs as a coroutine.
            IEnumerator routine = result as IEnumerator;
            MonoBehaviour mb = target as MonoBehaviour;
            if (routine != null && (object)mb != null) StartCoroutine(mb, routine);
        }

        /// <summary>
        /// Sends a message by name to every MonoBehaviour on target, if the object is active:
        /// with one parameter if the method takes one (arg, possibly null), else none.
        /// </summary>
        internal static void SendMessage(GameObject target, string method, object arg)
        {
            if (Object.IsNullOrDestroyed(target) || target.IsAsset || !target.activeInHierarchy) return;
            foreach (Component c in target.engineComponents.ToArray())
            {
                MonoBehaviour mb = c as MonoBehaviour;
                if ((object)mb == null || mb.engineDestroyed || !mb.engineAwoken) continue;
                CallWithArgument(mb, method, arg);
            }
        }

        // ================================================================== lifecycle

        /// <summary>
        /// Brings a behaviour in line with its object: Awake the first time its object is active,
        /// OnEnable when it is enabled and active, OnDisable when it stops being so.
        /// </summary>
        internal static void UpdateState(MonoBehaviour mb)
        {
            if (mb.engineDestroyed || (object)mb.engineGameObject == null) return;
            GameObject go = mb.engineGameObject;
            if (go.IsAsset) return;
            if (go.activeInHierarchy && !mb.engineAwoken)
            {
                mb.engineAwoken = true;
                Call(mb, "Awake");
            }
            bool want = !mb.engineDestroyed && mb.engineEnabled && go.activeInHierarchy && !go.IsAsset;
            if (want && !mb.engineRunning)
            {
                mb.engineRunning = true;
                Call(mb, "OnEnable");
            }
            else if (!want && mb.engineRunning)
            {
                mb.engineRunning = false;
                Call(mb, "OnDisable");
            }
        }

        /// <summary>After an active-state or parent change: every behaviour below gets what it now needs; inactive ones lose their coroutines.</summary>
        internal static void RefreshHierarchy(GameObject root)
        {
            var objects = new List<GameObject>();
            CollectHierarchy(root.engineTransform, objects);
            foreach (GameObject go in objects)
            {
                bool active = go.activeInHierarchy;
                foreach (Component c in go.engineComponents.ToArray())
                {
                    MonoBehaviour mb = c as MonoBehaviour;
                    if ((object)mb == null) continue;
                    if (!active) StopAllCoroutines(mb);
                    UpdateState(mb);
                }
            }
        }

        private static void CollectHierarchy(Transform t, List<GameObject> into)
        {
            into.Add(t.engineGameObject);
            foreach (Transform child in t.engineChildren.ToArray()) CollectHierarchy(child, into);
        }

        internal static Component AddComponent(GameObject go, Type type)
        {
            if (type == null) throw new ArgumentNullException(nameof(type));
            if (Object.IsNullOrDestroyed(go)) throw new InvalidOperationException("AddComponent on a destroyed GameObject.");
            if (!typeof(Component).IsAssignableFrom(type) || type.IsAbstract || type.IsInterface || type.ContainsGenericParameters)
            {
                Debug.LogError("AddComponent asking for invalid type " + type.FullName);
                return null;
            }
            if (typeof(Transform).IsAssignableFrom(type)) return ReplaceTransform(go, type);

            for (Type t = type; t != null && t != typeof(Component); t = t.BaseType)
            {
                if (t.IsDefined(typeof(DisallowMultipleComponent), false) && (object)go.GetComponent(t) != null)
                {
                    Debug.LogError("Can't add component '" + type.Name + "' to " + go.name + " because it doesn't allow multiple of the same type.");
                    return null;
                }
            }

            foreach (RequireComponent req in type.GetCustomAttributes(typeof(RequireComponent), true))
            {
                foreach (Type needed in new[] { req.m_Type0, req.m_Type1, req.m_Type2 })
                {
                    if (needed == null || (object)go.GetComponent(needed) != null) continue;
                    if (needed.IsAbstract) Debug.LogError(type.Name + " requires a " + needed.Name + ", which is abstract and cannot be added.");
                    else AddComponent(go, needed);
                }
            }

            Component c = (Component)Activator.CreateInstance(type, true);
            Attach(go, c);
            Serializer.FillDefaults(c);
            MonoBehaviour mb = c as MonoBehaviour;
            if ((object)mb != null) UpdateState(mb);
            return c;
        }

        /// <summary>Puts a freshly constructed component on go, with no messages.</summary>
        internal static void Attach(GameObject go, Component c)
        {
            c.engineGameObject = go;
            go.engineComponents.Add(c);
            MonoBehaviour mb = c as MonoBehaviour;
            if ((object)mb != null) s_Behaviours.Add(mb);
        }

        /// <summary>Adding a Transform subclass (RectTransform) replaces the Transform in place, as Unity does.</summary>
        private static Component ReplaceTransform(GameObject go, Type type)
        {
            Transform old = go.engineTransform;
            if (old.GetType() == type) return old;
            Transform t = (Transform)Activator.CreateInstance(type, true);
            t.engineGameObject = go;
            t.engineLocalPosition = old.engineLocalPosition;
            t.engineLocalRotation = old.engineLocalRotation;
            t.engineLocalScale = old.engineLocalScale;
            t.engineParent = old.engineParent;
            if ((object)old.engineParent != null)
            {
                List<Transform> siblings = old.engineParent.engineChildren;
                siblings[siblings.IndexOf(old)] = t;
            }
            foreach (Transform child in old.engineChildren)
            {
                child.engineParent = t;
                t.engineChildren.Add(child);
            }
            old.engineChildren.Clear();
            old.engineParent = null;
            old.engineDestroyed = true;
            go.engineComponents[0] = t;
            go.engineTransform = t;
            Serializer.FillDefaults(t);
            return t;
        }

        internal static ScriptableObject CreateScriptableObject(Type type)
        {
            var so = (ScriptableObject)Activator.CreateInstance(type, true);
            Serializer.FillDefaults(so);
            s_Scriptables.Add(so);
            StartScriptableObject(so);
            return so;
        }

        private static void StartScriptableObject(ScriptableObject so)
        {
            so.engineAwoken = true;
            Call(so, "Awake");
            if (!so.engineDestroyed && !so.engineRunning)
            {
                so.engineRunning = true;
                Call(so, "OnEnable");
            }
        }

        // ================================================================== find

        internal static T[] FindLive<T>(bool includeInactive = false) where T : Object
        {
            var result = new List<T>();
            foreach (GameObject go in s_GameObjects.ToArray())
            {
                if (go.engineDestroyed || go.IsAsset || (!includeInactive && !go.activeInHierarchy)) continue;
                if (go is T) result.Add((T)(Object)go);
                foreach (Component c in go.engineComponents)
                {
                    if (!c.engineDestroyed && c is T) result.Add((T)(Object)c);
                }
            }
            foreach (ScriptableObject so in s_Scriptables)
            {
                if (!so.engineDestroyed && so is T) result.Add((T)(Object)so);
            }
            return result.ToArray();
        }

        /// <summary>Every object of the type the engine knows: inactive ones, prefab assets, ScriptableObjects and registered resources too.</summary>
        internal static Object[] FindAll(Type type)
        {
            var found = new List<Object>();
            var seen = new HashSet<Object>();
            void Add(Object o)
            {
                if (!o.engineDestroyed && type.IsInstanceOfType(o) && seen.Add(o)) found.Add(o);
            }
            foreach (GameObject go in s_GameObjects)
            {
                Add(go);
                foreach (Component c in go.engineComponents) Add(c);
            }
            foreach (ScriptableObject so in s_Scriptables) Add(so);
            foreach (Object o in s_Resources.Values) Add(o);

            // An array of the asked type, so that "as T[]" works as in Unity.
            if (typeof(Object).IsAssignableFrom(type))
            {
                Array typed = Array.CreateInstance(type, found.Count);
                for (int i = 0; i < found.Count; i++) typed.SetValue(found[i], i);
                return (Object[])typed;
            }
            return found.ToArray();
        }

        internal static void RegisterResource(string path, Object asset)
        {
            s_Resources[path] = asset;
            ScriptableObject so = asset as ScriptableObject;
            if ((object)so != null && !s_Scriptables.Contains(so)) s_Scriptables.Add(so);
        }

        internal static Object LoadResource(string path)
        {
            Object o;
            if (path != null && s_Resources.TryGetValue(path, out o) && !o.engineDestroyed) return o;
            return null;
        }

        /// <summary>A GameObject that is an asset: in no scene, no messages, not found, kept across loads.</summary>
        internal static GameObject CreatePrefab(string name)
        {
            var go = new GameObject(name);
            go.engineIsAsset = true;
            go.engineScene = default(Scene);
            return go;
        }

        // ================================================================== frame loop

        internal static void RunFrame()
        {
            if (InFrame) throw new InvalidOperationException("RunFrame called from inside a frame.");
            InFrame = true;
            try
            {
                // Every frame moves time on by the fixed FrameStep, so runs can be repeated
                // exactly. Unity instead measures how long each frame really took.
                Time.Advance(FrameStep);
                Input.NextFrame();

                RunPendingStarts();
                // Exactly one fixed step runs per frame while timeScale is above zero, whatever
                // the frame step. Unity runs as many fixed steps as the elapsed time covers, which
                // can be none or several in one frame.
                if (Time.timeScale > 0f)
                {
                    InFixedStep = true;
                    try
                    {
                        foreach (MonoBehaviour mb in s_Behaviours.ToArray())
                        {
                            if (mb.engineRunning && mb.engineStarted && !mb.engineDestroyed) Call(mb, "FixedUpdate");
                        }
                        try
                        {
                            Physics.Simulate(Time.fixedDeltaTime);
                        }
                        catch (Exception e)
                        {
                            Debug.LogException(e);
                        }
                    }
                    finally
                    {
                        InFixedStep = false;
                    }
                }
                RunPendingStarts();

                // Behaviours get Start, FixedUpdate, Update and LateUpdate in the order they were
                // attached. Unity sets no order between scripts unless a script execution order is
                // configured.
                foreach (MonoBehaviour mb in s_Behaviours.ToArray())
                {
                    if (mb.engineRunning && mb.engineStarted && !mb.engineDestroyed) Call(mb, "Update");
                }

                RunCoroutines();
                RunInvokes();

                // The animation update: state callbacks, then OnAnimatorMove to the scripts beside the animator.
                foreach (Animator animator in Object.FindObjectsOfType<Animator>())
                {
                    if (!animator.isActiveAndEnabled) continue;
                    animator.UpdateStates();
                    SendMessage(animator.gameObject, "OnAnimatorMove", null);
                }

                foreach (MonoBehaviour mb in s_Behaviours.ToArray())
                {
                    if (mb.engineRunning && mb.engineStarted && !mb.engineDestroyed) Call(mb, "LateUpdate");
                }

                EndOfFrame();
            }
            finally
            {
                InFrame = false;
            }
        }

        private static void RunPendingStarts()
        {
            foreach (MonoBehaviour mb in s_Behaviours.ToArray())
            {
                if (mb.engineRunning && !mb.engineStarted && !mb.engineDestroyed)
                {
                    mb.engineStarted = true;
                    Call(mb, "Start");
                }
            }
        }

        private static void EndOfFrame()
        {
            RunDueDestroys();
            RunLoads();
            if (QuitRequested && !s_QuitSent) SendQuit();
            s_GameObjects.RemoveAll(go => go.engineDestroyed);
            s_Behaviours.RemoveAll(mb => mb.engineDestroyed);
            s_Scriptables.RemoveAll(so => so.engineDestroyed);
            s_Coroutines.RemoveAll(co => co.engineDone);
        }

        /// <summary>OnApplicationQuit to every running behaviour, once, and PlayerPrefs written as Unity does on quit.</summary>
        internal static void SendQuit()
        {
            s_QuitSent = true;
            foreach (MonoBehaviour mb in s_Behaviours.ToArray())
            {
                if (mb.engineRunning && !mb.engineDestroyed) Call(mb, "OnApplicationQuit");
            }
            PlayerPrefs.Save();
        }

        internal static void RequestQuit()
        {
            QuitRequested = true;
            if (!InFrame && !s_QuitSent) SendQuit();
        }

        // ================================================================== coroutines

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            if (routine == null)
            {
                Debug.LogError("StartCoroutine: routine is null.");
                return null;
            }
            if ((object)owner.engineGameObject == null || owner.engineDestroyed || !owner.engineGameObject.activeInHierarchy
                || owner.engineGameObject.IsAsset)
            {
                Debug.LogError("Coroutine couldn't be started because the game object '" + owner.name + "' is inactive!");
                return null;
            }
            var co = new Coroutine(owner, routine);
            s_Coroutines.Add(co);
            Step(co);
            return co;
        }

        /// <summary>Runs the coroutine until it yields something to wait on, or ends.</summary>
        private static void Step(Coroutine co)
        {
            while (!co.engineDone)
            {
                if (co.engineStack.Count == 0)
                {
                    co.engineDone = true;
                    return;
                }
                IEnumerator top = co.engineStack.Peek();
                bool more;
                try
                {
                    more = top.MoveNext();
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                    co.engineDone = true;
                    return;
                }
                if (co.engineDone) return; // stopped from inside
                if (!more)
                {
                    co.engineStack.Pop();
                    continue;
                }
                object yielded = top.Current;
                IEnumerator nested = yielded as IEnumerator;
                if (nested != null)
                {
                    co.engineStack.Push(nested);
                    continue;
                }
                co.engineWait = yielded;
                co.engineYieldFrame = Time.frameCount;
                WaitForSeconds wait = yielded as WaitForSeconds;
                if (wait != null) co.engineWaitUntil = Time.engineTime + wait.engineSeconds;
                return;
            }
        }

        private static bool IsDue(Coroutine co)
        {
            if (Time.frameCount <= co.engineYieldFrame) return false;
            object wait = co.engineWait;
            if (wait is WaitForSeconds) return Time.engineTime + TimeEpsilon >= co.engineWaitUntil;
            Coroutine other = wait as Coroutine;
            if (other != null) return other.engineDone;
            AsyncOperation op = wait as AsyncOperation;
            if (op != null) return op.isDone;
            return true; // null, or anything else: next frame
        }

        private static void RunCoroutines()
        {
            foreach (Coroutine co in s_Coroutines.ToArray())
            {
                if (co.engineDone) continue;
                MonoBehaviour owner = co.engineOwner;
                if (owner.engineDestroyed || !owner.engineGameObject.activeInHierarchy)
                {
                    co.engineDone = true;
                    continue;
                }
                if (IsDue(co)) Step(co);
            }
        }

        internal static void StopCoroutine(MonoBehaviour owner, Coroutine routine)
        {
            if (routine != null && ReferenceEquals(routine.engineOwner, owner)) routine.engineDone = true;
        }

        internal static void StopCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            foreach (Coroutine co in s_Coroutines)
            {
                if (!co.engineDone && ReferenceEquals(co.engineOwner, owner) && ReferenceEquals(co.engineRoutine, routine)) co.engineDone = true;
            }
        }

        internal static void StopAllCoroutines(MonoBehaviour owner)
        {
            foreach (Coroutine co in s_Coroutines)
            {
                if (ReferenceEquals(co.engineOwner, owner)) co.engineDone = true;
            }
        }

        // ================================================================== Invoke

        internal static void ScheduleInvoke(MonoBehaviour target, string method, float delay)
        {
            s_Invokes.Add(new PendingInvoke { target = target, method = method, due = Time.engineTime + delay, frame = Time.frameCount });
        }

        internal static void CancelInvoke(MonoBehaviour target, string method)
        {
            s_Invokes.RemoveAll(inv => ReferenceEquals(inv.target, target) && inv.method == method);
        }

        private static void RunInvokes()
        {
            foreach (PendingInvoke inv in s_Invokes.ToArray())
            {
                if (inv.target.engineDestroyed)
                {
                    s_Invokes.Remove(inv);
                    continue;
                }
                if (Time.frameCount <= inv.frame || Time.engineTime + TimeEpsilon < inv.due) continue;
                s_Invokes.Remove(inv);
                if (!Call(inv.target, inv.method))
                {
                    Debug.LogError("Trying to Invoke method: " + inv.target.GetType().Name + "." + inv.method + " couldn't be called.");
                }
            }
        }

        // ================================================================== destroy

        internal static void ScheduleDestroy(Object target, float delay)
        {
            s_Destroys.Add(new PendingDestroy { target = target, due = Time.engineTime + Math.Max(0f, delay) });
        }

        private static void RunDueDestroys()
        {
            // Destroys requested by OnDestroy/OnDisable are done in the same pass.
            bool any = true;
            while (any)
            {
                any = false;
                foreach (PendingDestroy d in s_Destroys.ToArray())
                {
                    if (Time.engineTime + TimeEpsilon < d.due) continue;
                    s_Destroys.Remove(d);
                    any = true;
                    DestroyNow(d.target);
                }
            }
        }

        internal static void DestroyNow(Object obj)
        {
            if (Object.IsNullOrDestroyed(obj)) return;
            GameObject go = obj as GameObject;
            if ((object)go != null)
            {
                DestroyGameObject(go);
                return;
            }
            if (obj is Transform)
            {
                Debug.LogError("Destroying the transform component is not allowed.");
                return;
            }
            Component c = obj as Component;
            if ((object)c != null)
            {
                DestroyComponent(c);
                return;
            }
            ScriptableObject so = obj as ScriptableObject;
            if ((object)so != null)
            {
                if (so.engineRunning)
                {
                    so.engineRunning = false;
                    Call(so, "OnDisable");
                }
                if (so.engineAwoken) Call(so, "OnDestroy");
            }
            obj.engineDestroyed = true;
        }

        /// <summary>OnDisable, then OnDestroy (where Awake ran), for the object and all below it; then they all count as null.</summary>
        private static void DestroyGameObject(GameObject go)
        {
            var objects = new List<GameObject>();
            CollectHierarchy(go.engineTransform, objects);
            foreach (GameObject g in objects)
            {
                foreach (Component c in g.engineComponents.ToArray())
                {
                    MonoBehaviour mb = c as MonoBehaviour;
                    if ((object)mb != null && mb.engineRunning)
                    {
                        mb.engineRunning = false;
                        Call(mb, "OnDisable");
                    }
                }
            }
            foreach (GameObject g in objects)
            {
                foreach (Component c in g.engineComponents.ToArray())
                {
                    MonoBehaviour mb = c as MonoBehaviour;
                    if ((object)mb == null) continue;
                    StopAllCoroutines(mb);
                    if (mb.engineAwoken && !mb.engineDestroyed) Call(mb, "OnDestroy");
                }
            }
            if ((object)go.engineTransform.engineParent != null) go.engineTransform.AttachTo(null);
            foreach (GameObject g in objects)
            {
                foreach (Component c in g.engineComponents) c.engineDestroyed = true;
                g.engineDestroyed = true;
            }
        }

        private static void DestroyComponent(Component c)
        {
            MonoBehaviour mb = c as MonoBehaviour;
            if ((object)mb != null)
            {
                if (mb.engineRunning)
                {
                    mb.engineRunning = false;
                    Call(mb, "OnDisable");
                }
                StopAllCoroutines(mb);
                if (mb.engineAwoken) Call(mb, "OnDestroy");
            }
            if ((object)c.engineGameObject != null) c.engineGameObject.engineComponents.Remove(c);
            c.engineDestroyed = true;
        }

        // ================================================================== scenes

        internal static void RequestLoad(string name, AsyncOperation operation)
        {
            if (operation == null && !InFrame)
            {
                LoadSceneNow(name);
                return;
            }
            s_Loads.Add(new PendingLoad { name = name, operation = operation, frame = Time.frameCount });
        }

        private static void RunLoads()
        {
            int i = 0;
            while (i < s_Loads.Count)
            {
                PendingLoad load = s_Loads[i];
                if (load.operation == null)
                {
                    s_Loads.RemoveAt(i);
                    LoadSceneNow(load.name);
                    continue;
                }
                if (Time.frameCount > load.frame)
                {
                    if (load.operation.engineProgress < 0.9f) load.operation.engineProgress = 0.9f;
                    if (load.operation.allowSceneActivation)
                    {
                        s_Loads.RemoveAt(i);
                        LoadSceneNow(load.name);
                        load.operation.engineProgress = 1f;
                        load.operation.engineIsDone = true;
                        continue;
                    }
                }
                i++;
            }
        }

        /// <summary>
        /// Destroys every root object not kept with DontDestroyOnLoad (prefab assets stay), makes
        /// the named scene active, restarts timeSinceLevelLoad and raises sceneLoaded, where the
        /// host builds the scene's objects.
        /// </summary>
        internal static void LoadSceneNow(string name)
        {
            foreach (GameObject go in s_GameObjects.ToArray())
            {
                if (go.engineDestroyed || go.engineIsAsset || (object)go.engineTransform.engineParent != null) continue;
                if (go.engineScene == SceneManager.DontDestroyOnLoadScene) continue;
                DestroyGameObject(go);
            }
            Scene scene = SceneManager.OpenScene(name);
            Time.engineLevelLoadTime = Time.engineTime;
            SceneManager.RaiseSceneLoaded(scene, LoadSceneMode.Single);
        }

        // ================================================================== reset

        /// <summary>Drops every object (prefabs too) with no messages and forgets all pending work.</summary>
        internal static void Reset()
        {
            foreach (GameObject go in s_GameObjects)
            {
                foreach (Component c in go.engineComponents) c.engineDestroyed = true;
                go.engineDestroyed = true;
            }
            foreach (ScriptableObject so in s_Scriptables) so.engineDestroyed = true;
            s_GameObjects.Clear();
            s_Behaviours.Clear();
            s_Scriptables.Clear();
            s_Coroutines.Clear();
            s_Invokes.Clear();
            s_Destroys.Clear();
            s_Loads.Clear();
            s_Resources.Clear();
            InFrame = false;
            InFixedStep = false;
            QuitRequested = false;
            s_QuitSent = false;
            FrameStep = 0.02f;
            Time.ResetClocks(FrameStep);
            SceneManager.ResetScenes();
        }
    }
}
