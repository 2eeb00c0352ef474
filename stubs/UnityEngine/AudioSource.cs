// Stand-in for UnityEngine.AudioSource (Unity engine): play state and play head of a clip, advanced lazily in scaled time times |pitch|; no sound is made.
using System;

namespace UnityEngine
{
    /// <summary>
    /// isPlaying is true after Play until the clip's length has passed (÷ |pitch|) unless loop is
    /// set, and while a one-shot is still sounding; false while paused. Disabling the source (or
    /// deactivating its object) stops it, as in Unity.
    /// </summary>
    public class AudioSource : Behaviour
    {
        private AudioClip clipValue;

        // Play state is not serialized: a clone made by Instantiate starts stopped.
        [NonSerialized] private bool playing;
        [NonSerialized] private bool paused;
        [NonSerialized] private float position;
        [NonSerialized] private float oneShotLeft;
        [NonSerialized] private float lastSample;
        [NonSerialized] private bool sampled;

        public float volume { get; set; } = 1f;

        private float pitchValue = 1f;

        public float pitch
        {
            get { return pitchValue; }
            set { Sample(); pitchValue = value; }
        }

        public bool loop { get; set; }

        public float spatialBlend { get; set; }

        public AudioClip clip
        {
            get { return clipValue; }
            set
            {
                Sample();
                if (!ReferenceEquals(clipValue, value))
                {
                    // Changing the clip stops playback, as in Unity.
                    playing = false;
                    paused = false;
                    position = 0f;
                }
                clipValue = value;
            }
        }

        public bool isPlaying
        {
            get
            {
                Sample();
                return !paused && (playing || oneShotLeft > 0f);
            }
        }

        /// <summary>Play head in seconds.</summary>
        public float time
        {
            get { Sample(); return position; }
            set
            {
                Sample();
                float length = clipValue != null ? clipValue.length : 0f;
                position = Mathf.Clamp(value, 0f, length);
            }
        }

        /// <summary>Play head in samples.</summary>
        public int timeSamples
        {
            get { Sample(); return clipValue != null ? (int)(position * clipValue.frequency) : 0; }
            set { time = clipValue != null ? (float)value / clipValue.frequency : 0f; }
        }

        /// <summary>Starts the clip; a source that is playing or paused starts again from the beginning.</summary>
        public void Play()
        {
            Sample();
            if (!CanPlay() || clipValue == null)
            {
                return;
            }
            if (playing || paused)
            {
                position = 0f;
            }
            playing = true;
            paused = false;
        }

        public void Stop()
        {
            Sample();
            playing = false;
            paused = false;
            position = 0f;
            oneShotLeft = 0f;
        }

        public void Pause()
        {
            Sample();
            if (playing || oneShotLeft > 0f)
            {
                paused = true;
            }
        }

        public void UnPause()
        {
            Sample();
            paused = false;
        }

        /// <summary>Sounds the clip once beside the main clip; it does not change clip or time.</summary>
        public void PlayOneShot(AudioClip clip)
        {
            PlayOneShot(clip, 1f);
        }

        public void PlayOneShot(AudioClip clip, float volumeScale)
        {
            Sample();
            if (!CanPlay() || clip == null)
            {
                return;
            }
            oneShotLeft = Mathf.Max(oneShotLeft, clip.length);
        }

        private bool CanPlay()
        {
            if (!isActiveAndEnabled)
            {
                Debug.LogWarning("Can not play a disabled audio source");
                return false;
            }
            return true;
        }

        private void Sample()
        {
            float now = Time.time;
            if (!sampled)
            {
                sampled = true;
                lastSample = now;
            }
            float dt = (now - lastSample) * Mathf.Abs(pitchValue);
            lastSample = now;
            if ((playing || oneShotLeft > 0f) && !isActiveAndEnabled)
            {
                playing = false;
                paused = false;
                position = 0f;
                oneShotLeft = 0f;
                return;
            }
            if (paused || dt <= 0f)
            {
                return;
            }
            oneShotLeft = Mathf.Max(0f, oneShotLeft - dt);
            if (!playing)
            {
                return;
            }
            float length = clipValue != null ? clipValue.length : 0f;
            position += dt;
            if (position >= length)
            {
                if (loop && length > 0f)
                {
                    position = Mathf.Repeat(position, length);
                }
                else
                {
                    playing = false;
                    position = 0f;
                }
            }
        }
    }
}
