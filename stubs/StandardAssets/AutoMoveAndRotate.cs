// Stand-in for UnityStandardAssets.Utility.AutoMoveAndRotate (Unity Standard Assets): spins its transform at a set rate.
using System;
using UnityEngine;

namespace UnityStandardAssets.Utility
{
	/// <summary>
	/// Rotates its transform every frame by rotateDegreesPerSecond (Euler degrees per second of
	/// scaled time), about its own axes or the world's as the field's space says.
	/// </summary>
	public class AutoMoveAndRotate : MonoBehaviour
	{
		public Vector3andSpace rotateDegreesPerSecond = new Vector3andSpace();

		private void Update()
		{
			transform.Rotate(rotateDegreesPerSecond.value * Time.deltaTime, rotateDegreesPerSecond.space);
		}

		[Serializable]
		public class Vector3andSpace
		{
			public Vector3 value;
			public Space space = Space.Self;
		}
	}
}
