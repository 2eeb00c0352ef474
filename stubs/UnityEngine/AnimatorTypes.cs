// Stand-in for the Animator's value types (Unity engine): AnimatorStateInfo, AnimatorTransitionInfo, AnimatorControllerParameter(Type), AnimatorUpdateMode, HumanBodyBones.
namespace UnityEngine
{
    /// <summary>A snapshot of one state; the default value (all hashes 0) means "no state".</summary>
    public struct AnimatorStateInfo
    {
        private readonly int fullPath;
        private readonly int shortName;
        private readonly float normalized;

        internal AnimatorStateInfo(int fullPathHash, int shortNameHash, float normalizedTime)
        {
            fullPath = fullPathHash;
            shortName = shortNameHash;
            normalized = normalizedTime;
        }

        /// <summary>Matches the short name ("Dive") or the full path ("Base Layer.Dive").</summary>
        public bool IsName(string name)
        {
            int hash = Animator.StringToHash(name);
            return (fullPath != 0 || shortName != 0) && (hash == fullPath || hash == shortName);
        }

        /// <summary>Every state is untagged here: only the empty tag matches.</summary>
        public bool IsTag(string tag)
        {
            return (fullPath != 0 || shortName != 0) && Animator.StringToHash(tag) == tagHash;
        }

        /// <summary>Whole part = completed loops, fraction = progress in the current loop.</summary>
        public float normalizedTime { get { return normalized; } }

        /// <summary>0, an untagged state's, as StringToHash("") is 0.</summary>
        public int tagHash { get { return 0; } }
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
        Bool = 4,
        Trigger = 9
    }

    public enum AnimatorUpdateMode
    {
        Normal = 0,
        UnscaledTime = 2
    }

    /// <summary>Unity's humanoid bone ids: the game names none (a scene file sets the number).</summary>
    public enum HumanBodyBones
    {
        Head = 10
    }
}
