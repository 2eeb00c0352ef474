// Stand-in for UnityEngine.GameObject (Unity engine): a named holder of components with its Transform first, active state, tag, layer and scene.
using System;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> engineComponents = new List<Component>();
        internal Transform engineTransform;
        internal bool engineActiveSelf = true;
        internal Scene engineScene;
        internal bool engineIsAsset;
        private int m_Layer;
        private string m_Tag = "Untagged";
        private bool m_IsStatic;

        public GameObject() : this("New Game Object")
        {
        }

        public GameObject(string name) : this(name, typeof(Transform))
        {
        }

        /// <summary>The clone path of Instantiate: the transform may be a Transform subclass.</summary>
        internal GameObject(string name, Type transformType)
        {
            engineName = name;
            engineScene = SceneManager.GetActiveScene();
            Transform t = (Transform)Activator.CreateInstance(transformType, true);
            t.engineGameObject = this;
            engineTransform = t;
            engineComponents.Add(t);
            Engine.Register(this);
        }

        public Transform transform
        {
            get { return engineTransform; }
        }

        public bool activeSelf
        {
            get { return engineActiveSelf; }
        }

        /// <summary>Active itself and every parent active.</summary>
        public bool activeInHierarchy
        {
            get
            {
                for (Transform t = engineTransform; (object)t != null; t = t.engineParent)
                {
                    if (!t.engineGameObject.engineActiveSelf) return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Deactivating sends OnDisable to the running behaviours below (and stops their
        /// coroutines); activating sends Awake (first time) and OnEnable.
        /// </summary>
        public void SetActive(bool value)
        {
            if (engineActiveSelf == value) return;
            engineActiveSelf = value;
            Engine.RefreshHierarchy(this);
        }

        public int layer
        {
            get { return m_Layer; }
            set { m_Layer = value; }
        }

        public string tag
        {
            get { return m_Tag; }
            set { m_Tag = value; }
        }

        public bool CompareTag(string tag)
        {
            return m_Tag == tag;
        }

        public bool isStatic
        {
            get { return m_IsStatic; }
            set { m_IsStatic = value; }
        }

        /// <summary>The scene of the root object; prefab assets have no (an invalid) scene.</summary>
        public Scene scene
        {
            get { return Root.engineScene; }
        }

        internal GameObject Root
        {
            get
            {
                Transform t = engineTransform;
                while ((object)t.engineParent != null) t = t.engineParent;
                return t.engineGameObject;
            }
        }

        /// <summary>Belongs to a prefab made by the host: no messages, not found, survives loads.</summary>
        internal bool IsAsset
        {
            get { return Root.engineIsAsset; }
        }

        // ------------------------------------------------------------------ components

        public T AddComponent<T>() where T : Component
        {
            return (T)Engine.AddComponent(this, typeof(T));
        }

        public T GetComponent<T>()
        {
            return (T)(object)GetComponent(typeof(T));
        }

        public Component GetComponent(Type type)
        {
            foreach (Component c in engineComponents)
            {
                if (!c.engineDestroyed && type.IsInstanceOfType(c)) return c;
            }
            return null;
        }

        public T[] GetComponents<T>()
        {
            var result = new List<T>();
            CollectOwn(result);
            return result.ToArray();
        }

        public T GetComponentInChildren<T>()
        {
            return GetComponentInChildren<T>(false);
        }

        public T GetComponentInChildren<T>(bool includeInactive)
        {
            T[] all = GetComponentsInChildren<T>(includeInactive);
            return all.Length > 0 ? all[0] : default(T);
        }

        public T[] GetComponentsInChildren<T>()
        {
            return GetComponentsInChildren<T>(false);
        }

        /// <summary>This object and its descendants, depth first; inactive objects only when asked.</summary>
        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            var result = new List<T>();
            CollectInChildren(engineTransform, includeInactive, result);
            return result.ToArray();
        }

        /// <summary>This object and its ancestors, nearest first.</summary>
        public T[] GetComponentsInParent<T>(bool includeInactive)
        {
            var result = new List<T>();
            for (Transform t = engineTransform; (object)t != null; t = t.engineParent)
            {
                GameObject go = t.engineGameObject;
                if (includeInactive || go.activeInHierarchy) go.CollectOwn(result);
            }
            return result.ToArray();
        }

        private void CollectOwn<T>(List<T> result)
        {
            foreach (Component c in engineComponents)
            {
                if (!c.engineDestroyed && c is T) result.Add((T)(object)c);
            }
        }

        private static void CollectInChildren<T>(Transform t, bool includeInactive, List<T> result)
        {
            GameObject go = t.engineGameObject;
            if (includeInactive || go.activeInHierarchy) go.CollectOwn(result);
            foreach (Transform child in t.engineChildren.ToArray())
            {
                CollectInChildren(child, includeInactive, result);
            }
        }
    }
}
