/*
 * Passes animator state enter and exit to a NamedEventsBehaviour on the animated object,
 * triggering the serialized event name set for each transition.
 */
using UnityEngine;
using Altara.Events;

public class AnimatorUnityEventBehaviour : StateMachineBehaviour
{

    INamedEvents namedEvents;
    [SerializeField]
    private string StateEnterEvent;

    [SerializeField]
    private string StateExitEvent;

    public override void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        // The component is looked up again on each callback, so if it is missing the trigger is
        // just skipped.
        namedEvents = animator.gameObject.GetComponent<NamedEventsBehaviour>();

        if (namedEvents != null)
        {
            namedEvents.Trigger(StateEnterEvent);
        }
    }

    public override void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        namedEvents = animator.gameObject.GetComponent<NamedEventsBehaviour>();

        if (namedEvents != null)
        {
            namedEvents.Trigger(StateExitEvent);
        }
    }
}
