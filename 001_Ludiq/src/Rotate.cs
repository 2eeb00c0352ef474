/*
 * Each frame, aims this object at the target plus an offset, then orbits it around the target's
 * world vertical axis.
 */
using UnityEngine;

public class Rotate : MonoBehaviour
{
	[SerializeField] private Transform _target;
	[SerializeField] private Vector3 _offset = Vector3.zero;
	[SerializeField] private float _speed = 1;

	private void LateUpdate()
	{
		if (null == _target) return;

		transform.LookAt(_target.position + _offset);
		// RotateAround takes degrees, so the speed is in degrees per second, and it turns facing
		// along with position.
		transform.RotateAround(_target.position, Vector3.up, Time.deltaTime * _speed);
	}
}
