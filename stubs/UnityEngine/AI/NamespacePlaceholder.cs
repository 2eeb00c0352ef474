// Stand-in for the UnityEngine.AI namespace (Unity engine): the game only imports it with a using directive and names nothing in it, so one internal placeholder type makes the namespace exist.
namespace UnityEngine.AI
{
    internal static class NamespacePlaceholder
    {
    }
}
