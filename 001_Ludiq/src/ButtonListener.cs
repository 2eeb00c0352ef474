/*
 * Reacts to a set of pound buttons. Each press raises the audio pitch, plays the sound and fires
 * OnButtonDown. One frame later it checks whether every button is pressed and, if so, fires
 * OnAllButtonsDown. Any button's end-of-interaction restores the pitch captured in Awake.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine.Events;
using UnityEngine;

public class ButtonListener : MonoBehaviour
{
    [SerializeField]
    private Button_PoundInteractable[] buttons;
    [SerializeField]
    float sourcePitchUp = 0.2f;
    [SerializeField]
    private UnityEvent OnAllButtonsDown;
    [SerializeField]
    private UnityEvent OnButtonDown;
    [SerializeField]
    AudioSource audioSource;

    private UnityAction buttonAction;
    private float startPitch;

    void Awake()
    {
        // One delegate instance is shared by every button's OnInteract.
        buttonAction = new UnityAction(CheckButtons);
        if (audioSource != null)
        {
            // The starting pitch is captured once here and is the baseline ResetPitch restores.
            // Starting at 1 with steps of 0.2, the third press plays at 1.6.
            startPitch = audioSource.pitch;
        }

        foreach (Button_PoundInteractable interactable in buttons)
        {
            interactable.OnInteract.AddListener(buttonAction);
            // A button popping back up starts the puzzle over, and the rising pitch with it.
            interactable.OnEndInteract.AddListener(ResetPitch);
        }
    }

    void ResetPitch()
    {
        if (audioSource != null)
        {
            audioSource.pitch = startPitch;
        }
    }

    public void CheckButtons()
    {
        StartCoroutine(CheckButtonsRoutine());
    }

    IEnumerator CheckButtonsRoutine()
    {
        if (audioSource != null)
        {
            // Pitch climbs by sourcePitchUp on every press.
            audioSource.pitch += sourcePitchUp;
            audioSource.Play();
        }
        OnButtonDown.Invoke();

        // The all-pressed check waits one frame, so it reads each button's pressed flag after the
        // rest of this frame has run.
        yield return null;

        if (AllButtonsDown())
        {
            OnAllButtonsDown.Invoke();
        }
    }

    bool AllButtonsDown()
    {
        // An empty button array counts as all pressed.
        foreach (Button_PoundInteractable interactable in buttons)
        {
            if (!interactable.pressed)
            {
                return false;
            }
        }
        return true;
    }
}
