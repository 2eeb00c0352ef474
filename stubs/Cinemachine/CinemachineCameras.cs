// Stand-in for the Cinemachine virtual cameras (Cinemachine package): camera components that hold their settings; a FreeLook moves its orbit axes from their input and sits on its orbit round its target; the brain puts its Camera where the live virtual camera is.
using System.Collections.Generic;
using UnityEngine;

namespace Cinemachine
{
	/// <summary>
	/// Base of every virtual camera: a MonoBehaviour that can be live while enabled. Of the enabled
	/// ones, the one with the highest priority is live; among equals, the one enabled last.
	/// </summary>
	public abstract class CinemachineVirtualCameraBase : MonoBehaviour
	{
		public int m_Priority = 10;

		private static readonly List<CinemachineVirtualCameraBase> enabledCameras = new List<CinemachineVirtualCameraBase>();

		private void OnEnable()
		{
			enabledCameras.Remove(this);
			enabledCameras.Add(this);
		}

		private void OnDisable()
		{
			enabledCameras.Remove(this);
		}

		/// <summary>The live camera, or null when none is enabled.</summary>
		internal static CinemachineVirtualCameraBase Live()
		{
			enabledCameras.RemoveAll(c => c == null || !c.isActiveAndEnabled);
			CinemachineVirtualCameraBase live = null;
			foreach (CinemachineVirtualCameraBase camera in enabledCameras)
			{
				if (live == null || camera.m_Priority >= live.m_Priority)
				{
					live = camera;
				}
			}
			return live;
		}

		/// <summary>Puts the camera's transform where this frame's view is.</summary>
		internal virtual void UpdateState()
		{
		}

		/// <summary>Turns the transform to look at a point.</summary>
		protected void Aim(Vector3 point)
		{
			Vector3 forward = point - transform.position;
			if (forward.sqrMagnitude > 1e-8f)
			{
				transform.rotation = Quaternion.LookRotation(forward, Vector3.up);
			}
		}
	}

	/// <summary>
	/// A virtual camera whose aim and body behaviours are pipeline components, kept on the camera's
	/// object or its children.
	/// </summary>
	public class CinemachineVirtualCamera : CinemachineVirtualCameraBase
	{
		public Transform m_LookAt;

		/// <summary>Aims at the look-at target, shifted by the composer's offset.</summary>
		internal override void UpdateState()
		{
			if (m_LookAt != null)
			{
				CinemachineComposer composer = GetCinemachineComponent<CinemachineComposer>();
				Aim(m_LookAt.position + m_LookAt.rotation * (composer != null ? composer.m_TrackedObjectOffset : Vector3.zero));
			}
		}

		/// <summary>The pipeline component of type T, or null when the pipeline has none.</summary>
		public T GetCinemachineComponent<T>() where T : CinemachineComponentBase
		{
			return GetComponentInChildren<T>();
		}
	}

	/// <summary>
	/// Wraps an ordinary Camera so Cinemachine can treat it as a virtual camera.
	/// </summary>
	public class CinemachineExternalCamera : CinemachineVirtualCameraBase
	{
	}

	/// <summary>
	/// A camera orbiting its target. Each frame, while enabled, each axis moves by its input times
	/// its max speed per second of scaled time: the X axis is an angle in degrees wrapped to
	/// -180..180, the Y axis a height between the bottom (0) and top (1) rigs, clamped. The camera
	/// then sits on that orbit round its follow target (heading X in world space, X = 0 behind it
	/// looking along +z), at the height and radius blended from the top, middle and bottom orbits,
	/// and looks at its look-at target.
	/// </summary>
	public class CinemachineFreeLook : CinemachineVirtualCameraBase
	{
		public Transform m_LookAt;
		public Transform m_Follow;
		public AxisState m_XAxis = new AxisState(-180f, 180f, true, 300f);
		public AxisState m_YAxis = new AxisState(0f, 1f, false, 2f);
		/// <summary>Top, middle and bottom orbits.</summary>
		public Orbit[] m_Orbits = { new Orbit(4.5f, 1.75f), new Orbit(2.5f, 3f), new Orbit(0.4f, 1.3f) };

		[System.Serializable]
		public struct Orbit
		{
			public float m_Height;
			public float m_Radius;

			public Orbit(float h, float r)
			{
				m_Height = h;
				m_Radius = r;
			}
		}

		private void LateUpdate()
		{
			m_XAxis.Step(Time.deltaTime);
			m_YAxis.Step(Time.deltaTime);
			UpdateState();
		}

		internal override void UpdateState()
		{
			if (m_Follow == null)
			{
				return;
			}
			float y = m_YAxis.Value;
			Orbit from = y < 0.5f ? m_Orbits[2] : m_Orbits[1];
			Orbit to = y < 0.5f ? m_Orbits[1] : m_Orbits[0];
			float t = y < 0.5f ? y * 2f : y * 2f - 1f;
			Vector3 offset = new Vector3(0f, Mathf.Lerp(from.m_Height, to.m_Height, t), -Mathf.Lerp(from.m_Radius, to.m_Radius, t));
			transform.position = m_Follow.position + Quaternion.AngleAxis(m_XAxis.Value, Vector3.up) * offset;
			Aim((m_LookAt != null ? m_LookAt : m_Follow).position);
		}
	}

	/// <summary>
	/// One input-driven camera axis: Value moves by m_InputAxisValue × m_MaxSpeed per second and
	/// stays within its range (wrapping round when the axis wraps).
	/// </summary>
	[System.Serializable]
	public struct AxisState
	{
		public float Value;
		public float m_MaxSpeed;
		public float m_InputAxisValue;
		public float m_MinValue;
		public float m_MaxValue;
		public bool m_Wrap;

		internal AxisState(float minValue, float maxValue, bool wrap, float maxSpeed)
		{
			Value = (minValue + maxValue) / 2f;
			m_MaxSpeed = maxSpeed;
			m_InputAxisValue = 0f;
			m_MinValue = minValue;
			m_MaxValue = maxValue;
			m_Wrap = wrap;
		}

		internal void Step(float deltaTime)
		{
			float value = Value + m_InputAxisValue * m_MaxSpeed * deltaTime;
			float range = m_MaxValue - m_MinValue;
			if (m_Wrap && range > 0f)
			{
				value = m_MinValue + Mathf.Repeat(value - m_MinValue, range);
			}
			else
			{
				value = Mathf.Clamp(value, m_MinValue, m_MaxValue);
			}
			Value = value;
		}
	}

	/// <summary>
	/// Base of the pipeline components (aim, body, noise) of a virtual camera.
	/// </summary>
	public abstract class CinemachineComponentBase : MonoBehaviour
	{
	}

	/// <summary>
	/// Aim component that keeps the target (shifted by m_TrackedObjectOffset, in the target's
	/// local space) in frame.
	/// </summary>
	public class CinemachineComposer : CinemachineComponentBase
	{
		public Vector3 m_TrackedObjectOffset;
	}

	/// <summary>
	/// Picks the live virtual camera and drives the real Camera on its object: each LateUpdate the
	/// Camera takes the live camera's position and rotation (a cut, no blend).
	/// </summary>
	public class CinemachineBrain : MonoBehaviour
	{
		private void LateUpdate()
		{
			CinemachineVirtualCameraBase live = CinemachineVirtualCameraBase.Live();
			if (live != null)
			{
				live.UpdateState();
				transform.position = live.transform.position;
				transform.rotation = live.transform.rotation;
			}
		}
	}
}
