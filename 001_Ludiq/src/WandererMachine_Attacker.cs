/*
 * Extends the wanderer with an Attack state and a Confused state. During a chase it switches to
 * Attack once the player is within AttackDistance. Losing sight during a chase fires OnConfused
 * and enters Confused, which returns to Wander on the next update. Update re-dispatches every
 * state itself, so Struck still steers but does not turn the art. SetState adds its own reactions
 * on top of the base ones.
 */
using System;
using NordeLix.Platformer;
using NordeLix.Platformer.Actor;
using UnityEngine;
using UnityEngine.Events;

public class WandererMachine_Attacker : WandererMachine
{
    protected bool rotateArt = true;

    [SerializeField]
    ParticleSystem runParticles;

    [SerializeField]
    AudioClip[] runFootSteps;
    [SerializeField]
    AudioClip collisionSound;

    [SerializeField]
    AudioSource footStepAudioSource;

    [SerializeField]
    protected float AttackDistance = 2f;

    [SerializeField]
    protected HealthShield shieldHealth;

    [SerializeField]
    protected UnityEvent OnCollided;

    [SerializeField]
    protected UnityEvent OnConfused;

    protected float confuseTimer;
    protected override void Awake()
    {
        // The int overload of Random.Range excludes its maximum, so the timer starts at a whole 5
        // to 9 seconds.
        confuseTimer = UnityEngine.Random.Range(5, 10);
        base.Awake();
    }

    protected override void SetState(MushroomState state)
    {
        // The base runs first, so the Wander and Chase side effects happen before these.
        base.SetState(state);

        if (state.name == "Struck")
        {
            // The art faces against the flight direction, toward where the strike came from;
            // Update leaves it there by skipping ArtUpdate while struck.
            art.rotation = Quaternion.LookRotation(-Vector3.ProjectOnPlane(actor.velocity.normalized,transform.up));
        }

        if (state.name == "Attack")
        {
            animator.SetTrigger("Attack");
        }

    }

    public override void SetState(string name)
    {
        SetState(GetStateByName(name));
    }

    protected override void Update()
    {
        TimeUpdate();
        rotateArt = true;
        switch (currentState.name)
        {
            case "Wander":
                WanderUpdate();
                confuseTimer -= Time.deltaTime;
                break;
            case "Alerted":
                AlertedUpdate();
                break;
            case "Chase":
                ChaseUpdate();
                break;
            case "Struck":
                rotateArt = false;
                StrikeUpdate();
                break;
            case "Confused":
                ConfusedUpdate();
                break;
            case "Attack":
                AttackUpdate();
                break;
            case "Fall":
                FallUpdate();
                return;
        }

        MovementUpdate();

        if (rotateArt)
        {
            ArtUpdate();
        }

        actor.wasGroundedThisFrame = false;
    }

    private void AttackUpdate()
    {

    }

    /// <summary>
    /// Returns to Wander once an attack ends; nothing in Update leaves Attack by itself.
    /// </summary>
    public void EndAttack()
    {
        SetState("Wander");
    }

    protected virtual void SetConfused()
    {
        animator.SetBool("Chase", false);
        SetState("Confused");
        animator.SetTrigger("Confused");
        confuseTimer = UnityEngine.Random.Range(5, 10);
    }

    public virtual void FootStepSound()
    {
        // An empty clip array plays nothing; otherwise the index runs from 0 to Length - 1 because
        // the int maximum is exclusive.
        if (runFootSteps.Length > 0)
        {
            int index = UnityEngine.Random.Range(0, runFootSteps.Length);

            footStepAudioSource.PlayOneShot(runFootSteps[index]);

        }
    }

    protected virtual void ConfusedUpdate()
    {
        DefaultUpdate();
        
        // Confused lasts a single update before returning to Wander.
        SetState("Wander");
    }

    protected override void ChaseUpdate()
    {
        DefaultUpdate();

        if (scheduler == null || scheduler.CanRun)
        {
            if (ChaseCheckSight())
            {
                targetPosition = lookTarget.position;
                targetPosition.y = transform.position.y;
            }

            // Checked after the sight test; because the comparison is <=, a distance of exactly
            // AttackDistance (2 by default) already counts.
            if (CheckAttackDistance())
            {
                SetState("Attack");
            }

            targetPosition.y = transform.position.y;
        }
    }

    protected override bool ChaseCheckSight()
    {
        if (Vector3.Distance(lookTarget.position, transform.position) < loseSightDistance)
        {
            return true;
        }

        // Unlike the base, losing sight does not pick a new wander point, and the event fires
        // before the state change.
        OnConfused.Invoke();
        SetConfused();

        return false;
    }

    protected virtual bool CheckAttackDistance()
    {
        if (Vector3.Distance(lookTarget.position, transform.position) <= AttackDistance)
        {
            return true;
        }

        return false;
    }

    protected virtual void SwitchRunMode(bool value)
    {
        animator.SetBool("Chase",value);

        if (value)
        {
            runParticles.Play();
        }
        else
        {
            runParticles.Stop();    
        }
       
    }

    public void GotHurt()
    {
        // Being hurt alerts the enemy from any state other than Chase.
        if (currentState.name != "Chase")
        {
            Alert();
        }
    }

    public void Blocked()
    {
        // Blocking only interrupts a chase, and clearing the velocity stops the enemy at once.
        if (currentState.name == "Chase")
        {
            actor.velocity = zeroVector;
            animator.SetTrigger("Blocked");
            SetState("Block");
        }
    }
}
