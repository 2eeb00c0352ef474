/*
 * Places this object at a target's world position plus a fixed offset, either when Move is called
 * or each time it is enabled.
 */
using UnityEngine;

public class MoveToTransform : MonoBehaviour
{
    [SerializeField]
    private Transform target;

    [SerializeField]
    private Vector3 offset;

    [SerializeField]
    private bool onEnable;

    public void Move()
    {
        transform.position = target.position + offset;
    }

    void OnEnable()
    {
        if (onEnable)
            Move();
    }
}
