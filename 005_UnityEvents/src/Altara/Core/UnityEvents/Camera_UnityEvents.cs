/*
 * When enabled, sends Camera.main to MainCamera's listeners.
 */
using UnityEngine;

namespace Altara.Core.UnityEvents
{
	public class Camera_UnityEvents : MonoBehaviour
	{
		public UnityEvent_Camera MainCamera;

		private void OnEnable()
		{
			MainCamera.Invoke(Camera.main);
		}
	}
}
