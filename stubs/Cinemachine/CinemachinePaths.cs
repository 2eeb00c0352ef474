// Stand-in for the Cinemachine paths and dolly cart (Cinemachine package): a waypoint path in the path's local space, and a cart that travels along it at its speed.
using UnityEngine;

namespace Cinemachine
{
	/// <summary>
	/// A path that answers positions and orientations along it. Positions are given in the
	/// path's own units: waypoint index (PathUnits), distance from the start (Distance) or
	/// the fraction of the whole length (Normalized).
	/// </summary>
	public abstract class CinemachinePathBase : MonoBehaviour
	{
		public enum PositionUnits
		{
			PathUnits,
			Distance
		}

		/// <summary>Length of the whole path in world units.</summary>
		internal abstract float PathLength { get; }

		/// <summary>
		/// Brings pos into range for the units: wrapped round on a looped path, clamped to the
		/// ends otherwise.
		/// </summary>
		internal abstract float StandardizeUnit(float pos, PositionUnits units);

		/// <summary>World position at pos.</summary>
		internal abstract Vector3 EvaluatePositionAtUnit(float pos, PositionUnits units);

		/// <summary>World rotation at pos, facing along the path with the path's up.</summary>
		internal abstract Quaternion EvaluateOrientationAtUnit(float pos, PositionUnits units);
	}

	/// <summary>
	/// A path through waypoints in the path's local space, straight from one to the next.
	/// </summary>
	public class CinemachineSmoothPath : CinemachinePathBase
	{
		[System.Serializable]
		public struct Waypoint
		{
			public Vector3 position;
		}

		/// <summary>Whether the path joins its last waypoint back to its first.</summary>
		public bool m_Looped;
		public Waypoint[] m_Waypoints = new Waypoint[0];

		internal override float PathLength
		{
			get
			{
				float length = 0f;
				for (int i = 0; i < SegmentCount; i++)
				{
					length += Vector3.Distance(WorldPoint(i), WorldPoint(i + 1));
				}
				return length;
			}
		}

		internal override float StandardizeUnit(float pos, PositionUnits units)
		{
			float max = units == PositionUnits.PathUnits ? SegmentCount
				: units == PositionUnits.Distance ? PathLength
				: 1f;
			if (max <= 0f)
			{
				return 0f;
			}
			return m_Looped ? Mathf.Repeat(pos, max) : Mathf.Clamp(pos, 0f, max);
		}

		internal override Vector3 EvaluatePositionAtUnit(float pos, PositionUnits units)
		{
			if (m_Waypoints == null || m_Waypoints.Length == 0)
			{
				return transform.position;
			}
			float pathUnits = ToPathUnits(pos, units);
			int segment = Mathf.Min(Mathf.FloorToInt(pathUnits), Mathf.Max(SegmentCount - 1, 0));
			return Vector3.Lerp(WorldPoint(segment), WorldPoint(segment + 1), pathUnits - segment);
		}

		internal override Quaternion EvaluateOrientationAtUnit(float pos, PositionUnits units)
		{
			if (SegmentCount == 0)
			{
				return transform.rotation;
			}
			float pathUnits = ToPathUnits(pos, units);
			int segment = Mathf.Min(Mathf.FloorToInt(pathUnits), SegmentCount - 1);
			Vector3 direction = WorldPoint(segment + 1) - WorldPoint(segment);
			if (direction.sqrMagnitude < 1e-10f)
			{
				return transform.rotation;
			}
			return Quaternion.LookRotation(direction, transform.up);
		}

		/// <summary>Number of straight pieces: one fewer than the waypoints, or as many when looped.</summary>
		private int SegmentCount
		{
			get
			{
				int count = m_Waypoints == null ? 0 : m_Waypoints.Length;
				if (count < 2)
				{
					return 0;
				}
				return m_Looped ? count : count - 1;
			}
		}

		private Vector3 WorldPoint(int index)
		{
			return transform.TransformPoint(m_Waypoints[index % m_Waypoints.Length].position);
		}

		/// <summary>pos converted to a waypoint index with fraction, within range.</summary>
		private float ToPathUnits(float pos, PositionUnits units)
		{
			pos = StandardizeUnit(pos, units);
			if (units == PositionUnits.PathUnits)
			{
				return pos;
			}

			float distance = units == PositionUnits.Distance ? pos : pos * PathLength;
			for (int i = 0; i < SegmentCount; i++)
			{
				float length = Vector3.Distance(WorldPoint(i), WorldPoint(i + 1));
				if (distance <= length)
				{
					return length > 0f ? i + distance / length : i;
				}
				distance -= length;
			}
			return SegmentCount;
		}
	}

	/// <summary>
	/// Moves its transform along a path: each frame (in the update chosen by m_UpdateMethod)
	/// m_Position advances by m_Speed per second of scaled time, is kept within the path, and
	/// the transform is put at that point, facing along the path.
	/// </summary>
	public class CinemachineDollyCart : MonoBehaviour
	{
		public enum UpdateMethod
		{
			Update,
			FixedUpdate,
			LateUpdate
		}

		public CinemachinePathBase m_Path;
		public UpdateMethod m_UpdateMethod = UpdateMethod.Update;
		public CinemachinePathBase.PositionUnits m_PositionUnits = CinemachinePathBase.PositionUnits.Distance;
		public float m_Speed;
		public float m_Position;

		private void FixedUpdate()
		{
			if (m_UpdateMethod == UpdateMethod.FixedUpdate)
			{
				Advance(Time.fixedDeltaTime);
			}
		}

		private void Update()
		{
			if (m_UpdateMethod == UpdateMethod.Update)
			{
				Advance(Time.deltaTime);
			}
		}

		private void LateUpdate()
		{
			if (m_UpdateMethod == UpdateMethod.LateUpdate)
			{
				Advance(Time.deltaTime);
			}
		}

		private void Advance(float deltaTime)
		{
			if (m_Path == null)
			{
				return;
			}
			m_Position = m_Path.StandardizeUnit(m_Position + m_Speed * deltaTime, m_PositionUnits);
			transform.position = m_Path.EvaluatePositionAtUnit(m_Position, m_PositionUnits);
			transform.rotation = m_Path.EvaluateOrientationAtUnit(m_Position, m_PositionUnits);
		}
	}
}
