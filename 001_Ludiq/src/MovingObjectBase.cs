/*
 * Sets the Rigidbody's velocity each frame from how far the transform moved since the last Update,
 * so anything reading that velocity sees the movement. For example, 0.1 units in a 0.02 s frame
 * gives 5 units per second.
 */
using UnityEngine;

[RequireComponent(typeof(Rigidbody))]
public class MovingObjectBase : MonoBehaviour
{
    protected Rigidbody _rigidbody;
    protected Vector3 previousPos;

    void Awake()
    {
        _rigidbody = GetComponent<Rigidbody>();
        previousPos = transform.position;
    }


    void Update()
    {
        _rigidbody.velocity = (transform.position - previousPos) / Time.deltaTime;
        previousPos = transform.position;
    }
}
