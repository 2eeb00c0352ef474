/*
 * Carries the player along a spline cart in stages. Touching the trigger attaches the player to
 * the cart, and a jump press then starts the cart's timeline. The player is released once that
 * timeline stops playing. A coroutine runs the stages in order, raising an event at each one and
 * shaking the camera on attach and on launch.
 */
using System.Collections;
using System.Collections.Generic;
using NordeLix.Platformer.Interaction;
using InControl;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Events;

public class CanonSplineInteractable : TriggerInteractable
{
	private CharacterMachine_Lep lepController;
	public PlayableDirector splinePlayable;
	public Transform splineCart;

	public UnityEvent OnPlayerEnter;
    public UnityEvent OnPlayerLaunched;
    public UnityEvent OnPlayerReleased;


	/// <summary>
	/// lepController is kept only when the player touches the trigger.
	/// </summary>
	public override bool Interact(IInteractor interaction) {
		CharacterMachine_Lep lep = interaction._gameObject.GetComponent<CharacterMachine_Lep>();
		// Non-player interactors, and those without CharacterMachine_Lep, are refused before
		// lepController is overwritten.
		if (!interaction.isPlayer || lep == null ) {
			return false;
		}
		lepController = lep;

		interaction.CustomBehaviourInteraction();

		SetUpSpline();

		return base.Interact(interaction);
	}

	private void SetUpSpline() {
		OnPlayerEnter.Invoke();
		lepController.FollowSpline(splineCart);
		StartCoroutine(SplineRoutine());
        Shake();
    }

    private void LaunchSpline() {
		lepController.LaunchSpline();
        OnPlayerLaunched.Invoke();
		splinePlayable.Play();
        Shake();
    }

    private void EndSpline() {
        OnPlayerReleased.Invoke();
        lepController.ReleaseFromSpline();
	}



	/// <summary>
	/// Polls once per frame. The second wait works because LaunchSpline has just started
	/// splinePlayable, so its state reads Playing until the timeline ends.
	/// </summary>
	IEnumerator SplineRoutine() {
		while(!lepController.characterActions.Jump.WasPressed)
        {
			yield return null;
        }

		LaunchSpline();

		while(splinePlayable.state == PlayState.Playing)
        {
			yield return null;
        }

		EndSpline();
	}

	public void Shake() {
		GameController.Instance.ShakeCamera();
	}
}
