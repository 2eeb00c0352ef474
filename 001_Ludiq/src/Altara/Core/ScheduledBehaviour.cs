using UnityEngine;
using Altara.Scheduling;

namespace Altara.Core
{
    /// <summary>
    /// Runs ScheduledUpdate in Update on the frames a FrameSchedulerBehaviour on the same object
    /// allows, or every frame without one.
    /// </summary>
    public abstract class ScheduledBehaviour : MonoBehaviour
    {
        private FrameSchedulerBehaviour scheduler;

        protected virtual void Awake()
        {
            scheduler = GetComponent<FrameSchedulerBehaviour>();
        }

        protected virtual void Update()
        {
            if (scheduler == null || scheduler.CanRun)
            {
                ScheduledUpdate();
            }
        }

        protected abstract void ScheduledUpdate();
    }
}
