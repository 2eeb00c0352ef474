// Stand-in for FluffyUnderware.Curvy (Curvy Splines asset): a spline through control points (its child transforms), straight between them, and the enums its controllers use.
using System.Collections.Generic;
using UnityEngine;

namespace FluffyUnderware.Curvy
{
	/// <summary>What a controller does with a position beyond the spline's ends.</summary>
	public enum CurvyClamping
	{
		Clamp,
		Loop
	}

	/// <summary>How a controller's Position is measured.</summary>
	public enum CurvyPositionMode
	{
		/// <summary>0 at the start to 1 at the end, as a fraction of the length.</summary>
		Relative,
		/// <summary>Distance along the spline in world units.</summary>
		WorldUnits
	}

	/// <summary>
	/// A spline whose control points are its child transforms, in sibling order; it runs straight
	/// from one to the next, and from the last back to the first when Closed.
	/// </summary>
	public class CurvySpline : MonoBehaviour
	{
		[SerializeField] private bool closed;

		/// <summary>Length in world units.</summary>
		internal float Length
		{
			get
			{
				List<Vector3> points = ControlPointPositions();
				float length = 0f;
				for (int i = 0; i < SegmentCount(points); i++)
				{
					length += Vector3.Distance(points[i], points[(i + 1) % points.Count]);
				}
				return length;
			}
		}

		/// <summary>World position at distance along the spline, clamped to its ends.</summary>
		internal Vector3 InterpolateByDistance(float distance)
		{
			List<Vector3> points = ControlPointPositions();
			if (points.Count == 0)
			{
				return transform.position;
			}
			int segment;
			float fraction;
			Locate(points, distance, out segment, out fraction);
			return Vector3.Lerp(points[segment], points[(segment + 1) % points.Count], fraction);
		}

		/// <summary>World direction of travel (length 1) at distance along the spline.</summary>
		internal Vector3 GetTangentByDistance(float distance)
		{
			List<Vector3> points = ControlPointPositions();
			if (SegmentCount(points) == 0)
			{
				return transform.forward;
			}
			int segment;
			float fraction;
			Locate(points, distance, out segment, out fraction);
			return (points[(segment + 1) % points.Count] - points[segment]).normalized;
		}

		private List<Vector3> ControlPointPositions()
		{
			List<Vector3> points = new List<Vector3>();
			foreach (Transform child in transform)
			{
				points.Add(child.position);
			}
			return points;
		}

		private int SegmentCount(List<Vector3> points)
		{
			if (points.Count < 2)
			{
				return 0;
			}
			return closed ? points.Count : points.Count - 1;
		}

		private void Locate(List<Vector3> points, float distance, out int segment, out float fraction)
		{
			int count = SegmentCount(points);
			segment = 0;
			fraction = 0f;
			if (count == 0)
			{
				return;
			}
			distance = Mathf.Max(distance, 0f);
			for (int i = 0; i < count; i++)
			{
				float length = Vector3.Distance(points[i], points[(i + 1) % points.Count]);
				if (distance <= length || i == count - 1)
				{
					segment = i;
					fraction = length > 0f ? Mathf.Clamp01(distance / length) : 0f;
					return;
				}
				distance -= length;
			}
		}
	}
}
