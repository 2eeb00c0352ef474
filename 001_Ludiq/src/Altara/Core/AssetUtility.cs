using System.Collections.Generic;
using UnityEngine;

namespace Altara.Core
{
    public static class AssetUtility
    {
        private static readonly Dictionary<string, ScriptableObject> created = new Dictionary<string, ScriptableObject>();

        /// <summary>
        /// The asset at the Resources path, or else one made with its defaults, kept so every
        /// later call gets the same one.
        /// </summary>
        public static T GetOrCreate<T>(string path) where T : ScriptableObject
        {
            var asset = Resources.Load<T>(path);
            if (asset != null)
            {
                return asset;
            }
            if (created.TryGetValue(path, out ScriptableObject made) && made is T madeT && madeT != null)
            {
                return madeT;
            }
            var instance = ScriptableObject.CreateInstance<T>();
            created[path] = instance;
            return instance;
        }
    }
}
