// Stand-in for the Curvy controllers (Curvy Splines asset): a controller keeps a position on a spline, moves it at its speed, and puts its transform there.
using FluffyUnderware.Curvy;
using UnityEngine;

namespace FluffyUnderware.Curvy.Controllers
{
	/// <summary>
	/// Holds a position along a path, measured as PositionMode says and kept within the path as
	/// Clamping says (Loop wraps round, Clamp stops at the ends). Each frame the position moves
	/// by Speed per second of scaled time.
	/// </summary>
	public abstract class CurvyController : MonoBehaviour
	{
		[SerializeField] private CurvyPositionMode positionMode = CurvyPositionMode.Relative;
		[SerializeField] private CurvyClamping clamping = CurvyClamping.Clamp;
		[SerializeField] private float speed;
		[SerializeField] private float position;

		public CurvyPositionMode PositionMode
		{
			get { return positionMode; }
			set { positionMode = value; }
		}

		public CurvyClamping Clamping
		{
			get { return clamping; }
			set { clamping = value; }
		}

		/// <summary>Units (of PositionMode) per second.</summary>
		public float Speed
		{
			get { return speed; }
			set { speed = value; }
		}

		/// <summary>Setting it moves the transform there at once.</summary>
		public float Position
		{
			get { return position; }
			set
			{
				position = Limit(value);
				Apply();
			}
		}

		/// <summary>Length of the path in world units; 0 without a path.</summary>
		protected abstract float PathLength { get; }

		/// <summary>Puts the transform at the given distance along the path.</summary>
		protected abstract void PlaceAtDistance(float distance);

		protected virtual void Update()
		{
			if (speed != 0f)
			{
				Position = position + speed * Time.deltaTime;
			}
		}

		private float Limit(float value)
		{
			float max = positionMode == CurvyPositionMode.Relative ? 1f : PathLength;
			if (max <= 0f)
			{
				// No path to measure against yet: keep the value as given.
				return value;
			}
			return clamping == CurvyClamping.Loop ? Mathf.Repeat(value, max) : Mathf.Clamp(value, 0f, max);
		}

		private void Apply()
		{
			float distance = positionMode == CurvyPositionMode.Relative ? position * PathLength : position;
			PlaceAtDistance(distance);
		}
	}

	/// <summary>
	/// A controller on a CurvySpline; its transform follows the spline, facing along it.
	/// </summary>
	public class SplineController : CurvyController
	{
		[SerializeField] private CurvySpline spline;

		public CurvySpline Spline
		{
			get { return spline; }
			set { spline = value; }
		}

		protected override float PathLength
		{
			get { return spline != null ? spline.Length : 0f; }
		}

		protected override void PlaceAtDistance(float distance)
		{
			if (spline == null)
			{
				return;
			}
			transform.position = spline.InterpolateByDistance(distance);
			Vector3 tangent = spline.GetTangentByDistance(distance);
			if (tangent.sqrMagnitude > 0f)
			{
				transform.rotation = Quaternion.LookRotation(tangent, spline.transform.up);
			}
		}
	}
}
