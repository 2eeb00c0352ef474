// Stand-in for UnityEngine.Projector (Unity engine): holds the projector settings the game writes; nothing is projected.
namespace UnityEngine
{
    public sealed class Projector : Behaviour
    {
        public float farClipPlane { get; set; } = 100f;
    }
}
