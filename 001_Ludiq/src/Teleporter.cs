/*
 * Fires OnTeleport and turns on enabledPart on every physics step that a KinematicActor stays in
 * the trigger. If the actor entered at zero velocity, it waits until that actor leaves instead.
 * Only the most recent entering actor is tracked, and any actor leaving clears it.
 */
using NordeLix.Platformer.Actor;
using UnityEngine;
using UnityEngine.Events;

public class Teleporter : MonoBehaviour
{
    public Transform Target;
    public GameObject enabledPart;
    public GameObject[] disabledParts;

    bool waitUntilLeave;

    KinematicActor actor;
    public UnityEvent OnTeleport;

    private void OnTriggerEnter(Collider col)
    {
        KinematicActor entering = col.gameObject.GetComponent<KinematicActor>();
        if (entering == null)
            return;
        actor = entering;
        // An actor that is standing still on entry triggers nothing until it exits and enters
        // again.
        if (actor.velocity == Vector3.zero)
        {
            waitUntilLeave = true;
        }
    }
    private void OnTriggerExit(Collider col)
    {
        if(col.gameObject.GetComponent<KinematicActor>() != null)
        {
            actor = null;
            waitUntilLeave = false;
        }
    }

    private void OnTriggerStay(Collider col)
    {
        if (!waitUntilLeave && actor != null)
        {
            if (enabledPart != null)
                enabledPart.SetActive(true);
            OnTeleport.Invoke();
        }
    }
}
