/*
 * Judges each collision of a physics object by impact force, taken as impulse magnitude divided by
 * the fixed time step. It then decides whether to damage what it hit and whether to kill itself. A
 * hit on anything with a HealthBase can deal one point of damage and, past a second threshold,
 * strikes the linked PhysicsObjectStrikeInteractable away and kills. Any other hit kills past a
 * wall or floor threshold, chosen by the contact normal. Kill only raises OnKill.
 */
using NordeLix.Platformer;
using UnityEngine;
using UnityEngine.Events;

public class PhysicsObject_InteractionEvents : MonoBehaviour
{
    [SerializeField] private float forceToKill = 1000f;
    [SerializeField] private float forceToKillHealthObject = 500f;
    [SerializeField] private float forceToDamageHealthObject = 500f;
    [SerializeField] private float forceToKillWall;
    [SerializeField] private float wallNormalTolerance = 10f;
    [SerializeField] private bool canHurtPlayer = true;
    
    [SerializeField] private UnityEvent OnWallKill;
    [SerializeField] private UnityEvent OnKill;

    [SerializeField] private PhysicsObjectStrikeInteractable strikeInteractable;

    [SerializeField] private bool deathByTrigger;

    private void OnCollisionEnter(Collision collision)
    {
        // For example, an impulse of 10 with a fixed step of 0.02 gives 500, which meets the
        // default damage and health-kill thresholds.
        var impactForce = (collision.impulse.magnitude / Time.fixedDeltaTime);

        var obj_HealthBase = collision.rigidbody != null ? collision.rigidbody.gameObject.GetComponent<HealthBase>() : collision.gameObject.GetComponent<HealthBase>();

        if (collision.rigidbody != null)
        {
            var triggerDamage = collision.rigidbody.GetComponent<TriggerDamage>();

            var thisHealth = GetComponent<HealthBase>();

            if (triggerDamage != null)
            {
                
                // When deathByTrigger is set, touching a TriggerDamage rigidbody applies that
                // trigger's damage to this object's own HealthBase at the first contact point,
                // then kills.
                if (deathByTrigger)
                {
                    triggerDamage.Interact(thisHealth, collision.contacts[0].point);
                    Kill();
                }
            }
        }
        
        if (obj_HealthBase != null)
        {
            if (impactForce >= forceToDamageHealthObject)
            {
                // The target is spared only when canHurtPlayer is off and it carries the Player
                // tag.
                if (canHurtPlayer || (!canHurtPlayer && obj_HealthBase.gameObject.tag != "Player"))
                {
                     obj_HealthBase.Damage(1, transform.position, HealthBase.DamageType.Physical);
                }
            }
        
            if (impactForce >= forceToKillHealthObject)
            {
                if (strikeInteractable != null)
                {
                    strikeInteractable.Strike(collision.gameObject.transform);
                }
                
                Kill();
            }            
        }
        else
        {
            var normal = collision.contacts[0].normal;
        
            // A contact normal with y below 0.2 counts as a wall and is checked against
            // forceToKillWall, whose field default of 0 lets any wall hit kill. Normals pointing
            // more upward use forceToKill.
            if (normal.y < 0.2f)
            {
                if (impactForce >= forceToKillWall)
                {
                    OnWallKill.Invoke();
                    
                    Kill();
                }
            }
            else
            {
                if (impactForce >= forceToKill)
                {
                    Kill();
                }
            }
        }
        
    }

    public void Kill()
    {
       OnKill.Invoke();
    }
}
