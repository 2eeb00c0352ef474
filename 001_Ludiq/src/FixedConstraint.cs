/*
 * Holds this object at a point fixed in contraintParent's local space, and optionally at its
 * starting world rotation, re-applied every physics step.
 */
using UnityEngine;

public class FixedConstraint : MonoBehaviour
{
    [SerializeField] private Transform contraintParent;
    [SerializeField] private bool detachFromParentOnAwake = true;
    [SerializeField] private bool lockRotation = true;
    Vector3 localPos;
    Quaternion storedRot;
    Rigidbody rigidbody;
    void Awake()
    {
        rigidbody = GetComponent<Rigidbody>();
        localPos = contraintParent.InverseTransformPoint(transform.position);
        storedRot = transform.rotation;

        // Moving under the grandparent stops the object inheriting its old parent's transform; the
        // offset was already captured above.
        if (detachFromParentOnAwake && transform.parent != null)
            transform.SetParent(transform.parent.parent);
    }

    void FixedUpdate()
    {
        transform.position = contraintParent.TransformPoint(localPos);
        if(rigidbody != null)
            rigidbody.MovePosition(contraintParent.TransformPoint(localPos));

        if(lockRotation)
        {
            transform.rotation = storedRot;
            if (rigidbody != null)
                rigidbody.MoveRotation(storedRot);
        }
    }
}
