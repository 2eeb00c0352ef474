/*
 * Every frame, fires Down for each entry whose legacy Input Manager button went down that frame.
 */
using UnityEngine;
using UnityEngine.Events;

public class Input_UnityEvents : MonoBehaviour
{
	[SerializeField]
	private InputButton[] buttons;

	protected virtual void Update()
	{
		foreach (var b in buttons)
		{
			if (GetButtonDown(b.buttonName))
			{
				b.Down.Invoke();
			}
		}
	}

	/// <summary>
	/// Virtual so a subclass can substitute another input source.
	/// </summary>
	protected virtual bool GetButtonDown(string buttonName)
	{
		return Input.GetButtonDown(buttonName);
	}

	[System.Serializable]
	class InputButton
	{
		public string buttonName;
		public UnityEvent Down;
	}
}
