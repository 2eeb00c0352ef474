// Stand-in for UnityEngine.RenderSettings (Unity engine): holds the scene lighting values the game sets.
namespace UnityEngine
{
    public static class RenderSettings
    {
        public static Color ambientLight { get; set; } = new Color(0.212f, 0.227f, 0.259f, 1f);
    }
}
