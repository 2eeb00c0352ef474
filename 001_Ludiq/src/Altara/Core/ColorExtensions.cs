using UnityEngine;

namespace Altara.Core
{
    /// <summary>
    /// Converts between a Color and a Vector4 component by component: r, g, b, a as x, y, z, w.
    /// </summary>
    public static class ColorExtensions
    {
        public static Vector4 ToVector4(this Color c)
        {
            return new Vector4(c.r, c.g, c.b, c.a);
        }

        public static Color ToColor(this Vector4 v)
        {
            return new Color(v.x, v.y, v.z, v.w);
        }
    }
}
