// Stand-in for UnityEngine.Mesh (Unity engine): only the blend shape names the game reads; no geometry.
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class Mesh : Object
    {
        private readonly List<string> blendShapes = new List<string>();

        internal Mesh()
        {
        }

        public int blendShapeCount
        {
            get { return blendShapes.Count; }
        }

        /// <summary>Throws ArgumentOutOfRangeException for an index outside 0..blendShapeCount-1.</summary>
        public string GetBlendShapeName(int shapeIndex)
        {
            return blendShapes[shapeIndex];
        }

        /// <summary>Host control: appends a blend shape, as the imported model would have it.</summary>
        internal void AddBlendShape(string name)
        {
            blendShapes.Add(name);
        }
    }
}
