using UnityEngine;
using Altara.Core.UnityEvents;

/// <summary>
/// Sends one sample value from the playing clip each frame as a float event; zero when the source
/// is not playing.
/// </summary>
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
    private AudioClip lastReadClip;
    [SerializeField]
    private UnityEvent_Float audioMagnitudeOutput;

    private void Awake()
    {
        clipSampleData = new float[sampleDataLength];
    }

    private float magnitude {
        get {
            if (!source.isPlaying)
                return 0;
            // Samples are only read again when the clip changes, from the play head at that
            // moment, so the buffer holds one window that later frames index into.
            if (source.clip != lastReadClip)
            {
                source.clip.GetData(clipSampleData, source.timeSamples);
                lastReadClip = source.clip;
            }
            // Maps playback progress onto the buffer: with 32 samples, halfway through gives
            // round(16) - 1 = 15; the clamp keeps the start and end inside 0..31.
            int index = Mathf.Clamp((int)Mathf.Round(source.time / source.clip.length * sampleDataLength) - 1, 0, sampleDataLength - 1);
            return clipSampleData[index] * outputMagnitudeMultiplier;
        }
    }

    private void Update()
    {
        audioMagnitudeOutput.Invoke(magnitude);
    }
}
