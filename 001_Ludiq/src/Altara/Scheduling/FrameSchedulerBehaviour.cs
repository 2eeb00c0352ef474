using UnityEngine;

namespace Altara.Scheduling {
    /// <summary>
    /// Lets its object's periodic work run on one frame in every frameInterval. Objects get
    /// different frames by their instance id, so their work is spread over the interval.
    /// </summary>
    public class FrameSchedulerBehaviour : MonoBehaviour {
        [SerializeField] private int frameInterval = 5;

        /// <summary>
        /// True on this object's scheduled frames (every frame for an interval of 1 or less).
        /// </summary>
        public bool CanRun {
            get {
                if (frameInterval <= 1) {
                    return true;
                }
                return (Time.frameCount + GetInstanceID() % frameInterval + frameInterval) % frameInterval == 0;
            }
        }
    }
}
