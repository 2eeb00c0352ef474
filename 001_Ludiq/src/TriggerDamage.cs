/*
 * Trigger that damages whatever interacts with it unless that object's tag is in ignoredTags.
 * Interactors take damage from the trigger's position plus damagePositionOffset. HealthBase
 * targets are damaged from fromPoint or, when triggerReference is set, from the closest point on
 * that collider.
 */
using NordeLix.Platformer;
using NordeLix.Platformer.Interaction;
using UnityEngine;

public class TriggerDamage : TriggerInteractable
{
    public bool canHurtPlayer = true;
    [SerializeField] protected string[] ignoredTags;
    public bool canHurtEnemies;
    public int damage = 1;
    public HealthBase.DamageType damageType;
    public Vector3 damagePositionOffset;
    [SerializeField] private bool killPhysicsObjects;
    [SerializeField] private Collider triggerReference;

    public override bool Interact(IInteractor interaction)
    {
        
        if (CanInteract())
        {
            // Tag matching is exact. A match returns false with no damage and no OnInteract.
            if (ignoredTags.Length != 0)
            {
                var otherTag = interaction._gameObject.tag;

                foreach (var tag in ignoredTags)
                {
                    if (otherTag == tag)
                    {
                        return false;
                    }
                }
            }
            
            // On this path only the origin and damage type reach the interactor, not the damage
            // field.
            interaction.TakeDamage(transform.position + damagePositionOffset, damageType);
            
            return true;
        }
        
        return false;
    }

    public override bool Interact(HealthBase healthBase, Vector3 fromPoint)
    {
        if (CanInteract())
        {
            if (ignoredTags.Length != 0 && healthBase.gameObject.tag != null)
            {
                var otherTag = healthBase.gameObject.tag;

                foreach (var tag in ignoredTags)
                {
                    if (otherTag == tag)
                    {
                        return false;
                    }
                }
            }
            
            var damageOriginPoint = fromPoint;

            if (triggerReference != null)
            {
                // Uses the closest point on triggerReference to the target, so the damage origin
                // follows the trigger's shape rather than the point the caller gave.
                damageOriginPoint = triggerReference.ClosestPoint(healthBase.transform.position);
            }
            
            healthBase.Damage(damage, damageOriginPoint, damageType, 1f, true);
            
            OnInteract.Invoke();
            Debug.Log("Has Interacted With: " + gameObject.name);
            return true;
        }

        return false;
    }
}
