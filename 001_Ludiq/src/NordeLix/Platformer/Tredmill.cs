using UnityEngine;

namespace NordeLix.Platformer
{
    /// <summary>
    /// A conveyor surface: actors standing on it are carried at its output velocity, and keep
    /// that velocity when they jump off.
    /// </summary>
    public class Tredmill : MonoBehaviour
    {
        /// <summary>The belt's velocity in this object's local space.</summary>
        public Vector3 localVelocity = Vector3.forward;

        public Vector3 outputVelocity => transform.TransformDirection(localVelocity);
    }
}
