/*
 * Rotates this object in step with a dolly cart's position along its path. The angle grows
 * linearly with distance from the rest pose.
 */
using Cinemachine;
using UnityEngine;

public class PathPositionActions : MonoBehaviour
{
	[SerializeField] private CinemachineDollyCart cart;
	[SerializeField] private bool rotationAction;
	[SerializeField] private Vector3 localRotationPathPositionMultiplier;
	private Quaternion startingLocalRot;

	private void Awake()
	{
		startingLocalRot = transform.localRotation;
	}

	private void Update()
	{
		if (rotationAction)
		{
			// Rotation is rebuilt from the Awake pose each frame, so it does not accumulate. With
			// multiplier (0,90,0) and position 2, 180 degrees of yaw is added.
			transform.localRotation = startingLocalRot * Quaternion.Euler(localRotationPathPositionMultiplier * cart.m_Position);
		}
	}
}
