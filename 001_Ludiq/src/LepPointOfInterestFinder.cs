/*
 * Collects colliders on the chosen layers within a radius of this object into a list that only
 * grows, taking at most maxFoundInSweep hits per sweep.
 */
using System.Collections.Generic;
using Altara.Scheduling;
using UnityEngine;

public class LepPointOfInterestFinder : MonoBehaviour
{
    private FrameSchedulerBehaviour scheduler;
    [SerializeField]
    private LayerMask layerMask;
    [SerializeField]
    private int maxFoundInSweep = 3;
    [SerializeField]
    private List<Collider> foundPointsOfInterest;

    [SerializeField]
    private float radius;

    private void Awake()
    {
        scheduler = GetComponent<FrameSchedulerBehaviour>();
    }

    void Update()
    {
        // Without a FrameSchedulerBehaviour the sweep runs every frame; with one, it runs only on
        // frames where the scheduler allows it.
        if(scheduler == null || scheduler.CanRun)
        {
            Collider[] found = new Collider[maxFoundInSweep];
            // Hits beyond the array size are dropped from this sweep and may be picked up in a
            // later one.
            Physics.OverlapSphereNonAlloc(transform.position, radius, found, layerMask);

            foreach (Collider c in found)
            {
                // Unused (null) slots are skipped.
                if(c != null && !foundPointsOfInterest.Contains(c))
                {
                    foundPointsOfInterest.Add(c);
                }
            }
        }
    }

    private void OnDrawGizmosSelected()
    {
        Gizmos.DrawWireSphere(transform.position, radius);
    }
}
