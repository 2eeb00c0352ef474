// Stand-in for UnityEngine.AudioClip (Unity engine): a named buffer of samples with its length from samples and frequency.
using System;

namespace UnityEngine
{
    public sealed class AudioClip : Object
    {
        private float[] data = new float[0];
        private int channelCount = 1;
        private int sampleCount;
        private int sampleRate = 44100;

        private AudioClip()
        {
        }

        /// <summary>Length in seconds: samples per channel over frequency.</summary>
        public float length
        {
            get { return sampleRate > 0 ? (float)sampleCount / sampleRate : 0f; }
        }

        /// <summary>
        /// Copies data.Length interleaved values starting at sample offsetSamples; a read past the
        /// end wraps around to the start of the clip.
        /// </summary>
        public bool GetData(float[] data, int offsetSamples)
        {
            if (data == null || this.data.Length == 0)
            {
                return false;
            }
            int start = offsetSamples * channelCount;
            for (int i = 0; i < data.Length; i++)
            {
                data[i] = this.data[(start + i) % this.data.Length];
            }
            return true;
        }

        internal int frequency { get { return sampleRate; } }

        #region Host controls

        /// <summary>A silent clip of lengthSamples samples per channel (stream is accepted and ignored).</summary>
        internal static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream)
        {
            if (lengthSamples < 0 || channels <= 0 || frequency <= 0)
            {
                throw new ArgumentException("AudioClip.Create: lengthSamples must be >= 0, channels and frequency > 0");
            }
            AudioClip clip = new AudioClip();
            clip.name = name;
            clip.sampleCount = lengthSamples;
            clip.channelCount = channels;
            clip.sampleRate = frequency;
            clip.data = new float[lengthSamples * channels];
            return clip;
        }

        /// <summary>Writes interleaved values from sample offsetSamples, wrapping like GetData.</summary>
        internal bool SetData(float[] data, int offsetSamples)
        {
            if (data == null || this.data.Length == 0)
            {
                return false;
            }
            int start = offsetSamples * channelCount;
            for (int i = 0; i < data.Length; i++)
            {
                this.data[(start + i) % this.data.Length] = data[i];
            }
            return true;
        }

        #endregion
    }
}
