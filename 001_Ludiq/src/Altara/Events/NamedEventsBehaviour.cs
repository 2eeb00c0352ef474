using System;
using UnityEngine;
using UnityEngine.Events;

namespace Altara.Events
{
    /// <summary>
    /// UnityEvents wired in the inspector, each under a name that Trigger raises.
    /// </summary>
    public class NamedEventsBehaviour : MonoBehaviour, INamedEvents
    {
        [Serializable]
        public class NamedEvent
        {
            public string name;
            public UnityEvent Event;
        }

        [SerializeField]
        private NamedEvent[] events;

        /// <summary>
        /// Invokes every event with that name (names are case-sensitive).
        /// </summary>
        public void Trigger(string name)
        {
            bool found = false;
            foreach (var e in events)
            {
                if (e.name == name)
                {
                    e.Event.Invoke();
                    found = true;
                }
            }

            if (!found)
            {
                Debug.LogWarning("No named event " + name, this);
            }
        }
    }
}
