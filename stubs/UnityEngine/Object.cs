// Stand-in for UnityEngine.Object (Unity engine): identity where a destroyed object equals null, plus the static create/find/destroy calls.
using System;

namespace UnityEngine
{
    /// <summary>
    /// Base of everything the engine owns. A destroyed object (or a null reference) compares equal
    /// to null and converts to false; Equals and GetHashCode stay by reference.
    /// </summary>
    public class Object
    {
        internal int engineId;
        internal string engineName;
        internal bool engineDestroyed;

        public Object()
        {
            engineId = Engine.NextInstanceId();
        }

        /// <summary>A component shares the name of its GameObject.</summary>
        public string name
        {
            get
            {
                Component c = this as Component;
                if (c != null && (object)c.engineGameObject != null) return c.engineGameObject.engineName;
                return engineName;
            }
            set
            {
                Component c = this as Component;
                if (c != null && (object)c.engineGameObject != null) c.engineGameObject.engineName = value;
                else engineName = value;
            }
        }

        public int GetInstanceID()
        {
            return engineId;
        }

        internal static bool IsNullOrDestroyed(Object o)
        {
            return (object)o == null || o.engineDestroyed;
        }

        public static bool operator ==(Object x, Object y)
        {
            bool xNull = IsNullOrDestroyed(x);
            bool yNull = IsNullOrDestroyed(y);
            if (xNull || yNull) return xNull && yNull;
            return ReferenceEquals(x, y);
        }

        public static bool operator !=(Object x, Object y)
        {
            return !(x == y);
        }

        public static implicit operator bool(Object exists)
        {
            return !IsNullOrDestroyed(exists);
        }

        public override bool Equals(object other)
        {
            return ReferenceEquals(this, other);
        }

        public override int GetHashCode()
        {
            return engineId;
        }

        public override string ToString()
        {
            if (engineDestroyed) return "null";
            return name + " (" + GetType().FullName + ")";
        }

        // ------------------------------------------------------------------ destroy

        /// <summary>Takes effect at the end of the current frame (a host call: the next frame's end).</summary>
        public static void Destroy(Object obj)
        {
            Destroy(obj, 0f);
        }

        /// <summary>Takes effect at the end of the first frame at least t seconds (scaled) from now.</summary>
        public static void Destroy(Object obj, float t)
        {
            if (IsNullOrDestroyed(obj)) return;
            Engine.ScheduleDestroy(obj, t);
        }

        /// <summary>Keeps a root GameObject (or the root a component sits on) across scene loads.</summary>
        public static void DontDestroyOnLoad(Object target)
        {
            if (IsNullOrDestroyed(target)) return;
            GameObject go = target as GameObject;
            if ((object)go == null && target is Component) go = ((Component)target).engineGameObject;
            if ((object)go == null) return;
            if ((object)go.engineTransform.engineParent != null)
            {
                Debug.LogWarning("DontDestroyOnLoad only works for root GameObjects or components on root GameObjects.");
                return;
            }
            go.engineScene = SceneManagement.SceneManager.DontDestroyOnLoadScene;
        }

        // ------------------------------------------------------------------ find

        /// <summary>Live (not asset, not destroyed) objects on active GameObjects, plus ScriptableObjects.</summary>
        public static T FindObjectOfType<T>() where T : Object
        {
            T[] all = FindObjectsOfType<T>();
            return all.Length > 0 ? all[0] : null;
        }

        public static T[] FindObjectsOfType<T>() where T : Object
        {
            return Engine.FindLive<T>();
        }

        /// <summary>includeInactive adds the objects on inactive GameObjects; prefab assets stay out.</summary>
        public static T[] FindObjectsOfType<T>(bool includeInactive) where T : Object
        {
            return Engine.FindLive<T>(includeInactive);
        }

        // ------------------------------------------------------------------ instantiate

        /// <summary>A clone at the original's world position and rotation, with no parent.</summary>
        public static T Instantiate<T>(T original) where T : Object
        {
            return (T)Engine.Instantiate(original, Engine.Placement.KeepWorld, null, default(Vector3), default(Quaternion));
        }

        /// <summary>Under parent, with the original's local position and rotation.</summary>
        public static T Instantiate<T>(T original, Transform parent) where T : Object
        {
            return Instantiate(original, parent, false);
        }

        /// <summary>Under parent; instantiateInWorldSpace keeps the original's world position and rotation instead of its local ones.</summary>
        public static T Instantiate<T>(T original, Transform parent, bool worldPositionStays) where T : Object
        {
            return (T)Engine.Instantiate(original, worldPositionStays ? Engine.Placement.KeepWorld : Engine.Placement.KeepLocal,
                parent, default(Vector3), default(Quaternion));
        }

        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            return (T)Engine.Instantiate(original, Engine.Placement.Given, null, position, rotation);
        }

        /// <summary>Under parent, at the given world position and rotation.</summary>
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation, Transform parent) where T : Object
        {
            return (T)Engine.Instantiate(original, Engine.Placement.Given, parent, position, rotation);
        }
    }
}
