// Stand-in for the InControl player actions (InControl asset): PlayerActionSet, PlayerAction and PlayerTwoAxisAction, answering from their bindings.
using System.Collections.Generic;
using UnityEngine;

namespace InControl
{
	/// <summary>
	/// A set of named actions; a game subclass creates them in its constructor.
	/// </summary>
	public abstract class PlayerActionSet
	{
		protected PlayerActionSet()
		{
		}

		/// <summary>The device last used; named "None" when only keyboard and mouse are in use.</summary>
		public InputDevice ActiveDevice
		{
			get { return InControlHost.Device; }
		}

		protected PlayerAction CreatePlayerAction(string name)
		{
			return new PlayerAction(name);
		}

		protected PlayerTwoAxisAction CreateTwoAxisPlayerAction(PlayerAction negativeXAction, PlayerAction positiveXAction, PlayerAction negativeYAction, PlayerAction positiveYAction)
		{
			return new PlayerTwoAxisAction(negativeXAction, positiveXAction, negativeYAction, positiveYAction);
		}
	}

	/// <summary>
	/// An action bound to keys, controller controls and mouse controls; its value is the largest
	/// of its bindings' values. It has no bindings until some are added.
	/// </summary>
	public class PlayerAction : OneAxisInputControl
	{
		private readonly List<InControlHost.Source> bindings = new List<InControlHost.Source>();

		internal PlayerAction(string name)
		{
			Name = name;
		}

		internal string Name { get; private set; }

		public void AddDefaultBinding(Key key)
		{
			AddBinding(InControlHost.Source.Of(key));
		}

		public void AddDefaultBinding(InputControlType control)
		{
			AddBinding(InControlHost.Source.Of(control));
		}

		public void AddDefaultBinding(Mouse control)
		{
			AddBinding(InControlHost.Source.Of(control));
		}

		private void AddBinding(InControlHost.Source source)
		{
			if (!bindings.Contains(source))
			{
				bindings.Add(source);
			}
		}

		internal override float ValueAt(bool previousFrame)
		{
			float value = 0f;
			foreach (InControlHost.Source source in bindings)
			{
				value = Mathf.Max(value, InControlHost.Read(source, previousFrame));
			}
			return value;
		}
	}

	/// <summary>
	/// Two axes made of four actions: X = positive X action − negative X action, and likewise Y.
	/// </summary>
	public class PlayerTwoAxisAction : TwoAxisInputControl
	{
		private readonly PlayerAction negativeX;
		private readonly PlayerAction positiveX;
		private readonly PlayerAction negativeY;
		private readonly PlayerAction positiveY;

		internal PlayerTwoAxisAction(PlayerAction negativeXAction, PlayerAction positiveXAction, PlayerAction negativeYAction, PlayerAction positiveYAction)
		{
			negativeX = negativeXAction;
			positiveX = positiveXAction;
			negativeY = negativeYAction;
			positiveY = positiveYAction;
		}

		internal override float XAt(bool previousFrame)
		{
			return positiveX.ValueAt(previousFrame) - negativeX.ValueAt(previousFrame);
		}

		internal override float YAt(bool previousFrame)
		{
			return positiveY.ValueAt(previousFrame) - negativeY.ValueAt(previousFrame);
		}
	}

	/// <summary>
	/// An input device (a controller, or "None" for keyboard and mouse).
	/// </summary>
	public class InputDevice
	{
		internal InputDevice(string name)
		{
			Name = name;
		}

		public string Name { get; set; }
	}
}
