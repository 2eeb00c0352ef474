/*
 * Counts how many things are standing on the platform. Each start cancels any pending end and
 * increments the count. Each finish decrements it, and on reaching zero schedules
 * DelayedEndInteract after 0.1 s, so a short gap in contact does not end the interaction. For
 * example, with two standers, one leaving drops the count to 1 with no end, and re-landing within
 * 0.1 s of the last one leaving cancels the end.
 */
using UnityEngine;
using NordeLix.Platformer;
using NordeLix.Platformer.Interaction;

public class StandOnInteractable : Interactable
{
    [SerializeField] bool triggerFromRigidbodies;

    int numberOfInteractions;

    /// <summary>
    /// Rigidbody collisions count as standing only when triggerFromRigidbodies is set.
    /// </summary>
    void OnCollisionEnter(Collision collision) {
        if (triggerFromRigidbodies)
        {
            Interact();
        }
    }
    void OnCollisionExit(Collision collision)
    {
        if (triggerFromRigidbodies)
        {
            FinishedInteract();
        }
    }   

    public override bool Interact()
    {
        if (!interactableEnabled)
        {
            return false;
        }
        else if (CanInteract())
        {
            CancelInvoke("DelayedEndInteract");
            numberOfInteractions++;
            OnInteract.Invoke();
            Debug.Log("Has Interacted With: " + gameObject.name);
            return true;
        }
        else
        {
            return false;
        }
    }

    public override void FinishedInteract(IInteractor interactor)
    {
        FinishedInteract();
    }

    protected override void FinishedInteract(Rigidbody rigidbody)
    {
        FinishedInteract();
    }


    /// <summary>
    /// While disabled, finishes are ignored, just as starts are, so the count is left unchanged.
    /// </summary>
    public override void FinishedInteract()
    {
        if (!interactableEnabled)
            return;

        // ** Stops numberOfInteractions from going negative **
        numberOfInteractions--;

        if (numberOfInteractions <= 0)
        {
            numberOfInteractions = 0;
            Invoke("DelayedEndInteract", .1f);
        }
    }

    /// <summary>
    /// Every overload routes to the parameterless form, so all sources share the same count.
    /// </summary>
    public override bool Interact(IInteractor interactor)
    {
        return Interact();
    }

    public override bool Interact(HealthBase healthBase, Vector3 fromPoint)
    {
        return Interact();
    }

    protected override bool Interact(Rigidbody rigidbody)
    {
        return Interact();
    }
}
