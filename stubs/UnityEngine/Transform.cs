// Stand-in for UnityEngine.Transform and UnityEngine.Space (Unity engine): a real hierarchy with real math; local values stored, world values computed through the parents.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum Space
    {
        World = 0,
        Self = 1
    }

    public class Transform : Component, IEnumerable
    {
        internal Vector3 engineLocalPosition = Vector3.zero;
        internal Quaternion engineLocalRotation = Quaternion.identity;
        internal Vector3 engineLocalScale = Vector3.one;
        internal Transform engineParent;
        internal readonly List<Transform> engineChildren = new List<Transform>();

        protected Transform()
        {
        }

        // ------------------------------------------------------------------ local values

        public Vector3 localPosition
        {
            get { return engineLocalPosition; }
            set { engineLocalPosition = value; }
        }

        public Quaternion localRotation
        {
            get { return engineLocalRotation; }
            set { engineLocalRotation = value; }
        }

        public Vector3 localScale
        {
            get { return engineLocalScale; }
            set { engineLocalScale = value; }
        }

        // ------------------------------------------------------------------ world values

        public Vector3 position
        {
            get { return (object)engineParent != null ? engineParent.TransformPoint(engineLocalPosition) : engineLocalPosition; }
            set { engineLocalPosition = (object)engineParent != null ? engineParent.InverseTransformPoint(value) : value; }
        }

        public Quaternion rotation
        {
            get { return (object)engineParent != null ? engineParent.rotation * engineLocalRotation : engineLocalRotation; }
            set { engineLocalRotation = (object)engineParent != null ? Quaternion.Inverse(engineParent.rotation) * value : value; }
        }

        public Vector3 eulerAngles
        {
            get { return rotation.eulerAngles; }
            set { rotation = Quaternion.Euler(value); }
        }

        /// <summary>The product of the scales up the chain (exact without rotated non-uniform parents).</summary>
        public Vector3 lossyScale
        {
            get { return (object)engineParent != null ? Vector3.Scale(engineParent.lossyScale, engineLocalScale) : engineLocalScale; }
        }

        public Vector3 forward
        {
            get { return rotation * Vector3.forward; }
            set { rotation = Quaternion.LookRotation(value); }
        }

        public Vector3 right
        {
            get { return rotation * Vector3.right; }
            set { rotation = Quaternion.FromToRotation(Vector3.right, value); }
        }

        public Vector3 up
        {
            get { return rotation * Vector3.up; }
            set { rotation = Quaternion.FromToRotation(Vector3.up, value); }
        }

        // ------------------------------------------------------------------ conversions

        public Vector3 TransformPoint(Vector3 position)
        {
            Vector3 p = engineLocalPosition + engineLocalRotation * Vector3.Scale(engineLocalScale, position);
            return (object)engineParent != null ? engineParent.TransformPoint(p) : p;
        }

        public Vector3 InverseTransformPoint(Vector3 position)
        {
            Vector3 p = (object)engineParent != null ? engineParent.InverseTransformPoint(position) : position;
            return DivideByScale(Quaternion.Inverse(engineLocalRotation) * (p - engineLocalPosition), engineLocalScale);
        }

        /// <summary>Rotation only: neither scale nor position.</summary>
        public Vector3 TransformDirection(Vector3 direction)
        {
            return rotation * direction;
        }

        public Vector3 InverseTransformDirection(Vector3 direction)
        {
            return Quaternion.Inverse(rotation) * direction;
        }

        /// <summary>Rotation and scale, no position.</summary>
        public Vector3 TransformVector(Vector3 vector)
        {
            Vector3 v = engineLocalRotation * Vector3.Scale(engineLocalScale, vector);
            return (object)engineParent != null ? engineParent.TransformVector(v) : v;
        }

        public Vector3 InverseTransformVector(Vector3 vector)
        {
            Vector3 v = (object)engineParent != null ? engineParent.InverseTransformVector(vector) : vector;
            return DivideByScale(Quaternion.Inverse(engineLocalRotation) * v, engineLocalScale);
        }

        private static Vector3 DivideByScale(Vector3 v, Vector3 s)
        {
            return new Vector3(s.x != 0f ? v.x / s.x : 0f, s.y != 0f ? v.y / s.y : 0f, s.z != 0f ? v.z / s.z : 0f);
        }

        // ------------------------------------------------------------------ movement

        /// <summary>Moves along the object's own axes.</summary>
        public void Translate(Vector3 translation)
        {
            Translate(translation, Space.Self);
        }

        public void Translate(Vector3 translation, Space relativeTo)
        {
            position += relativeTo == Space.Self ? TransformDirection(translation) : translation;
        }

        public void Rotate(Vector3 eulers)
        {
            Rotate(eulers, Space.Self);
        }

        public void Rotate(Vector3 eulers, Space relativeTo)
        {
            Quaternion q = Quaternion.Euler(eulers);
            if (relativeTo == Space.Self) engineLocalRotation = engineLocalRotation * q;
            else rotation = q * rotation;
        }

        public void Rotate(float xAngle, float yAngle, float zAngle, Space relativeTo)
        {
            Rotate(new Vector3(xAngle, yAngle, zAngle), relativeTo);
        }

        /// <summary>Turns by angle degrees about the axis given in the object's own space.</summary>
        public void Rotate(Vector3 axis, float angle)
        {
            engineLocalRotation = engineLocalRotation * Quaternion.AngleAxis(angle, axis);
        }

        /// <summary>Turns position and rotation by angle degrees about a world axis through point.</summary>
        public void RotateAround(Vector3 point, Vector3 axis, float angle)
        {
            Quaternion q = Quaternion.AngleAxis(angle, axis);
            position = point + q * (position - point);
            rotation = q * rotation;
        }

        public void LookAt(Vector3 worldPosition)
        {
            LookAt(worldPosition, Vector3.up);
        }

        public void LookAt(Vector3 worldPosition, Vector3 worldUp)
        {
            Vector3 dir = worldPosition - position;
            if (dir == Vector3.zero) return;
            rotation = Quaternion.LookRotation(dir, worldUp);
        }

        // ------------------------------------------------------------------ hierarchy

        /// <summary>Setting keeps the world position, rotation and scale (as SetParent(p, true)).</summary>
        public Transform parent
        {
            get { return engineParent; }
            set { SetParent(value, true); }
        }

        public void SetParent(Transform parent)
        {
            SetParent(parent, true);
        }

        public void SetParent(Transform parent, bool worldPositionStays)
        {
            if (IsNullOrDestroyed(parent)) parent = null;
            if (ReferenceEquals(parent, engineParent)) return;
            if ((object)parent != null && parent.IsChildOf(this))
            {
                Debug.LogError("Cannot make " + name + " a child of itself or of its own child " + parent.name + ".");
                return;
            }

            Vector3 worldPosition = position;
            Quaternion worldRotation = rotation;
            Vector3 worldScale = lossyScale;

            AttachTo(parent);

            if (worldPositionStays)
            {
                rotation = worldRotation;
                engineLocalScale = (object)parent != null ? DivideByScale(worldScale, parent.lossyScale) : worldScale;
                position = worldPosition;
            }
            Engine.RefreshHierarchy(engineGameObject);
        }

        /// <summary>
        /// Moves this transform under parent (last sibling) without touching local values or
        /// sending messages. A detached root keeps the scene and asset state of its old root.
        /// </summary>
        internal void AttachTo(Transform parent)
        {
            if ((object)engineParent != null)
            {
                GameObject oldRoot = engineGameObject.Root;
                engineParent.engineChildren.Remove(this);
                engineParent = null;
                engineGameObject.engineScene = oldRoot.engineScene;
                engineGameObject.engineIsAsset = oldRoot.engineIsAsset;
            }
            if ((object)parent != null)
            {
                engineParent = parent;
                parent.engineChildren.Add(this);
            }
        }

        public int childCount
        {
            get { return engineChildren.Count; }
        }

        public Transform GetChild(int index)
        {
            // An out-of-range index throws the list's ArgumentOutOfRangeException here, unlike
            // Unity, which throws a UnityException reporting the child out of bounds.
            return engineChildren[index];
        }

        public int GetSiblingIndex()
        {
            // Gives 0 for a root transform, unlike Unity, which gives the root's index among the
            // roots of its scene.
            return (object)engineParent != null ? engineParent.engineChildren.IndexOf(this) : 0;
        }

        /// <summary>True for the transform itself and for any ancestor.</summary>
        public bool IsChildOf(Transform parent)
        {
            for (Transform t = this; (object)t != null; t = t.engineParent)
            {
                if (ReferenceEquals(t, parent)) return true;
            }
            return false;
        }

        /// <summary>The direct children, as they were when the loop started.</summary>
        public IEnumerator GetEnumerator()
        {
            // The copy taken here means children added, removed or reparented during the loop do
            // not change what it visits, unlike Unity's enumerator, which reads the live child
            // list by index on each step.
            return engineChildren.ToArray().GetEnumerator();
        }
    }
}
