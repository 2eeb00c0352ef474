// Stand-in for UnityEngine.Light (Unity engine): holds the light settings the game reads and writes; nothing is lit.
namespace UnityEngine
{
    public sealed class Light : Behaviour
    {
        public float intensity { get; set; } = 1f;

        public float range { get; set; } = 10f;
    }
}
