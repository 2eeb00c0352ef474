// Stand-in for UnityEngine.RectTransform (Unity engine): a Transform that also holds its UI rectangle size.
namespace UnityEngine
{
    public sealed class RectTransform : Transform
    {
        /// <summary>Size relative to the anchors; equals the size when the anchors meet.</summary>
        public Vector2 sizeDelta { get; set; } = new Vector2(100f, 100f);
    }
}
