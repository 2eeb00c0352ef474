/*
 * Each frame it reads a window of the playing clip at the play head and sends the result through a
 * float event. While the source is not playing, the event still fires every frame with 0.
 */
using UnityEngine;
using Altara.Core.UnityEvents;

public class AudioMagnitudeOutput : MonoBehaviour
{
    [SerializeField]
    private AudioSource source;
    [SerializeField]
    private int sampleDataLength = 32;
    [SerializeField]
    private float outputMagnitudeMultiplier = 1;

    private float[] clipSampleData;
    private float clipLoudness;
    [SerializeField]
    private UnityEvent_Float audioMagnitudeOutput;

    private void Awake()
    {
        // The buffer is allocated once here and reused every frame. Its length sets how many
        // samples GetData reads per call.
        clipSampleData = new float[sampleDataLength];
    }

    private float magnitude {
        get {
            if (!source.isPlaying)
                return 0;
            // The window is read from the play head each frame; its first sample is the one sent.
            source.clip.GetData(clipSampleData, source.timeSamples);
            // This is a raw sample value, not an average or peak, so the output can be negative.
            // With a multiplier of 2, a sample of -0.3 is sent as -0.6.
            return clipSampleData[0] * outputMagnitudeMultiplier;
        }
    }

    private void Update()
    {
        audioMagnitudeOutput.Invoke(magnitude);
    }
}
