// Stand-in for UnityEngine.Video.VideoPlayer (Unity engine): play state and the started/loopPointReached events, which the host drives; no video is decoded.
using System;

namespace UnityEngine.Video
{
    public sealed class VideoPlayer : Behaviour
    {
        public delegate void EventHandler(VideoPlayer source);

        [field: NonSerialized]
        public event EventHandler started;

        [field: NonSerialized]
        public event EventHandler loopPointReached;

        #region Host controls

        [field: NonSerialized]
        internal bool isPlaying { get; private set; }

        /// <summary>Starts playback and raises started.</summary>
        internal void Play()
        {
            isPlaying = true;
            EventHandler handler = started;
            if (handler != null)
            {
                handler(this);
            }
        }

        /// <summary>The video reached its end: playback stops and loopPointReached is raised.</summary>
        internal void Finish()
        {
            isPlaying = false;
            EventHandler handler = loopPointReached;
            if (handler != null)
            {
                handler(this);
            }
        }

        #endregion
    }
}
