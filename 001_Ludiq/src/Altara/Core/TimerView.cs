/*
 * Pushes the Timer's elapsed time as formatted text through TimeChanged. A refresh coroutine
 * starts each time the timer raises Started and repeats every refreshRate seconds until the timer
 * stops.
 */
using System;
using System.Collections;
using UnityEngine;
using Altara.Core.UnityEvents;

namespace Altara.Core
{
    [RequireComponent(typeof(Timer))]
    public class TimerView : MonoBehaviour
    {
        public UnityEvent_String TimeChanged;
        [SerializeField]
        private float refreshRate = 1f;
        [SerializeField]
        private string format = "{0:D2}h:{1:D2}m:{2:D2}s:{3:D3}ms";

        private Timer timer;

        private void Awake()
        {
            timer = GetComponent<Timer>();
            if (timer == null)
            {
                Debug.LogError("Failed to find Timer");
                return;
            }

            timer.Started.AddListener(() => StartCoroutine(Refresh()));
        }

        private IEnumerator Refresh()
        {
            // After the timer stops, one last pass pushes the final stopped value.
            while (true)
            {
                // For example, 3725.5 seconds formats as 01h:02m:05s:500ms.
                var timeSpan = TimeSpan.FromSeconds(timer.ElapsedTime);
                TimeChanged.Invoke(string.Format(format, timeSpan.Hours, timeSpan.Minutes, timeSpan.Seconds, timeSpan.Milliseconds));
                if (!timer.IsRunning) yield break;
                yield return new WaitForSeconds(refreshRate);
            }
        }
    }
}
