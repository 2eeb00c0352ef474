// Stand-in for LostPolygon.DynamicWaterSystem.DynamicWater (Dynamic Water System asset): holds its simulation settings.
using UnityEngine;

namespace LostPolygon.DynamicWaterSystem
{
	/// <summary>
	/// A water surface; the stand-in keeps the settings the game writes and simulates nothing.
	/// </summary>
	public class DynamicWater : MonoBehaviour
	{
		[SerializeField] private int quality;
		[SerializeField] private float damping;

		/// <summary>Grid resolution of the simulated surface.</summary>
		public int Quality
		{
			get { return quality; }
			set { quality = value; }
		}

		/// <summary>How fast waves die down.</summary>
		public float Damping
		{
			get { return damping; }
			set { damping = value; }
		}
	}
}
