// Stand-in for the InControl enums Key, InputControlType and Mouse (InControl asset): the keys, controller controls and mouse controls the game binds.
namespace InControl
{
	/// <summary>Keyboard keys.</summary>
	public enum Key
	{
		A,
		D,
		S,
		W,
		Space,
		Return,
		Backspace,
		Escape,
		LeftControl
	}

	/// <summary>Controls of a game controller, by their standard role.</summary>
	public enum InputControlType
	{
		LeftStickUp,
		LeftStickDown,
		LeftStickLeft,
		LeftStickRight,
		RightStickUp,
		RightStickDown,
		RightStickLeft,
		RightStickRight,
		LeftTrigger,
		RightTrigger,
		Action1,
		Action2,
		Action3,
		Start,
		Pause,
		Menu,
		Options,
		Command
	}

	/// <summary>Mouse buttons, and mouse movement split into directions.</summary>
	public enum Mouse
	{
		LeftButton,
		RightButton,
		NegativeX,
		PositiveX,
		NegativeY,
		PositiveY
	}
}
