/*
 * Hurts any interactor that stands on it, using the platform's position as the damage source and
 * damageType as the kind. It stores the interaction as current and fires OnInteract, but skips the
 * base standing count.
 */
using NordeLix.Platformer;
using NordeLix.Platformer.Interaction;
using UnityEngine;

public class StandOnInteractable_Damage : StandOnInteractable {
    [SerializeField] int Damage;
    [SerializeField] HealthBase.DamageType damageType;
    public override bool Interact(IInteractor interaction)
    {
        if (CanInteract())
        {
            currentInteraction = interaction;
            OnInteract.Invoke();
            Debug.Log("Has Interacted With: " + gameObject.name);
            interaction.TakeDamage(transform.position, damageType, false);
            return true;
        }
        else
        {
            return false;
        }
    }
}
