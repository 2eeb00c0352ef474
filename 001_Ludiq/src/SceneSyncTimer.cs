/*
 * Produces a value that moves back and forth between the ends of timerCurve over loopTime seconds
 * and holds for pauseDelay seconds at each end. The value is written into every Interpolator on
 * each physics step.
 */
using System.Collections;
using UnityEngine;

public class SceneSyncTimer : MonoBehaviour
{
    [SerializeField]
    private bool useTimerCurve;
    [SerializeField]
    private AnimationCurve timerCurve;
    [SerializeField]
    private float loopTime = 5;
    [SerializeField]
    private float pauseDelay = 1;
    private float normalizedValue;
    private bool forward = true;
    private float time;

    [SerializeField]
    private TimerType timerType;

    public float NormalizedValue { get { return normalizedValue; } }

    [SerializeField]
    private Interpolator[] interpolators;

    private float pause;

    private void Awake()
    {
    }

    private void FixedUpdate()
    {
        if(pause > 0)
        {
            // Inside FixedUpdate, Time.deltaTime returns the fixed step, so the hold lasts
            // pauseDelay seconds.
            pause -= Time.deltaTime;
        }
        else
        {
            if(forward)
            {
                time += Time.fixedDeltaTime;
                // With loopTime 5 and a 0.02 step, time reaches the end after 250 steps and may
                // overshoot slightly, so the curve can be sampled just past 1.
                if(time >= loopTime)
                {
                    pause = pauseDelay;
                    forward = false;
                }
            }
            else
            {
                time -= Time.fixedDeltaTime;
                if(time <= 0)
                {
                    pause = pauseDelay;
                    forward = true;
                }
            }


            normalizedValue = timerCurve.Evaluate(time / loopTime);
        }

        // Interpolators are updated even during a hold, and they receive the last value computed.
        foreach (Interpolator interpolator in interpolators) { interpolator.Interpolation = normalizedValue; }

    }

    /// <summary>
    /// Runs the same back-and-forth timing once per frame with its own direction and hold locals,
    /// but it advances the shared time field.
    /// </summary>
    private IEnumerator PingPongRoutine()
    {
        bool forward = true;
        float pause = 0;
        while(true)
        {
            if(pause > 0)
            {
                pause -= Time.deltaTime;
                yield return null;
                continue;
            }
            else
            {
                if (forward)
                {
                    time += Time.deltaTime;
                    if (time >= loopTime)
                    {
                        pause = pauseDelay;
                        forward = false;
                    }
                }
                else
                {
                    time -= Time.deltaTime;
                    if (time <= 0)
                    {
                        pause = pauseDelay;
                        forward = true;
                    }
                }
            }
            

            normalizedValue = timerCurve.Evaluate(time / loopTime);

            yield return null;

        }

    }

    public enum TimerType { PingPong }


}
