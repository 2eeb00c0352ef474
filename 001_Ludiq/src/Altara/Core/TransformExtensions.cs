using System.Text;
using UnityEngine;

namespace Altara.Core
{
    public static class TransformExtensions
    {
        /// <summary>
        /// The names from below root down to this transform, each after a '/', e.g. "/Arm/Hand"
        /// for a grandchild; empty for root itself. With a root that is not above this transform
        /// (or null), the path starts at the top of the hierarchy.
        /// </summary>
        public static string GetPathAsString(this Transform t, Transform root)
        {
            var path = new StringBuilder();
            for (var current = t; current != null && current != root; current = current.parent)
            {
                path.Insert(0, "/" + current.name);
            }
            return path.ToString();
        }
    }
}
