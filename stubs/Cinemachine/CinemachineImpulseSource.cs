// Stand-in for Cinemachine.CinemachineImpulseSource (Cinemachine package): records the impulses it generates.
using System.Collections.Generic;
using UnityEngine;

namespace Cinemachine
{
	/// <summary>
	/// Sends camera-shake impulses from its position. The stand-in shakes nothing: it keeps each
	/// impulse's velocity, in order.
	/// </summary>
	public class CinemachineImpulseSource : MonoBehaviour
	{
		private readonly List<Vector3> generatedImpulses = new List<Vector3>();

		public void GenerateImpulse(Vector3 velocity)
		{
			generatedImpulses.Add(velocity);
		}

		// Host control (the stand-in's own): the impulses generated so far.
		public IReadOnlyList<Vector3> GeneratedImpulses
		{
			get { return generatedImpulses; }
		}
	}
}
