// Stand-in for UnityEngine.Collider, BoxCollider, SphereCollider, CapsuleCollider and MeshCollider (Unity engine): world-space shapes from the transform that answer bounds, closest-point and ray queries, and hold their PhysicMaterial.
using System;

namespace UnityEngine
{
    public class Collider : Component
    {
        bool m_Enabled = true;
        bool m_IsTrigger;

        /// <summary>A collider is a Component, not a Behaviour, but has its own enabled switch.</summary>
        public bool enabled { get { return m_Enabled; } set { m_Enabled = value; } }

        public bool isTrigger { get { return m_IsTrigger; } set { m_IsTrigger = value; } }

        /// <summary>The surface material; null stands for the project's default material.</summary>
        public PhysicMaterial sharedMaterial { get; set; }

        /// <summary>The first Rigidbody on this object or one of its parents.</summary>
        public Rigidbody attachedRigidbody
        {
            get
            {
                for (Transform t = transform; t != null; t = t.parent)
                {
                    Rigidbody rb = t.GetComponent<Rigidbody>();
                    if (rb != null) return rb;
                }
                return null;
            }
        }

        /// <summary>World-space box around the shape; empty when the collider is disabled or its object inactive, as in Unity.</summary>
        public Bounds bounds
        {
            get { return IsLive ? WorldShape().GetBounds() : new Bounds(Vector3.zero, Vector3.zero); }
        }

        /// <summary>The point on (or in) the collider nearest to position; position itself when it is inside.</summary>
        public Vector3 ClosestPoint(Vector3 position)
        {
            return WorldShape().ClosestPoint(position);
        }

        public Vector3 ClosestPointOnBounds(Vector3 position)
        {
            Bounds b = bounds;
            Vector3 lo = b.min, hi = b.max;
            return new Vector3(
                Math.Min(Math.Max(position.x, lo.x), hi.x),
                Math.Min(Math.Max(position.y, lo.y), hi.y),
                Math.Min(Math.Max(position.z, lo.z), hi.z));
        }

        /// <summary>Casts the ray against this collider only (layers and trigger flag do not matter).</summary>
        public bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
        {
            hitInfo = default(RaycastHit);
            if (!IsLive) return false;
            Vector3 d = ray.direction;
            if (d.magnitude < 1e-8f) return false;
            return Cast(ray.origin, d.normalized, 0f, maxDistance, out hitInfo);
        }

        // ---- shared with Physics ----

        /// <summary>Not destroyed, enabled and on an active object.</summary>
        internal bool IsLive
        {
            get { return this != null && m_Enabled && gameObject != null && gameObject.activeInHierarchy; }
        }

        /// <summary>The shape in world space; the base class stands for a point at the transform.</summary>
        internal virtual PhysicsShape WorldShape()
        {
            return PhysicsShape.Capsule(transform.position, transform.position, 0f);
        }

        /// <summary>A ray (radius 0) or sphere sweep along the unit direction d.</summary>
        internal bool Cast(Vector3 origin, Vector3 d, float radius, float maxDistance, out RaycastHit hit)
        {
            hit = default(RaycastHit);
            PhysicsShape shape = WorldShape();
            if (!shape.Cast(origin, d, maxDistance, radius, out float t, out Vector3 normal)) return false;
            Vector3 point = origin + d * t;
            if (radius > 0f)
            {
                // The touching point lies on the shape, next to the sphere's center.
                Vector3 c = point;
                point = shape.ClosestPoint(c);
                Vector3 n = c - point;
                if (n.magnitude > 1e-5f) normal = n.normalized;
            }
            hit = new RaycastHit(point, normal, t, this);
            return true;
        }

        internal static float MaxAbs(Vector3 v)
        {
            return Math.Max(Math.Abs(v.x), Math.Max(Math.Abs(v.y), Math.Abs(v.z)));
        }

        internal static Vector3 Abs(Vector3 v)
        {
            return new Vector3(Math.Abs(v.x), Math.Abs(v.y), Math.Abs(v.z));
        }
    }

    /// <summary>Unity's default box: a unit cube at the centre, so the transform's scale sizes it.</summary>
    public class BoxCollider : Collider
    {
        internal override PhysicsShape WorldShape()
        {
            return PhysicsShape.Box(transform.position, transform.rotation, Abs(transform.lossyScale) * 0.5f);
        }
    }

    /// <summary>Unity's default sphere: radius 0.5 at the centre, scaled by the largest lossy-scale component.</summary>
    public class SphereCollider : Collider
    {
        internal override PhysicsShape WorldShape()
        {
            Vector3 c = transform.position;
            return PhysicsShape.Capsule(c, c, 0.5f * MaxAbs(transform.lossyScale));
        }
    }

    public class CapsuleCollider : Collider
    {
        float m_Radius = 0.5f;
        float m_Height = 2f;

        public float radius { get { return m_Radius; } set { m_Radius = value; } }
        public float height { get { return m_Height; } set { m_Height = value; } }

        /// <summary>Unity's default capsule: at the centre, along the local Y axis.</summary>
        internal override PhysicsShape WorldShape()
        {
            Vector3 scale = Abs(transform.lossyScale);
            float r = m_Radius * Math.Max(scale.x, scale.z);
            float halfSegment = Math.Max(m_Height * scale.y * 0.5f - r, 0f);
            Vector3 c = transform.position;
            Vector3 axis = (transform.rotation * Vector3.up).normalized;
            return PhysicsShape.Capsule(c - axis * halfSegment, c + axis * halfSegment, r);
        }
    }

    /// <summary>The mesh stands as a unit box at the centre (no mesh data here), sized by the transform's scale.</summary>
    public class MeshCollider : Collider
    {
        internal override PhysicsShape WorldShape()
        {
            return PhysicsShape.Box(transform.position, transform.rotation, Abs(transform.lossyScale) * 0.5f);
        }
    }
}
