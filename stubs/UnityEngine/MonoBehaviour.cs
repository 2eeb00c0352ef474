// Stand-in for UnityEngine.MonoBehaviour and UnityEngine.ScriptableObject (Unity engine): script bases whose messages the engine loop calls by name, with coroutines and Invoke.
using System.Collections;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        // Lifecycle bookkeeping of the engine loop.
        internal bool engineAwoken;
        internal bool engineStarted;
        internal bool engineRunning; // OnEnable sent and no OnDisable since

        public MonoBehaviour()
        {
        }

        public static void print(object message)
        {
            Debug.Log(message);
        }

        /// <summary>
        /// Runs the routine's first step at once, then resumes it each frame after Update when
        /// what it yielded is done. Refused (null) on an inactive object, as Unity does.
        /// </summary>
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            return Engine.StartCoroutine(this, routine);
        }

        public void StopCoroutine(Coroutine routine)
        {
            Engine.StopCoroutine(this, routine);
        }

        /// <summary>Stops the coroutine started with this very enumerator object.</summary>
        public void StopCoroutine(IEnumerator routine)
        {
            Engine.StopCoroutine(this, routine);
        }

        public void StopAllCoroutines()
        {
            Engine.StopAllCoroutines(this);
        }

        /// <summary>Calls the parameterless method of that name (any access level) after time seconds of scaled time.</summary>
        public void Invoke(string methodName, float time)
        {
            Engine.ScheduleInvoke(this, methodName, time);
        }

        /// <summary>Drops this behaviour's pending Invokes of that method.</summary>
        public void CancelInvoke(string methodName)
        {
            Engine.CancelInvoke(this, methodName);
        }
    }

    public class ScriptableObject : Object
    {
        internal bool engineAwoken;
        internal bool engineRunning;

        public ScriptableObject()
        {
        }

        /// <summary>Created with serializer defaults; Awake and OnEnable run at once.</summary>
        public static T CreateInstance<T>() where T : ScriptableObject
        {
            return (T)Engine.CreateScriptableObject(typeof(T));
        }
    }
}
