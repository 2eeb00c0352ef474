/*
 * Moves a given GameObject onto the configured layer, alone or together with its children when
 * recursive is set.
 */
using UnityEngine;

namespace Altara.Core
{
    public class LayerManager : MonoBehaviour
    {
        public SingleUnityLayer layer;
        public bool recursive;

        public void SetLayer(GameObject go)
        {
            if (recursive)
            {
                go.SetLayerRecursively(layer.LayerIndex);
            }
            else
            {
                go.layer = layer.LayerIndex;
            }
        }
    }
}
