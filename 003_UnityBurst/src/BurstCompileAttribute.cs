/*
 * Marks classes, structs or methods with a flag for synchronous compilation; the flag's property
 * is write-only.
 */
using System;

namespace Unity.Burst
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Method)]
    public class BurstCompileAttribute : System.Attribute
    {
        /// <summary>
        /// Stays false unless the attribute usage sets the flag.
        /// </summary>
        bool _CompileSynchronously = false;

        public bool CompileSynchronously
        {
            set { this._CompileSynchronously = value; }
        }
    }
}
