/*
 * Drives a mask transition by animating a float property on a material between minScale, the
 * faded-out state, and maxScale, the open state. FadeOut and FadeIn each start a coroutine that
 * interpolates the property over the given seconds of unscaled time. At the end, each raises its
 * completion event and writes the end value. FadeIn also disables the mask image, while
 * SetFadedOut jumps straight to the covered state.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class MaskFade_Controller : MonoBehaviour
{
    [SerializeField] private float minScale = 0;
    [SerializeField] private float maxScale = 2;

    [SerializeField] private string maskScaleName = "_MaskScale";

    [SerializeField] private Material maskMaterial;

    [SerializeField] private Image maskImage;

    [SerializeField] private UnityEvent FadeOutComplete;
    [SerializeField] private UnityEvent FadeInComplete;

    public float FadeAmount { set => SetMaterialProperties(value); }

    public void SetFadedOut()
    {
        SetMaterialProperties(minScale);
        maskImage.enabled = true;
    }

    public void FadeOut(float time = 1)
    {
        StartCoroutine(FadeOutRoutine(time));
    }

    public void FadeIn(float time = 1)
    {
        StartCoroutine(FadeInRoutine(time));
    }

    private IEnumerator FadeOutRoutine(float time)
    {
        maskImage.enabled = true;
        // The timer counts down from 1 to 0 over the given time, and 1 - timer is the lerp
        // fraction; with time 2 at 60 fps, each frame removes about 0.0083.
        float timer = 1;

        float currentScale = maskMaterial.GetFloat(maskScaleName);
        currentScale = maxScale;

        while(timer > 0)
        {
            // Unscaled delta time keeps the fade moving even when Time.timeScale is 0.
            timer -= Time.unscaledDeltaTime / time;

            SetMaterialProperties(Mathf.Lerp(currentScale, minScale, 1-timer));

            yield return null; 
        }
        FadeOutComplete.Invoke();
        // Mathf.Lerp clamps its fraction, so the last frame already lands on minScale; the
        // completion event runs before this final write.
        SetMaterialProperties(minScale);
    }

    private IEnumerator FadeInRoutine(float time)
    {
        maskImage.enabled = true;
        float timer = 1;
        float currentScale = maskMaterial.GetFloat(maskScaleName);
        currentScale = minScale;

        while (timer > 0)
        {
            timer -= Time.unscaledDeltaTime / time;
            SetMaterialProperties(Mathf.Lerp(currentScale, maxScale, 1 - timer));
            yield return null;
        }
        FadeInComplete.Invoke();
        SetMaterialProperties(maxScale);
        // The image is switched off only once the mask is fully open, so it stops drawing after
        // FadeIn.
        maskImage.enabled = false;
    }

    private void SetMaterialProperties(float maskScale)
    {
        maskMaterial.SetFloat(maskScaleName, maskScale);
    }



}
