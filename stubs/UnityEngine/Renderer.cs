// Stand-in for UnityEngine.Renderer, MeshRenderer, SkinnedMeshRenderer, SpriteRenderer and LineRenderer (Unity engine): material slots with Unity's instance-on-access rule, enabled, and visibility from the cameras; nothing is drawn.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Renderer : Component
    {
        private Material[] slots = new Material[0];
        // The copies this renderer made; a clone made by Instantiate owns none of them.
        [NonSerialized] private List<Material> instances = new List<Material>();

        public bool enabled { get; set; } = true;

        /// <summary>
        /// Enabled, on an active object, and its position inside the view of an enabled camera on an
        /// active object (no camera: not visible, as in Unity).
        /// </summary>
        public bool isVisible
        {
            get
            {
                if (!enabled || !gameObject.activeInHierarchy)
                {
                    return false;
                }
                Vector3 position = transform.position;
                foreach (Camera camera in Object.FindObjectsOfType<Camera>())
                {
                    if (camera != null && camera.isActiveAndEnabled && camera.Sees(position))
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>First slot; on first access a material not made by this renderer is replaced by its own copy.</summary>
        public Material material
        {
            get { return slots.Length == 0 ? null : Instance(0); }
            set { sharedMaterial = value; }
        }

        public Material sharedMaterial
        {
            get { return slots.Length == 0 ? null : slots[0]; }
            set
            {
                if (slots.Length == 0)
                {
                    slots = new Material[1];
                }
                slots[0] = value;
            }
        }

        /// <summary>A new array; every slot is made this renderer's own copy first.</summary>
        public Material[] materials
        {
            get
            {
                for (int i = 0; i < slots.Length; i++)
                {
                    Instance(i);
                }
                return (Material[])slots.Clone();
            }
            set { sharedMaterials = value; }
        }

        /// <summary>A new array; assigning one replaces all slots.</summary>
        public Material[] sharedMaterials
        {
            get { return (Material[])slots.Clone(); }
            set { slots = value == null ? new Material[0] : (Material[])value.Clone(); }
        }

        private Material Instance(int index)
        {
            Material shared = slots[index];
            if (shared == null)
            {
                return null;
            }
            foreach (Material own in instances)
            {
                if (ReferenceEquals(own, shared))
                {
                    return shared;
                }
            }
            Material copy = new Material(shared);
            copy.name = shared.name + " (Instance)";
            instances.Add(copy);
            slots[index] = copy;
            return copy;
        }
    }

    public class MeshRenderer : Renderer
    {
    }

    public class SpriteRenderer : Renderer
    {
    }

    public class SkinnedMeshRenderer : Renderer
    {
        private readonly Dictionary<int, float> weights = new Dictionary<int, float>();

        public Mesh sharedMesh { get; set; }

        /// <summary>Weight on the 0..100 scale, kept by blend shape index.</summary>
        public void SetBlendShapeWeight(int index, float value)
        {
            weights[index] = value;
        }

        /// <summary>Host control: the weight last set, 0 if never set.</summary>
        internal float GetBlendShapeWeight(int index)
        {
            float value;
            return weights.TryGetValue(index, out value) ? value : 0f;
        }
    }

    public class LineRenderer : Renderer
    {
        private readonly List<Vector3> points = new List<Vector3>();

        /// <summary>Setting it drops points past the new count or adds points at the origin.</summary>
        public int positionCount
        {
            get { return points.Count; }
            set
            {
                int count = Mathf.Max(0, value);
                while (points.Count > count)
                {
                    points.RemoveAt(points.Count - 1);
                }
                while (points.Count < count)
                {
                    points.Add(Vector3.zero);
                }
            }
        }

        public void SetPosition(int index, Vector3 position)
        {
            if (index < 0 || index >= points.Count)
            {
                Debug.LogError("LineRenderer.SetPosition index out of bounds!");
                return;
            }
            points[index] = position;
        }

        /// <summary>Sets the first positionCount points from the array (as many as it holds); the count stays.</summary>
        public void SetPositions(Vector3[] positions)
        {
            for (int i = 0; i < points.Count && i < positions.Length; i++)
            {
                points[i] = positions[i];
            }
        }

        /// <summary>Copies up to the array's length and returns how many were copied.</summary>
        public int GetPositions(Vector3[] positions)
        {
            int count = Mathf.Min(points.Count, positions.Length);
            for (int i = 0; i < count; i++)
            {
                positions[i] = points[i];
            }
            return count;
        }
    }
}
