/*
 * Drives a thrown projectile through three phases: it flies along a world-space direction while
 * hugging the ground and damaging or collecting what it overlaps, then hovers, then homes back to
 * the thrower and deactivates on arrival. Initialize resets the position and starts the Toss
 * coroutine, which advances boomerangState on timers. Update acts on whichever state is current.
 * Any solid hit goes through Collided, which cancels those timers and forces the return phase at
 * once.
 */
using NordeLix.Platformer;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class BoomerangController : MonoBehaviour
{
    /// <summary>
    /// In toss the boomerang moves forward, in delay Update leaves it still, and in comeBack it
    /// homes in on lep.
    /// </summary>
    public enum BoomerangState
    {
        toss, delay, comeBack
    }

    public Vector3 throwDirection;
    public float throwSpeed;
    public LayerMask groundLayers;

    /// <summary>
    /// These tune ground-following during toss: how far down the raycast reaches, the minimum hover
    /// height and the overlap sphere radius.
    /// </summary>
    public float groundCheckDistance = 4f;
    public float minHeightFromGround = 1f;
    public float overlapRadius = 0.3f;

    public Transform art;
    public float throwTime;
    public float delayTime;
    public float returnSpeed;
    public Collider enemyHurtTrigger;
    public BoomerangState boomerangState;

    public Transform lep;
    public FollowedObject follow;
    public GameObject hitEffect;

    public AudioSource boomLoopSource;
    public AudioSource hitSoundSource;

    /// <summary>
    /// Detaches from any parent so later world moves aren't carried along, and starts at the
    /// thrower. StopAllCoroutines keeps an earlier Toss from still running and changing the state
    /// after a re-throw.
    /// </summary>
    public void Initialize(Vector3 direction)
    {
        transform.SetParent(null);
        gameObject.SetActive(true);
        // The thrower is looked up from GameController only when it isn't assigned, and is then
        // kept for the return phase.
        if (lep == null)
            lep = GameController.Instance.Lep.transform;
        Debug.Log("BOOMERANG");
        transform.position = lep.position;
        StopAllCoroutines();
        StartCoroutine(Toss());
        throwDirection = direction;
        art.rotation = Quaternion.LookRotation(direction, transform.up);

        follow.Init();

        boomLoopSource.Play();
    }
    private void Update()
    {
        switch (boomerangState)
        {
            case BoomerangState.toss:
                // Translate works in world space, so throwDirection is taken independent of this
                // transform's rotation.
                transform.Translate(throwDirection.normalized * throwSpeed * Time.deltaTime, Space.World);
                CheckOverlap();
                RaycastHit ground;
                // Within groundCheckDistance of ground below, the boomerang is raised to at least
                // minHeightFromGround above the hit point but never pushed down. For example, at
                // y=1.2 over ground at 0.5 with a minimum of 1, height becomes max(1.2, 1.5) =
                // 1.5.
                if (Physics.Raycast(transform.position, -transform.up, out ground, groundCheckDistance, groundLayers))
                {
                    float height = Mathf.Max(transform.position.y, ground.point.y + minHeightFromGround);
                    transform.position = new Vector3(transform.position.x, height, transform.position.z);
                    art.rotation = Quaternion.LookRotation(throwDirection, ground.normal);
                }
                else
                {
                    art.rotation = Quaternion.LookRotation(throwDirection, transform.up);
                }
                break;
            case BoomerangState.comeBack:
                transform.position = Vector3.MoveTowards(transform.position, lep.position, returnSpeed * Time.deltaTime);
                // Once within 0.2 units of the thrower the flight ends, and the pending Toss
                // timers are cleared with it.
                if (Vector3.Distance(transform.position, lep.position) < 0.2f)
                {
                    StopAllCoroutines();
                    gameObject.SetActive(false);
                }
                break;
            case BoomerangState.delay:
                break;
        }
    }

    /// <summary>
    /// Sphere-tests against groundLayers only, so collectables and damageable or strikeable objects
    /// must be on those layers to be found. A HealthBase takes precedence over a StrikeInteractable
    /// on the same collider. Any collider that is none of these triggers the return. This runs
    /// every toss frame, so an object still inside the sphere is handled again on the next frame.
    /// </summary>
    private void CheckOverlap()
    {
        Collider[] cols = Physics.OverlapSphere(transform.position, overlapRadius, groundLayers);
        foreach (var col in cols)
        {
            bool shouldCollide = true;

            CollectableInteractable collectable = col.GetComponent<CollectableInteractable>();
            StrikeInteractable strike = col.GetComponent<StrikeInteractable>();
            HealthBase health = col.GetComponent<HealthBase>();

            if (collectable != null)
            {
                shouldCollide = false;
                follow.followerObjects.Add(collectable.transform);
            }

            if (health != null)
            {
                shouldCollide = false;
                health.Damage(1, transform.position, HealthBase.DamageType.Default, 1f, false);
            }
            else if (strike != null)
            {
                shouldCollide = false;
                strike.Interact();
            }

            if (shouldCollide)
                Collided();
        }
    }
    /// <summary>
    /// Physical collisions start the return in any state.
    /// </summary>
    private void OnCollisionEnter(Collision collision)
    {
        Collided();
    }

    /// <summary>
    /// Stopping coroutines cancels Toss, so its timers can't set the state back to delay or
    /// deactivate the boomerang. After this, only reaching the thrower ends the flight.
    /// </summary>
    private void Collided()
    {
        hitSoundSource.Play();
        SpawnHitEffect();
        StopAllCoroutines();
        boomerangState = BoomerangState.comeBack;
    }
    /// <summary>
    /// Deals 1 damage to any HealthBase trigger it enters, in every state including the return.
    /// </summary>
    private void OnTriggerEnter(Collider other)
    {
        HealthBase hb = other.GetComponent<HealthBase>();
        if (hb != null)
        {
            Vector3 hitDir = throwDirection;
            if (boomerangState == BoomerangState.comeBack)
            {
                hitDir = (lep.position - transform.position).normalized;
            }

            hb.Damage(1, transform.position, HealthBase.DamageType.Default, 1f, false);
        }
    }

    /// <summary>
    /// The boomerang tosses for throwTime, waits in delay for delayTime, then returns. If it hasn't
    /// reached the thrower 4 seconds into the return, it is deactivated anyway. For example,
    /// throwTime 0.5 and delayTime 0.2 end the flight by 4.7 s at the latest.
    /// </summary>
    protected IEnumerator Toss()
    {
        boomerangState = BoomerangState.toss;
        yield return new WaitForSeconds(throwTime);
        boomerangState = BoomerangState.delay;
        yield return new WaitForSeconds(delayTime);
        boomerangState = BoomerangState.comeBack;
        yield return new WaitForSeconds(4f);
        gameObject.SetActive(false);
    }

    private void SpawnHitEffect()
    {
        Instantiate(hitEffect, transform.position, Quaternion.identity);
    }
}
