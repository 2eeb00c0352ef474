// Stand-in for UnityEngine.Events.UnityEventBase (Unity engine): the persistent and runtime listener lists of a UnityEvent.
using System;
using System.Collections.Generic;

namespace UnityEngine.Events
{
    /// <summary>
    /// Persistent listeners stand for the calls a scene file wires in the inspector; runtime
    /// listeners are the ones added from code with AddListener. A copy of the event (Instantiate)
    /// carries the persistent ones only, as in Unity.
    /// </summary>
    [Serializable]
    public abstract class UnityEventBase
    {
        private List<Delegate> m_PersistentCalls = new List<Delegate>();
        [NonSerialized]
        private List<Delegate> m_RuntimeCalls = new List<Delegate>();

        /// <summary>
        /// Counts only the persistent (scene-wired) listeners, never the runtime ones.
        /// </summary>
        public int GetPersistentEventCount()
        {
            return m_PersistentCalls.Count;
        }

        internal void AddPersistentCall(Delegate call)
        {
            if (call == null)
            {
                throw new ArgumentNullException(nameof(call));
            }
            m_PersistentCalls.Add(call);
        }

        internal void AddRuntimeCall(Delegate call)
        {
            if (call == null)
            {
                throw new ArgumentNullException(nameof(call));
            }
            m_RuntimeCalls.Add(call);
        }

        /// <summary>
        /// Removes every runtime entry equal to the call (same target and method).
        /// </summary>
        internal void RemoveRuntimeCall(Delegate call)
        {
            m_RuntimeCalls.RemoveAll(d => d.Equals(call));
        }

        /// <summary>
        /// Persistent calls first, then runtime ones, copied so a listener may add or remove
        /// listeners while the event runs.
        /// </summary>
        internal Delegate[] GetCallsSnapshot()
        {
            Delegate[] calls = new Delegate[m_PersistentCalls.Count + m_RuntimeCalls.Count];
            m_PersistentCalls.CopyTo(calls, 0);
            m_RuntimeCalls.CopyTo(calls, m_PersistentCalls.Count);
            return calls;
        }
    }
}
