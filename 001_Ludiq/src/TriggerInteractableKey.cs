using UnityEngine;
using UnityEngine.Events;

/// <summary>
/// Trigger that uses up a key before it interacts, firing OnFailed when none is left.
/// </summary>
public class TriggerInteractableKey : TriggerInteractable
{
    [SerializeField] private UnityEvent OnFailed;
    
    public override bool Interact()
    {
        // The key is used up before base checks CanInteract, so a disabled trigger can still take
        // a key.
        if (CollectableController.Instance.UseKey())
        {
            return base.Interact();
        }
        
        OnFailed.Invoke();

        return false;
    }

    public override bool Interact(NordeLix.Platformer.HealthBase healthBase, Vector3 fromPoint)
    {
        if (CollectableController.Instance.UseKey())
        {
            return base.Interact(healthBase, fromPoint);
        }
        
        OnFailed.Invoke();

        return false;
    }

    public override bool Interact(NordeLix.Platformer.Interaction.IInteractor interaction)
    {
        if (CollectableController.Instance.UseKey())
        {
            return base.Interact(interaction);
        }
        
        OnFailed.Invoke();

        return false;
    }
}
