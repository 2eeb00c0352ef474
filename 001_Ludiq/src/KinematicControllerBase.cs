using UnityEngine;

/// <summary>
/// What a kinematic character controller reports to the scripts around it: its velocity, the
/// ground it stands on and the wall it ran into last. NordeLix.Platformer.Actor.KinematicActor
/// is the controller that moves by it.
/// </summary>
public class KinematicControllerBase : MonoBehaviour
{
    /// <summary>
    /// The ground under the controller. It is never null: in the air gameObject is null, the
    /// normal is the controller's up and the multipliers are 1.
    /// </summary>
    public class GroundInfo
    {
        public Collider collider;
        public GameObject gameObject => collider != null ? collider.gameObject : null;
        public Vector3 normal = Vector3.up;
        /// <summary>The ground's sliding friction against the default material's (1 when equal).</summary>
        public float frictionMultiplier = 1f;
        /// <summary>The ground's grip against the default material's (1 when equal).</summary>
        public float accelerationMultipler = 1f;
        /// <summary>The conveyor the ground is, if any.</summary>
        public NordeLix.Platformer.Tredmill tredmill;

        /// <summary>Friction of Unity's default physic material, which the multipliers compare against.</summary>
        const float DefaultFriction = 0.6f;

        public void Set(RaycastHit hit)
        {
            collider = hit.collider;
            normal = hit.normal;
            PhysicMaterial material = collider.sharedMaterial;
            frictionMultiplier = material != null ? material.dynamicFriction / DefaultFriction : 1f;
            accelerationMultipler = material != null ? material.staticFriction / DefaultFriction : 1f;
            tredmill = gameObject.GetComponent<NordeLix.Platformer.Tredmill>();
        }

        public void Clear(Vector3 up)
        {
            collider = null;
            normal = up;
            frictionMultiplier = 1f;
            accelerationMultipler = 1f;
            tredmill = null;
        }
    }

    /// <summary>World velocity, in units per second. A field, so callers can set one axis.</summary>
    public Vector3 velocity;

    public GroundInfo currentGround = new GroundInfo();

    /// <summary>True while touching a wall this physics step.</summary>
    public bool wallCollision;
    /// <summary>The wall's normal flattened onto the controller's horizontal plane.</summary>
    public Vector3 wallNormal;
    public Vector3 wallHitPoint;
    public Collider wallCollider;
    public GameObject wallGameObject;

    public bool IsGrounded { get; protected set; }

    /// <summary>
    /// Leaves the ground at once, so the next ground check does not pull the controller back.
    /// With keepGroundInfo the ground it left stays readable (currentGround, and for the actor
    /// its inherited velocity) until the next physics step; otherwise it is cleared now.
    /// </summary>
    public virtual void RemoveGround(bool keepGroundInfo = false)
    {
        IsGrounded = false;
        if (!keepGroundInfo)
        {
            currentGround.Clear(transform.up);
        }
    }
}
