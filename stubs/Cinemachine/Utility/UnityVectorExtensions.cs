// Stand-in for Cinemachine.Utility.UnityVectorExtensions (Cinemachine package): vector helpers.
using UnityEngine;

namespace Cinemachine.Utility
{
	public static class UnityVectorExtensions
	{
		/// <summary>
		/// The part of vector lying in the plane through the origin with normal planeNormal,
		/// which must have length 1.
		/// </summary>
		public static Vector3 ProjectOntoPlane(this Vector3 vector, Vector3 planeNormal)
		{
			return vector - planeNormal * Vector3.Dot(vector, planeNormal);
		}
	}
}
