// Stand-in for UnityEngine.Rigidbody (Unity engine): holds velocity, mass and flags, gathers forces and moves, and is integrated by Physics.Simulate.
using System;

namespace UnityEngine
{
    public class Rigidbody : Component
    {
        Vector3 m_Velocity;
        Vector3 m_AngularVelocity;
        bool m_IsKinematic;
        bool m_UseGravity = true;
        float m_Mass = 1f;
        RigidbodyInterpolation m_Interpolation = RigidbodyInterpolation.None;
        bool m_Sleeping;

        // Gathered until the next physics step, as in Unity.
        Vector3 m_PendingAcceleration;
        Vector3 m_PendingVelocityChange;
        bool m_HasMovePosition;
        Vector3 m_MovePosition;
        bool m_HasMoveRotation;
        Quaternion m_MoveRotation;

        /// <summary>Kinetic energy per mass under which a body counts as asleep after a step.</summary>
        const float SleepThreshold = 0.005f;

        public Vector3 velocity { get { return m_Velocity; } set { m_Velocity = value; m_Sleeping = false; } }
        public Vector3 angularVelocity { get { return m_AngularVelocity; } set { m_AngularVelocity = value; m_Sleeping = false; } }
        public bool isKinematic { get { return m_IsKinematic; } set { m_IsKinematic = value; m_Sleeping = false; } }
        public bool useGravity { get { return m_UseGravity; } set { m_UseGravity = value; } }
        public float mass { get { return m_Mass; } set { m_Mass = Math.Max(value, 1e-7f); } }
        public RigidbodyInterpolation interpolation { get { return m_Interpolation; } set { m_Interpolation = value; } }

        // Where the physics world holds the body: the transform's position as of the last physics
        // step (transforms are synced into physics at each step, not when moved), or as last set.
        // A clone starts from its own transform.
        [NonSerialized] bool m_PositionSynced;
        [NonSerialized] Vector3 m_Position;

        /// <summary>The body's world position as the last physics step left it; setting it moves the transform at once.</summary>
        public Vector3 position
        {
            get { return m_PositionSynced ? m_Position : transform.position; }
            set { transform.position = value; m_Position = value; m_PositionSynced = true; m_Sleeping = false; }
        }

        /// <summary>A continuous force (mass-scaled), applied over the next step.</summary>
        public void AddForce(Vector3 force)
        {
            m_PendingAcceleration += force / m_Mass;
            m_Sleeping = false;
        }

        public void AddForce(Vector3 force, ForceMode mode)
        {
            switch (mode)
            {
                case ForceMode.Acceleration: m_PendingAcceleration += force; break;
                case ForceMode.Impulse: m_PendingVelocityChange += force / m_Mass; break;
                case ForceMode.VelocityChange: m_PendingVelocityChange += force; break;
                default: m_PendingAcceleration += force / m_Mass; break;
            }
            m_Sleeping = false;
        }

        /// <summary>Moves the body to position at the next physics step.</summary>
        public void MovePosition(Vector3 position)
        {
            m_HasMovePosition = true;
            m_MovePosition = position;
            m_Sleeping = false;
        }

        /// <summary>Turns the body to rot at the next physics step.</summary>
        public void MoveRotation(Quaternion rot)
        {
            m_HasMoveRotation = true;
            m_MoveRotation = rot;
            m_Sleeping = false;
        }

        /// <summary>True when the body came to rest at the last physics step and nothing woke it since.</summary>
        public bool IsSleeping()
        {
            return m_Sleeping;
        }

        // ---- used by Physics.Simulate ----

        internal bool IsLive { get { return this != null && gameObject != null && gameObject.activeInHierarchy; } }

        internal bool IsDynamic { get { return !m_IsKinematic; } }

        /// <summary>Applies pending moves, then for a dynamic body gravity, forces and velocity.</summary>
        internal void Integrate(float step, Vector3 gravity)
        {
            Transform t = transform;
            if (m_HasMovePosition) t.position = m_MovePosition;
            if (m_HasMoveRotation) t.rotation = m_MoveRotation;
            m_HasMovePosition = false;
            m_HasMoveRotation = false;

            if (!m_IsKinematic)
            {
                Vector3 v = m_Velocity + m_PendingVelocityChange + m_PendingAcceleration * step;
                if (m_UseGravity) v += gravity * step;
                m_Velocity = v;
                t.position = t.position + v * step;

                float w = m_AngularVelocity.magnitude;
                if (w > 1e-6f)
                {
                    float degrees = w * step * (180f / (float)Math.PI);
                    t.rotation = Quaternion.AngleAxis(degrees, m_AngularVelocity / w) * t.rotation;
                }
            }
            m_PendingAcceleration = Vector3.zero;
            m_PendingVelocityChange = Vector3.zero;
        }

        /// <summary>Sets the velocity after a contact without waking the body up.</summary>
        internal void SetContactVelocity(Vector3 v) { m_Velocity = v; }

        /// <summary>After the step: a dynamic body with almost no motion left falls asleep.</summary>
        internal void UpdateSleep()
        {
            m_Position = transform.position;
            m_PositionSynced = true;
            if (m_IsKinematic) return;
            float energy = 0.5f * (Vector3.Dot(m_Velocity, m_Velocity) + Vector3.Dot(m_AngularVelocity, m_AngularVelocity));
            m_Sleeping = energy < SleepThreshold;
        }
    }
}
