// Stand-in for the Animator's value types (Unity engine): AnimatorStateInfo, AnimatorTransitionInfo, AnimatorControllerParameter(Type), AnimatorUpdateMode, HumanBodyBones.
namespace UnityEngine
{
    /// <summary>A snapshot of one state; the default value (all hashes 0) means "no state".</summary>
    public struct AnimatorStateInfo
    {
        private readonly int fullPath;
        private readonly int shortName;
        private readonly int tag;
        private readonly float normalized;
        private readonly float stateLength;

        internal AnimatorStateInfo(int fullPathHash, int shortNameHash, int tagHash, float normalizedTime, float length)
        {
            fullPath = fullPathHash;
            shortName = shortNameHash;
            tag = tagHash;
            normalized = normalizedTime;
            stateLength = length;
        }

        /// <summary>Matches the short name ("Dive") or the full path ("Base Layer.Dive").</summary>
        public bool IsName(string name)
        {
            int hash = Animator.StringToHash(name);
            return (fullPath != 0 || shortName != 0) && (hash == fullPath || hash == shortName);
        }

        public bool IsTag(string tag)
        {
            return (fullPath != 0 || shortName != 0) && Animator.StringToHash(tag) == this.tag;
        }

        /// <summary>Whole part = completed loops, fraction = progress in the current loop.</summary>
        public float normalizedTime { get { return normalized; } }

        /// <summary>0 for an untagged state, as StringToHash("") is 0.</summary>
        public int tagHash { get { return tag; } }

        internal int fullPathHash { get { return fullPath; } }

        internal int shortNameHash { get { return shortName; } }

        internal float length { get { return stateLength; } }
    }

    /// <summary>A cross-fade in progress; the default value means "no transition".</summary>
    public struct AnimatorTransitionInfo
    {
        private readonly int fullPath;
        private readonly int shortName;

        internal AnimatorTransitionInfo(int fullPathHash, int shortNameHash)
        {
            fullPath = fullPathHash;
            shortName = shortNameHash;
        }

        public bool IsName(string name)
        {
            int hash = Animator.StringToHash(name);
            return (fullPath != 0 || shortName != 0) && (hash == fullPath || hash == shortName);
        }
    }

    public class AnimatorControllerParameter
    {
        public string name { get; internal set; }

        internal AnimatorControllerParameterType type { get; set; }
    }

    public enum AnimatorControllerParameterType
    {
        Float = 1,
        Int = 3,
        Bool = 4,
        Trigger = 9
    }

    public enum AnimatorUpdateMode
    {
        Normal = 0,
        AnimatePhysics = 1,
        UnscaledTime = 2
    }

    /// <summary>The body and head bones (Unity's numbering); finger bones are left out.</summary>
    public enum HumanBodyBones
    {
        Hips = 0,
        LeftUpperLeg = 1,
        RightUpperLeg = 2,
        LeftLowerLeg = 3,
        RightLowerLeg = 4,
        LeftFoot = 5,
        RightFoot = 6,
        Spine = 7,
        Chest = 8,
        Neck = 9,
        Head = 10,
        LeftShoulder = 11,
        RightShoulder = 12,
        LeftUpperArm = 13,
        RightUpperArm = 14,
        LeftLowerArm = 15,
        RightLowerArm = 16,
        LeftHand = 17,
        RightHand = 18,
        LeftToes = 19,
        RightToes = 20,
        LeftEye = 21,
        RightEye = 22,
        Jaw = 23,
        UpperChest = 54
    }
}
