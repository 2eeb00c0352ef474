// Stand-in for UnityEngine.Motion and UnityEngine.AnimationClip (Unity engine): asset types the game only stores and passes on.
namespace UnityEngine
{
    public class Motion : Object
    {
    }

    public sealed class AnimationClip : Motion
    {
    }
}
