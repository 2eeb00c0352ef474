/*
 * Invokes OnAnyButton once per press of any key or mouse button. The pressed flag then blocks
 * repeats until every input is released.
 */
using UnityEngine;
using UnityEngine.Events;

public class AnyButtonUnityEvents_Legacy : MonoBehaviour
{
	[SerializeField] private UnityEvent OnAnyButton;

	private bool pressed;

	private void Update()
	{
		if (!pressed)
		{
			if (Input.anyKey)
			{
				pressed = true;
				OnAnyButton.Invoke();
			}
		}
		else
		{
			if (!Input.anyKey)
			{
				pressed = false;	
			}
		}
	}
}
