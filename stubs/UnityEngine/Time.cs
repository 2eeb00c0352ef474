// Stand-in for UnityEngine.Time (Unity engine): a fixed step per frame set by the host, scaled by timeScale; unscaled values ignore it.
namespace UnityEngine
{
    public class Time
    {
        // Clocks in double so that many small steps add up without float drift.
        internal static double engineTime;
        internal static double engineUnscaledTime;
        internal static double engineLevelLoadTime;
        internal static float engineDeltaTime = 0.02f;
        internal static float engineUnscaledDeltaTime = 0.02f;
        internal static int engineFrameCount;
        private static float s_TimeScale = 1f;
        private static float s_FixedDeltaTime = 0.02f;

        /// <summary>This frame's step times timeScale; fixedDeltaTime inside FixedUpdate and the physics step.</summary>
        public static float deltaTime
        {
            get { return Engine.InFixedStep ? s_FixedDeltaTime : engineDeltaTime; }
        }

        public static float unscaledDeltaTime
        {
            get { return engineUnscaledDeltaTime; }
        }

        public static float fixedDeltaTime
        {
            get { return s_FixedDeltaTime; }
            set { s_FixedDeltaTime = value; }
        }

        /// <summary>Scaled seconds since the start.</summary>
        public static float time
        {
            get { return (float)engineTime; }
        }

        public static float unscaledTime
        {
            get { return (float)engineUnscaledTime; }
        }

        /// <summary>The unscaled clock at this frame's start plus the real time spent in the frame so far.</summary>
        public static float realtimeSinceStartup
        {
            get { return (float)(engineUnscaledTime + s_FrameClock.Elapsed.TotalSeconds); }
        }

        private static readonly System.Diagnostics.Stopwatch s_FrameClock = new System.Diagnostics.Stopwatch();

        /// <summary>Scaled seconds since the last scene load.</summary>
        public static float timeSinceLevelLoad
        {
            get { return (float)(engineTime - engineLevelLoadTime); }
        }

        public static int frameCount
        {
            get { return engineFrameCount; }
        }

        /// <summary>0 pauses scaled time and the fixed step.</summary>
        public static float timeScale
        {
            get { return s_TimeScale; }
            set { s_TimeScale = value < 0f ? 0f : value; }
        }

        /// <summary>Back to the start: clocks at 0, timeScale 1, fixed step 0.02 s.</summary>
        internal static void ResetClocks(float frameStep)
        {
            engineTime = 0;
            engineUnscaledTime = 0;
            engineLevelLoadTime = 0;
            engineFrameCount = 0;
            s_TimeScale = 1f;
            s_FixedDeltaTime = 0.02f;
            engineDeltaTime = frameStep;
            engineUnscaledDeltaTime = frameStep;
            s_FrameClock.Reset();
        }

        /// <summary>Starts a frame of the given step.</summary>
        internal static void Advance(float step)
        {
            engineFrameCount++;
            engineUnscaledDeltaTime = step;
            engineDeltaTime = step * s_TimeScale;
            engineUnscaledTime += step;
            engineTime += engineDeltaTime;
            s_FrameClock.Restart();
        }
    }
}
