/*
 * An asset that holds a material array, is created from the Altara/Material List menu and is
 * exposed as a read-only list.
 */
using System.Collections.Generic;
using UnityEngine;

[CreateAssetMenu(menuName = "Altara/Material List")]
public class MaterialListAsset : ScriptableObject
{
    [SerializeField]
    private Material[] materials;

    public IReadOnlyList<Material> Materials => materials;
}
