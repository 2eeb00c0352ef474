// Host controls for the InControl stand-in (the stand-in's own, not part of InControl): the host sets keys, controller controls, mouse controls and the device name that the actions read.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace InControl
{
	/// <summary>
	/// The device state. As in Unity, input is read once per frame: a change made while
	/// Time.frameCount is N shows from frame N + 1 on, so a host sets input between frames (or
	/// during one) and the game sees it in the next frame. Each control keeps the changes still
	/// needed to answer for this frame and the previous one.
	/// </summary>
	public static class InControlHost
	{
		private const string NoDeviceName = "None";

		private static readonly Dictionary<Source, List<Change>> changes = new Dictionary<Source, List<Change>>();
		private static readonly InputDevice device = new InputDevice(NoDeviceName);
		private static int lastFrameSeen;

		internal static InputDevice Device
		{
			get { return device; }
		}

		/// <summary>Presses (true) or releases (false) a key.</summary>
		public static void SetKey(Key key, bool pressed)
		{
			Set(Source.Of(key), pressed ? 1f : 0f);
		}

		/// <summary>Sets a controller control: 0 released, up to 1 fully pressed or tilted.</summary>
		public static void SetControl(InputControlType control, float value)
		{
			Set(Source.Of(control), value);
		}

		/// <summary>Presses or releases a mouse button.</summary>
		public static void SetMouse(Mouse control, bool pressed)
		{
			Set(Source.Of(control), pressed ? 1f : 0f);
		}

		/// <summary>Names the active device; "None" means keyboard and mouse only.</summary>
		public static void SetDeviceName(string name)
		{
			device.Name = name;
		}

		/// <summary>Releases everything and goes back to keyboard and mouse.</summary>
		public static void Reset()
		{
			changes.Clear();
			lastFrameSeen = 0;
			device.Name = NoDeviceName;
		}

		/// <summary>A control's value this frame, or at the previous frame.</summary>
		internal static float Read(Source source, bool previousFrame)
		{
			int frame = CurrentFrame();
			List<Change> list;
			if (!changes.TryGetValue(source, out list))
			{
				return 0f;
			}
			Prune(list, frame);
			// The last change made before the frame asked for.
			int before = previousFrame ? frame - 1 : frame;
			float value = 0f;
			foreach (Change change in list)
			{
				if (change.Frame < before)
				{
					value = change.Value;
				}
			}
			return value;
		}

		private static void Set(Source source, float value)
		{
			int frame = CurrentFrame();
			List<Change> list;
			if (!changes.TryGetValue(source, out list))
			{
				list = new List<Change>();
				changes.Add(source, list);
			}
			Prune(list, frame);
			if (list.Count > 0 && list[list.Count - 1].Frame == frame)
			{
				list.RemoveAt(list.Count - 1);
			}
			list.Add(new Change(frame, value));
		}

		/// <summary>Time.frameCount; when the clock went back (the engine was reset), the old changes go.</summary>
		private static int CurrentFrame()
		{
			int frame = Time.frameCount;
			if (frame < lastFrameSeen)
			{
				changes.Clear();
			}
			lastFrameSeen = frame;
			return frame;
		}

		/// <summary>Drops changes overridden by a later one that the previous frame already sees.</summary>
		private static void Prune(List<Change> list, int frame)
		{
			while (list.Count > 1 && list[1].Frame < frame - 1)
			{
				list.RemoveAt(0);
			}
		}

		private struct Change
		{
			internal readonly int Frame;
			internal readonly float Value;

			internal Change(int frame, float value)
			{
				Frame = frame;
				Value = value;
			}
		}

		/// <summary>One key, controller control or mouse control.</summary>
		internal readonly struct Source : IEquatable<Source>
		{
			private enum Kind
			{
				Key,
				Control,
				Mouse
			}

			private readonly Kind kind;
			private readonly int code;

			private Source(Kind kind, int code)
			{
				this.kind = kind;
				this.code = code;
			}

			internal static Source Of(Key key)
			{
				return new Source(Kind.Key, (int)key);
			}

			internal static Source Of(InputControlType control)
			{
				return new Source(Kind.Control, (int)control);
			}

			internal static Source Of(Mouse control)
			{
				return new Source(Kind.Mouse, (int)control);
			}

			public bool Equals(Source other)
			{
				return kind == other.kind && code == other.code;
			}

			public override bool Equals(object obj)
			{
				return obj is Source && Equals((Source)obj);
			}

			public override int GetHashCode()
			{
				return ((int)kind << 16) ^ code;
			}
		}
	}
}
