/*
 * Spins an object at a constant rate in each fixed update and sets its rigidbody's angular
 * velocity to match, using either local Euler angles or world axes.
 */
using UnityEngine;

namespace NordeLix.Platformer
{
    public class RotatingObject : MonoBehaviour
    {
        public Vector3 rotationVector;

        Rigidbody _rigidbody;

        [SerializeField] 
        private bool local = false;

        private void Awake()
        {
            // The object needs a Rigidbody, because FixedUpdate writes to it without a check.
            _rigidbody = GetComponent<Rigidbody>();
        }

        /// <summary>
        /// Rotates by rotationVector degrees per second and sets the matching angular velocity in
        /// radians.
        /// </summary>
        private void FixedUpdate()
        {
            if(local)
            {
                Vector3 rotation = transform.localRotation.eulerAngles + rotationVector * Time.fixedDeltaTime;
                transform.localRotation = Quaternion.Euler(rotation);
                _rigidbody.angularVelocity = Mathf.Deg2Rad * transform.TransformVector(rotationVector);
            } 
            else 
            {
                // The world vector is converted to local axes and applied on the right, so the
                // turn happens about world axes.
                transform.rotation = transform.rotation * Quaternion.Euler(transform.InverseTransformDirection(rotationVector) * Time.fixedDeltaTime);
                _rigidbody.angularVelocity = Mathf.Deg2Rad * rotationVector;
            }
        }
    }
}
