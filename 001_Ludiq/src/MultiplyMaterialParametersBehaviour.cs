using System.Collections.Generic;
using UnityEngine;

public class MultiplyMaterialParametersBehaviour : MonoBehaviour
{
    [System.Serializable]
    class ParameterMultiplier
    {
        public string name;
        public float multiplier;
    }

    [SerializeField]
    List<ParameterMultiplier> multipliers;

    /// <summary>
    /// Runs once, on Awake, against the instance material, so enabling the object again does not
    /// multiply the values again.
    /// </summary>
    void Awake()
    {
        var renderer = GetComponent<Renderer>();
        if (renderer == null)
        {
            Debug.LogError("Renderer not found");
            return;
        }

        var material = renderer.material;

        foreach (var multiplier in multipliers)
        {
            material.SetFloat(multiplier.name, material.GetFloat(multiplier.name) * multiplier.multiplier);
        }
    }
}
