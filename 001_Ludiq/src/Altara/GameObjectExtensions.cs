using System;
using UnityEngine;

namespace Altara
{
    public static class GameObjectExtensions
    {
        /// <summary>
        /// The object's T, added first when it has none.
        /// </summary>
        public static T EnsureComponent<T>(this GameObject go) where T : Component
        {
            var component = go.GetComponent<T>();
            if (component == null)
            {
                component = go.AddComponent<T>();
            }
            return component;
        }

        public static void SetLayerRecursively(this GameObject go, int layer)
        {
            go.layer = layer;
            foreach (Transform child in go.transform)
            {
                child.gameObject.SetLayerRecursively(layer);
            }
        }

        public static void SetTagRecursively(this GameObject go, string tag)
        {
            go.tag = tag;
            foreach (Transform child in go.transform)
            {
                child.gameObject.SetTagRecursively(tag);
            }
        }

        /// <summary>
        /// Calls action once when the object is destroyed (also with its scene).
        /// </summary>
        public static void WhenDestroyed(this GameObject go, Action action)
        {
            go.EnsureComponent<DestroyedNotifier>().Destroyed += action;
        }
    }

    public static class ComponentExtensions
    {
        /// <summary>
        /// The T on the component's object, added first when it has none.
        /// </summary>
        public static T EnsureComponent<T>(this Component component) where T : Component
        {
            return component.gameObject.EnsureComponent<T>();
        }
    }

    public static class Vector3Extensions
    {
        /// <summary>
        /// The smallest of x, y and z.
        /// </summary>
        public static float Min(this Vector3 v)
        {
            return Mathf.Min(v.x, Mathf.Min(v.y, v.z));
        }
    }

    /// <summary>
    /// Added by WhenDestroyed: raises Destroyed when its object is destroyed.
    /// </summary>
    public class DestroyedNotifier : MonoBehaviour
    {
        public event Action Destroyed;

        private void OnDestroy()
        {
            Destroyed?.Invoke();
        }
    }
}
