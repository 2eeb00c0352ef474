/*
 * Trigger that pushes interactors or HealthBase objects away from its position plus
 * bumpPositionOffset by bumpAmount, optionally cancelling their existing velocity.
 */
using NordeLix.Platformer;
using NordeLix.Platformer.Interaction;
using UnityEngine;

public class TriggerBumper : TriggerInteractable
{
    public bool canHurtPlayer = true;
    public bool canHurtEnemies;
    public Vector3 bumpPositionOffset;
    public float bumpAmount;
    public bool cancelExistingVelocity = true;

    /// <summary>
    /// Only the HealthBase overload raises OnInteract.
    /// </summary>
    public override bool Interact(IInteractor interaction)
    {
        if (CanInteract())
        {
            interaction.Bump(transform.position + bumpPositionOffset, bumpAmount, cancelExistingVelocity);
            return true;
        }
        
        return false;
    }

    public override bool Interact(HealthBase healthBase, Vector3 fromPoint)
    {
        if (CanInteract())
        {
            healthBase.Propulsion(transform.position + bumpPositionOffset, bumpAmount, cancelExistingVelocity);

            OnInteract.Invoke();
            Debug.Log("Has Interacted With: " + gameObject.name);
            return true;
        }
        
        return false;
    }
}
