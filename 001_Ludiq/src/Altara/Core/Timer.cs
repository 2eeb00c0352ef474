/*
 * Measures elapsed time in either scaled level time or real time, raising Started on start and
 * Stopped with the total on stop. Elapsed time accumulates across stop and start pairs, because
 * StartNow never resets the stored total.
 */
using UnityEngine;
using UnityEngine.Events;
using Altara.Core.UnityEvents;

namespace Altara.Core
{
    public class Timer : MonoBehaviour
    {
        public UnityEvent Started;
        public UnityEvent_Float Stopped;

        [SerializeField]
        private bool autoStart;
        [SerializeField]
        private bool countDown;
        [SerializeField]
        private bool isRealtime;

        private float startTime;
        private float elapsedTime;

        public float ElapsedTime
        {
            get
            {
                if (!IsRunning)
                {
                    return elapsedTime;
                }
                // While running, this is the stored total plus the current run: with 5s stored, a
                // start at 10 and the time now 13, it gives 8.
                return elapsedTime + GetTime() - startTime;
            }
        }

        public bool IsRunning
        {
            get;
            private set;
        }

        private void Start()
        {
            IsRunning = false;
            if (autoStart)
            {
                StartNow();
            }
        }

        public void StartNow()
        {
            startTime = GetTime();
            IsRunning = true;

            Started.Invoke();
        }

        public void Stop()
        {
            // Read before clearing IsRunning so the current run is folded into the total; stopping
            // an already stopped timer leaves the total unchanged.
            elapsedTime = ElapsedTime;
            IsRunning = false;

            Stopped.Invoke(elapsedTime);
        }

        private float GetTime()
        {
            if (!isRealtime)
            {
                return Time.timeSinceLevelLoad;
            }
            return Time.realtimeSinceStartup;
        }
    }
}
