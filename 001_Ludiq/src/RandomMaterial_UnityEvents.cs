/*
 * On every enable, sends one randomly chosen material through the Material event; an empty array
 * sends nothing.
 */
using Altara.Core.UnityEvents;
using Altara.Core.Linq;
using UnityEngine;

public class RandomMaterial_UnityEvents : MonoBehaviour
{
    public UnityEvent_Material Material;

    [SerializeField]
    private Material[] materials;

    void OnEnable()
    {
        if (materials.Length != 0)
        {
            Material.Invoke(materials.SelectRandom());
        }
    }
}
