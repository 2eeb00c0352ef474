/*
 * Maps a value clamped to the input range onto the pitch and volume of one AudioSource, and each
 * assignment to CurrentValue updates both at once.
 */
using UnityEngine;

public class PitchInterpolator : MonoBehaviour
{

    [SerializeField] private float minInput;

    [SerializeField] private float maxInput;

    [SerializeField] private float minPitch;

    [SerializeField] private float maxPitch;

    [SerializeField] private float minVolume;

    [SerializeField] private float maxVolume;

    [SerializeField] AudioSource audioSource;
    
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
        // Fraction of the span from minInput to maxInput: with input 5 to 10 the lowest value gives 0.
        float interpolationValue = (currentValue - minInput) / (maxInput - minInput);

        // The same fraction drives both outputs, so with pitch 1 to 2 and volume 0 to 1, an input
        // at mid range gives pitch 1.5 and volume 0.5.
        audioSource.pitch = Mathf.Lerp(minPitch, maxPitch, interpolationValue);
        audioSource.volume = Mathf.Lerp(minVolume, maxVolume, interpolationValue);
    }
}
