/*
 * Turns a sprite toward the main camera in LateUpdate, after other movement. It is skipped while
 * no camera renders the sprite.
 */
using UnityEngine;

public class Billboard : MonoBehaviour
{
	private SpriteRenderer _renderer;
	public bool faceCameraDirect = false;

	private void Awake()
	{
		_renderer = GetComponent<SpriteRenderer>();
	}

	private void LateUpdate()
	{
		if (_renderer.isVisible)
		{
			Vector3 cameraPosition = Camera.main.transform.position;

			// Levelling the target height keeps the sprite upright, turning only around the
			// vertical axis.
			if (!faceCameraDirect)
			{
				cameraPosition.y = transform.position.y;
			}

			transform.LookAt(cameraPosition, transform.up);
		}
	}
}
