/*
 * A level checkpoint. The first Trigger fires OnTriggered, marks it triggered and reports it to
 * the controller singleton, which saves it and records it as current. Setting Triggered to true,
 * as loading saves does, fires only the look event. Spawn places the player character at the spawn
 * point facing along this checkpoint's forward and toggles the object lists. Two seconds later it
 * starts stage music and fires OnPostSpawn.
 */
using NordeLix.Platformer.Actor;
using UnityEngine;
using UnityEngine.Events;

public class CheckPoint : MonoBehaviour
{
    [SerializeField]
    string checkpointName;
    [SerializeField]
    bool triggered;
    [SerializeField]
    Vector3 spawnOffset;
    [SerializeField]
    UnityEvent OnTriggered;
    [SerializeField]
    UnityEvent OnLookTriggered;
    [SerializeField]
    UnityEvent OnSpawned;
    [SerializeField]
    UnityEvent OnPostSpawn;
    [SerializeField]
    GameObject[] objectsToEnable;
    [SerializeField]
    GameObject[] objectsToDisable;
    [SerializeField]
    bool secondaryMusic;

    Vector3 SpawnPoint => transform.position + spawnOffset;
    public string Name => checkpointName;

    public bool Triggered {
        get { return triggered; }
        // The look event fires on every set to true, even if the checkpoint was already triggered,
        // so restoring saves replays it.
        set {
            if (value)
            {
                LookTriggered();
            }
            triggered = value;
        }
    }

    public void Trigger()
    {
        // This guard makes Trigger one-shot; it does nothing again until triggered is set back to
        // false.
        if (!triggered)
        {
            OnTriggered.Invoke();
            Triggered = true;
            CheckPointController.Instance.TriggerPoint(this);
        }
    }

    void LookTriggered()
    {
        OnLookTriggered.Invoke();
    }

    public void OpenCheckpointMenu()
    {
        CheckPointController.Instance.OpenMenu();
    }

    public void Spawn()
    {
        GameController.Instance.Lep.GetComponent<KinematicActor>().ForcePosition(SpawnPoint);
        // Forward is projected onto the plane perpendicular to the character's up, so the art
        // turns without tilting.
        GameController.Instance.Lep.GetComponent<LepAnimatorDispatcher>().art.rotation = Quaternion.LookRotation(Vector3.ProjectOnPlane(transform.forward, GameController.Instance.Lep.transform.up), GameController.Instance.Lep.transform.up);

        OnSpawned.Invoke();

        foreach (var objEnable in objectsToEnable)
        {
            objEnable.SetActive(true);
        }
        foreach (var objDisable in objectsToDisable)
        {
            objDisable.SetActive(false);
        }
        // Invoke looks the method up by name, so renaming PostSpawn stops it being called with no
        // compile error.
        Invoke("PostSpawn", 2);
    }
    void PostSpawn()
    {
        if (secondaryMusic)
        {
            MusicController.Instance.PlaySecondaryStageMusic();

        }
        else
        {
            MusicController.Instance.PlayMainStageMusic();
        }
        OnPostSpawn.Invoke();
    }
}
