/*
 * Each time the component is enabled, replaces one material slot of a renderer with a random entry
 * from a list, either in the shared slots or in per-renderer instances.
 */
using UnityEngine;
using Altara.Core.Linq;

public class RandomMaterial : MonoBehaviour
{
    [SerializeField]
    new private Renderer renderer;
    [SerializeField]
    private int index;

    [SerializeField]
    private bool useShared = true;

    [SerializeField]
    private Material[] materials;

    void OnEnable()
    {
        Init();

        if (renderer && materials.Length != 0)
        {
            // An index past the slot count, or an empty list, changes nothing.
            if (useShared && index < renderer.sharedMaterials.Length) 
            { 
                var sharedMaterials = renderer.sharedMaterials;
                sharedMaterials[index] = materials.SelectRandom();
                // The array is written back because the getter returns a copy, so editing the copy
                // alone does not reach the renderer.
                renderer.sharedMaterials = sharedMaterials;
            }
            else if (!useShared && index < renderer.materials.Length)
            {
                var instanceMaterials = renderer.materials;
                instanceMaterials[index] = materials.SelectRandom();
                renderer.materials = instanceMaterials;
            }
        }
    }

    void Init()
    {
        if (renderer == null)
        {
            renderer = GetComponent<Renderer>();
        }
    }

    void OnValidate()
    {
        Init();
    }
}
