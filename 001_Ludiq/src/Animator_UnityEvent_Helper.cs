/*
 * Wraps the attached Animator in one-string-argument calls that set a bool parameter true or
 * false, or crossfade to a named state using a settable duration that defaults to 1.
 */
using UnityEngine;

[RequireComponent(typeof(Animator))]
public class Animator_UnityEvent_Helper : MonoBehaviour
{
    private Animator animator;

    public float CrossFadeTime { set { crossFadeTime = value; } }
    private float crossFadeTime = 1.0f;

    private void Awake()
    {
        animator = GetComponent<Animator>();
    }

    public void SetAnimatorBoolTrue(string parameterName)
    {
        animator.SetBool(parameterName, true);
    }

    public void SetAnimatorBoolFalse(string parameterName)
    {
        animator.SetBool(parameterName, false);
    }

    public void Crossfade(string stateName)
    {
        // The duration is passed as Animator.CrossFade's normalized transition time, so the
        // default 1.0 blends over one full length of the current state.
        animator.CrossFade(stateName, crossFadeTime);
    }

}
