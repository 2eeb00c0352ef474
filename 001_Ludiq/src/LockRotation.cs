/*
 * Records the world rotation at Awake and forces it back every LateUpdate, every FixedUpdate, or
 * both, as the two flags choose. Parent rotation therefore does not turn this object, while its
 * position still follows the parent.
 */
using UnityEngine;

public class LockRotation : MonoBehaviour
{
    private Quaternion startRotation;
    [SerializeField]
    private bool useLateUpdate = true;
    [SerializeField]
    private bool useFixedUpdate;

    void Awake()
    {
        startRotation = transform.rotation;
    }

    private void LateUpdate()
    {
        if (useLateUpdate)
        {
            transform.rotation = startRotation;
        }
    }

    void FixedUpdate()
    {
        if (useFixedUpdate)
        {
            transform.rotation = startRotation;
        }
    }
}
