// Stand-in for UnityEngine.RaycastHit, Collision, ContactPoint, ForceMode, QueryTriggerInteraction and RigidbodyInterpolation (Unity engine): plain value holders filled by Physics.
namespace UnityEngine
{
    public enum ForceMode
    {
        Impulse = 1,
        VelocityChange = 2,
        Acceleration = 5,
    }

    public enum QueryTriggerInteraction
    {
        /// <summary>Follows the global setting, which lets queries hit triggers.</summary>
        UseGlobal = 0,
        Ignore = 1,
    }

    public enum RigidbodyInterpolation
    {
        None = 0,
    }

    public struct RaycastHit
    {
        Vector3 m_Point;
        Vector3 m_Normal;
        float m_Distance;
        Collider m_Collider;

        internal RaycastHit(Vector3 point, Vector3 normal, float distance, Collider collider)
        {
            m_Point = point;
            m_Normal = normal;
            m_Distance = distance;
            m_Collider = collider;
        }

        public Vector3 point { get { return m_Point; } set { m_Point = value; } }
        public Vector3 normal { get { return m_Normal; } set { m_Normal = value; } }
        public float distance { get { return m_Distance; } set { m_Distance = value; } }
        public Collider collider { get { return m_Collider; } }
    }

    public struct ContactPoint
    {
        Vector3 m_Point;
        Vector3 m_Normal;

        internal ContactPoint(Vector3 point, Vector3 normal)
        {
            m_Point = point;
            m_Normal = normal;
        }

        public Vector3 point { get { return m_Point; } }
        /// <summary>Points away from the other collider, towards the object that receives the Collision.</summary>
        public Vector3 normal { get { return m_Normal; } }
    }

    /// <summary>What an OnCollisionEnter/Exit receiver learns about the other side.</summary>
    public class Collision
    {
        readonly Collider m_Collider;
        readonly Rigidbody m_Rigidbody;
        readonly GameObject m_GameObject;
        readonly ContactPoint[] m_Contacts;
        readonly Vector3 m_Impulse;

        internal Collision(Collider other, Rigidbody otherBody, GameObject otherObject, ContactPoint[] contacts, Vector3 impulse)
        {
            m_Collider = other;
            m_Rigidbody = otherBody;
            m_GameObject = otherObject;
            m_Contacts = contacts;
            m_Impulse = impulse;
        }

        public Collider collider { get { return m_Collider; } }
        public Rigidbody rigidbody { get { return m_Rigidbody; } }
        /// <summary>The other Rigidbody's object when it has one, otherwise the other collider's object.</summary>
        public GameObject gameObject { get { return m_GameObject; } }
        /// <summary>One contact while touching; none on exit.</summary>
        public ContactPoint[] contacts { get { return m_Contacts; } }
        /// <summary>The impulse that stopped the approach along the contact normal (zero on exit).</summary>
        public Vector3 impulse { get { return m_Impulse; } }
    }
}
