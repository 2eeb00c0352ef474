/*
 * Trigger interaction that asks CollectableController for a key before letting the base
 * interaction run, and raises OnFailed when UseKey returns false. Every overload ends in the
 * parameterless base Interact.
 */
using UnityEngine;
using UnityEngine.Events;

public class TriggerInteractableKey : TriggerInteractable
{
    [SerializeField] private UnityEvent OnFailed;
    
    public override bool Interact()
    {
        // A disabled trigger takes no key.
        if (!CanInteract())
        {
            return false;
        }
        // UseKey is asked only after CanInteract passes, and base.Interact runs only when UseKey
        // returns true.
        if (CollectableController.Instance.UseKey())
        {
            return base.Interact();
        }
        
        OnFailed.Invoke();

        return false;
    }

    public override bool Interact(NordeLix.Platformer.HealthBase healthBase, Vector3 fromPoint)
    {
        if (!CanInteract())
        {
            return false;
        }
        if (CollectableController.Instance.UseKey())
        {
            // The base overload would reach this class's Interact() and use a second key.
            return base.Interact();
        }
        
        OnFailed.Invoke();

        return false;
    }

    public override bool Interact(NordeLix.Platformer.Interaction.IInteractor interaction)
    {
        if (!CanInteract())
        {
            return false;
        }
        if (CollectableController.Instance.UseKey())
        {
            // The interactor is recorded before the base runs, since the parameterless base is
            // given no interactor.
            currentInteraction = interaction;
            return base.Interact();
        }
        
        OnFailed.Invoke();

        return false;
    }
}
