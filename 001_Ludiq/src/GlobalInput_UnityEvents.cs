/*
 * Turns the shared action set's Jump, Attack, Crouch and Pause presses into UnityEvents. Each
 * check is independent, so several events can fire in one frame, in the order written.
 */
using InControl;
using UnityEngine;
using UnityEngine.Events;

public class GlobalInput_UnityEvents : MonoBehaviour
{
	[SerializeField] private UnityEvent OnJump;
	[SerializeField] private UnityEvent OnStrike;
	[SerializeField] private UnityEvent OnCrouch;
	[SerializeField] private UnityEvent OnPause;
	private LepCharacterActions actions => GlobalInputActions.Instance.actions;

	private void Update()
	{
		if (actions.Jump.WasPressed)
		{
			OnJump.Invoke();
		}
		if (actions.Attack.WasPressed)
		{
			OnStrike.Invoke();
		}
		if (actions.Crouch.WasPressed)
		{
			OnCrouch.Invoke();
		}
		if (actions.Pause.WasPressed)
		{
			OnPause.Invoke();
		}
	}
}
