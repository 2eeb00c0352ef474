/*
 * Base trigger that turns Unity trigger contacts into interactions. On enter it resolves an
 * IInteractor from the collider's rigidbody object, or from the collider when there is no
 * rigidbody. If interactOnEnter is set, it calls one Interact overload chosen by triggerPolicy: a
 * required tag, having an IInteractor, or having a HealthBase. On exit, when enabled and
 * finishInteractOnExit is set, the matching FinishedInteract overload ends the interaction. The
 * last resolved interactor stays in the interaction field for subclasses to read.
 */
using NordeLix.Platformer;
using NordeLix.Platformer.Interaction;
using UnityEngine;

public class TriggerInteractable : Interactable
{
    public enum TriggerPolicyType
    {
        Tag,
        HasInteraction,
        HasHealth
    }

    public bool interactOnEnter = true;
    public bool finishInteractOnExit = true;
    public string requiredTag;
    public TriggerPolicyType triggerPolicy = TriggerPolicyType.Tag;
    
    protected IInteractor interaction;
    
    protected virtual void OnTriggerEnter(Collider other)
    {
        if (other.attachedRigidbody == null)
        {
            // interaction is overwritten on every enter, even with null, so it reflects only the
            // latest collider.
            interaction = other.GetComponent<IInteractor>();
        }
        else
        {
            interaction = other.attachedRigidbody.GetComponent<IInteractor>();            
        }
        
        Debug.Log($"TriggerEnter");
        
        if (interactOnEnter)
        {
            switch (triggerPolicy)
            {
                case TriggerPolicyType.Tag:
                    // The Tag policy compares the collider's own tag, not the rigidbody's, and
                    // calls the parameterless Interact.
                    if (other.tag == requiredTag)
                    {
                        Interact();
                    }
                    break;
                case TriggerPolicyType.HasInteraction:
                    if (interaction != null)
                    {
                        Interact(interaction);
                    }
                    break;
                case TriggerPolicyType.HasHealth:
                {
                    // A found IInteractor with no HealthBase causes no interaction, and the direct
                    // HealthBase lookup is then skipped. fromPoint is this trigger's position.
                    if (interaction != null)
                    {
                        if (interaction.healthBase != null)
                        {
                            Interact(interaction.healthBase, transform.position);
                        }
                    }
                    else
                    {
                        var healthBase = other.attachedRigidbody
                            ? other.attachedRigidbody.GetComponent<HealthBase>()
                            : other.gameObject.GetComponent<HealthBase>();

                        if (healthBase != null)
                        {
                            Interact(healthBase, transform.position);
                        }
                    }
            
                    break;                    
                }
            }
        }
    }

    protected virtual void OnTriggerExit(Collider other)
    {
        // Enter has no matching check on interactableEnabled.
        if (!interactableEnabled)
        {
            return;
        }
        
        if (finishInteractOnExit)
        {
            if (triggerPolicy == TriggerPolicyType.Tag)
            {
                if (other.tag == requiredTag)
                {
                    FinishedInteract();   
                }
            }
            else if (triggerPolicy == TriggerPolicyType.HasInteraction)
            {
                // Like enter, exit looks on the rigidbody's object when there is one, so child
                // colliders resolve to their root.
                var interactor = other.attachedRigidbody
                    ? other.attachedRigidbody.GetComponent<IInteractor>()
                    : other.gameObject.GetComponent<IInteractor>();

                if (interactor != null)
                {
                    FinishedInteract(interactor);
                }
            }
            else
            {
                // The HasHealth exit passes the rigidbody, so a collider without one never
                // finishes its interaction here.
                var rb = other.attachedRigidbody;

                if (rb != null)
                {
                    FinishedInteract(rb);
                }
            }
        }
    }

    public void Destroy()
    {
        // Destroys the whole GameObject, not only this component. Being public and parameterless,
        // it can be the target of a UnityEvent.
        Destroy(gameObject);
    }
}
