using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

namespace Altara.Events
{
    /// <summary>
    /// Holds UnityEvents under names; Trigger(name) raises every event registered under that name.
    /// </summary>
    public class NamedEventHelper : MonoBehaviour
    {
        [Serializable]
        public class NamedEvent
        {
            public string name;
            public UnityEvent Event;
        }

        [SerializeField]
        private List<NamedEvent> events;

        public void Trigger(string name)
        {
            foreach (NamedEvent e in events)
            {
                if (e.name == name)
                {
                    e.Event.Invoke();
                }
            }
        }
    }
}
