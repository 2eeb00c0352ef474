/*
 * Drives the character's facial blend shapes. A looping coroutine blinks at random intervals,
 * while public calls set how far the mouth is open, close the eyes or show surprise. CloseEyes and
 * Surprise stop the blink loop, and DefaultExpression starts it again, either when called directly
 * or after a delay.
 */
using System.Collections;
using UnityEngine;

public class LepFaceController : MonoBehaviour
{
    [SerializeField]
    private SkinnedMeshRenderer renderer;
    [SerializeField]
    private int smileChannel;
    [SerializeField]
    private int sadChannel = 1, openMouthChannel = 2, surpriseChannel = 3, eyeCloseChannel = 4;

    [Header("BlinkSettings")]
    [SerializeField]
    private float minBlinkDelay = 2;
    [SerializeField]
    private int maxBlinkDelayMultiplier = 4;
    [SerializeField]
    private float blinkTime = .2f;
    [SerializeField]
    private float surpriseBlendSpeed = 10;

    [SerializeField]
    private AnimationCurve blinkCurve;

    private float currentMouthOpen = 0;

    private void OnEnable()
    {
        if(gameObject.activeInHierarchy)
        {
            StartCoroutine(BlinkRoutine());
        }
       
    }

    public void SetMouthOpen(float amount)
    {
        if(amount != currentMouthOpen)
        {
            currentMouthOpen = Mathf.Clamp(amount, 0, 100);
            renderer.SetBlendShapeWeight(openMouthChannel, currentMouthOpen);
        }
    }

    private void OnDisable()
    {
        StopAllCoroutines();
    }

    public void CloseEyes(float time = 0f)
    {
        // Stopping the blink loop keeps a blink in progress from reopening the eyes.
        StopAllCoroutines();
        renderer.SetBlendShapeWeight(eyeCloseChannel, 100);

        if(time != 0)
        {
            // DefaultExpression is called by name after time seconds; when time is 0 the
            // expression holds until DefaultExpression is called directly.
            Invoke("DefaultExpression", time);
        }
    }

    public void Surprise(float time = 0f)
    {
        StopAllCoroutines();
        renderer.SetBlendShapeWeight(eyeCloseChannel, 0);
        renderer.SetBlendShapeWeight(surpriseChannel, 100);

        if (time != 0)
        {
            Invoke("DefaultExpression", time);
        }
    }

    public void DefaultExpression()
    {
        StopAllCoroutines();
        renderer.SetBlendShapeWeight(eyeCloseChannel, 0);
        renderer.SetBlendShapeWeight(surpriseChannel, 0);

        if(gameObject.activeInHierarchy)
        {
            StartCoroutine(BlinkRoutine());
        }
    }

    private IEnumerator BlinkRoutine()
    {
        WaitForSeconds wait = new WaitForSeconds(minBlinkDelay);

        int mult = 0;
        float t = 0;

        while(true)
        {
            // Integer Random.Range excludes its upper bound, so mult runs from 1 to
            // maxBlinkDelayMultiplier; with the defaults of 2 and 4, the gap between blinks is 2,
            // 4, 6 or 8 seconds.
            mult = Random.Range(1, maxBlinkDelayMultiplier + 1);

            while(mult > 0)
            {
                yield return wait;
                mult--;
            }

            t = 0;
            Debug.Log("Blink");
            while (t < 1)
            {
                // Unscaled time makes each blink last blinkTime seconds (0.2 by default) even when
                // the time scale changes, although the wait between blinks uses scaled time.
                t += Time.unscaledDeltaTime / blinkTime;
                renderer.SetBlendShapeWeight(eyeCloseChannel, blinkCurve.Evaluate(t) * 100f);

                yield return null;
            }

            // The last curve sample may leave the eyes partly closed, so the weight is reset to
            // fully open.
            renderer.SetBlendShapeWeight(eyeCloseChannel, 0f);
        }
    }

}
