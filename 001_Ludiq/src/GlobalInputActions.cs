/*
 * Builds the shared InControl action set that the other input components read through the static
 * Instance. OnEnable sets Instance and rebuilds the actions, so readers such as the pause and
 * event listeners need this object enabled before their first Update. Bindings cover keyboard and
 * gamepad. Mouse bindings are added only off mobile with mouseInput on.
 */
using InControl;
using UnityEngine;


public class GlobalInputActions : MonoBehaviour
{
	public enum ControlTypes
	{
		Xbox,
		Keyboard
	}
	public static GlobalInputActions Instance;
	public LepCharacterActions actions;

	[SerializeField] private bool mouseInput = true;

	private ControlTypes controlType;

	/// <summary>
	/// On mobile this always reports Xbox. Elsewhere it reports Keyboard only when the active
	/// device's name is "None", meaning no controller is driving the actions. Any named device
	/// counts as Xbox.
	/// </summary>
	public ControlTypes ControlType
	{
		get
		{
			if (Application.isMobilePlatform)
			{
				return ControlTypes.Xbox;
			}
			string x = actions.ActiveDevice.Name;
			if (x == "None")
			{
				return ControlTypes.Keyboard;
			}
			return ControlTypes.Xbox;
		}
	}

	private void OnEnable()
	{
		Instance = this;
		SetUpDefaultInputs();
	}

	private void Update()
	{
		
	}

	/// <summary>
	/// Creates a new action set, replacing any from an earlier enable. Each action gets a keyboard
	/// key and a gamepad control where both are listed.
	/// </summary>
	private void SetUpDefaultInputs()
	{
		actions = new LepCharacterActions();
		actions.Left			.AddDefaultBinding(Key.A);
		actions.Left			.AddDefaultBinding(InputControlType.LeftStickLeft);
		actions.Right			.AddDefaultBinding(Key.D);
		actions.Right			.AddDefaultBinding(InputControlType.LeftStickRight);
		actions.Down			.AddDefaultBinding(Key.S);
		actions.Down			.AddDefaultBinding(InputControlType.LeftStickDown);
		actions.Up					.AddDefaultBinding(Key.W);
		actions.Up					.AddDefaultBinding(InputControlType.LeftStickUp);
		actions.Jump			.AddDefaultBinding(Key.Space);
		actions.Jump			.AddDefaultBinding(InputControlType.Action1);
		actions.Attack		.AddDefaultBinding(InputControlType.Action3);
		actions.Crouch		.AddDefaultBinding(Key.LeftControl);
		actions.Crouch		.AddDefaultBinding(InputControlType.RightTrigger);
		actions.Crouch		.AddDefaultBinding(InputControlType.LeftTrigger);
		actions.CameraLeft.AddDefaultBinding(InputControlType.RightStickLeft);
		actions.CameraRight.AddDefaultBinding(InputControlType.RightStickRight);
		actions.CameraDown.AddDefaultBinding(InputControlType.RightStickDown);
		actions.CameraUp.AddDefaultBinding(InputControlType.RightStickUp);
		actions.Pause.AddDefaultBinding(InputControlType.Pause);
		actions.Pause.AddDefaultBinding(InputControlType.Start);
		actions.Pause.AddDefaultBinding(InputControlType.Menu);
		actions.Pause.AddDefaultBinding(InputControlType.Options);
		actions.Pause.AddDefaultBinding(InputControlType.Start);
		actions.Pause.AddDefaultBinding(Key.Escape);
		actions.Back.AddDefaultBinding(InputControlType.Action2);

		// The mouse adds camera look on its axes and doubles the right button for Crouch and Back.
		if(!Application.isMobilePlatform && mouseInput)
		{
			Debug.Log("Not Mobile Platform");
			actions.Attack.AddDefaultBinding(Mouse.LeftButton);
			actions.Crouch.AddDefaultBinding(Mouse.RightButton);
			actions.CameraLeft.AddDefaultBinding(Mouse.NegativeX);
			actions.CameraRight.AddDefaultBinding(Mouse.PositiveX);
			actions.CameraDown.AddDefaultBinding(Mouse.NegativeY);
			actions.CameraUp.AddDefaultBinding(Mouse.PositiveY);
			actions.Back.AddDefaultBinding(Mouse.RightButton);
		}
	}
}
