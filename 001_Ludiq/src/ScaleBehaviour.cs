/*
 * Animates localScale from its current value to newScale over the given seconds, shaping progress
 * with an animation curve, then snaps exactly to newScale.
 */
using System.Collections;
using UnityEngine;

public class ScaleBehaviour : MonoBehaviour
{
    [SerializeField] private AnimationCurve curve;
    [SerializeField] private Vector3 newScale;

    public void ChangeScale(float time)
    {
        StartCoroutine(ChangeScaleRoutine(time));
    }

    private IEnumerator ChangeScaleRoutine(float time)
    {
        Vector3 startingScale = transform.localScale;

        float timer = 0;
        float inverseTimer = 0;

        while (timer < time)
        {
            timer += Time.deltaTime;
            // 1 - inverseTimer equals timer / time; with time 2, after 0.5 s the curve is
            // evaluated at 0.25.
            inverseTimer = (time - timer) / time;

            transform.localScale =
                Vector3.Lerp(startingScale, newScale, curve.Evaluate(1-inverseTimer));

            yield return null;
        }

        transform.localScale = newScale;
    }
}
