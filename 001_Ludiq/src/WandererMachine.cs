/*
 * Drives a ground enemy through string-named states that are looked up in the serialized states
 * array. Wander picks random points around the spawn; spotting the player moves it to Alerted, the
 * end of the alert animation moves it to Chase, and moving beyond loseSightDistance returns it to
 * Wander. OnStrike sends it flying into Struck. With cartoonyFall an unsupported enemy enters
 * Fall, hangs briefly, then returns to Wander on landing. Sight checks run only on frames the
 * optional scheduler allows.
 */
using System;
using DG.Tweening;
using NordeLix.Platformer;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.SocialPlatforms;

public class WandererMachine : CharacterMachineBase
{
    [Header("Sight Options")]
    public bool canSearch = false;

    protected Altara.Scheduling.FrameSchedulerBehaviour scheduler;
    
    public float sightDistance = 9;
    public float sightAngle = 90;
    public float loseSightDistance = 11;

    public float wanderRadius = 3;

    [SerializeField]
    protected MushroomState[] states;

    protected MushroomState currentState;
    
    [Header("General Properties")]
    public Vector3 targetPosition;

    [SerializeField]
    protected float audioPitchMin = 0.8f;
    [SerializeField]
    protected float audioPitchMax = 1.2f;
    
    protected Vector2 startPos;

    public Transform art;
    public Animator animator;

    public UnityEvent OnAlerted;

    [SerializeField]
    private UnityEvent OnChase;

    public UnityEvent OnFootstep;

    protected Transform lookTarget;
    
    [Header("On Strike Properties")]
    public float strikeSpeed;

    public float strikeVerticalSpeed;

    public UnityEvent OnStrikeDeath;

    [SerializeField]
    protected bool cartoonyFall;

    private bool hasInitialized = false;

    protected float fallTimer;

    protected float fallY;

    [SerializeField]
    protected UnityEvent OnFallStart;

    [SerializeField]
    protected UnityEvent OnFall;

    protected virtual void OnEnable()
    {
        // Setup runs on the first enable only; later enables just pick a fresh wander point.
        if (!hasInitialized)
        {
            scheduler = GetComponent<Altara.Scheduling.FrameSchedulerBehaviour>();
            // startPos stores world x and z in the Vector2's x and y.
            startPos.x = transform.position.x;
            startPos.y = transform.position.z;

            actor = GetComponent<NordeLix.Platformer.Actor.KinematicActor>();

            SetState("Wander");

            lookTarget = GameController.Instance.Lep.transform;
            hasInitialized = true;
        }

        FindNewWanderPoint();
    }

    protected virtual void Update()
    {
        TimeUpdate();
        delta = UnityEngine.Time.deltaTime * NordeLix.GlobalController.timeScale;
        switch (currentState.name)
        {
            case "Wander":
                WanderUpdate();
                break;
            case "Alerted":
                AlertedUpdate();
                break;
            case "Chase":
                ChaseUpdate();
                break;
            case "Struck":
                StrikeUpdate();
                // Struck and Fall return early, which skips steering, art facing and the
                // grounded-flag reset below.
                return;
            case  "Fall":
                FallUpdate();
                return;
        }

        MovementUpdate();
        ArtUpdate();

        actor.wasGroundedThisFrame = false;
    }

    protected virtual void MovementUpdate()
    {
        // Works on the horizontal part of the velocity and restores the vertical part at the end,
        // so gravity and jumps are not steered.
        Vector3 vel = Vector3.ProjectOnPlane(actor.velocity, this.transform.up);
        targetPosition.y = transform.position.y;
        float yVar = actor.velocity.y;
        
        // Turns the heading toward the target by at most turnSpeed times delta radians per frame.
        actor.velocity = Vector3.RotateTowards(vel.normalized, (targetPosition - transform.position).normalized, currentState.turnSpeed * delta, currentState.turnSpeed);
        float mag = vel.magnitude;
        // Speed eases toward the state's maxSpeed: starting from 0, with maxSpeed 4, accel 5 and
        // delta 0.02, the first frame reaches 0.4.
        mag = Mathf.Lerp(mag, currentState.maxSpeed, delta * currentState.accel);
        actor.velocity = actor.velocity.normalized * mag;
        actor.velocity.y = yVar;
    }

    protected virtual void StrikeUpdate()
    {
        Debug.Log("Running Strike Update");
        // OnStrikeDeath is invoked on every frame that reports a wall contact or ground while
        // struck.
        if (actor.wallCollision ||  actor.IsGrounded)
        {
            OnStrikeDeath.Invoke();
        }
    }

    protected virtual void OnDisable()
    {
        if (currentState != null && currentState.name == "Struck")
        {
            Destroy(gameObject);
        }
    }

    protected virtual void WanderUpdate()
    {
        DefaultUpdate();

        if (scheduler == null || scheduler.CanRun)
        {
            if (WanderCheckSight())
            {
                return;
            }

            targetPosition.y = transform.position.y;
            // Height is flattened first so only horizontal distance counts; within half a unit a
            // new point is chosen.
            if (Vector3.Distance(transform.position, targetPosition) < 0.5f)
            {
                FindNewWanderPoint();
            }
        }
    }

    protected virtual void FallUpdate()
    {
        // For the first second, scaled by the global time scale, the enemy is pinned at the height
        // where the fall began. OnFall then fires once, and gravity acts until it lands.
        if (fallTimer > 0)
        {
            fallTimer -= Time.deltaTime * NordeLix.GlobalController.timeScale;
            
            actor.velocity = zeroVector;
            actor.velocity.y = 0;
            transform.position = new Vector3(transform.position.x, fallY, transform.position.z);

            if (fallTimer <= 0)
            {
                OnFall.Invoke();
            }

            return;
        }

        if (actor.IsGrounded)
        {
            animator.SetBool("InAir", false);
            SetState("Wander");
        }
    }

    protected virtual void AlertedUpdate()
    {
        // Chase begins only when layer 0 is on the Alerted state, is in a transition and has
        // played at least 90% of the clip.
        bool normalizedTimeCondition =
            animator.IsInTransition(0) && animator.GetCurrentAnimatorStateInfo(0).normalizedTime >= 0.9f;

        bool stateCondition =
            animator.GetCurrentAnimatorStateInfo(0).IsName("Alerted");

        bool wtf = normalizedTimeCondition & stateCondition;

        if (wtf)
        {
            animator.SetBool("Chase",true);
            SetState("Chase");
        }
    }

    protected virtual void ChaseUpdate()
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
    
    protected virtual bool WanderCheckSight()
    {
        if (lookTarget == null)
        {
            Debug.LogWarning("Missing Lep Reference. Grabbing Reference");
            lookTarget = GameController.Instance.Lep.transform;
        }
        
        // Vector3.Angle is unsigned (0 to 180), so the default sightAngle of 90 covers the whole
        // front half.
        if (Vector3.Distance(lookTarget.position, transform.position) < sightDistance && Vector3.Angle(art.forward, lookTarget.position - transform.position) < sightAngle)
        {
            Alert();

            return true;
        }

        return false;
    }

    public void Alert()
    {
        if (lookTarget == null)
        {
            Debug.LogWarning("Missing Lep Reference. Grabbing Reference");
            lookTarget = GameController.Instance.Lep.transform;
        }
        
        targetPosition = lookTarget.position;
        targetPosition.y = transform.position.y;
        animator.SetTrigger("Alerted");
        SetState("Alerted");
        art.rotation = Quaternion.LookRotation(targetPosition - transform.position);

        OnAlerted.Invoke();
    }

    protected virtual bool ChaseCheckSight()
    {
        // loseSightDistance is larger than sightDistance (11 against 9 by default), so a chase
        // continues until the player is clearly out of range.
        if (Vector3.Distance(lookTarget.position, transform.position) < loseSightDistance)
        {
            return true;
        }
        
        SetState("Wander");
        FindNewWanderPoint();
        animator.SetBool("Chase", false);
        return false;
    }

    protected virtual void FindNewWanderPoint()
    {
        // Vector2 converts to Vector3 with z 0, so the circle's second axis lands in y and is
        // copied to z; y is later replaced by the enemy's own height. For example, startPos (4,
        // -2), radius 3 and sample (0.5, -0.2) give (5.5, -2.6, -2.6).
        targetPosition = startPos + UnityEngine.Random.insideUnitCircle * wanderRadius;

        if (Mode2D)
        {
            // In 2D mode only the x offset is kept, and the wander point stays on the z = 0 plane.
            targetPosition.z = 0;
            return;
        }

        targetPosition.z = targetPosition.y;

    }
    
    public virtual void SetState(string name)
    {
        SetState(GetStateByName(name));
    }

    protected virtual void SetState(MushroomState state)
    {
        // state must be non-null, so every name passed to SetState(string) needs a matching entry
        // in states.
        currentState = state;

        if (state.name == "Wander")
        {
            animator.SetBool("Struck",false);
        }

        if (state.name == "Chase")
        {
            OnChase.Invoke();
        }
    }

    protected virtual MushroomState GetStateByName(string name)
    {
        foreach (var state in states)
        {
            if (state.name == name)
            {
                return state;
            }
        }

        return null;
    }

    protected virtual void ArtUpdate()
    {
        if (actor.velocity.magnitude > 0)
        {
            art.rotation = Quaternion.LookRotation(Vector3.ProjectOnPlane(actor.velocity.normalized, transform.up));
        }
    }

    public void FootStep()
    {
        OnFootstep.Invoke();
    }

    public void RandomizeAudioSourcePitch(AudioSource aud)
    {
        aud.pitch = UnityEngine.Random.Range(audioPitchMin, audioPitchMax);
    }
    
    
    public void OnStrike()
    {
        // Pushes away from the player, then overwrites y with strikeVerticalSpeed, so the
        // horizontal speed equals strikeSpeed only when both are at the same height.
        actor.velocity = (transform.position - lookTarget.transform.position).normalized * strikeSpeed;
        actor.velocity.y = strikeVerticalSpeed;
        actor.RemoveGround(true);

        SetState("Struck");

        animator.SetBool("Struck", true);
    }
    
    protected void DefaultUpdate()
    {
        if (cartoonyFall)
        {
            // A fall starts only when the enemy is airborne and a ray from one unit above, cast
            // down along the actor with no length limit, finds no ground layer.
            if (!actor.IsGrounded &&
                !Physics.Raycast(transform.position + Vector3.up, -transform.up,
                    Mathf.Infinity, actor.groundLayermask))
            {
                OnFallStart.Invoke();
                this.fallY = transform.position.y;
                this.fallTimer = 1.0f;
                SetState("Fall");
                animator.SetBool("InAir", true);
            }
        }
    }

    /// <summary>
    /// Per-state tuning read by MovementUpdate: accel eases the speed, maxSpeed is its target, and
    /// turnSpeed limits turning.
    /// </summary>
    [Serializable]
    protected class MushroomState
    {
        public string name;
        public float accel;
        public float maxSpeed;
        public float turnSpeed;
    }
}
