using System.Linq;
using UnityEngine;

/// <summary>
/// Moves this object under a bone of an animator when it starts (e.g. a hat onto the head), keeping
/// its local position and rotation.
/// </summary>
public abstract class AnimatorBoneChild : MonoBehaviour
{
    [SerializeField, Tooltip("If not specified, the Animator on this object or a parent is used")]
    private Animator animator;

    protected Animator AnimatorRef => animator;

    private void Awake()
    {
        if (animator == null)
        {
            animator = GetComponentsInParent<Animator>().FirstOrDefault();
        }
    }

    private void Start()
    {
        var parent = animator != null ? GetParent() : null;
        if (parent == null)
        {
            Debug.LogWarning("Bone to follow not found", this);
            return;
        }
        transform.SetParent(parent, false);
    }

    /// <summary>
    /// The bone transform to move under, or null.
    /// </summary>
    protected abstract Transform GetParent();
}
