/*
 * Ping-pongs a timer between 0 and time, pausing at each end, and feeds the curve-shaped progress
 * to every listed interpolator on each physics step. The coroutine only moves the timer and
 * FixedUpdate reads it, so the output updates at the physics rate.
 */
using System.Collections;
using UnityEngine;

public class InterpolatorSequencer : MonoBehaviour
{
    [SerializeField] private float time = 3.0f;
    [SerializeField] private float pauseTime = 1.0f;
    [SerializeField] private AnimationCurve curve;
    [SerializeField] private Interpolator[] interpolators;
    private float timer;

    private void OnEnable()
    {
        // timer isn't reset here, so a new run resumes from its last value.
        StartCoroutine(Routine());
    }

    private IEnumerator Routine()
    {
        var pause = new WaitForSeconds(pauseTime);
        while (enabled)
        {
            while (timer < time)
            {
                timer += Time.deltaTime;
                yield return null;
            }

            yield return pause;

            while (timer > 0f)
            {
                timer -= Time.deltaTime;
                yield return null;
            }

            yield return pause;
        }
    }

    void FixedUpdate()
    {
        // timer can overshoot by one frame's deltaTime, so the curve may be sampled slightly past
        // 0 or 1.
        SetInterpolators(curve.Evaluate(timer / time));
    }

    private void SetInterpolators(float value)
    {
        foreach (var item in interpolators)
        {
            item.Interpolation = value;
        }
    }
}
