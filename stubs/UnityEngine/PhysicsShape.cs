// Stand-in for the collision geometry inside Unity's physics engine (Unity engine): plain shape math (capsule/sphere, oriented box) shared by colliders, queries and Physics.Simulate.
using System;

namespace UnityEngine
{
    /// <summary>A collider's shape in world space: a capsule (a sphere when both ends meet) or an oriented box.</summary>
    internal sealed class PhysicsShape
    {
        internal bool isBox;

        // Capsule: the segment p0-p1 swept by radius.
        internal Vector3 p0, p1;
        internal float radius;

        // Box: center, three unit axes and the half size along each.
        internal Vector3 center;
        internal Vector3 ax, ay, az;
        internal Vector3 half;

        const float Eps = 1e-6f;

        internal static PhysicsShape Capsule(Vector3 a, Vector3 b, float r)
        {
            return new PhysicsShape { isBox = false, p0 = a, p1 = b, radius = Math.Max(r, 0f) };
        }

        internal static PhysicsShape Box(Vector3 c, Quaternion rotation, Vector3 halfSize)
        {
            return new PhysicsShape
            {
                isBox = true,
                center = c,
                ax = (rotation * Vector3.right).normalized,
                ay = (rotation * Vector3.up).normalized,
                az = (rotation * Vector3.forward).normalized,
                half = new Vector3(Math.Abs(halfSize.x), Math.Abs(halfSize.y), Math.Abs(halfSize.z)),
            };
        }

        internal Vector3 Center { get { return isBox ? center : (p0 + p1) * 0.5f; } }

        Vector3 Axis(int i) { return i == 0 ? ax : i == 1 ? ay : az; }
        static float Get(Vector3 v, int i) { return i == 0 ? v.x : i == 1 ? v.y : v.z; }

        Vector3 ToLocal(Vector3 p)
        {
            Vector3 d = p - center;
            return new Vector3(Vector3.Dot(d, ax), Vector3.Dot(d, ay), Vector3.Dot(d, az));
        }

        Vector3 FromLocal(Vector3 l) { return center + ax * l.x + ay * l.y + az * l.z; }

        static float Clamp(float v, float lo, float hi) { return v < lo ? lo : (v > hi ? hi : v); }

        internal Vector3 ClosestOnSegment(Vector3 p)
        {
            Vector3 d = p1 - p0;
            float len2 = Vector3.Dot(d, d);
            if (len2 < Eps * Eps) return p0;
            return p0 + d * Clamp(Vector3.Dot(p - p0, d) / len2, 0f, 1f);
        }

        Vector3 BoxClamp(Vector3 p)
        {
            Vector3 l = ToLocal(p);
            return FromLocal(new Vector3(Clamp(l.x, -half.x, half.x), Clamp(l.y, -half.y, half.y), Clamp(l.z, -half.z, half.z)));
        }

        /// <summary>The point of the shape nearest to p; p itself when p is inside.</summary>
        internal Vector3 ClosestPoint(Vector3 p)
        {
            if (isBox) return BoxClamp(p);
            Vector3 q = ClosestOnSegment(p);
            Vector3 v = p - q;
            float len = v.magnitude;
            if (len <= radius) return p;
            return q + v * (radius / len);
        }

        /// <summary>The world-space axis-aligned box around the shape.</summary>
        internal Bounds GetBounds()
        {
            if (isBox)
            {
                Vector3 e = new Vector3(
                    Math.Abs(ax.x) * half.x + Math.Abs(ay.x) * half.y + Math.Abs(az.x) * half.z,
                    Math.Abs(ax.y) * half.x + Math.Abs(ay.y) * half.y + Math.Abs(az.y) * half.z,
                    Math.Abs(ax.z) * half.x + Math.Abs(ay.z) * half.y + Math.Abs(az.z) * half.z);
                return new Bounds(center, e * 2f);
            }
            Vector3 r = new Vector3(radius, radius, radius);
            Vector3 lo = Vector3.Min(p0, p1) - r;
            Vector3 hi = Vector3.Max(p0, p1) + r;
            return new Bounds((lo + hi) * 0.5f, hi - lo);
        }

        /// <summary>
        /// Casts a ray (inflate = 0) or a sphere of radius inflate from o along the unit direction d.
        /// A cast that starts inside (or overlapping) the shape does not hit it, as in Unity.
        /// t is the travel distance, normal the outward surface normal at the hit.
        /// </summary>
        internal bool Cast(Vector3 o, Vector3 d, float maxDistance, float inflate, out float t, out Vector3 normal)
        {
            t = 0f;
            normal = Vector3.zero;
            bool hit = isBox ? CastBox(o, d, inflate, out t, out normal) : CastCapsule(o, d, radius + inflate, out t, out normal);
            return hit && t <= maxDistance;
        }

        bool CastBox(Vector3 o, Vector3 d, float inflate, out float t, out Vector3 normal)
        {
            t = 0f;
            normal = Vector3.zero;
            Vector3 lo = ToLocal(o);
            Vector3 ld = new Vector3(Vector3.Dot(d, ax), Vector3.Dot(d, ay), Vector3.Dot(d, az));
            bool inside = true;
            float tEnter = float.NegativeInfinity, tExit = float.PositiveInfinity;
            int enterAxis = -1;
            float enterSign = 0f;
            for (int i = 0; i < 3; i++)
            {
                float h = Get(half, i) + inflate;
                float oi = Get(lo, i), di = Get(ld, i);
                if (Math.Abs(oi) > h) inside = false;
                if (Math.Abs(di) < 1e-9f)
                {
                    if (Math.Abs(oi) > h) return false;
                    continue;
                }
                float t1 = (-h - oi) / di, t2 = (h - oi) / di;
                float sign = -1f; // entering through the -h face
                if (t1 > t2) { float s = t1; t1 = t2; t2 = s; sign = 1f; }
                if (t1 > tEnter) { tEnter = t1; enterAxis = i; enterSign = sign; }
                if (t2 < tExit) tExit = t2;
            }
            if (enterAxis < 0 || tEnter > tExit || (!inside && tEnter < 0f)) return false;
            if (inside && (inflate <= 0f || (BoxClamp(o) - o).magnitude <= inflate)) return false;
            t = inside ? 0f : tEnter;
            normal = Axis(enterAxis) * enterSign;
            return inflate <= 0f || CastRoundedEdges(o, d, lo + ld * t, inflate, ref t, ref normal);
        }

        /// <summary>
        /// A sphere meets the box's edges and corners rounded by its radius: where the point lq
        /// (local) at which it reaches the grown box lies past the box along two or three axes, the
        /// true hit is on the capsules round the edges there, or there is none.
        /// </summary>
        bool CastRoundedEdges(Vector3 o, Vector3 d, Vector3 lq, float r, ref float t, ref Vector3 normal)
        {
            int outside = 0;
            for (int i = 0; i < 3; i++) if (Math.Abs(Get(lq, i)) > Get(half, i) + 1e-5f) outside++;
            if (outside < 2) return true;
            bool found = false;
            for (int k = 0; k < 3; k++)
            {
                int i = (k + 1) % 3, j = (k + 2) % 3;
                if (Math.Abs(Get(lq, i)) <= Get(half, i) + 1e-5f || Math.Abs(Get(lq, j)) <= Get(half, j) + 1e-5f) continue;
                Vector3 corner = new Vector3(Math.Sign(lq.x) * half.x, Math.Sign(lq.y) * half.y, Math.Sign(lq.z) * half.z);
                Vector3 mid = FromLocal(corner) - Axis(k) * Get(corner, k);
                Vector3 along = Axis(k) * Get(half, k);
                if (Capsule(mid - along, mid + along, 0f).CastCapsule(o, d, r, out float tc, out Vector3 nc) && (!found || tc < t))
                {
                    t = tc;
                    normal = nc;
                    found = true;
                }
            }
            return found;
        }

        bool CastCapsule(Vector3 o, Vector3 d, float r, out float t, out Vector3 normal)
        {
            t = 0f;
            normal = Vector3.zero;
            Vector3 q0 = ClosestOnSegment(o);
            if ((o - q0).magnitude <= r) return false; // starts inside

            float best = float.PositiveInfinity;
            float tc;
            if (RaySphere(o, d, p0, r, out tc) && tc < best) best = tc;
            if (RaySphere(o, d, p1, r, out tc) && tc < best) best = tc;

            Vector3 axis = p1 - p0;
            float len = axis.magnitude;
            if (len > Eps)
            {
                Vector3 n = axis / len;
                Vector3 m = o - p0;
                Vector3 mp = m - n * Vector3.Dot(m, n);
                Vector3 dp = d - n * Vector3.Dot(d, n);
                float a = Vector3.Dot(dp, dp);
                if (a > 1e-12f)
                {
                    float b = Vector3.Dot(mp, dp);
                    float c = Vector3.Dot(mp, mp) - r * r;
                    float disc = b * b - a * c;
                    if (disc >= 0f)
                    {
                        tc = (-b - (float)Math.Sqrt(disc)) / a;
                        if (tc >= 0f)
                        {
                            float s = Vector3.Dot(m + d * tc, n);
                            if (s >= 0f && s <= len && tc < best) best = tc;
                        }
                    }
                }
            }
            if (float.IsPositiveInfinity(best)) return false;
            t = best;
            Vector3 h = o + d * t;
            Vector3 dir = h - ClosestOnSegment(h);
            normal = dir.magnitude > Eps ? dir.normalized : -d;
            return true;
        }

        static bool RaySphere(Vector3 o, Vector3 d, Vector3 c, float r, out float t)
        {
            t = 0f;
            Vector3 m = o - c;
            float b = Vector3.Dot(m, d);
            float cc = Vector3.Dot(m, m) - r * r;
            if (cc > 0f && b > 0f) return false;
            float disc = b * b - cc;
            if (disc < 0f) return false;
            t = -b - (float)Math.Sqrt(disc);
            return t >= 0f;
        }

        /// <summary>
        /// How a and b touch: normal points from b towards a (the way to push a out of b), depth is
        /// the penetration (negative: the gap between them), point a contact point on b's side.
        /// </summary>
        internal static void Contact(PhysicsShape a, PhysicsShape b, out Vector3 normal, out float depth, out Vector3 point)
        {
            if (!a.isBox && !b.isBox) CapsuleCapsule(a, b, out normal, out depth, out point);
            else if (!a.isBox) CapsuleBox(a, b, out normal, out depth, out point);
            else if (!b.isBox)
            {
                CapsuleBox(b, a, out normal, out depth, out point);
                normal = -normal;
                point = b.ClosestPoint(point);
            }
            else BoxBox(a, b, out normal, out depth, out point);
        }

        static Vector3 Fallback(PhysicsShape a, PhysicsShape b)
        {
            Vector3 d = a.Center - b.Center;
            return d.magnitude > Eps ? d.normalized : Vector3.up;
        }

        static void CapsuleCapsule(PhysicsShape a, PhysicsShape b, out Vector3 normal, out float depth, out Vector3 point)
        {
            ClosestSegmentPoints(a.p0, a.p1, b.p0, b.p1, out Vector3 sa, out Vector3 sb);
            Vector3 v = sa - sb;
            float dist = v.magnitude;
            normal = dist > Eps ? v / dist : Fallback(a, b);
            depth = a.radius + b.radius - dist;
            point = sb + normal * b.radius;
        }

        static void ClosestSegmentPoints(Vector3 a0, Vector3 a1, Vector3 b0, Vector3 b1, out Vector3 pa, out Vector3 pb)
        {
            Vector3 d1 = a1 - a0, d2 = b1 - b0, r = a0 - b0;
            float a = Vector3.Dot(d1, d1), e = Vector3.Dot(d2, d2), f = Vector3.Dot(d2, r);
            float s, t;
            if (a <= Eps * Eps && e <= Eps * Eps) { s = 0f; t = 0f; }
            else if (a <= Eps * Eps) { s = 0f; t = Clamp(f / e, 0f, 1f); }
            else
            {
                float c = Vector3.Dot(d1, r);
                if (e <= Eps * Eps) { t = 0f; s = Clamp(-c / a, 0f, 1f); }
                else
                {
                    float bb = Vector3.Dot(d1, d2);
                    float denom = a * e - bb * bb;
                    s = denom > 1e-12f ? Clamp((bb * f - c * e) / denom, 0f, 1f) : 0f;
                    t = (bb * s + f) / e;
                    if (t < 0f) { t = 0f; s = Clamp(-c / a, 0f, 1f); }
                    else if (t > 1f) { t = 1f; s = Clamp((bb - c) / a, 0f, 1f); }
                }
            }
            pa = a0 + d1 * s;
            pb = b0 + d2 * t;
        }

        static void CapsuleBox(PhysicsShape c, PhysicsShape box, out Vector3 normal, out float depth, out Vector3 point)
        {
            // The squared distance from the segment to the box is convex along the segment: search it.
            float lo = 0f, hi = 1f;
            Vector3 seg = c.p1 - c.p0;
            if (seg.magnitude > Eps)
            {
                for (int i = 0; i < 40; i++)
                {
                    float m1 = lo + (hi - lo) / 3f, m2 = hi - (hi - lo) / 3f;
                    Vector3 x1 = c.p0 + seg * m1, x2 = c.p0 + seg * m2;
                    float f1 = (x1 - box.BoxClamp(x1)).sqrMagnitude, f2 = (x2 - box.BoxClamp(x2)).sqrMagnitude;
                    if (f1 <= f2) hi = m2; else lo = m1;
                }
            }
            Vector3 s = c.p0 + seg * ((lo + hi) * 0.5f);
            Vector3 q = box.BoxClamp(s);
            Vector3 v = s - q;
            float dist = v.magnitude;
            if (dist > 1e-5f)
            {
                normal = v / dist;
                depth = c.radius - dist;
                point = q;
                return;
            }
            // The segment reaches into the box: leave through the face needing the least push.
            Vector3 l0 = box.ToLocal(c.p0), l1 = box.ToLocal(c.p1), ls = box.ToLocal(s);
            float bestPush = float.PositiveInfinity;
            int bestAxis = 1;
            float bestSign = 1f;
            for (int i = 0; i < 3; i++)
            {
                for (int k = 0; k < 2; k++)
                {
                    float sign = k == 0 ? 1f : -1f;
                    float push = Get(box.half, i) + c.radius - Math.Min(sign * Get(l0, i), sign * Get(l1, i));
                    if (push < bestPush) { bestPush = push; bestAxis = i; bestSign = sign; }
                }
            }
            normal = box.Axis(bestAxis) * bestSign;
            depth = bestPush;
            Vector3 lp = new Vector3(
                bestAxis == 0 ? bestSign * box.half.x : ls.x,
                bestAxis == 1 ? bestSign * box.half.y : ls.y,
                bestAxis == 2 ? bestSign * box.half.z : ls.z);
            point = box.FromLocal(lp);
        }

        /// <summary>
        /// This stub gives a pair of boxes only one contact point, while Unity reports several
        /// contact points for two boxes resting face to face.
        /// </summary>
        static void BoxBox(PhysicsShape a, PhysicsShape b, out Vector3 normal, out float depth, out Vector3 point)
        {
            Vector3 t = a.center - b.center;
            float best = float.PositiveInfinity;
            Vector3 bestAxis = Fallback(a, b);
            for (int k = 0; k < 15; k++)
            {
                Vector3 l;
                if (k < 3) l = a.Axis(k);
                else if (k < 6) l = b.Axis(k - 3);
                else l = Vector3.Cross(a.Axis((k - 6) / 3), b.Axis((k - 6) % 3));
                float len = l.magnitude;
                if (len < 1e-4f) continue;
                l = l / len;
                float ra = 0f, rb = 0f;
                for (int i = 0; i < 3; i++)
                {
                    ra += Get(a.half, i) * Math.Abs(Vector3.Dot(a.Axis(i), l));
                    rb += Get(b.half, i) * Math.Abs(Vector3.Dot(b.Axis(i), l));
                }
                float dist = Vector3.Dot(t, l);
                float overlap = ra + rb - Math.Abs(dist);
                // Face axes win ties against edge axes.
                if (overlap < best - (k < 6 ? 0f : 1e-4f))
                {
                    best = overlap;
                    bestAxis = dist >= 0f ? l : -l;
                }
            }
            normal = bestAxis;
            depth = best;
            Vector3 p = b.BoxClamp(a.center);
            p = a.BoxClamp(p);
            point = b.BoxClamp(p);
        }
    }
}
