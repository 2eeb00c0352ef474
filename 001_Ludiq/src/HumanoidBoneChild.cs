/*
 * Resolves its parent to the animator's transform for the chosen humanoid bone.
 */
using UnityEngine;

public class HumanoidBoneChild : AnimatorBoneChild
{
    [SerializeField] private HumanBodyBones bone;

    protected override Transform GetParent() => AnimatorRef.GetBoneTransform(bone);
}
