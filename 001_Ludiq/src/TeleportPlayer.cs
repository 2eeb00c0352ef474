/*
 * Moves the player to teleportPoint plus offset through one of two timed coroutines. The default
 * path freezes the player, fades to black, moves body and camera, then fades back and restores
 * control and pausing. The fast path keeps the screen visible, hides the player, keeps this and
 * the exit teleporter's triggers off during the trip, and moves the player through
 * CharacterMachine_Lep.SetPosition. Both use scaled time.
 */
using System.Collections;
using System.Collections.Generic;
using Cinemachine;
using NordeLix.Platformer.Actor;
using UnityEngine;
using UnityEngine.Events;

public class TeleportPlayer : MonoBehaviour
{
    public Transform teleportPoint;
    public Vector3 cameraOffset;
    public bool matchCamerasOffset = true;
    public UnityEvent OnTeleport;
    public float fastTeleportTime = 5;
    public bool fastTeleport = false;
    public Animator anim;

    /// <summary>
    /// Paired teleporter at the destination; the fast path disables its trigger during the trip and
    /// plays its animation and sound on arrival.
    /// </summary>
    public TeleportPlayer exitTeleport;
    public AudioSource aud;

    public TriggerInteractable myTriggerInteractable;

    public CinemachineVirtualCamera virtualCamera;

    [SerializeField]
    private Vector3 offset;
    public void Teleport()
    {
        // Stopping any running sequence first makes a second call restart from the beginning
        // instead of running two at once.
        StopAllCoroutines();

        if (!fastTeleport)
        {
            StartCoroutine(TeleportCoroutine());
        }
        else
        {
            StartCoroutine(FastTeleportCoroutine());
        }
    }

    IEnumerator FastTeleportCoroutine() //Means if posiiton was never affected by being set to zero
    {
        myTriggerInteractable.interactableEnabled = false;

        if(aud != null)
        {
            aud.Play();
        }

        GameController.Instance.Lep.GetComponent<CharacterMachine_Lep>().LockMovement();

        if(anim != null)
        {
            anim.SetTrigger("Triggered");
        }

        TriggerInteractable otherInteractable = null;

        if (exitTeleport != null)
        {
            otherInteractable = exitTeleport.myTriggerInteractable;

            if(otherInteractable != null)
            {
                otherInteractable.interactableEnabled = false;
            }
        }

        yield return new WaitForSeconds(.1f);

        GameController.Instance.Lep.SetActive(false);

        GameController.Instance.Lep.GetComponent<KinematicActor>().RemoveGround(false);


        // Each half of fastTeleportTime is waited out by a frame loop; with the default 5 the
        // player stays hidden for about 1 + 2.5 + 2.5 + 0.25 = 6.25 s plus a frame.
        float timer = fastTeleportTime / 2;

        yield return new WaitForSeconds(1);
        while (timer > 0)
        {
            timer -= Time.deltaTime;

            yield return null;
        }

        timer = fastTeleportTime / 2;
        // The move happens midway, so both halves of the wait are spent hidden.
        CharacterMachine_Lep.Instance.SetPosition(teleportPoint.position + offset, true);

        CinemachineCameraController.Instance.SetFreeLookXAxis(.5f);

        if(virtualCamera != null)
        {
            virtualCamera.enabled = true;
        }

        while (timer > 0)
        {
            timer -= Time.deltaTime;

            yield return null;
        }

        yield return null;

        
        yield return new WaitForSeconds(.25f);

        if (exitTeleport != null)
        {
            if (exitTeleport.anim != null)
            {
                exitTeleport.anim.SetTrigger("Triggered");
            }
            if (exitTeleport.aud != null)
            {
                exitTeleport.aud.Play();
            }
        }

        if (virtualCamera != null)
        {
            virtualCamera.enabled = false;
        }

        GameController.Instance.Lep.SetActive(true);

        yield return new WaitForSeconds(1);
        GameController.Instance.Lep.GetComponent<CharacterMachine_Lep>().UnlockMovement();

        yield return null;

        // Reads TriggerInteractable through GetComponent, so one must be on this object; the
        // interaction ends only after control is back.
        GetComponent<TriggerInteractable>().OnEndInteract.Invoke();

        yield return new WaitForSeconds(1);

        // The exit trigger stays off until a second after control returns, so the player cannot
        // use it the moment they arrive.
        if(otherInteractable != null)
        {
            otherInteractable.interactableEnabled = true;
        }
        GameController.Instance.Lep.GetComponent<InterpolatedTransform>().ForgetPreviousTransforms();

        myTriggerInteractable.interactableEnabled = true;
    }

    IEnumerator TeleportCoroutine() //This means the position is set BEFORE fading in, seamless transition
    {
        GameController.Instance.Lep.GetComponent<CharacterMachine_Lep>().LockMovement();

        PauseMenu.Instance.DisablePause = true;
        GameController.Instance.BlackMaskToggle(true); //Token circumstances will overlap and not set it back, so don't use token system
        yield return new WaitForSeconds(1);
        OnTeleport.Invoke(); //redundant but fine (just don't try to teleport player in this function)
        // Written directly while the screen is black; the KinematicActor state below is zeroed so
        // no old velocity or ground reference carries over to the new spot.
        GameController.Instance.Lep.transform.position = teleportPoint.position + offset;


        GameController.Instance.Lep.GetComponent<KinematicActor>().inheritedVelocity = Vector3.zero;
        GameController.Instance.Lep.GetComponent<KinematicActor>().inheritedMovement = Vector3.zero;
        GameController.Instance.Lep.GetComponent<KinematicActor>().velocity = Vector3.zero;//No longer going to be inside terrain
        GameController.Instance.Lep.GetComponent<KinematicActor>().previousLocalGroundPos = Vector3.zero;
        GameController.Instance.Lep.GetComponent<KinematicActor>().inheritedVelocity = Vector3.zero;
        GameController.Instance.Lep.GetComponent<KinematicActor>().RemoveGround(false);


        GameController.Instance.Lep.GetComponent<InterpolatedTransform>().ForgetPreviousTransforms();

        // Projecting teleportPoint.forward onto the plane normal to the player's up turns the
        // model to face that way while staying upright.
        GameController.Instance.Lep.GetComponent<LepAnimatorDispatcher>().art.rotation = Quaternion.LookRotation(Vector3.ProjectOnPlane(teleportPoint.forward, GameController.Instance.Lep.transform.up), GameController.Instance.Lep.transform.up);


        // cameraOffset is used only on this path.
        Camera.main.transform.position = teleportPoint.position + cameraOffset;

        if(virtualCamera != null)
        {
            virtualCamera.enabled = true;
        }

        // The virtual camera drives the view for 0.51 s while the screen is still black and is
        // switched off before the mask lifts.
        yield return new WaitForSeconds(.51f);

        if (virtualCamera != null)
        {
            virtualCamera.enabled = false;
        }

        GameController.Instance.BlackMaskToggle(false);
        // Control and pausing return half a second after the mask starts lifting, about 2 s after
        // the call in total.
        yield return new WaitForSeconds(.5f);
        
        GameController.Instance.Lep.GetComponent<CharacterMachine_Lep>().UnlockMovement();
        PauseMenu.Instance.DisablePause = false;
    }
}
