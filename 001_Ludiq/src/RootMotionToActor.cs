/*
 * Turns the animator's root motion into movement for a kinematic actor each animator update, and
 * can also turn the art transform by the clip's yaw.
 */
using UnityEngine;

using NordeLix.Platformer.Actor;

public class RootMotionToActor : MonoBehaviour
{
    [SerializeField]
    private float speedMultiplier = 1;
    [SerializeField]
    private KinematicActor actor;
    [SerializeField]
    private Animator animator;

    [SerializeField]
    private Transform art;
    [SerializeField]
    private bool rotateArt = true;

    private void OnAnimatorMove()
    {
        // The direction comes from the actor's current velocity and the speed from the root
        // motion: a 0.05 step over 0.02 s gives 2.5 units per second before the multiplier.
        actor.velocity = actor.velocity.normalized * (animator.deltaPosition.magnitude / Time.deltaTime) * speedMultiplier;

        if (rotateArt)
        {
            // DeltaAngle maps a yaw of 350 to -10, so a small turn keeps its sign instead of
            // becoming a near-full spin.
            art.Rotate(new Vector3(0, Mathf.DeltaAngle(0, animator.deltaRotation.eulerAngles.y), 0));
        }
    }
}
