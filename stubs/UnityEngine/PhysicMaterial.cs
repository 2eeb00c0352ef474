// Stand-in for UnityEngine.PhysicMaterial (Unity engine): a collider's surface friction values, as the inspector sets them.
namespace UnityEngine
{
    public class PhysicMaterial : Object
    {
        /// <summary>Friction while sliding (Unity's default material: 0.6).</summary>
        public float dynamicFriction = 0.6f;

        /// <summary>Friction that holds a body at rest (Unity's default material: 0.6).</summary>
        public float staticFriction = 0.6f;
    }
}
