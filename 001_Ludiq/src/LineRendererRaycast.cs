/*
 * Makes a LineRenderer's polyline stop at the first physics hit along it. The points read in Awake
 * are restored on each update, each segment is raycast in world space, and the line is cut at the
 * hit point. Subscribers to RaycastSuccess receive the hit, and disabling the component puts the
 * original points back.
 */
using System;
using UnityEngine;

[RequireComponent(typeof(LineRenderer))]
[RequireComponent(typeof(TransformEvents))]
public class LineRendererRaycast : MonoBehaviour
{
    [SerializeField]
    private float maxDistance = 100f;
    [SerializeField]
    private LayerMask layerMask;

    [Header("Optimization")]
    private bool onlyUpdateWhenMoving;

    private bool canUpdate = true;
  
    private LineRenderer line;
    /// <summary>
    /// The line's points as authored, in the transform's local space; every update starts from
    /// them.
    /// </summary>
    private Vector3[] positions;

    public event EventHandler<RaycastHitEventArgs> RaycastSuccess;

    private void Awake()
    {
        line = GetComponent<LineRenderer>();
        if (line == null)
        {
            Debug.LogError("LineRenderer not found");
            enabled = false;
            return;
        }

        var transformEvents = GetComponent<TransformEvents>();
        if (line == null)
        {
            Debug.LogError("TransformEvents not found");
            enabled = false;
            return;
        }

        positions = new Vector3[line.positionCount];
        line.GetPositions(positions);

        if (onlyUpdateWhenMoving)
        {
            transformEvents.Changed += (s, e) => canUpdate = true;
        }
    }

    private void OnDisable()
    {
        if (line != null && positions != null)
        {
            line.SetPositions(positions);
        }
    }

    private void Update()
    {
        if (onlyUpdateWhenMoving && !canUpdate) return;

        canUpdate = false;

        // Resetting first means a hit from an earlier frame does not keep the line short once the
        // obstacle has moved away.
        line.SetPositions(positions);

        bool hit = false;
        // Stops after the first segment with a hit inside it.
        for (int i = 1; i < positions.Length && hit == false; i++)
        {
            var globalStart = transform.TransformPoint(positions[i - 1]);
            var globalEnd = transform.TransformPoint(positions[i]);
            var dir = globalEnd - globalStart;
            var maxDist = Vector3.Distance(globalStart, globalEnd);
            // The ray runs for maxDistance. Only a hit inside this segment counts, so a farther
            // one leaves the later segments to be tested.
            hit = Physics.Raycast(globalStart, dir, out RaycastHit hitInfo, maxDistance, layerMask) && hitInfo.distance < maxDist;
            if (hit)
            {
                // Every point from i onward collapses onto the hit point, converted back to local
                // space; with three points and a hit in the first segment, points 1 and 2 both
                // move there.
                for (int j = i; j < positions.Length; j++)
                {
                    line.SetPosition(j, transform.InverseTransformPoint(hitInfo.point));
                }
                OnRaycastHit(hitInfo);
            }
        }
    }

    private void OnRaycastHit(RaycastHit info)
    {
        if (RaycastSuccess != null)
        {
            RaycastSuccess(this, new RaycastHitEventArgs(info));
        }
    }
}
