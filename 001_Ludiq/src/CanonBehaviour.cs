/*
 * Loads and fires a cannon round in three timed phases. It spawns the ammo at a local offset with
 * its physics off, pauses, slides it to the shoot position, pauses again, then restores physics
 * and launches it along a local vector. LoadAndShoot restarts the sequence and destroys any round
 * still being loaded. Spawned rounds are kept in a list capped at maxActive, with the oldest
 * destroyed first. Disabling the component destroys them all, and OnEnable starts a fresh list,
 * replacing whatever was serialized.
 */
using System.Collections;
using System.Collections.Generic;
using NordeLix.Platformer.Actor;
using UnityEngine;
using UnityEngine.Events;

public class CanonBehaviour : MonoBehaviour
{
    [SerializeField]
    Vector3 spawnOffset;
    [SerializeField]
    Vector3 shootPositionOffset;
    [SerializeField]
    GameObject ammo;
    [SerializeField]
    float time_pauseAfterSpawn;
    [SerializeField]
    float time_lerpToShootPosition;
    [SerializeField]
    float time_pauseBeforeShoot;
    [SerializeField]
    Vector3 localShootVector;
    [SerializeField]
    UnityEvent onShoot;
    [SerializeField]
    UnityEvent onLoad;
    [SerializeField]
    int maxActive = 5;
    [SerializeField]
    List<GameObject> activeObjects;

    GameObject currentAmmo;
    bool previousKinematicSetting;

    public void LoadAndShoot()
    {
        // currentAmmo is non-null only between spawn and launch, so this removes a round that has
        // not been fired yet.
        if(currentAmmo != null)
        {
            Destroy(currentAmmo);
        }
        // This halts the interrupted routine, along with any other coroutine on this component,
        // before a new one starts.
        StopAllCoroutines();
        StartCoroutine(LoadAndShootRoutine());
    }

    private void OnDisable()
    {
        foreach (GameObject activeObject in activeObjects)
        {
            Destroy(activeObject);
        }
        activeObjects.Clear();
    }

    private void OnEnable()
    {
        activeObjects = new List<GameObject>();
    }

    IEnumerator LoadAndShootRoutine()
    {
        // This check runs before the Add below, so the count never exceeds maxActive. With 5, the
        // sixth load destroys index 0, the oldest round.
        if (activeObjects.Count >= maxActive)
        {
            var deleteObject = activeObjects[0];
            activeObjects.Remove(deleteObject);
            Destroy(deleteObject);
        }

        currentAmmo = Instantiate(ammo);
        currentAmmo.transform.position = transform.TransformPoint(spawnOffset);

        SwitchAmmoLogic(currentAmmo, false);

        // Parenting keeps the round with the cannon during the first pause, when its position is
        // not set every frame.
        currentAmmo.transform.parent = transform;
        activeObjects.Add(currentAmmo);

        // Each phase counts t down from 1 at a rate of 1/duration per second, so a duration of 0.5
        // lasts about half a second. A duration of 0 makes the step infinite, and the phase ends
        // after one frame.
        float t = 1;
        while (t > 0)
        {
            t -= Time.deltaTime / time_pauseAfterSpawn;
            yield return null;
        }

        t = 1;
        onLoad.Invoke();

        while (t > 0)
        {
            t -= Time.deltaTime / time_lerpToShootPosition;
            // As t falls from 1 to 0, Lerp(shoot, spawn, t) moves the round from the spawn point
            // to the shoot point. Both offsets are re-transformed each frame, so the path follows
            // the cannon.
            currentAmmo.transform.position = Vector3.Lerp(transform.TransformPoint(shootPositionOffset), transform.TransformPoint(spawnOffset), t);
            yield return null;
        }

        currentAmmo.transform.position = transform.TransformPoint(shootPositionOffset);
        t = 1;

        while (t > 0)
        {
            t -= Time.deltaTime / time_pauseBeforeShoot;
            yield return null;
        }

        SwitchAmmoLogic(currentAmmo, true);
        ShootAmmo(currentAmmo);

        // After this, a later LoadAndShoot will not destroy the fired round; it remains only in
        // activeObjects.
        currentAmmo = null;
    }

    void ShootAmmo(GameObject targetAmmo)
    {
        targetAmmo.transform.SetParent(null);
        KinematicActor ammoActor = targetAmmo.GetComponent<KinematicActor>();
        Rigidbody ammoRigidbody = targetAmmo.GetComponent<Rigidbody>();
        if(ammoRigidbody != null)
        {
            // The local vector is turned into world space and keeps its length. A local (0,0,10)
            // gives 10 units per second along the cannon's forward.
            ammoRigidbody.velocity = transform.TransformDirection(localShootVector).normalized * localShootVector.magnitude;
        }
        if(ammoActor != null) {
            ammoActor.velocity = transform.TransformDirection(localShootVector).normalized * localShootVector.magnitude;

        }
        onShoot.Invoke();
    }

    void SwitchAmmoLogic(GameObject targetAmmo, bool value)
    {
        if (value)
        {
            Rigidbody ammoRigidbody = targetAmmo.GetComponent<Rigidbody>();
            KinematicActor ammoActor = targetAmmo.GetComponent<KinematicActor>();
            // A Rigidbody is made dynamic only when there is no KinematicActor; with an actor
            // present, the actor's components are re-enabled instead.
            if (ammoRigidbody != null && ammoActor == null)
            {
                ammoRigidbody.isKinematic = false;
                ammoRigidbody.useGravity = true;
            }
            if (ammoActor != null)
            {
                ammoActor.enabled = true;
                ammoActor.InterpolationController.enabled = true;
                ammoActor.InterpolationUpdater.enabled = true;
            }
        }
        else
        {
            // In load mode the Rigidbody is made kinematic and the actor and its interpolation
            // components are disabled, so only the cannon moves the round.
            Rigidbody ammoRigidbody = targetAmmo.GetComponent<Rigidbody>();
            KinematicActor ammoActor = targetAmmo.GetComponent<KinematicActor>();
            if (ammoRigidbody != null)
            {
                previousKinematicSetting = ammoRigidbody.isKinematic;
                ammoRigidbody.isKinematic = true;
            }
            if (ammoActor != null)
            {
                ammoActor.enabled = false;
                ammoActor.InterpolationController.enabled = false;
                ammoActor.InterpolationUpdater.enabled = false;
            }
        }
    }
}
