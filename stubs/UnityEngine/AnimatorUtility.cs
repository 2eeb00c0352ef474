// Stand-in for UnityEngine.AnimatorUtility (Unity engine): records on the target's Animator whether its transform hierarchy is optimized away.
namespace UnityEngine
{
    /// <summary>
    /// The stand-in keeps the transforms in place (nothing animates them) and records the state in
    /// Animator.hasTransformHierarchy (a host control), which is what Unity reports after these calls.
    /// </summary>
    public static class AnimatorUtility
    {
        public static void OptimizeTransformHierarchy(GameObject go, string[] exposedTransforms)
        {
            Animator animator = go.GetComponent<Animator>();
            if (animator != null)
            {
                animator.hasTransformHierarchy = false;
            }
        }

        public static void DeoptimizeTransformHierarchy(GameObject go)
        {
            Animator animator = go.GetComponent<Animator>();
            if (animator != null)
            {
                animator.hasTransformHierarchy = true;
            }
        }
    }
}
