/*
 * Sets the attached Light's range from a radius. The radius is the inherited RadiusProvider's
 * Radius when there is one, or else the range the light had at Awake, and it can be scaled by the
 * object's lossy scale.
 */
using UnityEngine;
using Altara;

[RequireComponent(typeof(Light))]
[RequireComponent(typeof(TransformEvents))]
public class LightRangeController : BaseRadiusProviderUsage
{
    public bool useLossyScale;
    
    private Light light;
    float initialRange;

    private TransformEvents transformChangeHandler;

    protected override void Awake()
    {
        base.Awake();

        light = GetComponent<Light>();
        if (light == null)
        {
            Debug.LogError($"{nameof(LightRangeController)}.{nameof(light)} not found");
            return;
        }
        // Captured before UpdateRange overwrites light.range, so it stays the fallback value.
        initialRange = light.range;

        UpdateRange();

        if (useLossyScale)
        {
            // Only the scaled mode listens for transform changes; otherwise the range is set once,
            // in this Awake.
            gameObject.EnsureComponent<TransformEvents>().Changed += (s, e) => UpdateRange();
        }
    }

    void UpdateRange()
    {
        light.range = GetRange();
    }

    float GetRange()
    {
        var radius = RadiusProvider != null ? RadiusProvider.Radius : initialRange;

        return radius * (useLossyScale ? transform.lossyScale.Min() : 1.0f);
    }
}
