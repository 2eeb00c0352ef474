// Stand-in for UnityEngine.Playables.PlayableDirector, PlayableAsset and PlayState (Unity engine/Timeline): play state and time of a timeline, advanced lazily in scaled time; nothing is evaluated.
using System;

namespace UnityEngine.Playables
{
    /// <summary>
    /// Play starts (or resumes) from time; time then advances with Time.time while Playing. On
    /// reaching the asset's duration the director stops (wrap mode None): state Paused, time 0.
    /// </summary>
    public class PlayableDirector : Behaviour
    {
        // Play state is not serialized: a clone made by Instantiate starts paused at 0.
        [NonSerialized] private PlayState stateValue = PlayState.Paused;
        [NonSerialized] private double timeValue;
        [NonSerialized] private float lastSample;

        public PlayableAsset playableAsset { get; set; }

        public PlayState state
        {
            get { Sample(); return stateValue; }
        }

        public double time
        {
            get { Sample(); return timeValue; }
            set { Sample(); timeValue = value; }
        }

        /// <summary>Does nothing without an asset.</summary>
        public void Play()
        {
            Sample();
            if (playableAsset == null || stateValue == PlayState.Playing)
            {
                return;
            }
            if (timeValue >= playableAsset.duration)
            {
                timeValue = 0;
            }
            stateValue = PlayState.Playing;
            lastSample = Time.time;
        }

        public void Stop()
        {
            Sample();
            stateValue = PlayState.Paused;
            timeValue = 0;
        }

        private void Sample()
        {
            if (stateValue != PlayState.Playing)
            {
                return;
            }
            float now = Time.time;
            timeValue += now - lastSample;
            lastSample = now;
            if (playableAsset == null || timeValue >= playableAsset.duration)
            {
                stateValue = PlayState.Paused;
                timeValue = 0;
            }
        }
    }

    /// <summary>A timeline asset; its duration is set by the host.</summary>
    public class PlayableAsset : ScriptableObject
    {
        private double durationValue;

        public virtual double duration
        {
            get { return durationValue; }
        }

        /// <summary>Host control: the asset's length in seconds.</summary>
        internal void SetDuration(double seconds)
        {
            durationValue = seconds;
        }
    }

    public enum PlayState
    {
        Paused = 0,
        Playing = 1
    }
}
