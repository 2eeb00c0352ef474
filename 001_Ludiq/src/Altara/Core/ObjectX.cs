using System.Linq;
using UnityEngine;

namespace Altara.Core
{
    /// <summary>
    /// Additions to UnityEngine.Object lookups.
    /// </summary>
    public static class ObjectX
    {
        /// <summary>
        /// Like Object.FindObjectsOfType, optionally also returning the objects on inactive
        /// GameObjects. Prefab assets are left out either way: they are in no scene.
        /// </summary>
        public static T[] FindObjectsOfType<T>(bool includeInactive) where T : Object
        {
            if (!includeInactive)
            {
                return Object.FindObjectsOfType<T>();
            }

            return Resources.FindObjectsOfTypeAll(typeof(T)).OfType<T>().Where(IsInScene).ToArray();
        }

        /// <summary>
        /// An object that is in no scene (a prefab asset) has a scene without a name; an untitled
        /// scene's name is empty, not null.
        /// </summary>
        private static bool IsInScene(Object o)
        {
            var go = o is Component c ? c.gameObject : o as GameObject;
            return go == null || go.scene.name != null;
        }
    }
}
