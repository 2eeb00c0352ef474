/*
 * Fires one of two inspector-assigned events depending on the control type GlobalInputActions
 * reports, automatically on enable when runOnEnable is set.
 */
using Faucet.Interaction;
using UnityEngine;
using UnityEngine.Events;

public class ControlTypeUnityEvents : MonoBehaviour
{
    [SerializeField] private UnityEvent Keyboard;
    [SerializeField] private UnityEvent Xbox;
    [SerializeField] private bool runOnEnable = true;

    private void OnEnable()
    {
        if (runOnEnable)
        {
            RunControlTypeEvent();
        }
    }

    private void RunControlTypeEvent()
    {
        GlobalInputActions.ControlTypes currentControlType = GlobalInputActions.Instance.ControlType;

        switch (currentControlType)
        {
            case GlobalInputActions.ControlTypes.Keyboard:
                Keyboard.Invoke();
                break;
            // Every control type other than Keyboard falls through to the Xbox event.
            default:
                Xbox.Invoke(); 
                break;
        }
    }
}
