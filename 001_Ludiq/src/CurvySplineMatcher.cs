/*
 * Each frame, keeps one spline controller at the followed controller's position plus a fixed
 * offset. Both use the same position mode, so the offset is in the followed controller's units.
 */
using FluffyUnderware.Curvy;
using FluffyUnderware.Curvy.Controllers;
using UnityEngine;

public class CurvySplineMatcher : MonoBehaviour
{
    [SerializeField]
    SplineController controller;
    [SerializeField]
    SplineController controllerToFollow;

    [SerializeField]
    float offset;

    private void Awake()
    {
        controller.PositionMode = controllerToFollow.PositionMode;
        // Loop clamping wraps positions past the spline's end back to its start, so the offset can
        // carry the follower across the seam.
        controller.Clamping = CurvyClamping.Loop;
    }

    void Update()
    {
        controller.Position = controllerToFollow.Position + offset;
    }
}
