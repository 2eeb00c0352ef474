/*
 * Extends the wanderer into a charging enemy. Entering Chase turns on the run animation and
 * particles. Hitting a wall mid-chase damages the wall and enters Collide, whose animation ends
 * with the art turned around and the enemy Confused. Confused keeps horizontal speed cleared until
 * its animation ends, though a sighting can alert it again. A timer sends a wandering enemy into
 * Confused every 5 to 9 seconds. Blocked stops it in Block or BlockUp until those animations
 * finish, after which it wanders.
 */
using System;
using NordeLix.Platformer;
using NordeLix.Platformer.Actor;
using UnityEngine;
using UnityEngine.Events;

public class WandererMachine_Charger : WandererMachine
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
    protected HealthShield shieldHealth;

    [SerializeField]
    protected UnityEvent OnCollided;

    [SerializeField]
    protected UnityEvent OnConfused;

    protected float confuseTimer;
    protected override void Awake()
    {
        confuseTimer = UnityEngine.Random.Range(5, 10);
        base.Awake();
    }

    protected override void WallHit(WallInteractable wallInteract)
    {
        // Only a charge deals damage; a wall hit in any other state is ignored.
        if (currentState.name == "Chase")
        {
            var healthBase = actor.wallGameObject.GetComponent<HealthBase>();

            if (healthBase != null)
            {
                healthBase.Damage(1, this.transform.position, HealthBase.DamageType.Default,1,false);
            }
            SetState("Collide");
        }
    }

    protected override void SetState(MushroomState state)
    {
        // Every state change updates the run mode, so leaving Chase for any state stops the
        // particles and clears the Chase flag.
        if (state.name == "Chase")
        {
            SwitchRunMode(true);
        }
        else
        {
            SwitchRunMode(false);
        }
        
        if (state.name == "Collide")
        {
            animator.SetBool("Chase", false);
            OnCollided.Invoke();
            footStepAudioSource.PlayOneShot(collisionSound);
            animator.SetTrigger("Collide");
            actor.velocity = zeroVector;
        }
        
        // The base runs after the run mode and Collide handling, so OnChase fires with the run
        // particles already playing.
        base.SetState(state);
        
        switch (state.name)
        {
            case "Struck":
                art.rotation = Quaternion.LookRotation(-Vector3.ProjectOnPlane(actor.velocity.normalized,transform.up));
                break;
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
                // The timer uses unscaled frame time and counts only while wandering; at zero the
                // enemy becomes confused and the timer is refilled.
                confuseTimer -= Time.deltaTime;
                if (confuseTimer <= 0)
                {
                    SetConfused();
                }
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
            case "Collide":
                rotateArt = false;
                CollideUpdate();
                // Collide returns early, so no steering runs and only the animation decides when
                // the state ends.
                return;
            case "Confused":
                ConfusedUpdate();
                break;
            case "Block":
                BlockUpdate();
                break;
            case  "BlockUp":
                BlockUpdate();
                break;
            case  "Fall":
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

    protected virtual void CollideUpdate()
    {
        if (animator.GetCurrentAnimatorStateInfo(0).IsName("Collide"))
        {
            // Ends when the Collide clip is at least 90% through and layer 0 is transitioning; the
            // art is then turned half a turn so the enemy faces away from the wall.
            if (animator.GetCurrentAnimatorStateInfo(0).normalizedTime >=  0.9f && animator.IsInTransition(0))
            {
                art.Rotate(art.up, 180);
                SetConfused();
            }
        }
    }

    protected virtual void BlockUpdate()
    {
        DefaultUpdate();

        // Any layer 0 transition also counts, which keeps the block from ending while the animator
        // moves into or out of the block animations.
        if (animator.GetCurrentAnimatorStateInfo(0).IsName("Block") || animator.GetCurrentAnimatorStateInfo(0).IsName("BlockUp") || animator.IsInTransition(0))
                
        {
            return;
        }

        SetState("Wander");

    }


    protected virtual void SetConfused()
    {
        animator.SetBool("Chase", false);
        SetState("Confused");
        animator.SetTrigger("Confused");
        // The int overload of Random.Range gives a whole 5 to 9 seconds until the next confusion.
        confuseTimer = UnityEngine.Random.Range(5, 10);
    }

    public virtual void FootStepSound()
    {
        if (runFootSteps.Length > 0)
        {
            int index = UnityEngine.Random.Range(0, runFootSteps.Length);

            footStepAudioSource.PlayOneShot(runFootSteps[index]);

        }
    }

    protected virtual void ConfusedUpdate()
    {
        DefaultUpdate();
        
        if (animator.GetCurrentAnimatorStateInfo(0).IsName("Confused"))
        {
            // Uses the same at-least-90%-and-transitioning test as Collide, applied to the
            // Confused clip.
            if (animator.GetCurrentAnimatorStateInfo(0).normalizedTime >=  0.9f && animator.IsInTransition(0))
            {
                SetState("Wander");
            }
        }

        if (WanderCheckSight())
        {
          Alert();
        }

        // MovementUpdate runs right after this with zero horizontal velocity, so each frame's
        // speed is just one Lerp step from 0 toward the current state's maxSpeed.
        actor.velocity.x = 0;
        actor.velocity.z = 0;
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

            targetPosition.y = transform.position.y;
        }
    }

    protected override bool ChaseCheckSight()
    {
        if (Vector3.Distance(lookTarget.position, transform.position) < loseSightDistance)
        {
            return true;
        }

        // Losing sight during a charge confuses the enemy instead of sending it straight back to
        // Wander.
        OnConfused.Invoke();
        SetConfused();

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
        if (currentState.name != "Chase")
        {
            Alert();
        }
    }

    public void Blocked(bool up = false)
    {
        // Works in any state; up chooses the BlockedUp trigger and the BlockUp state.
        actor.velocity = zeroVector;
        if (!up)
        {
            animator.SetTrigger("Blocked");
            SetState("Block");
        }
        else
        {
            animator.SetTrigger("BlockedUp");
            SetState("BlockUp");
        }
    }
}
