/*
 * Hang bar that an interactor can grab only from below, and only while nobody is hanging.
 * isInteracted is the occupied flag until FinishedInteract clears it.
 */
using Faucet.Interaction;
using NordeLix.Platformer.Interaction;
using UnityEngine;

public class HangbarInteractable : TriggerInteractable
{
    public Vector3 hangOffset;

    public bool isInteracted;

    public override bool Interact(IInteractor interaction)
    {
        if (interaction._gameObject.transform.position.y < transform.position.y && !isInteracted)
        {
            isInteracted = true;
            interaction.HangBar(gameObject, hangOffset);
            return base.Interact(interaction);
        }

        return false;
    }

    public override void FinishedInteract() {
        isInteracted = false;
        base.FinishedInteract();
	}

    /// <summary>
    /// Retries every physics step while something stays inside, so a player who enters from above
    /// and drops below the bar can still grab it.
    /// </summary>
    protected virtual void OnTriggerStay(Collider other)
	{
        if (isInteracted) { return; }

		IInteractor interaction = other.GetComponent<IInteractor>();

		if (!interactableEnabled || interaction == null) return;

		Debug.Log("TriggerEnter");

		if (interactOnEnter)
		{
			// The triggerPolicy picks the overload: a tag match calls the parameterless Interact,
			// a LepInteraction component is passed on directly, and a HealthBase goes to the
			// health overload.
			switch (triggerPolicy)
			{
				case TriggerPolicyType.Tag:
					if (other.tag == requiredTag)
					{
						Interact();
					}
					break;
				case TriggerPolicyType.HasInteraction:
					LepInteraction lepInteraction = other.gameObject.GetComponent<LepInteraction>();
					if (lepInteraction != null)
					{
						Interact(lepInteraction);
					}
					break;
				case TriggerPolicyType.HasHealth:
					if (interaction.healthBase != null)
					{
						Interact(interaction.healthBase, this.transform.position);
					}
					break;
			}
		}
	}
}
