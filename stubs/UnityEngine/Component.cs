// Stand-in for UnityEngine.Component and UnityEngine.Behaviour (Unity engine): a part of a GameObject that forwards to it, and the enabled switch.
using System;

namespace UnityEngine
{
    public class Component : Object
    {
        internal GameObject engineGameObject;

        public Component()
        {
        }

        public GameObject gameObject
        {
            // A destroyed component still returns its former GameObject here, so the members below
            // that forward to it keep working. Unity throws MissingReferenceException for these on
            // a destroyed component.
            get { return engineGameObject; }
        }

        public Transform transform
        {
            get { return engineGameObject.engineTransform; }
        }

        public string tag
        {
            get { return engineGameObject.tag; }
            set { engineGameObject.tag = value; }
        }

        public T GetComponent<T>()
        {
            return engineGameObject.GetComponent<T>();
        }

        public T[] GetComponents<T>()
        {
            return engineGameObject.GetComponents<T>();
        }

        public T GetComponentInChildren<T>()
        {
            return engineGameObject.GetComponentInChildren<T>(false);
        }

        public T[] GetComponentsInChildren<T>()
        {
            return engineGameObject.GetComponentsInChildren<T>(false);
        }

        public T[] GetComponentsInParent<T>()
        {
            return engineGameObject.GetComponentsInParent<T>(false);
        }
    }

    public class Behaviour : Component
    {
        internal bool engineEnabled = true;

        public Behaviour()
        {
        }

        /// <summary>On a MonoBehaviour of an active object, switching sends OnEnable/OnDisable.</summary>
        public bool enabled
        {
            get { return engineEnabled; }
            set
            {
                if (engineEnabled == value) return;
                engineEnabled = value;
                MonoBehaviour mb = this as MonoBehaviour;
                if ((object)mb != null) Engine.UpdateState(mb);
            }
        }

        public bool isActiveAndEnabled
        {
            get
            {
                return engineEnabled && !engineDestroyed && (object)engineGameObject != null
                    && engineGameObject.activeInHierarchy && !engineGameObject.IsAsset;
            }
        }
    }
}
