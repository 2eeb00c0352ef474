/*
 * Invokes OnPause on each frame in which the shared Pause action was just pressed.
 */
using UnityEngine;
using UnityEngine.Events;

public class GlobalInput_PauseListener : MonoBehaviour
{
	[SerializeField] private UnityEvent OnPause;
	private LepCharacterActions actions => GlobalInputActions.Instance.actions;

	private void Update()
	{
		if (actions.Pause.WasPressed)
		{
			OnPause.Invoke();
		}
	}
}
