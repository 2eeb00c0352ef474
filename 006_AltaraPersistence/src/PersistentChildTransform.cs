/*
 * Saves and restores the transform of an object that sits below another PersistentBehaviour. Its
 * keys are the parent's Id plus an optional path relative to that parent, so the child needs no id
 * of its own. Position is stored in world space, scale as localScale, and rotation as Euler
 * angles, under keys ending in ".p", ".r" and ".s".
 */
using System.Linq;
using UnityEngine;
using Altara.Core;

namespace Altara.Persistence
{
    public class PersistentChildTransform: PersistentBehaviour
    {
        [SerializeField]
        private bool includePath = true, includePosition = true, includeRotation = true, includeScale = true;

        private PersistentBehaviour parent;

        /// <summary>
        /// This hides the base Id rather than overriding it, so code that reaches this component
        /// through a PersistentBehaviour reference still sees the base Id.
        /// </summary>
        public new string Id => parent != null ? parent.Id : "";

        private string PositionKey => $"{Key}.p";

        private string RotationKey => $"{Key}.r";

        private string ScaleKey => $"{Key}.s";

        private string Key
        {
            get
            {
                // Key needs parent to be set, so callers go through Init first.
                var path = includePath ? transform.GetPathAsString(parent.transform) : "";
                return Id + path;
            }
        }

        protected override void Awake()
        {
            base.Awake();
            Init();
        }

        private bool Init()
        {
            if(parent == null)
            {
                // GetComponentsInParent also returns components on this GameObject, this one
                // included, so the filter skips this component and takes the nearest other one.
                parent = GetComponentsInParent<PersistentBehaviour>().FirstOrDefault(c => c != this);
                if(parent == null)
                {
                    Debug.LogError("Parent PersistentBehaviour not found", this);
                }
            }

            // When the component is disabled or has no parent, load and save return false without
            // touching the save; the parent search is retried on each call until it succeeds.
            return enabled && parent != null;
        }

        protected override bool LoadImpl(IPersistenceModel save)
        {
            if (!Init()) return false;

            if (includePosition && save.HasKey(PositionKey))
            {
                transform.position = save.GetVector3(PositionKey, transform.position);
            }
            if (includeRotation && save.HasKey(RotationKey))
            {
                transform.rotation = Quaternion.Euler(save.GetVector3(RotationKey, transform.rotation.eulerAngles));
            }
            if (includeScale && save.HasKey(ScaleKey))
            {
                transform.localScale = save.GetVector3(ScaleKey, transform.localScale);
            }

            return true;
        }

        protected override bool SaveImpl(IPersistenceModel save)
        {
            if (!Init()) return false;

            if (includePosition)
            {
                save.SetVector3(PositionKey, transform.position);
            }
            if (includeRotation)
            {
                save.SetVector3(RotationKey, transform.rotation.eulerAngles);
            }
            if (includeScale)
            {
                save.SetVector3(ScaleKey, transform.localScale);
            }

            return true;
        }
    }
}
