// Stand-in for the Cinemachine virtual cameras (Cinemachine package): camera components that hold their settings; a FreeLook moves its orbit axes from their input.
using UnityEngine;

namespace Cinemachine
{
	/// <summary>
	/// Base of every virtual camera: a MonoBehaviour that is live while enabled.
	/// </summary>
	public abstract class CinemachineVirtualCameraBase : MonoBehaviour
	{
	}

	/// <summary>
	/// A virtual camera whose aim and body behaviours are pipeline components, kept on the camera's
	/// object or its children.
	/// </summary>
	public class CinemachineVirtualCamera : CinemachineVirtualCameraBase
	{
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
	/// -180..180, the Y axis a height between the bottom (0) and top (1) rigs, clamped.
	/// </summary>
	public class CinemachineFreeLook : CinemachineVirtualCameraBase
	{
		public AxisState m_XAxis = new AxisState(-180f, 180f, true, 300f);
		public AxisState m_YAxis = new AxisState(0f, 1f, false, 2f);

		private void LateUpdate()
		{
			m_XAxis.Step(Time.deltaTime);
			m_YAxis.Step(Time.deltaTime);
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
	/// Picks the live virtual camera and drives the real Camera on its object.
	/// </summary>
	public class CinemachineBrain : MonoBehaviour
	{
	}
}
