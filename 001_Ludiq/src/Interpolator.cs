/*
 * Base for components driven by a value from 0 to 1. Subclasses override UpdateInterpolation,
 * which runs after every assignment to Interpolation.
 */
using UnityEngine; using UnityEngine.Events;

public class Interpolator : MonoBehaviour {
    protected float interpolation;
    public AnimationCurve curve;

    /// <summary>
    /// Clamps first, then fires OnMax or OnMin only on arrival. Setting 1.4 clamps to 1 and fires
    /// OnMax once; setting 1 again does not fire it.
    /// </summary>
    public float Interpolation { get { return interpolation; } set { interpolation = Mathf.Clamp01(value); if (interpolation == 1 && !max) { OnMax.Invoke(); } if (interpolation == 0 && !min) { OnMin.Invoke(); } min = interpolation == 0; max = interpolation == 1; UpdateInterpolation(); } }

    [SerializeField] private UnityEvent OnMax;
    [SerializeField] private UnityEvent OnMin;
    private bool max, min;
    [SerializeField] protected bool useRigidbody;

    public virtual void UpdateInterpolation() { }
}
