using UnityEngine;

namespace Altara.Core
{
    /// <summary>
    /// Additions to Resources lookups.
    /// </summary>
    public static class ResourcesEx
    {
        /// <summary>
        /// The asset at the path under a Resources folder, or null when there is none.
        /// </summary>
        public static Object Load(string path)
        {
            return Resources.Load(path);
        }
    }
}
