using UnityEngine;

namespace NordeLix.Platformer
{
    /// <summary>
    /// A fired shot: Shoot sends its body flying at a velocity, and it breaks on the first solid
    /// thing it touches, except the body of whoever fired it. What it does to what it hits (a
    /// TriggerDamage on the same object, say) is up to the prefab.
    /// </summary>
    [RequireComponent(typeof(Rigidbody))]
    public class ProjectileBase : MonoBehaviour
    {
        /// <summary>The body of the shooter; the shot passes through its colliders.</summary>
        public Rigidbody ParentBody;

        public virtual void Shoot(Vector3 velocity)
        {
            GetComponent<Rigidbody>().velocity = velocity;
        }

        protected virtual void OnTriggerEnter(Collider other)
        {
            Hit(other);
        }

        protected virtual void OnCollisionEnter(Collision collision)
        {
            Hit(collision.collider);
        }

        /// <summary>Other triggers and the shooter's own colliders are passed through.</summary>
        protected virtual void Hit(Collider other)
        {
            if (other.isTrigger || (ParentBody != null && other.attachedRigidbody == ParentBody))
            {
                return;
            }
            Destroy(gameObject);
        }
    }
}
