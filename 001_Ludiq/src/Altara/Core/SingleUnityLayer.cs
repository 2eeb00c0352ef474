/*
 * Wraps one layer index for serialization and exposes it both as an index and as a one-bit layer
 * mask.
 */
using System;
using UnityEngine;

namespace Altara.Core
{
    [Serializable]
    public class SingleUnityLayer
    {
        [SerializeField]
        private int m_LayerIndex = 0;   // The real value we serialize.

        public int LayerIndex
        {
            get { return m_LayerIndex; }
        }

        public void Set(int _layerIndex)
        {
            // Only 1 through 31 are stored, and any other value leaves the index unchanged.
            if (_layerIndex > 0 && _layerIndex < 32)
            {
                m_LayerIndex = _layerIndex;
            }
        }

        public int Mask
        {
            // For example, index 8 gives 1 << 8 = 256.
            get { return (1 << m_LayerIndex); }
        }
    }
}
