/*
 * Captures the offset to transformToLockTo in that transform's local space at Awake and reapplies
 * it each FixedUpdate. This object follows that transform's movement, rotation and scale but keeps
 * its own rotation.
 */
using UnityEngine;

public class LockToTransform : MonoBehaviour
{
    [SerializeField]
    private Transform transformToLockTo;
    private Vector3 offsetPos;

    void Awake()
    {
        offsetPos = transformToLockTo.InverseTransformVector(transform.position - transformToLockTo.position);
    }

    private void FixedUpdate()
    {
        transform.position = transformToLockTo.position + transformToLockTo.TransformVector(offsetPos);
    }
}
