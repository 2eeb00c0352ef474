// Stand-in for UnityEngine.StateMachineBehaviour (Unity engine): state callbacks the stand-in Animator calls for the state they are attached to.
namespace UnityEngine
{
    /// <summary>Attached to a state with Animator.AddStateBehaviour (a host control).</summary>
    public abstract class StateMachineBehaviour : ScriptableObject
    {
        public virtual void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }

        public virtual void OnStateUpdate(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }

        public virtual void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
    }
}
