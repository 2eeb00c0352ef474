/*
 * Scales a shockwave ring outward along X and Z from an animation curve while keeping Y fixed,
 * then destroys the object once the curve's last key time is passed. Each frame, scale records the
 * current local scale magnitude.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ShockwaveRing : MonoBehaviour
{
    [SerializeField]
    private string propertyName = "_ObjectScale";
    [SerializeField]
    private float scale;
    [SerializeField]
    private bool animate = true;

    [SerializeField]
    private AnimationCurve scaleCurve;

    private float originalYScale;

    private void Awake()
    {
        // Y is taken once here, so only X and Z follow the curve.
        originalYScale = transform.localScale.y;

        scale = 0;
        if (animate)
        {
            StartCoroutine(ScaleAnimateRoutine());
        }
    }

    private void Update()
    {
        // Taken from the whole local-scale vector, so Y is part of this magnitude too.
        scale = transform.localScale.magnitude;
    }

    private IEnumerator ScaleAnimateRoutine()
    {
        float timer = 0;

        // With a last key at 0.5 s, the loop runs until the timer passes 0.5, then the object is
        // destroyed.
        while(timer <= scaleCurve.keys[scaleCurve.keys.Length - 1].time)
        {
            timer += Time.deltaTime;

            Vector3 s;
            float sc = scaleCurve.Evaluate(timer);
            s = new Vector3(sc, originalYScale, sc);

            transform.localScale = s;

            yield return null;
        }

        Destroy(gameObject);
    }
}
