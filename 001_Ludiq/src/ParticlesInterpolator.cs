/*
 * Maps an input value onto the emission rate of a set of particle systems. Setting CurrentValue
 * clamps it to the input range and at once pushes the interpolated rate to each listed system.
 */
using UnityEngine;

public class ParticlesInterpolator : MonoBehaviour
{

    [SerializeField] private float minInput;

    [SerializeField] private float maxInput;

    [SerializeField] private float minEmission;

    [SerializeField] private float maxEmission;

    [SerializeField] private ParticleSystem[] particleSystems;
    
    private float currentValue;
    public float CurrentValue
    {
        get
        {
            return currentValue;
        }
        set
        {
            currentValue = Mathf.Clamp(value, minInput, maxInput);
            UpdateSource();
        }
    }

    private void UpdateSource()
    {
        // The fraction of the span from minInput to maxInput; with input 5 to 10, value 7.5 gives 0.5.
        float interpolationValue = (currentValue - minInput) / (maxInput - minInput);

        if (currentValue <= minInput)
        {
            interpolationValue = 0f;
        }

        // Mathf.Lerp clamps its fraction to 0..1, so with input 5 to 10 and emission 0 to 20, a
        // value of 7.5 gives 10 particles per second.
        float emissionRate = Mathf.Lerp(minEmission, maxEmission, interpolationValue);

        foreach (var system in particleSystems)
        {
            var emission = system.emission;
            emission.rateOverTime = emissionRate;
        }
    }
}
