/*
 * Wraps Unity's AnimatorUtility calls that collapse or restore a GameObject's transform hierarchy,
 * on the target or on this object by default, and can run them on Awake.
 */
using UnityEngine;

//https://forum.unity.com/threads/a-guide-to-optimizing-transform-hierarchies-on-all-platforms-and-situations.403773/
public class OptimizeTransformHierarchy : MonoBehaviour
{
    [SerializeField]
    GameObject target;
    [SerializeField]
    string[] exposedTransforms;
    [SerializeField]
    private bool optimizeOnAwake = true;
    [SerializeField]
    private bool deoptimizeOnAwake;

    Animator animator;

    void Awake()
    {
        if (target == null)
        {
            target = gameObject;
        }

        animator = target.GetComponent<Animator>();

        if (optimizeOnAwake)
        {
            Optimize();
        }

        // Runs after the optimize step, so with both flags set the hierarchy ends up restored.
        if (deoptimizeOnAwake)
        {
            Deoptimize();
        }
    }

    public void Optimize()
    {
        AnimatorUtility.OptimizeTransformHierarchy(target, exposedTransforms);
    }

    public void Deoptimize()
    {
        AnimatorUtility.DeoptimizeTransformHierarchy(target);
        if (animator != null)
        {
            // Rebind makes the Animator pick up the transforms recreated by deoptimizing.
            animator.Rebind();
        }
    }
}
