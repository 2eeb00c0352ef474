using UnityEngine;
using UnityEngine.Events;



/// <summary>
/// Button pressed by a ground pound; it stays down for pressTime seconds and then pops back up.
/// </summary>
[RequireComponent(typeof(Collider))]
public class Button_PoundInteractable : PoundInteractable
{
    [SerializeField]
    UnityEvent OnButtonFinished;

    [Tooltip("-1 for infinite time")]
    public float pressTime = 5;
    public Animator buttonAnimator;
    public bool disabled;

    [HideInInspector] public bool pressed;

    public override bool Interact()
    {
        if (!interactableEnabled)
        {
            return false;
        }
        else if (CanInteract())
        {
            OnInteract.Invoke();
            // Disabled until FinishedInteract, so a second pound while pressed does nothing.
            interactableEnabled = false;
            Debug.Log("Has Interacted With: " + gameObject.name);
            return true;
        }
        else
        {
            return false;
        }
    }

    public void OnButtonPress()
    {
        buttonAnimator.SetBool("Activated", true);
        StartCoroutine(ButtonTimer(pressTime));
        pressed = true;
    }

    // is made to delay the interaction
    System.Collections.IEnumerator ButtonTimer(float time)
    {
        // if no timer is found then trigger the next event
        if (time < 0)
        {
            // With a negative pressTime the button never resets; only OnButtonFinished fires.
            OnButtonFinished.Invoke();
            yield break;
        }

        yield return new WaitForSeconds(time);
        FinishedInteract();
    }

    public override void FinishedInteract()
    {

        interactableEnabled = true;
        pressed = false;
        OnEndInteract.Invoke();
        buttonAnimator.SetBool("Activated", false);
    }

    public void DisableButton()
    {
        disabled = true;
        buttonAnimator.SetBool("Disabled", true);
        // Destroys only this component; the animator keeps its "Disabled" state.
        Destroy(this);
    }

    //Sometimes when entering the game the animator isn't initialized in time, this function will bring it back to where it was when exited.
    protected virtual void OnEnable()
    {
        buttonAnimator.SetBool("Activated", pressed);
        buttonAnimator.SetBool("Disabled", disabled);
        // The press listener lives only while enabled, so a disabled button ignores interactions.
        OnInteract.AddListener(OnButtonPress);
    }


    protected virtual void OnDisable()
    {

        OnInteract.RemoveListener(OnButtonPress);
    }
}
