/*
 * Fires a pair of UnityEvents when the Animator's state on a layer starts or stops matching a tag
 * and state name. Each scheduled update checks every entry against the state being transitioned
 * into, or else the current one. True or False fires only when the stored flag changes, so events
 * trigger on edges rather than repeating.
 */
using System;
using UnityEngine;
using UnityEngine.Events;
using Altara.Scheduling;

namespace Altara.Core
{
    [RequireComponent(typeof(Animator))]
    public class Animator_UnityEvents : ScheduledBehaviour
    {
        [Serializable]
        private class AnimatorUnityEvent
        {
            public int layer;
            public string tag;
            public string stateName;
            /// <summary>
            /// Not serialized, so it starts false on each load; a state that never matches fires no
            /// initial False.
            /// </summary>
            [NonSerialized]
            [HideInInspector]
            public bool wasTrue;
            public UnityEvent True;
            public UnityEvent False;
        }

        [SerializeField]
        private Animator animator;

        [SerializeField]
        private AnimatorUnityEvent[] events;

        protected override void Awake()
        {
            base.Awake();
            Init();
        }

        protected override void ScheduledUpdate()
        {
            foreach (var e in events)
            {
                var stateInfo = GetState(e.layer);

                // An empty tag or state name acts as a wildcard; with both empty, every state
                // matches.
                bool match = (string.IsNullOrEmpty(e.tag) || stateInfo.IsTag(e.tag)) && (string.IsNullOrEmpty(e.stateName) || stateInfo.IsName(e.stateName));
                if (match && !e.wasTrue)
                {
                    e.True.Invoke();
                    e.wasTrue = true;
                }
                else if (!match && e.wasTrue)
                {
                    e.False.Invoke();
                    e.wasTrue = false;
                }
            }
        }

        private AnimatorStateInfo GetState(int layer)
        {
            var nextState = animator.GetNextAnimatorStateInfo(layer);
            // A zero tagHash is taken to mean no transition is in progress, so the current state
            // is read instead.
            if (nextState.tagHash == 0)
            {
                return animator.GetCurrentAnimatorStateInfo(layer);
            }

            return nextState;
        }

        private void Init()
        {
            if (!animator)
            {
                animator = this.EnsureComponent<Animator>();
            }
        }
    }
}
