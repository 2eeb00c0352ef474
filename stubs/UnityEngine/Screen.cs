// Stand-in for UnityEngine.Screen (Unity engine): the screen size in pixels that Camera projects onto; the game itself does not read it, so it is internal.
namespace UnityEngine
{
    internal static class Screen
    {
        internal static int width { get; } = 1920;

        internal static int height { get; } = 1080;
    }
}
