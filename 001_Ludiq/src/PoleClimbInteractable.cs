/*
 * Passes this pole to the interactor, then reports success only if the interactor took the pole as
 * its current interactable and the base wall interaction succeeds.
 */
using NordeLix.Platformer.Interaction;
using UnityEngine;
public class PoleClimbInteractable : WallInteractable
{
	public Transform poleTop;
	public Transform poleBottom;

	public override bool Interact(IInteractor interaction) {
		interaction.PoleClimb(this);
		return interaction.CurrentInteractable == this && base.Interact(interaction);
	}
}
