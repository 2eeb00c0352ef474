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
    /// Runs on every enable against the instance material, so effects compound: two enables with
    /// multiplier 2 give four times the value.
    /// </summary>
    void OnEnable()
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
