// Stand-in for UnityEngine.Physics (Unity engine): ray, sphere-cast and overlap queries over the live colliders, and a plain fixed step that moves rigidbodies (a ball rolls on what it rests on) and sends trigger/collision messages.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    public static class Physics
    {
        /// <summary>Every layer but "Ignore Raycast" (2): the default mask of casts.</summary>
        const int DefaultRaycastLayers = ~(1 << 2);
        const int AllLayers = -1;

        /// <summary>Gap under which two colliders still count as touching (collisions), and for triggers.</summary>
        const float CollisionContactOffset = 1e-3f;
        const float TriggerContactOffset = 1e-5f;
        const int ResolveIterations = 4;

        static Vector3 s_Gravity = new Vector3(0f, -9.81f, 0f);
        static Dictionary<ColliderPair, Touch> s_Touching = new Dictionary<ColliderPair, Touch>();

        public static Vector3 gravity { get { return s_Gravity; } set { s_Gravity = value; } }

        /// <summary>Host control: forgets the touching pairs and restores the default gravity (for an engine reset).</summary>
        internal static void ResetState()
        {
            s_Touching = new Dictionary<ColliderPair, Touch>();
            s_Gravity = new Vector3(0f, -9.81f, 0f);
        }

        // ---------------------------------------------------------------- queries

        public static bool Raycast(Vector3 origin, Vector3 direction, float maxDistance = float.PositiveInfinity,
            int layerMask = DefaultRaycastLayers, QueryTriggerInteraction queryTriggerInteraction = QueryTriggerInteraction.UseGlobal)
        {
            return Cast(origin, direction, 0f, out RaycastHit _, maxDistance, layerMask, queryTriggerInteraction);
        }

        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance = float.PositiveInfinity,
            int layerMask = DefaultRaycastLayers, QueryTriggerInteraction queryTriggerInteraction = QueryTriggerInteraction.UseGlobal)
        {
            return Cast(origin, direction, 0f, out hitInfo, maxDistance, layerMask, queryTriggerInteraction);
        }

        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance = float.PositiveInfinity,
            int layerMask = DefaultRaycastLayers, QueryTriggerInteraction queryTriggerInteraction = QueryTriggerInteraction.UseGlobal)
        {
            return Cast(ray.origin, ray.direction, 0f, out hitInfo, maxDistance, layerMask, queryTriggerInteraction);
        }

        public static bool SphereCast(Ray ray, float radius, out RaycastHit hitInfo, float maxDistance = float.PositiveInfinity,
            int layerMask = DefaultRaycastLayers, QueryTriggerInteraction queryTriggerInteraction = QueryTriggerInteraction.UseGlobal)
        {
            return Cast(ray.origin, ray.direction, Math.Max(radius, 0f), out hitInfo, maxDistance, layerMask, queryTriggerInteraction);
        }

        public static bool SphereCast(Vector3 origin, float radius, Vector3 direction, out RaycastHit hitInfo, float maxDistance = float.PositiveInfinity,
            int layerMask = DefaultRaycastLayers, QueryTriggerInteraction queryTriggerInteraction = QueryTriggerInteraction.UseGlobal)
        {
            return Cast(origin, direction, Math.Max(radius, 0f), out hitInfo, maxDistance, layerMask, queryTriggerInteraction);
        }

        /// <summary>
        /// Sweeps the capsule between point1 and point2 (the centers of its end spheres) along
        /// direction: spheres of its radius, spaced at most half a radius apart along its axis, are
        /// cast and the nearest hit wins. Colliders the capsule overlaps at the start are not hit,
        /// as in Unity.
        /// </summary>
        public static bool CapsuleCast(Vector3 point1, Vector3 point2, float radius, Vector3 direction, out RaycastHit hitInfo,
            float maxDistance = float.PositiveInfinity, int layerMask = DefaultRaycastLayers,
            QueryTriggerInteraction queryTriggerInteraction = QueryTriggerInteraction.UseGlobal)
        {
            hitInfo = default(RaycastHit);
            float len = direction.magnitude;
            if (len < 1e-8f || maxDistance < 0f || float.IsNaN(maxDistance)) return false;
            Vector3 d = direction / len;
            radius = Math.Max(radius, 0f);
            // The capsule is approximated by at most 64 spheres, so once its length passes 32
            // radii the spheres are spaced more than half a radius apart and thin colliders can
            // slip between them; Unity sweeps the exact capsule shape.
            int steps = radius > 0f ? (int)Math.Ceiling((point2 - point1).magnitude / (radius * 0.5f)) : 1;
            steps = Math.Max(1, Math.Min(steps, 64));
            var origins = new Vector3[steps + 1];
            for (int i = 0; i <= steps; i++) origins[i] = Vector3.Lerp(point1, point2, i / (float)steps);

            bool found = false;
            float nearest = maxDistance;
            foreach (Collider c in LiveColliders())
            {
                if (!Passes(c, layerMask, queryTriggerInteraction)) continue;
                PhysicsShape shape = c.WorldShape();
                bool overlapping = false;
                foreach (Vector3 o in origins)
                {
                    if ((shape.ClosestPoint(o) - o).magnitude < radius) { overlapping = true; break; }
                }
                if (overlapping) continue;
                foreach (Vector3 o in origins)
                {
                    if (c.Cast(o, d, radius, nearest, out RaycastHit h) && (!found || h.distance < nearest))
                    {
                        hitInfo = h;
                        nearest = h.distance;
                        found = true;
                    }
                }
            }
            return found;
        }

        public static Collider[] OverlapSphere(Vector3 position, float radius, int layerMask = AllLayers,
            QueryTriggerInteraction queryTriggerInteraction = QueryTriggerInteraction.UseGlobal)
        {
            return Overlap(position, radius, layerMask, queryTriggerInteraction).ToArray();
        }

        /// <summary>Writes at most results.Length colliders and returns how many were written.</summary>
        public static int OverlapSphereNonAlloc(Vector3 position, float radius, Collider[] results, int layerMask = AllLayers,
            QueryTriggerInteraction queryTriggerInteraction = QueryTriggerInteraction.UseGlobal)
        {
            if (results == null) return 0;
            List<Collider> found = Overlap(position, radius, layerMask, queryTriggerInteraction);
            int n = Math.Min(found.Count, results.Length);
            for (int i = 0; i < n; i++) results[i] = found[i];
            return n;
        }

        /// <summary>Enabled colliders on active objects, destroyed ones left out.</summary>
        internal static List<Collider> LiveColliders()
        {
            var list = new List<Collider>();
            Collider[] all = Object.FindObjectsOfType<Collider>();
            if (all == null) return list;
            foreach (Collider c in all)
                if (c != null && c.IsLive) list.Add(c);
            return list;
        }

        static bool Passes(Collider c, int layerMask, QueryTriggerInteraction q)
        {
            // UseGlobal is handled the same as Collide here, so only Ignore leaves triggers out.
            // Unity resolves UseGlobal through Physics.queriesHitTriggers, which is true by
            // default but has no counterpart in this stub.
            if (c.isTrigger && q == QueryTriggerInteraction.Ignore) return false;
            return (layerMask & (1 << c.gameObject.layer)) != 0;
        }

        static bool Cast(Vector3 origin, Vector3 direction, float radius, out RaycastHit hitInfo, float maxDistance, int layerMask, QueryTriggerInteraction q)
        {
            hitInfo = default(RaycastHit);
            float len = direction.magnitude;
            if (len < 1e-8f || maxDistance < 0f || float.IsNaN(maxDistance)) return false;
            Vector3 d = direction / len;
            bool found = false;
            float nearest = maxDistance;
            foreach (Collider c in LiveColliders())
            {
                if (!Passes(c, layerMask, q)) continue;
                if (c.Cast(origin, d, radius, nearest, out RaycastHit h) && (!found || h.distance < nearest))
                {
                    hitInfo = h;
                    nearest = h.distance;
                    found = true;
                }
            }
            return found;
        }

        static List<Collider> Overlap(Vector3 position, float radius, int layerMask, QueryTriggerInteraction q)
        {
            var result = new List<Collider>();
            foreach (Collider c in LiveColliders())
            {
                if (!Passes(c, layerMask, q)) continue;
                if ((c.WorldShape().ClosestPoint(position) - position).magnitude <= radius) result.Add(c);
            }
            return result;
        }

        // ---------------------------------------------------------------- simulation

        /// <summary>
        /// One fixed step: moves rigidbodies, pushes dynamic bodies out of solid static/kinematic
        /// colliders, then sends OnTriggerEnter/Stay/Exit and OnCollisionEnter/Exit for the pairs
        /// that started, kept or stopped touching since the last step.
        /// </summary>
        public static void Simulate(float step)
        {
            List<Collider> colliders = LiveColliders();
            int n = colliders.Count;
            var bodyOf = new Rigidbody[n];
            for (int i = 0; i < n; i++) bodyOf[i] = colliders[i].attachedRigidbody;

            var bodies = new List<Rigidbody>();
            Rigidbody[] allBodies = Object.FindObjectsOfType<Rigidbody>();
            if (allBodies != null)
                foreach (Rigidbody rb in allBodies)
                    if (rb != null && rb.IsLive) bodies.Add(rb);

            // 1. Move.
            foreach (Rigidbody rb in bodies) rb.Integrate(step, s_Gravity);

            // 2. Push dynamic bodies out of solid colliders that do not move with a dynamic body.
            var impulses = new Dictionary<ColliderPair, float>();
            // Only dynamic bodies are resolved, and only against colliders that are static or on a
            // kinematic body. They are moved by setting the transform directly. Two dynamic bodies
            // are never pushed apart here, so they pass through each other, whereas Unity resolves
            // contacts between dynamic bodies.
            for (int iter = 0; iter < ResolveIterations; iter++)
            {
                bool pushed = false;
                for (int i = 0; i < n; i++)
                {
                    Rigidbody body = bodyOf[i];
                    if (body == null || !body.IsDynamic || colliders[i].isTrigger) continue;
                    for (int j = 0; j < n; j++)
                    {
                        if (i == j || colliders[j].isTrigger) continue;
                        Rigidbody other = bodyOf[j];
                        if (other != null && (ReferenceEquals(other, body) || other.IsDynamic)) continue;
                        PhysicsShape.Contact(colliders[i].WorldShape(), colliders[j].WorldShape(), out Vector3 normal, out float depth, out Vector3 _);
                        if (depth <= 0f) continue;
                        Transform t = body.transform;
                        t.position = t.position + normal * depth;
                        Vector3 v = body.velocity;
                        float vn = Vector3.Dot(v, normal);
                        if (vn < 0f)
                        {
                            body.SetContactVelocity(v - normal * vn);
                            var key = new ColliderPair(colliders[i], colliders[j]);
                            impulses.TryGetValue(key, out float sum);
                            impulses[key] = sum - vn * body.mass;
                        }
                        // A ball rolls on what it rests on: its spin follows its motion along it.
                        if (colliders[i] is SphereCollider)
                        {
                            // The spin is set outright to rolling without slipping, whatever the
                            // friction values. In Unity, spin comes from friction torques, so a
                            // ball on a low-friction surface can slide without turning.
                            float r = colliders[i].WorldShape().radius;
                            if (r > 0f) body.angularVelocity = Vector3.Cross(normal, body.velocity) / r;
                        }
                        pushed = true;
                    }
                }
                if (!pushed) break;
            }
            foreach (Rigidbody rb in bodies) rb.UpdateSleep();

            // 3. Find the touching pairs (a Rigidbody on one side; for collisions a dynamic one).
            var shapes = new PhysicsShape[n];
            for (int i = 0; i < n; i++) shapes[i] = colliders[i].WorldShape();
            var now = new Dictionary<ColliderPair, Touch>();
            var order = new List<ColliderPair>();
            for (int i = 0; i < n; i++)
            {
                for (int j = i + 1; j < n; j++)
                {
                    Rigidbody ra = bodyOf[i], rb = bodyOf[j];
                    if (ra == null && rb == null) continue;
                    if (ra != null && ReferenceEquals(ra, rb)) continue;
                    bool trigger = colliders[i].isTrigger || colliders[j].isTrigger;
                    // Pairs are never filtered by layer. Unity also skips pairs whose layers are
                    // switched off in the layer collision matrix (Physics.IgnoreLayerCollision).
                    if (!trigger && !((ra != null && ra.IsDynamic) || (rb != null && rb.IsDynamic))) continue;
                    PhysicsShape.Contact(shapes[i], shapes[j], out Vector3 normal, out float depth, out Vector3 point);
                    if (depth < -(trigger ? TriggerContactOffset : CollisionContactOffset)) continue;

                    var key = new ColliderPair(colliders[i], colliders[j]);
                    // Contact impulses push the sides apart: the one on a points along normal.
                    float impulse;
                    if (!impulses.TryGetValue(key, out impulse))
                    {
                        // No push this step: the approach speed along the normal, with the reduced mass.
                        Vector3 va = ra != null && ra.IsDynamic ? ra.velocity : Vector3.zero;
                        Vector3 vb = rb != null && rb.IsDynamic ? rb.velocity : Vector3.zero;
                        float ma = ra != null && ra.IsDynamic ? ra.mass : float.PositiveInfinity;
                        float mb = rb != null && rb.IsDynamic ? rb.mass : float.PositiveInfinity;
                        float reduced = float.IsPositiveInfinity(ma) ? mb : float.IsPositiveInfinity(mb) ? ma : ma * mb / (ma + mb);
                        float vn = Vector3.Dot(va - vb, normal);
                        impulse = vn < 0f ? -vn * reduced : 0f;
                    }
                    now[key] = new Touch(colliders[i], colliders[j], ra, rb, trigger, normal, point, normal * impulse);
                    order.Add(key);
                }
            }

            Dictionary<ColliderPair, Touch> before = s_Touching;
            s_Touching = now;

            // 4. Messages: triggers first, then collisions.
            foreach (ColliderPair key in order)
            {
                Touch touch = now[key];
                if (!touch.trigger) continue;
                bool kept = before.TryGetValue(key, out Touch old) && old.trigger;
                SendTrigger(touch, kept ? "OnTriggerStay" : "OnTriggerEnter");
            }
            foreach (KeyValuePair<ColliderPair, Touch> old in before)
                if (old.Value.trigger && !(now.TryGetValue(old.Key, out Touch cur) && cur.trigger))
                    SendTrigger(old.Value, "OnTriggerExit");

            // Only Enter and Exit are sent for collisions. Unity also sends OnCollisionStay on
            // every step while a pair stays in contact, and scripts relying on it get nothing
            // here.
            foreach (ColliderPair key in order)
            {
                Touch touch = now[key];
                if (touch.trigger) continue;
                if (before.TryGetValue(key, out Touch old) && !old.trigger) continue;
                SendCollision(touch, "OnCollisionEnter", true);
            }
            foreach (KeyValuePair<ColliderPair, Touch> old in before)
                if (!old.Value.trigger && !(now.TryGetValue(old.Key, out Touch cur) && !cur.trigger))
                    SendCollision(old.Value, "OnCollisionExit", false);
        }

        static void SendTrigger(Touch t, string method)
        {
            SendToSide(t.goA, t.bodyGoA, method, t.b);
            SendToSide(t.goB, t.bodyGoB, method, t.a);
        }

        static void SendCollision(Touch t, string method, bool touching)
        {
            // Each collision message carries at most one contact point. Unity's Collision can
            // report several contacts for one pair, for example at the corners of a box resting on
            // a floor.
            ContactPoint[] toA = touching ? new[] { new ContactPoint(t.point, t.normal) } : new ContactPoint[0];
            ContactPoint[] toB = touching ? new[] { new ContactPoint(t.point, -t.normal) } : new ContactPoint[0];
            Vector3 impulse = touching ? t.impulse : Vector3.zero;
            var forA = new Collision(t.b, t.bodyB, t.bodyGoB ?? t.goB, toA, impulse);
            var forB = new Collision(t.a, t.bodyA, t.bodyGoA ?? t.goA, toB, -impulse);
            SendToSide(t.goA, t.bodyGoA, method, forA);
            SendToSide(t.goB, t.bodyGoB, method, forB);
        }

        /// <summary>To the collider's object, and to its Rigidbody's object when that is another one.</summary>
        static void SendToSide(GameObject colliderObject, GameObject bodyObject, string method, object arg)
        {
            if (colliderObject != null) Engine.SendMessage(colliderObject, method, arg);
            if (!ReferenceEquals(bodyObject, null) && !ReferenceEquals(bodyObject, colliderObject) && bodyObject != null)
                Engine.SendMessage(bodyObject, method, arg);
        }

        /// <summary>Two colliders touching in a step, kept to report the exit even after one is destroyed.</summary>
        sealed class Touch
        {
            internal readonly Collider a, b;
            internal readonly Rigidbody bodyA, bodyB;
            internal readonly GameObject goA, goB, bodyGoA, bodyGoB;
            internal readonly bool trigger;
            internal readonly Vector3 normal;   // from b towards a
            internal readonly Vector3 point;
            internal readonly Vector3 impulse;  // on a, along normal

            internal Touch(Collider a, Collider b, Rigidbody bodyA, Rigidbody bodyB, bool trigger, Vector3 normal, Vector3 point, Vector3 impulse)
            {
                this.a = a;
                this.b = b;
                this.bodyA = bodyA;
                this.bodyB = bodyB;
                goA = a.gameObject;
                goB = b.gameObject;
                bodyGoA = bodyA != null ? bodyA.gameObject : null;
                bodyGoB = bodyB != null ? bodyB.gameObject : null;
                this.trigger = trigger;
                this.normal = normal;
                this.point = point;
                this.impulse = impulse;
            }
        }

        /// <summary>An unordered pair of colliders, compared by reference.</summary>
        readonly struct ColliderPair : IEquatable<ColliderPair>
        {
            readonly Collider m_A, m_B;

            internal ColliderPair(Collider a, Collider b) { m_A = a; m_B = b; }

            public bool Equals(ColliderPair o)
            {
                return (ReferenceEquals(m_A, o.m_A) && ReferenceEquals(m_B, o.m_B))
                    || (ReferenceEquals(m_A, o.m_B) && ReferenceEquals(m_B, o.m_A));
            }

            public override bool Equals(object obj) { return obj is ColliderPair p && Equals(p); }

            public override int GetHashCode() { return RuntimeHelpers.GetHashCode(m_A) ^ RuntimeHelpers.GetHashCode(m_B); }
        }
    }
}
