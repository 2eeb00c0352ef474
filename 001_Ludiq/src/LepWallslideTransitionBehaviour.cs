/*
 * Animator state behaviour that tells LepAnimatorEvents on the animator's GameObject when a
 * wallslide starts and ends. Start is signalled on state enter and end on state exit. End is also
 * signalled while layer 0 is transitioning and its current state is named WallSlide, so
 * EndWallslide can run more than once for one slide.
 */
using UnityEngine;

public class LepWallslideTransitionBehaviour : StateMachineBehaviour
{
    public override void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        animator.GetComponent<LepAnimatorEvents>().StartWallslide();
    }

    public override void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        animator.GetComponent<LepAnimatorEvents>().EndWallslide();
    }

    public override void OnStateUpdate(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        if (animator.IsInTransition(0))
        {
            if (animator.GetCurrentAnimatorStateInfo(0).IsName("WallSlide"))
            {
                animator.GetComponent<LepAnimatorEvents>().EndWallslide();
            }
        }
    }
}
