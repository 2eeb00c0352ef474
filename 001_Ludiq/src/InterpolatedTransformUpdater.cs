using UnityEngine;

/// <summary>
/// Records the pose of the InterpolatedTransform on its object at the end of each physics step;
/// it runs after the scripts that move the object (it is added after them).
/// </summary>
public class InterpolatedTransformUpdater : MonoBehaviour
{
    private InterpolatedTransform interpolatedTransform;

    private void Awake()
    {
        interpolatedTransform = GetComponent<InterpolatedTransform>();
    }

    private void FixedUpdate()
    {
        if (interpolatedTransform != null && interpolatedTransform.enabled)
        {
            interpolatedTransform.LateFixedUpdate();
        }
    }
}
