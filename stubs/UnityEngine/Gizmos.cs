// Stand-in for UnityEngine.Gizmos (Unity engine): editor-only scene drawing, so every member does nothing, which is what Unity does outside the editor.
namespace UnityEngine
{
    public static class Gizmos
    {
        public static void DrawWireCube(Vector3 center, Vector3 size)
        {
        }

        public static void DrawWireSphere(Vector3 center, float radius)
        {
        }
    }
}
