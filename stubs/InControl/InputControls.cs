// Stand-in for the InControl input controls (InControl asset): OneAxisInputControl and TwoAxisInputControl, answering from the device state of this frame and the previous one.
using System;
using UnityEngine;

namespace InControl
{
	/// <summary>
	/// One input value of 0 (released) or more (pressed, up to 1 for keys, buttons and sticks).
	/// WasPressed and WasReleased compare this frame's value with the previous frame's.
	/// </summary>
	public abstract class OneAxisInputControl
	{
		internal OneAxisInputControl()
		{
		}

		/// <summary>The value this frame, or at the previous frame.</summary>
		internal abstract float ValueAt(bool previousFrame);

		public bool IsPressed
		{
			get { return ValueAt(false) > 0f; }
		}

		public bool WasPressed
		{
			get { return ValueAt(false) > 0f && !(ValueAt(true) > 0f); }
		}

		public bool WasReleased
		{
			get { return !(ValueAt(false) > 0f) && ValueAt(true) > 0f; }
		}
	}

	/// <summary>
	/// A pair of axes: X runs from left (-1) to right (+1), Y from down (-1) to up (+1).
	/// </summary>
	public abstract class TwoAxisInputControl
	{
		private OneAxisInputControl left;
		private OneAxisInputControl right;

		internal TwoAxisInputControl()
		{
		}

		internal abstract float XAt(bool previousFrame);

		internal abstract float YAt(bool previousFrame);

		public float X
		{
			get { return XAt(false); }
		}

		public float Y
		{
			get { return YAt(false); }
		}

		public Vector2 Value
		{
			get { return new Vector2(XAt(false), YAt(false)); }
		}

		/// <summary>The leftward part of X, as a value of its own.</summary>
		public OneAxisInputControl Left
		{
			get
			{
				if (left == null)
				{
					left = new DirectionControl(previous => Mathf.Max(0f, -XAt(previous)));
				}
				return left;
			}
		}

		/// <summary>The rightward part of X, as a value of its own.</summary>
		public OneAxisInputControl Right
		{
			get
			{
				if (right == null)
				{
					right = new DirectionControl(previous => Mathf.Max(0f, XAt(previous)));
				}
				return right;
			}
		}

		private sealed class DirectionControl : OneAxisInputControl
		{
			private readonly Func<bool, float> read;

			internal DirectionControl(Func<bool, float> read)
			{
				this.read = read;
			}

			internal override float ValueAt(bool previousFrame)
			{
				return read(previousFrame);
			}
		}
	}
}
