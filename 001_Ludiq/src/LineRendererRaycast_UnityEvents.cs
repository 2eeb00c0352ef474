/*
 * Passes each hit reported by the sibling LineRendererRaycast on to the DistanceChanged UnityEvent
 * as a float.
 */
using Altara.Core.UnityEvents;
using UnityEngine;

[RequireComponent(typeof(LineRendererRaycast))]
public class LineRendererRaycast_UnityEvents : MonoBehaviour
{
    public UnityEvent_Float DistanceChanged;
    
    private LineRendererRaycast raycaster;

    private void Awake()
    {
        raycaster = GetComponent<LineRendererRaycast>();
        if (raycaster == null)
        {
            Debug.LogError("LineRendererRaycast not found");
        }

        raycaster.RaycastSuccess += Raycaster_RaycastSuccess;
    }

    private void Raycaster_RaycastSuccess(object sender, RaycastHitEventArgs e)
    {
        var info = e.Info;
        // RaycastHit.distance is measured from the start of the segment that was hit, not from the
        // line's first point.
        DistanceChanged.Invoke(info.distance);
    }
}
