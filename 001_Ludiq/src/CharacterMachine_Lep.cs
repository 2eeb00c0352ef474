/*
 * Runs the player character each frame. Update reads input through characterActions and picks
 * actions such as ground pound, spin attack, dive, backflip, long jump and wall jump from a set of
 * shared flags. It then hands off to MovementFromInput, which routes to SlideUpdate,
 * PoleClimbUpdate, the wall-push branch or ordinary ground, air and water steering, and then caps
 * fall speed unless an earlier branch returned. Jump looks up a named profile from lepStateMachine
 * and applies its vertical speed and horizontal boost in a per-profile way. SetDefaultState clears
 * most of the flags, while FixedUpdate handles forced slides and LateUpdate moves the camera
 * trackers.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Playables;
using RogoDigital.Lipsync;
using Cinemachine.Utility;
using Bolt;
using static CharacterMachine_Lep;
using NordeLix.Platformer.Actor;

/// <summary>
/// Unity makes sure a KinematicActor sits on the same object whenever this component is added.
/// </summary>
[RequireComponent(typeof(KinematicActor))]
public class CharacterMachine_Lep : CharacterMachineBase
{
    public float jumpSpeed = 5f;
    /// <summary>
    /// Speed lost per second while skidding, scaled by delta and the ground's friction multiplier
    /// in Skid. With the default of 40 and a multiplier of 1, a 10 units/s run stops in a quarter
    /// of a second.
    /// </summary>
    public float skidFriction = 40f;
    /// <summary>
    /// Degrees within which the reversed input must line up with horizontal velocity for
    /// MovementFromInput to start a skid. Pushing exactly opposite the run gives 0° and skids;
    /// pushing 30° off opposite steers instead.
    /// </summary>
    public float backflipAngleTolerance = 25f;
    /// <summary>
    /// Detached from the character in Awake and repositioned in CameraTrackerUpdate, which copies
    /// the horizontal position and smooths only the height.
    /// </summary>
    public Transform CameraTracker;
    /// <summary>
    /// Placed at cameraLookTrackerPos raised 1.25 units along actor.up, so the look target sits
    /// above the feet.
    /// </summary>
    [SerializeField]
    private Transform CameraLookTracker;

    /// <summary>
    /// Set when a spin starts. AttackSweep keeps looping while this flag or the attack animation
    /// holds. Update clears it through SetDefaultState once it is set while
    /// AttackAnimationIsPlaying returns true.
    /// </summary>
    public bool attack = true;

    public float runMagnitude;
    public Vector3 runDirection;
    
    /// <summary>
    /// Action flags read and written by Update, MovementFromInput and Jump. SetDefaultState resets
    /// all of them except hasReachedTopSpeed, ridingSpline and intro.
    /// </summary>
    public bool skid, turnAround, skidJump, hasReachedTopSpeed, kickRocks, crouch, climb, dive, backflip, longJump, groundPound, ridingSpline, intro;
    /// <summary>
    /// whirlwind blocks ground pound, spin and wall push until Update sees the ground again.
    /// isBellySliding tracks whether animEvents' belly-slide effect has been started, so start and
    /// end are called on changes.
    /// </summary>
    private bool knockback, isBellySliding, whirlwind;

    /// <summary>
    /// Used by FinishClimb: rotated by the art's rotation before being added to the position, so it
    /// is expressed in the art's facing.
    /// </summary>
    public Vector3 climbOffset;

    
    public LepAnimatorDispatcher animControl;

    [Header("Audio Clips")]
    public AudioClip skidSound;
    /// <summary>
    /// One entry is picked at random for each spin-attack hit in AttackSweep.
    /// </summary>
    public AudioClip[] strikeSounds;
    public AudioClip electricityZapSound;
    public AudioClip fireBurnSound;

    /// <summary>
    /// Played by the Swim and OutOfWater jump profiles.
    /// </summary>
    public AudioClip[] swimSounds;

    public float diveJumpImpulse = 5f;

    [Header("LipSync")]
    [SerializeField]
    private LipSync lipSync;

    /// <summary>
    /// Each voice array goes through PlayRandomVoiceClip, which logs and plays nothing when the
    /// array is empty.
    /// </summary>
    public LipSyncData[] Voice_jumpSounds;
    public LipSyncData[] Voice_backflipSounds;
    public LipSyncData[] Voice_longJumpSounds;
    public LipSyncData[] Voice_diveSounds;
    public LipSyncData[] Voice_hangSounds;
    public LipSyncData[] Voice_climbSounds;
    public LipSyncData[] Voice_spinAttackSounds;
    public LipSyncData[] Voice_groundPoundSounds;
    public LipSyncData[] Voice_celebrateSounds;
    public LipSyncData[] Voice_splineTravelSounds;
    public LipSyncData[] Voice_damageSounds;
    public LipSyncData[] Voice_fireDamageSounds;
    public LipSyncData[] Voice_electricDamageSounds;
    /// <summary>
    /// Die plays it twice over: through lipSync and as a one-shot clip on audSource.
    /// </summary>
    public LipSyncData Voice_deathSound;
    public LipSyncData[] Voice_fallDeathSounds;

    [Header("Other")]
    public LepAnimatorEvents animEvents;
    /// <summary>
    /// Scales downhill acceleration in SlideUpdate and the downhill push for dives in
    /// MovementFromInput.
    /// </summary>
    public float slopeSlideAccel = 2f;
    /// <summary>
    /// ArtUpUpdate multiplies this by Deg2Rad, delta and 60. At 60 fps and a time scale of 1, the
    /// value 3 turns artUp 3° per frame toward actor.up, or 1.5° per frame toward the ground
    /// normal.
    /// </summary>
    public float artGroundNormalizationSpeed = 3f;
    public float slopeSlideSpeed = 3f;
    /// <summary>
    /// Speed added along bounceDirection by the Bounce and Helicopter jumps. At 25 or more, a
    /// Bounce also eases the camera through SetBounceCamera.
    /// </summary>
    public float currentBounceSpeed = 0f;

    /// <summary>
    /// Ground carrying this tag and steeper than 10° makes FixedUpdate force a dive-slide.
    /// </summary>
    private string slideSlopeTag = "ForceSlide";
    /// <summary>
    /// Chooses the OutOfWater profile instead of Swim when jump is pressed in water.
    /// </summary>
    public bool halfInWater;
    /// <summary>
    /// While set, Update returns to the Default state and stops early, and TimeUpdate runs the
    /// animator at speed 1.
    /// </summary>
    protected bool lockMovement;

    [HideInInspector]
    public Vector3 input;

    [HideInInspector]
    public Vector3 bounceDirection;

    /// <summary>
    /// Air spins left. Each airborne spin spends one and adds a SpinJump. Landing, hanging,
    /// grabbing a pole, water jumps, wall jumps and bounces set it back to 1.
    /// </summary>
    protected int doubleJumps = 1;

    /// <summary>
    /// Smoothed up vector for the art. ArtUpUpdate turns it each frame, and ReleaseFromSpline
    /// resets it to world up.
    /// </summary>
    public Vector3 artUp;

    [SerializeField]
    private float pushForce = 25f;

    /// <summary>
    /// Speed of the push away from the wall in Knockback.
    /// </summary>
    private float wallCollisionMagnitude = 3f;

    /// <summary>
    /// Spawned at strike points by dive wall hits and by AttackSweep.
    /// </summary>
    public GameObject hitEffect;

    /// <summary>
    /// Last profile applied by Jump. Its name gates jump cancelling (Default only) and the slow
    /// airborne camera branch (Bounce and Helicopter excluded). Awake assigns a fresh profile so
    /// these name checks have an object to read before the first jump.
    /// </summary>
    private KinematicActor.JumpProfile currentJumpProfile;

    [Header("Attack Settings")]
    public Vector3 attackSphereOffset;
    public float attackmaxDistance;

    [Header("References")]
    public BoomerangController boomerangController;

    /// <summary>
    /// Unscaled seconds since the last Jump press, kept by JumpBuffer. Update accepts a press if a
    /// jump becomes possible within 0.08 s, then sets this to infinity so the press fires only
    /// once.
    /// </summary>
    private float timeSinceJumpPress;


    public ParticleSystem spinAttackParts;
    public ParticleSystem deathParts;

    /// <summary>
    /// Set by FireDamage. It blocks a new ground pound and is cleared on landing or by
    /// FireAssRoutine 2 s after the hit.
    /// </summary>
    public bool fireAss;
    /// <summary>
    /// True for the 0.75 s of ElectricityRoutine, during which movement is locked.
    /// </summary>
    public bool electrified;

    [SerializeField]
    private LayerMask strikeLayers;

    [SerializeField]
    protected bool useRootMotion;

    /// <summary>
    /// Set by a Walljump and cleared by the first FixedUpdate after landing. While set,
    /// IsWallPushing accepts any wall contact whatever the input direction.
    /// </summary>
    private bool wallJump;
    /// <summary>
    /// While set, the slow airborne branch of CameraTrackerUpdate is skipped. EnterWhirlwind sets
    /// it and SetDefaultState clears it.
    /// </summary>
    private bool isInUpdraft;
    /// <summary>
    /// Height where the character last stood, pole-climbed or wall-pushed, written in FixedUpdate.
    /// CameraTrackerUpdate compares heights against it to choose how fast the trackers follow.
    /// </summary>
    private float lastGroundedY;

    [HideInInspector]
    public LepStateMachine lepStateMachine;
    private StandOnInteractable standOnInteractable;
    /// <summary>
    /// Taken from the ground object when a ground pound lands, and left null for water landings.
    /// </summary>
    private PoundInteractable poundInteract;
    private AnimatorStateInfo info;
    /// <summary>
    /// True from ForceSlide until the ground is no longer slide-tagged. It keeps a dive alive at
    /// low speed, blocks grounded spins and restricts dive jumps.
    /// </summary>
    private bool forcedSlide;
    private PlayableDirector storedPlayable;

    /// <summary>
    /// Water buoyancy in MovementFromInput waits until 0.2 s after this time, so a swim jump can
    /// rise before being pulled back to the surface.
    /// </summary>
    private float lastJumpedTime;
    private string groundTag;
    public bool poleClimb;
    private bool awaitingSplineLaunch;

    /// <summary>
    /// True when the health controller's current hat state is named Boomerang, which makes each
    /// spin also call ThrowBoomerang.
    /// </summary>
    public bool throwBoom => LepHealthController.Instance.currentHatState.name == "Boomerang";

    /// <summary>
    /// Write-only. Renaming the current profile changes the name checks in Update and
    /// CameraTrackerUpdate until the next Jump replaces it.
    /// </summary>
    public string CurrentJumpProfileName
    {
        set
        {
            currentJumpProfile.name = value;
        }
    }

    public LepCharacterActions characterActions => GlobalInputActions.Instance.actions;

    public bool ReleasedCrouchSinceWallslide => releasedCrouchSinceWallslide;

    public bool IsInUpdraft
    {
        get
        {
            return isInUpdraft;
        }
        set
        {
            isInUpdraft = value;
        }
    }

    /// <summary>
    /// CameraTrackerUpdate writes through this during spline rides to keep the stored height at the
    /// body.
    /// </summary>
    public float LastGroundedY
    {
        set
        {
            lastGroundedY = value;
        }
    }

    /// <summary>
    /// Holding crouch or being in water makes HangUpdate drop a hang. Update also copies this into
    /// actor.canHang every frame.
    /// </summary>
    public override bool CanHang => !characterActions.Crouch.IsPressed && !IsInWater;

    public delegate void OnJumpPressed();
    public event OnJumpPressed onJumpPressed;

    /// <summary>
    /// Assigned in Awake; if several characters exist, the last one to wake is kept.
    /// </summary>
    public static CharacterMachine_Lep Instance;

    /// <summary>
    /// Enters the whirlwind. Crouch and ground pound are cancelled, the ground is removed with
    /// inherited velocity added, the state switches, and the camera eases up. Update clears
    /// whirlwind on landing and returns to Default if the actor is still in the Whirlwind state.
    /// </summary>
    public void EnterWhirlwind()
    {
        crouch = false;
        groundPound = false;
        whirlwind = true;
        actor.RemoveGround(true);
        JumpInheritance();
        lepStateMachine.ChangeState("Whirlwind");
        isInUpdraft = true;
        SetBounceCamera();

        // Fires the trigger only when neither in the Whirlwind state nor already transitioning
        // into it, so repeated calls don't restart the animation.
        if (!animControl.lepAnimator.GetCurrentAnimatorStateInfo(0).IsName("Whirlwind"))
        {
            if (!animControl.lepAnimator.GetAnimatorTransitionInfo(0).IsName("To_Whirlwind"))
            {
                animControl.lepAnimator.SetTrigger("Whirlwind");
            }
        }
    }

    /// <summary>
    /// Aims along the art's facing, flattened onto the ground plane when grounded or onto the plane
    /// of transform.up in the air, so slopes don't aim it into the floor. Does nothing while the
    /// boomerang object is still active.
    /// </summary>
    private void ThrowBoomerang()
    {
        if(boomerangController.gameObject.activeSelf)
        {
            return;
        }

        Vector3 up = transform.up;
        if (actor.IsGrounded)
        {
            up = actor.currentGround.normal;
        }

        Vector3 direction = Vector3.ProjectOnPlane(animControl.art.forward, up).normalized;
        boomerangController.Initialize(direction);

    }
    public void PlayCelebrateSound()
    {
        PlayRandomVoiceClip(Voice_celebrateSounds);
    }

    /// <summary>
    /// UnlockMovement zeroes velocity, so it must run before the Default jump and the extra 15
    /// units/s forward push, or that push would be lost.
    /// </summary>
    public void IntroJump()
    {
        intro = true;
        UnlockMovement();
        lepStateMachine.ChangeState("Intro");

        Jump("Default");
        actor.velocity += transform.forward * 15f;
    }

    /// <summary>
    /// Landing restores one air spin, ends the skid-jump and helicopter flags, and plays a step
    /// sound.
    /// </summary>
    protected override void OnGrounded()
    {
        skidJump = false;
        doubleJumps = 1;
        animControl.lepAnimator.SetBool("IsHelicopter", false);
        animEvents.PlayStepSound();
    }

    protected override void CeilingHit(NordeLix.Platformer.Interaction.Interactable headInteract)
    {
        Debug.Log("Head Interact");
        headInteract.Interact(interaction);
    }

    /// <summary>
    /// A wall interactable hit while hanging also drops the hang by returning to Default.
    /// </summary>
    protected override void WallHit(WallInteractable wallInteract)
    {
        if (wallInteract == null)
        {
            return;
        }
        Debug.Log("Wall Interact");
        wallInteract.Interact(interaction);

        if (actor.hanging)
        {
            SetDefaultState();
        }
    }

    protected override void OnHang(GameObject hangObject, Rigidbody hangBody, float yPoint)
    {
        doubleJumps = 1;
        Hang(hangBody, yPoint);
    }

    /// <summary>
    /// The CameraTracker is unparented so it can lag behind the body. The jump buffer starts at
    /// infinity so no jump fires on the first frames. HangEnd is subscribed so any end of a hang
    /// returns to Default.
    /// </summary>
    protected override void Awake()
    {
        base.Awake();

        lepStateMachine = GetComponent<LepStateMachine>();

        timeSinceJumpPress = float.PositiveInfinity;

        CameraTracker.SetParent(null);
        currentJumpProfile = new KinematicActor.JumpProfile();

        actor.onEndHang += HangEnd;

        Instance = this;

        cameraLookTrackerPos = transform.position;
    }

    /// <summary>
    /// Runs after every Update, so the trackers follow this frame's final position.
    /// </summary>
    private void LateUpdate()
    {
        CameraTrackerUpdate();
    }

    Vector3 cameraTrackerPos;
    Vector3 cameraLookTrackerPos;
    /// <summary>
    /// Both trackers copy the body's horizontal position exactly; only height is smoothed, at a
    /// rate chosen by situation. With overrideLerp the main tracker height snaps to the body, and
    /// the look tracker keeps its previous height.
    /// </summary>
    private void CameraTrackerUpdate(bool overrideLerp = false)
    {
        cameraTrackerPos = transform.position;
        cameraLookTrackerPos.x = cameraTrackerPos.x;
        cameraLookTrackerPos.z = cameraTrackerPos.z;

        // In the air, ground found below within 100 units that lies above the tracker pulls the
        // tracker up at a factor of 10, so it doesn't sink under the floor. The raised height then
        // serves as the start of the lerp below.
        if (!actor.IsGrounded)
        {
            if (Physics.Raycast(transform.position, -actor.up, out RaycastHit groundHit, 100, actor.groundLayermask))
            {
                Vector3 tempTrackerPos = CameraTracker.position;
                if (groundHit.point.y > tempTrackerPos.y)
                {
                    tempTrackerPos.y = Mathf.Lerp(tempTrackerPos.y, groundHit.point.y, Time.deltaTime * 10f);
                    CameraTracker.position = tempTrackerPos;
                }
            }
        }


        if (!overrideLerp)
        {
            // Ordinary airborne motion at or above lastGroundedY, excluding bounce and helicopter
            // jumps, wall push, splines, climbing, poles, hangs and updrafts. Here the follow
            // factor is 0.5: at 60 fps each frame closes only about 0.8% of the gap, so a normal
            // hop barely moves the camera.
            if(!actor.IsGrounded && currentJumpProfile.name != "Bounce" && currentJumpProfile.name != "Helicopter" && !IsWallPushing() && !ridingSpline && !climb && !poleClimb && !actor.hanging &&  cameraTrackerPos.y >= lastGroundedY  
                && !isInUpdraft)
            {

                if (cameraTrackerPos.y < lastGroundedY)
                {
                    cameraTrackerPos.y = Mathf.Lerp(CameraTracker.position.y, transform.position.y, delta * 5f);
                }
                else
                {
                    cameraTrackerPos.y = Mathf.Lerp(CameraTracker.position.y, transform.position.y, delta * 0.5f);
                }


                if (cameraLookTrackerPos.y < lastGroundedY)
                {
                    cameraLookTrackerPos.y = Mathf.Lerp(cameraLookTrackerPos.y, transform.position.y, delta * 2.5f);
                }
                else
                {
                    cameraLookTrackerPos.y = Mathf.Lerp(cameraLookTrackerPos.y, transform.position.y, delta * 0.5f);
                }
            }
            else if (!actor.IsGrounded && cameraTrackerPos.y < lastGroundedY)
            {
                cameraTrackerPos.y = Mathf.Lerp(CameraTracker.position.y, transform.position.y, delta * 2f);
                cameraLookTrackerPos.y = Mathf.Lerp(cameraLookTrackerPos.y, transform.position.y, delta * 10f);
            }
            else
            {
                cameraTrackerPos.y = Mathf.Lerp(CameraTracker.position.y, transform.position.y, delta * 6f);
                cameraLookTrackerPos.y = Mathf.Lerp(cameraLookTrackerPos.y, transform.position.y, delta * 6f);
            }
        }

        CameraTracker.position = cameraTrackerPos;

        CameraLookTracker.position = cameraLookTrackerPos + (actor.up * 1.25f);
        

        // On a spline both trackers lock to the body and the cached positions reset, so smoothing
        // resumes from there when the ride ends.
        if (ridingSpline)
        {
            CameraTracker.position = transform.position;
            CameraLookTracker.position = transform.position;
            LastGroundedY = transform.position.y;

            cameraTrackerPos = transform.position;
            cameraLookTrackerPos = transform.position;
        }
    }

    /// <summary>
    /// Keeps a third of the upward speed: releasing jump while rising at 9 leaves 3.
    /// </summary>
    private void JumpCancel()
    {
        actor.velocity.y /= 3f;
    }

    /// <summary>
    /// Counts in unscaled real time, so the 0.08 s window is measured the same whatever
    /// Time.timeScale is.
    /// </summary>
    private void JumpBuffer()
    {
        if (characterActions.Jump.WasPressed)
        {
            timeSinceJumpPress = 0f;
        }
        else
        {
            timeSinceJumpPress += Time.unscaledDeltaTime;
        }
    }

    /// <summary>
    /// Plays the death particles, their AudioSource if one is present, the dissolve and the voice.
    /// It then hides the renderer, locks movement, and turns off the animator and the actor after
    /// detaching from the ground. DieRoutine undissolves 2 real seconds later, and Respawn undoes
    /// these steps.
    /// </summary>
    public void Die()
    {
        deathParts.Play();

        var aud = deathParts.gameObject.GetComponent<AudioSource>();
        if (aud != null)
        {
            aud.Play();
        }

        animControl.Dissolve(2, false);

        lipSync.Play(Voice_deathSound);
        audSource.PlayOneShot(Voice_deathSound.clip);

        animControl.lepRenderer.SetActive(false);
        LockMovement();

        _animator.enabled = false;
        actor.RemoveGround(false);
        actor.enabled = false;
        StartCoroutine(DieRoutine());
    }




    /// <summary>
    /// Random.Range's upper bound is exclusive, so for three clips the index is 0, 1 or 2. The clip
    /// plays through lipSync, but only when audSource exists.
    /// </summary>
    public void PlayRandomVoiceClip(LipSyncData[] sounds)
    {
        if(sounds.Length == 0)
        {
            Debug.LogError("MISSING LIP SYNC DATA" + sounds);
            return;
        }

        var index = Random.Range(0, sounds.Length);

        if (audSource != null)
        {
            lipSync.Play(sounds[index]);
        }
    }

    /// <summary>
    /// Re-enables what Die turned off, returns to the Default state, sets health to 3 and clears
    /// invulnerability.
    /// </summary>
    public void Respawn()
    {
        actor.enabled = true;
        animControl.lepRenderer.SetActive(true);
        _animator.enabled = true;

        UnlockMovement();
        SetDefaultState();

        actor.capsule.enabled = true;
        health.ChangeHealth(3);
        health.SetHealth(3);
        health.enabled = true;
        health.invulnerable = false;
        animControl.teleportParticles.Play();
    }


    /// <summary>
    /// Uses real-time waits, so a paused or slowed time scale doesn't delay the undissolve.
    /// </summary>
    IEnumerator DieRoutine()
    {
        yield return new WaitForSecondsRealtime(2);

        animControl.Undesolve(2, false);
        yield return new WaitForSecondsRealtime(2);
    }

    /// <summary>
    /// Clears input and velocity and disables both interpolation components, then sets lockMovement
    /// so Update stops after resetting the state. Camera triggers are reset when a controller
    /// exists.
    /// </summary>
    public void LockMovement()
    {
        input = zeroVector;
        actor.velocity = zeroVector;
        actor.InterpolationUpdater.enabled = false;
        actor.InterpolationController.enabled = false;
        lockMovement = true;

        if (CameraTriggerController.Instance != null)
        {
            CameraTriggerController.Instance.Reset();
        }
    }

    /// <summary>
    /// UnlockMovement runs through Invoke after the given seconds, which count in scaled time.
    /// </summary>
    public void LockMovement(float seconds)
    {
        LockMovement();
        Invoke(nameof(UnlockMovement), seconds);
    }

    /// <summary>
    /// Flattens the target to the character's height, so the art only turns around the vertical.
    /// </summary>
    public void LookAtPoint(Vector3 point)
    {
        point.y = transform.position.y;
        animControl.art.rotation = Quaternion.LookRotation(point - transform.position, actor.up);
    }

    /// <summary>
    /// Interpolation history is forgotten before the components are re-enabled, so they don't blend
    /// from where the body was held while locked. Movement restarts from zero velocity.
    /// </summary>
    public void UnlockMovement()
    {
        actor.InterpolationController.ForgetPreviousTransforms();

        actor.InterpolationUpdater.enabled = true;
        actor.InterpolationController.enabled = true;
        actor.velocity = zeroVec;
        lockMovement = false;
    }



    private void FixedUpdate()
    {
        fixedDelta = Time.fixedDeltaTime * NordeLix.GlobalController.timeScale;

        // Wall pushing and pole climbing count as grounded for the camera's reference height.
        if (actor.IsGrounded || poleClimb || IsWallPushing())
        {
            lastGroundedY = actor.transform.position.y;
        }

        
        // On the first fixed step after landing: wall-jump, backflip and long-jump flags clear, a
        // steep slide-tagged surface forces a slide, and the landing flag is consumed. The
        // remaining checks are skipped for that step.
        if(actor.wasGroundedThisFrame && actor.currentGround.gameObject != null)
        {
            wallJump = false;
            backflip = false;
            longJump = false;
            if(actor.IsGrounded && actor.currentGround.gameObject.CompareTag(slideSlopeTag) && actor.GroundAngle > 10)
            {
                ForceSlide();
            }
                
            actor.wasGroundedThisFrame = false;
            return;
        }
        else if(!forcedSlide && actor.IsGrounded && actor.currentGround.gameObject.CompareTag(slideSlopeTag) && actor.GroundAngle > 10)
        {
            ForceSlide();
        }

        // A forced slide ends as soon as the current ground object is missing or lacks the slide
        // tag.
        if(forcedSlide)
        {
            if(actor.currentGround.gameObject == null || !actor.currentGround.gameObject.CompareTag(slideSlopeTag))
            {
                forcedSlide = false;
            }
        }

        

    }

    /// <summary>
    /// The ground normal flattened onto the actor's plane points downhill. If horizontal velocity
    /// points 90° or more away from it, as when running straight uphill (180°), velocity becomes
    /// the unit downhill direction and the art faces it. Dive then starts and forcedSlide marks the
    /// slide.
    /// </summary>
    private void ForceSlide()
    {
        if(Vector3.Angle(actor.velocity.ProjectOntoPlane(actor.up), actor.currentGround.normal.ProjectOntoPlane(actor.up)) >= 90)
        {
            actor.velocity = actor.currentGround.normal.ProjectOntoPlane(actor.up).normalized;
            animControl.art.forward = actor.velocity;
        }

        Dive();

        forcedSlide = true;
    }

    private void Dive()
    {
        dive = true;
        lepStateMachine.ChangeState("Dive");
        _animator.Play("Dive", 0);
    }

    /// <summary>
    /// delta, used by most movement here, is frame time times the global time scale. While movement
    /// is locked the animator runs at normal speed regardless of that scale.
    /// </summary>
    protected override void TimeUpdate()
    {
        // scale animation speed with scaled time
        if (!lockMovement)
        {
            _animator.speed = NordeLix.GlobalController.timeScale;
        }
        else
        {
            _animator.speed = 1;
        }

        delta = Time.deltaTime * NordeLix.GlobalController.timeScale;
    }

    /// <summary>
    /// Tilts artUp toward the ground normal only while moving on walkable ground with at least 0.1
    /// input. Otherwise it returns toward actor.up at twice the rate.
    /// </summary>
    private void ArtUpUpdate()
    {
        if (actor.IsGrounded && actor.velocity.magnitude > 0f && input.magnitude >= 0.1f && actor.currentGround.gameObject != null && Vector3.Angle(actor.currentGround.normal, actor.up) <= actor.maxGroundAngle)
        {
            artUp = Vector3.RotateTowards(artUp, actor.currentGround.normal, artGroundNormalizationSpeed * (Mathf.Deg2Rad / 2) * delta * 60,1).normalized;
        }
        else
        {
            if(!ridingSpline)
            {
                artUp = Vector3.RotateTowards(artUp, actor.up, artGroundNormalizationSpeed * Mathf.Deg2Rad * delta * 60, 1).normalized;
            }
            else
            {
                artUp = Vector3.RotateTowards(artUp, actor.up, artGroundNormalizationSpeed * Mathf.Deg2Rad * delta * 60, 1).normalized;
            }
        }
    }


    [SerializeField]
    private bool releasedCrouchSinceWallslide;
    /// <summary>
    /// Same tracking as above, measured against being grounded instead of wall pushing.
    /// </summary>
    private bool releasedCrouchSinceGrounded;

    /// <summary>
    /// Order matters here. Crouch-release tracking and hang permission come first, then time
    /// scaling and the pause return, effects, art tilt, jump buffering, jump cut and interaction.
    /// Next come the lock return, ground pound and spin, then hang, dive, movement and jump
    /// selection, or swimming, and finally the fall cap.
    /// </summary>
    protected virtual void Update()
    {
        if(IsWallPushing())
        {
            if(!releasedCrouchSinceWallslide && !characterActions.Crouch.IsPressed)
            {
                releasedCrouchSinceWallslide = true;
            }
        }
        else if (releasedCrouchSinceWallslide)
        {
            releasedCrouchSinceWallslide = false;
        }


        if (actor.IsGrounded)
        {
            whirlwind = false;
            // Landing from an updraft while still in the Whirlwind state returns to Default.
            if(isInUpdraft && actor.currentState == "Whirlwind")
            {
                SetDefaultState();
            }
            if (!releasedCrouchSinceGrounded && !characterActions.Crouch.IsPressed)
            {
                releasedCrouchSinceGrounded = true;
            }
        }
        else if (releasedCrouchSinceGrounded)
        {
            releasedCrouchSinceGrounded = false;
        }

        actor.canHang = CanHang;

        TimeUpdate();
        
        // TimeUpdate runs before this return, so animator speed and delta already reflect a pause.
        if (Time.timeScale == 0 || NordeLix.GlobalController.timeScale == 0)
        {
            return;
        }

        if(isBellySliding && !dive)
        {
            isBellySliding = false;
            animEvents.EndBellySlide();
        }

        if(actor.IsGrounded)
        {
            // A grounded dive starts the belly-slide effect once; it stops as soon as dive is
            // cleared.
            if (dive && !isBellySliding)
            {
                isBellySliding = true;
                animEvents.StartBellySlide();
            }

            // Touching ground puts out the fire flag early, before FireAssRoutine would.
            if(fireAss)
            {
                fireAss = false;
            }
        }
        else
        {
            if(isBellySliding)
            {
                animEvents.EndBellySlide();
            }
        }

        ArtUpUpdate();
  

        // Must run before the jump check below so this frame's press is counted.
        JumpBuffer();

        // Jump cut applies only while rising, only for Default-profile jumps and not in a
        // whirlwind.
        if (actor.velocity.y > 0)
        {
            if (actor.ceilingCollision)
            {
                actor.velocity.ProjectOntoPlane(actor.up);
            }
            else if (characterActions.Jump.WasReleased && currentJumpProfile.name == "Default" && !whirlwind)
            {
                JumpCancel();
            }
        }

        // Attack doubles as interact when an interactable is in range, and the spin check below
        // still sees the same press.
        if (characterActions.Attack.WasPressed && interaction.CurrentInteractable != null)
        {
            interaction.Interact();
        }

        // While locked, any state but Default is reset and nothing below runs, including
        // LimitMaxFall.
        if (lockMovement)
        {
            if (actor.currentState != "Default")
            {
                SetDefaultState();
            }
            return;
        }


        //Gound Pound
        if (characterActions.Crouch.WasPressed && !actor.IsGrounded && !climb && !dive && !isInWater && !fireAss && !whirlwind)
        {
            if (poleClimb || actor.hanging || (IsWallPushing() && !actor.IsGrounded))
            {
                wallJump = false;
                SetDefaultState();
            }
            else
            {
                groundPound = true;
                PlayRandomVoiceClip(Voice_groundPoundSounds);

            }
        }

        //hit ground = leave ground pound
        if (groundPound)
        {
            if (IsWallPushing())
            {
                groundPound = false;
            }
            else if (actor.IsGrounded || IsInWater)
            {
                if(!IsInWater)
                {
                    animEvents.PlayGroundPoundSound();
                }

                GameController.Instance.ShakeCamera();
                lepStateMachine.ChangeState("Default");

                groundPound = false;
                animControl.PlayBigCircleSmokeParticles();

                // A landing in water has no PoundInteractable under it.
                poundInteract = null;
                if (actor.IsGrounded)
                {
                    poundInteract = actor.currentGround.gameObject.GetComponent<PoundInteractable>();
                }
                if (poundInteract != null)
                {
                    poundInteract.Interact();
                }
            }
            else if (animControl.lepAnimator.GetBool("IsHelicopter"))
            {
                if(!characterActions.Crouch.IsPressed)
                {
                    groundPound = false;
                    lepStateMachine.ChangeState("Helicopter");
                }
                else
                {
                    // Holding crouch in helicopter mode eases toward a 16 units/s fall and removes
                    // horizontal speed. At 60 fps each frame closes 1/12 of the gap; maxFall stays
                    // at 16 afterwards.
                    maxFall = 16;
                    actor.velocity.y = Mathf.Lerp(actor.velocity.y, -16, Time.deltaTime * 5);
                    actor.velocity.x = Mathf.Lerp(actor.velocity.x, 0, Time.deltaTime * 5);
                    actor.velocity.z = Mathf.Lerp(actor.velocity.z, 0, Time.deltaTime * 5);
                }
            }
            else
            {
                info = _animator.GetCurrentAnimatorStateInfo(0);

                if (info.IsName("GroundPound") && info.normalizedTime >= 1)
                {
                    actor.velocity = Vector3.down * maxFall;
                }
                else
                {
                    actor.velocity = zeroVector;
                }
            }
        }

        //Spin
        if (characterActions.Attack.WasPressed && !poleClimb)
        {
            if (!groundPound || !characterActions.Crouch.IsPressed)
            {
                if (!actor.IsGrounded || !forcedSlide)
                {
                    if (!actor.hanging && !crouch && !AttackAnimationIsPlaying() && (actor.IsGrounded || (doubleJumps > 0 && (!actor.IsGrounded && !dive))) && !whirlwind)
                    {
                        if (!actor.IsGrounded)
                        {
                            doubleJumps--;
                        }

                        lepStateMachine = GetComponent<LepStateMachine>();
                        _animator.Play("SpinAttack");
                        lepStateMachine.ChangeState("SpinAttack");
                        spinAttackParts.Play();
                        // A spin also throws the boomerang when that hat is worn.
                        if(throwBoom)
                        {
                            ThrowBoomerang();
                        }
                        attack = true;
                        // The sweep coroutine starts after attack is set, so its loop condition
                        // holds on the first frame.
                        StartCoroutine(AttackSweep());
                        if (!actor.IsGrounded)
                        {
                            Jump("SpinJump");
                        }

                        PlayRandomVoiceClip(Voice_spinAttackSounds);
                    }
                }
            }
        }

        if (attack && AttackAnimationIsPlaying())
        {
            SetDefaultState();
            attack = false;
        }

        if (!IsInWater)
        {
            // Jumping from a hang: SetDefaultState drops the hang first, then a Default jump
            // follows.
            if (characterActions.Jump.WasPressed && actor.hanging)
            {
                SetDefaultState();
                Jump();

            }

            // Hanging or climbing hands the frame to HangUpdate and skips movement, jump selection
            // and the fall cap.
            if (actor.hanging || climb)
            {
                HangUpdate();
                return;
            }
            else
            {
                // Recomputed each frame: crouch needs ground, a held crouch and no dive.
                crouch = actor.IsGrounded && characterActions.Crouch.IsPressed && !dive;

                if (!attack)
                {
                    if (characterActions.Attack.WasPressed)
                    {
                        // Crouch-attack dive: needs crouch with horizontal speed, or a held-crouch
                        // ground pound. From a ground pound the dive first gets a speed of 5
                        // toward the input, or along the art's facing when input is under 0.1.
                        if ((crouch && Vector3.ProjectOnPlane(actor.velocity, actor.up).magnitude > 0f) || (characterActions.Crouch.IsPressed && groundPound))
                        {
                            if (!whirlwind)
                            {
                                if(groundPound)
                                {
                                    if(input.magnitude > 0.1f)
                                    {
                                        actor.velocity = input.normalized * 5;
                                        animControl.art.rotation = Quaternion.LookRotation(actor.velocity.normalized, actor.up);
                                    }
                                    else
                                    {
                                        actor.velocity = animControl.art.forward * 5;
                                    }
                                }


                                groundPound = false;

                                Dive();
                                _animator.Play("Dive", 0);
                                Jump("Dive");
                            }
                        }
                    }
                }



                // A dive ends when speed falls under 0.1. On a forced slide a tiny push along the
                // art's facing keeps it alive so SlideUpdate can speed it up.
                if (dive)
                {
                    if (!forcedSlide)
                    { 
                        if (actor.velocity.magnitude < 0.1f)
                        {
                            knockback = false;
                            dive = false;
                        }
                    }
                    else
                    {
                        if (actor.velocity.magnitude < 0.1f)
                        {
                            actor.velocity = animControl.art.forward * 0.1f;
                        }
                    }
                }

                kickRocks = false;
                // Turns on at 90% of maxSpeedFromInput and off only when fully stopped without a
                // turn-around. MovementFromInput uses it to allow a skid even after speed has
                // dropped below that mark.
                if (actor.velocity.magnitude >= maxSpeedFromInput * 0.9f)
                {
                    hasReachedTopSpeed = true;
                }
                else if (actor.velocity.magnitude == 0 && turnAround == false)
                {
                    hasReachedTopSpeed = false;
                }


                // Knockback ends when the animator has settled outside all three knockback states,
                // or is transitioning out of GroundKnockback_Recover.
                if (actor.currentState == "Knockback")
                {

                    var state = _animator.GetCurrentAnimatorStateInfo(0);
                    if ((!_animator.IsInTransition(0) && !state.IsName("GroundKnockback") && !state.IsName("GroundKnockback_Recover") && !state.IsName("AirKnockback")) || (_animator.IsInTransition(0) && state.IsName("GroundKnockback_Recover")))
                    {
                        SetDefaultState();
                    }
                }

                // A Dive state whose dive flag has cleared waits until the Slide and SlideRecover
                // animations are left before returning to Default.
                if (actor.currentState == "Dive" && !dive)
                {
                    var state = _animator.GetCurrentAnimatorStateInfo(0);
                    if(!_animator.IsInTransition(0) && !state.IsName("SlideRecover") && !state.IsName("Slide"))
                    {
                        SetDefaultState();
                    }
                }


                // Diving into a wall: the first hit bounces back through Knockback, or on a forced
                // slide reflects velocity off the wall. Unless that caused a hang, the wall
                // collider is struck and a hit effect spawns at the front of the capsule. With
                // knockback already set, Knockback simply runs again.
                if (dive && actor.velocity.magnitude > 0 && actor.wallCollision)
                {
                    if (!knockback)
                    {
                        if (!forcedSlide)
                        {
                            Knockback();
                        }
                        else
                        {
                            actor.velocity = Vector3.Reflect(actor.velocity, actor.wallNormal);

                        }

                        if (!actor.hanging)
                        {
                            Strike(actor.wallCollider);
                            Vector3 pos = transform.position+ (animControl.art.forward * actor.capsule.radius);
                            Instantiate(hitEffect, pos, Quaternion.identity);
                        }
                    }
                    else
                    {
                        Knockback();
                    }

                }

                MovementFromInput();

                // A press buffered within 0.08 s jumps when grounded, wall pushing without crouch,
                // or on a pole, and not in knockback. Profiles are chosen in priority order: pole,
                // dive, crouch, skid or turn-around, wall push, then Default.
                if (timeSinceJumpPress < 0.08f && (actor.IsGrounded || (IsWallPushing() && !characterActions.Crouch.IsPressed) || poleClimb)  && (actor.currentState != "Knockback"))
                {
                    timeSinceJumpPress = float.PositiveInfinity;
                    
                    if(poleClimb)
                    {
                        SetDefaultState();
                        Jump("PoleJump");
                        animControl.art.rotation = Quaternion.LookRotation(Vector3.ProjectOnPlane(actor.velocity, actor.up), actor.up);
                    }
                    else if (dive)
                    {
                        // A forced slide allows a dive jump only on slopes under 10°.
                        if(!forcedSlide || actor.GroundAngle < 10)
                        {
                            SetDefaultState();
                            Jump("Dive");
                        }
                    }
                    else if (crouch)
                    {
                        // Crouch jump: input within 45° of a nonzero velocity gives a long jump,
                        // anything else a backflip. Crouch-running while holding forward
                        // long-jumps; standing still backflips.
                        if (input.magnitude > 0 && Vector3.Angle(input, actor.velocity) < 45 && actor.velocity.magnitude > 0)
                        {
                            backflip = false;
                            longJump = true;
                            Jump("Longjump");                            
                        }
                        else
                        {
                            backflip = true;
                            longJump = false;
                            Jump("Backflip");
                        }                    
                    }
                    else if (skid || turnAround)
                    {
                        Jump("Skidjump");                        
                    }
                    else if(actor.currentState == "WallPush")
                    {
                        // A WallPush state that is somehow grounded gets an ordinary jump.
                        if(!actor.IsGrounded)
                        {
                            Jump("Walljump");
                        }
                        else
                        {
                            Jump("Default");
                        }
                    }
                    else
                    {
                        Jump();
                    }
                }
            }
        }
        else if(!forcedSlide)
        {
            crouch = false;
            dive = false;
            knockback = false;
            skid = false;

            MovementFromInput();

            if(characterActions.Jump.WasPressed)
            {
                if(!halfInWater)
                {
                    Jump("Swim");
                }
                else
                {
                    Jump("OutOfWater");
                }
            }
        }

        LimitMaxFall();

        // Targets the rigidbody's object when the collider has one, so child colliders reach the
        // body. A StrikeInteractable takes precedence; otherwise a HealthBase takes 1 Default
        // damage from this position.
        void Strike(Collider col)
        {
            GameObject target = col.attachedRigidbody != null ? col.attachedRigidbody.gameObject : col.gameObject;

            StrikeInteractable strike = target.GetComponent<StrikeInteractable>();
            if (strike != null)
            {
                strike.Interact(interaction);
                return;
            }

            NordeLix.Platformer.HealthBase targetHealth = target.GetComponent<NordeLix.Platformer.HealthBase>();
            if (targetHealth != null)
            {
                targetHealth.Damage(1, transform.position, NordeLix.Platformer.HealthBase.DamageType.Default, 1, false);
            }
        }
    }

    /// <summary>
    /// Clamps only downward speed: with maxFall at 16, -20 becomes -16 and upward speed is
    /// untouched.
    /// </summary>
    private void LimitMaxFall()
    {
        if (actor.velocity.y < -maxFall)
        {
            actor.velocity.y = -maxFall;
        }
    }

    /// <summary>
    /// Adds the actor's inherited velocity plus any treadmill output, so jumps off moving ground
    /// keep its motion. Jump calls this before applying the profile.
    /// </summary>
    private void JumpInheritance()
    {
        Debug.Log("Jump Velocity Inheritance: " + actor.inheritedVelocity);
        actor.velocity += actor.inheritedVelocity;

        if (actor.currentGround.tredmill != null)
        {
            actor.velocity += actor.currentGround.tredmill.outputVelocity;
        }
    }

    [HideInInspector]
    public PoleClimbInteractable currentPole;
    public Vector3 poleForward;
    /// <summary>
    /// Quarter-turn index 0–3 around the pole; ChangePoleDir wraps it.
    /// </summary>
    public int poleDir = 0;
    private bool poleReady = false;

    /// <summary>
    /// Units per second up the pole at full stick. poleSlideDownSpeed is the downward rate, and
    /// poleRotateSpeed scales orbiting in PoleClimbUpdate and RotateToPoleDir.
    /// </summary>
    public float poleClimbSpeed = 3.5f;
    public float poleSlideDownSpeed = 5f;
    public float poleRotateSpeed = 11f;

    /// <summary>
    /// False on grabbing, so a sideways stick already held doesn't orbit until it has dropped below
    /// 0.5 once.
    /// </summary>
    private bool poleRotateInputReady;
    private float animatorPoleClimbSpeed;

    [HideInInspector]
    public Rigidbody poleRigid;

    /// <summary>
    /// Ends a ledge climb: returns to Default and forces the position forward by climbOffset turned
    /// into the art's facing.
    /// </summary>
    public void FinishClimb()
    {
        SetDefaultState();
        lepStateMachine = GetComponent<LepStateMachine>();

        lepStateMachine.ChangeState("Default");
        actor.ForcePosition(transform.position + (animControl.art.rotation * climbOffset));
        _animator.SetBool("Airborne", false);
    }

    /// <summary>
    /// Does nothing while hanging, or when DiveHangCheck returns true. Otherwise it pushes away
    /// from the wall at wallCollisionMagnitude. The trigger and state change happen only outside
    /// forced slides, where Update reflects velocity instead.
    /// </summary>
    private void Knockback()
    {
        if (!actor.hanging)
        {
            if (actor.DiveHangCheck())
            {
                return;
            }
        }
        else
        {
            return;
        }


        knockback = true;
        PlayRandomVoiceClip(Voice_damageSounds);

        actor.velocity = actor.wallNormal * wallCollisionMagnitude;
        if (!forcedSlide)
        {
            _animator.SetTrigger("Knockback");
            lepStateMachine.ChangeState("Knockback");
        }
    }

    /// <summary>
    /// Forgets interpolation history so the move isn't smoothed, then updates the camera trackers
    /// at once; pass true to snap the main tracker height.
    /// </summary>
    public void SetPosition(Vector3 pos, bool overrideCameraTrackerLerp = false)
    {
        transform.position = pos;

        GetComponent<InterpolatedTransform>().ForgetPreviousTransforms();
        CameraTrackerUpdate(overrideCameraTrackerLerp);
    }

    private Vector3 rotationalInheritance = Vector3.zero;

    private InterpolatedTransform groundInterpolatedTransform;

    /// <summary>
    /// Moves with the pole's rigidbody and zeroes gravity and velocity so only this code moves the
    /// body. Then it orbits (sideways stick over 0.5) or climbs and slides (otherwise), clamps at
    /// the top, and lets go at the bottom, on ground or in water.
    /// </summary>
    private void PoleClimbUpdate()
    {
        if (poleRigid != null)
        {
            SetPosition(transform.position + poleRigid.velocity * delta);
        }

        if(actor.gravity.magnitude > 0)
        {
            actor.gravity = Vector3.zero;
        }
        input = zeroVector;
        input.x = characterActions.MoveInput.X;
        input.z = characterActions.MoveInput.Y;

        actor.velocity = zeroVector;

        // Orbiting: at 60 fps with poleRotateSpeed 11 and full stick, each frame turns 11 × 15 /
        // 60 = 2.75° about the pole top.
        if(Mathf.Abs(input.x) > 0.5f)
        {
            if (poleRotateInputReady)
            {
                if(animEvents.isWallsliding)
                {
                    animEvents.EndWallslide();
                }
                animatorPoleClimbSpeed = Mathf.Lerp(animatorPoleClimbSpeed, 0f, (delta * 10f));
                _animator.SetFloat("PoleClimbSpeed", animatorPoleClimbSpeed);
                transform.RotateAround(currentPole.poleTop.position, currentPole.poleTop.up, delta * poleRotateSpeed * input.x * -15);
            }
        }
        else
        {
            poleRotateInputReady = true;

            // Stick down slides at poleSlideDownSpeed with the wallslide effect, and stick up
            // climbs at poleClimbSpeed. At full stick that is 5 and 3.5 units per second with the
            // defaults.
            float multiplyspeed = input.z;
            if(multiplyspeed < 0)
            {
                if(!animEvents.isWallsliding)
                animEvents.StartWallslide();
                multiplyspeed *= poleSlideDownSpeed;
            }
            else
            {
                if (animEvents.isWallsliding)
                {
                    animEvents.EndWallslide();
                }
                multiplyspeed *= poleClimbSpeed;
            }


            SetPosition(transform.position + actor.up * multiplyspeed * delta);
            animatorPoleClimbSpeed = Mathf.Lerp(animatorPoleClimbSpeed, multiplyspeed, (delta * 10f));
            _animator.SetFloat("PoleClimbSpeed", animatorPoleClimbSpeed);
        }


        // Keeps the body at least half a capsule height below poleTop.
        if (transform.position.y > (currentPole.poleTop.position.y - (actor.capsule.height / 2)))
        {
            Vector3 attemptedPos = transform.position;
            attemptedPos.y = (currentPole.poleTop.position.y - (actor.capsule.height / 2));

            SetPosition(attemptedPos);
        }


        // Sliding until the capsule centre is under poleBottom lets go of the pole.
        if (actor.capsule.bounds.center.y < currentPole.poleBottom.position.y)
        {
            SetDefaultState();
        }


        if(actor.IsGrounded)
        {
            SetDefaultState();
        }

        if(isInWater)
        {
            SetDefaultState();
        }
    }

    /// <summary>
    /// Ignored when already on a pole or in water. Interpolation is off because PoleClimbUpdate
    /// moves the transform directly. SetDefaultState runs while poleClimb is still false, so its
    /// pole cleanup doesn't fire and it can't undo the flag set below.
    /// </summary>
    public void PoleClimb(PoleClimbInteractable pole)
    {
        if (!poleClimb && !isInWater)
        {
            doubleJumps = 1;
            actor.SetInterpolation(false);

            SetDefaultState();
            lepStateMachine.ChangeState("PoleClimb");
            poleForward = pole.transform.forward;
            currentPole = pole;

            poleClimb = true;
            actor.velocity = zeroVector;
            PickPoleDir();

            poleRotateInputReady = false;
            poleRigid = pole.GetComponent<Rigidbody>();
        }

    }

    /// <summary>
    /// Wraps into 0–3: from 3 adding 1 gives 0, and from 0 adding -1 gives 3. Any step from -4 to 4
    /// lands in range.
    /// </summary>
    void ChangePoleDir(int dir)
    {
        poleDir += dir;
        if(poleDir > 3)
        {
            poleDir -= 4;
        }
        if(poleDir < 0)
        {
            poleDir += 4;
        }
        poleReady = false;
    }

    /// <summary>
    /// Signed angle from the character's flattened offset to desiredPoleAngle, negative when the
    /// cross product's y is below zero. It orbits by delta × poleRotateSpeed × angle, easing in: a
    /// 90° gap at 60 fps with speed 11 turns 16.5°. poleReady is set under 1°.
    /// </summary>
    private void RotateToPoleDir()
    {
        Vector3 vectorToCenter = Vector3.ProjectOnPlane(transform.position - currentPole.poleTop.position, actor.up).normalized;

        float angle = Vector3.Angle(vectorToCenter, desiredPoleAngle);

        if (Vector3.Cross(vectorToCenter, desiredPoleAngle).y < 0)
        {
            angle *= -1;
        }

        if(Mathf.Abs(angle) < 1f)
        {
            poleReady = true;
        }

        transform.RotateAround(currentPole.poleTop.position, currentPole.poleTop.up, delta *poleRotateSpeed * angle);
    }

    [SerializeField]
    private Vector3 desiredPoleAngle;

    private Vector3 testPoleAngle;

    [SerializeField]
    private Vector3 currentPoleAngle;

    private float angle;
 
    /// <summary>
    /// Takes the current horizontal direction from the pole top as desiredPoleAngle, so the
    /// RotateToPoleDir call finds no gap and sets poleReady. poleDir becomes a quarter turn from 1
    /// to 3 only when that turn is closer to the current direction than the previous desired
    /// direction was.
    /// </summary>
    private void PickPoleDir()
    {

        testPoleAngle = desiredPoleAngle;

        Vector3 vectorToCenter = Vector3.ProjectOnPlane(transform.position - currentPole.poleTop.position, actor.up).normalized;

        desiredPoleAngle = vectorToCenter;

        poleDir = 0;

        angle = Vector3.Angle(vectorToCenter, testPoleAngle);
   
        for (int i = 1; i < 4; i++)
        {
            testPoleAngle = Quaternion.Euler(new Vector3(0, 90 * i, 0)) * desiredPoleAngle;
        

            if (Vector3.Angle(vectorToCenter, testPoleAngle) < angle)
            {
                angle = Vector3.Angle(vectorToCenter, testPoleAngle);
                poleDir = i;
            }
        }

        RotateToPoleDir();
    }



    /// <summary>
    /// True for bar hangs from the three-argument Hang, false for ledge hangs.
    /// </summary>
    private bool canSwing;
    /// <summary>
    /// Drops the hang on ground or when CanHang fails, checked both before and after input. Bar
    /// hangs only record clamped stick input; ledge hangs turn to face the wall and shimmy.
    /// </summary>
    private void HangUpdate()
    {
        if (actor.IsGrounded || !CanHang)
        {
            actor.RemoveHang();
            SetDefaultState();
            return;
        }

        if (canSwing)
        {
            input.x = characterActions.MoveInput.X;
            input.z = characterActions.MoveInput.Y;

            if (input.magnitude > 1)
            {
                input.Normalize();
            }
        }
        else
        {
            _animator.SetFloat("Velocity", 0f);
            animControl.verticalAnimatorVelocity = 0f;

            // A sphere cast from a third of the capsule height finds the wall within 5 units. The
            // art turns toward it along the flattened negated normal at a factor of 25.
            Ray ray = new Ray();
            ray.origin = transform.position + (actor.up * actor.capsule.height / 3);
            ray.direction = animControl.art.forward;
            RaycastHit hit = new RaycastHit();
            if (Physics.SphereCast(ray, actor.capsule.radius/2, out hit, 5, actor.groundLayermask, QueryTriggerInteraction.Ignore))
            {
                animControl.art.forward = Vector3.Lerp(animControl.art.forward, -actor.RepairHitSurfaceNormalWall(hit, ray.direction).ProjectOntoPlane(actor.up), Time.deltaTime * 25f);
            }
            
            input = zeroVec;
            // During a climb input stays zero, so the velocity below is zero too.
            if (!climb)
            {
                input.x = characterActions.MoveInput.X;
                if (!Mode2D)
                {
                    input.z = characterActions.MoveInput.Y;
                }

                if (input.magnitude > 1)
                {
                    input.Normalize();
                }

                input = Vector3.ProjectOnPlane(Camera.main.transform.TransformDirection(input), Vector3.up).normalized * input.magnitude;
            }


            // Subtracts the input's part along the wall direction, then fixes speed at 2. Straight
            // sideways input moves 2 units/s along the wall. Full input straight into the wall
            // cancels to zero, and normalizing zero stays zero.
            actor.velocity = (input.normalized * 2) - ((-animControl.art.forward).normalized * Vector3.Dot(-animControl.art.forward, input * 2));
            actor.velocity = actor.velocity.normalized * 2;
            // Smoothed toward -1, 0 or +1: the sign of the input along the art's right, or 0
            // without input.
            _animator.SetFloat("SidewaysVelocity", Mathf.Lerp(_animator.GetFloat("SidewaysVelocity"), (input.magnitude > 0 ? Mathf.Sign(Vector3.Dot(animControl.art.right, input.normalized)) : 0), delta * 5f));
        }


        if(actor.IsGrounded || !CanHang)
        {
            actor.RemoveHang();
            SetDefaultState();
        }
    }




    private void HangEnd()
    {
        SetDefaultState();
    }

    /// <summary>
    /// Working values recomputed from actor.velocity at the start of each SlideUpdate or
    /// MovementFromInput pass that reads them.
    /// </summary>
    Vector3 actorVelocityDirection;
    float actorVelocityMagnitude;

    Vector3 frameInput;

    private Vector3 oldActorVelocityDirection;

    /// <summary>
    /// Grounded dive motion. It turns the horizontal direction toward downhill and, with input,
    /// toward the input, then changes speed. Speed rises when heading within 90° of downhill and
    /// under five times the input top speed, friction always applies, and the result is floored at
    /// zero.
    /// </summary>
    private void SlideUpdate()
    {
        

        // The horizontal part of the surface normal points downhill, and its length is the sine of
        // the slope: zero on flat ground and 0.5 at 30°.
        Vector3 groundNormal = Vector3.ProjectOnPlane(actor.currentGround.normal, actor.up);

        // A near-stopped forced slide heading 80° or more off downhill restarts downhill at the
        // groundNormal length.
        if (actor.velocity.ProjectOntoPlane(actor.up).magnitude <1 && forcedSlide && Vector3.Angle(actor.velocity.ProjectOntoPlane(actor.up), groundNormal) >= 80 && groundNormal.magnitude > 0.1f)
        {
            actor.velocity = groundNormal;
            animControl.art.forward = groundNormal;
        }
        

        input = zeroVector;
        input.x = characterActions.MoveInput.X;
        if (!Mode2D)
        {
            input.z = characterActions.MoveInput.Y;
        }

        if (input.magnitude > 1)
        {
            input.Normalize();
        }

        input = Vector3.ProjectOnPlane(Camera.main.transform.TransformDirection(input), actor.up).normalized * input.magnitude;

        actorVelocityDirection = Vector3.ProjectOnPlane(actor.velocity, actor.up);

        actorVelocityMagnitude = actorVelocityDirection.magnitude;

        // With no horizontal speed the art's facing stands in, so the lerps below have a
        // direction.
        if(actorVelocityDirection == zeroVec)
        {
            actorVelocityDirection = Vector3.ProjectOnPlane(animControl.art.forward, actor.up).normalized;
        }

        float groundAngle = Vector3.Angle(groundNormal, actorVelocityDirection);

        // Turns toward downhill at a rate scaled by steepness. At 30° the lerp factor is delta ×
        // rotationSpeed × 2.5.
        if (groundNormal.magnitude > 0.001)
        {
            actorVelocityDirection = Vector3.Lerp(actorVelocityDirection, groundNormal.normalized, delta * rotationSpeed * 5 * groundNormal.magnitude);
        }

        // Input steers only while heading within 90° of downhill or on nearly flat ground, so an
        // uphill heading gets no steering.
        if (input.magnitude > 0.1f)
        {
            if (Vector3.Angle(actorVelocityDirection, groundNormal) < 90 || groundNormal.magnitude < 0.1)
            {
                actorVelocityDirection = Vector3.Lerp(actorVelocityDirection, input.normalized, delta * rotationSpeed * input.magnitude * 2);
            }
        }

        groundAngle = Vector3.Angle(groundNormal, actorVelocityDirection);

        if (groundNormal.magnitude > 0.01f)
        {
            if (groundAngle < 90)
            {
                if (actorVelocityMagnitude < maxSpeedFromInput * 5)
                {
                    // Downhill gain is at least delta. With delta 1/60, a 30° slope and
                    // slopeSlideAccel 2, it is 15 × (1/60 × 0.5 × 2) = 0.25 per frame.
                    actorVelocityMagnitude += Mathf.Max((15 * (delta * groundNormal.magnitude * slopeSlideAccel)), delta);
                }

                // Friction is ground friction times the surface multiplier divided by 1.5, growing
                // linearly past 7 units/s; at 14 it doubles.
                var tempF = actor.groundFriction * actor.currentGround.frictionMultiplier / 1.5f * Mathf.Max((actorVelocityMagnitude / 7f), 1);
                actorVelocityMagnitude -= tempF * delta;
            }
            else
            {
                var tempF = actor.groundFriction * actor.currentGround.frictionMultiplier / 1.5f * Mathf.Max((actorVelocityMagnitude / 7f), 1);
                actorVelocityMagnitude -= tempF * delta;
            }
        }
        else
        {
            var tempF = actor.groundFriction * actor.currentGround.frictionMultiplier / 1.5f * Mathf.Max((actorVelocityMagnitude / 7f), 1);
            actorVelocityMagnitude -= tempF * delta;
        }

        // Friction stops the slide at zero speed rather than sending it into reverse.
        if (actorVelocityMagnitude < 0)
        {
            actorVelocityMagnitude = 0;
        }

        // The result lies in the horizontal plane, so any vertical component is replaced.
        actor.velocity = (actorVelocityDirection.normalized * actorVelocityMagnitude);
    }

    /// <summary>
    /// Dispatch order: a grounded dive goes to SlideUpdate, water adds buoyancy, a pole goes to
    /// PoleClimbUpdate, and an airborne wall push slides down the wall. Only then does normal
    /// steering run, moving horizontal speed toward input × maxSpeedFromInput at the rate friction2
    /// picked below, with vertical velocity set aside and restored.
    /// </summary>
    private void MovementFromInput()
    {
        bool value1 = true;
        float friction = 1;

        // Crouching cuts ground deceleration to 35%, so a crouch slide keeps its speed longer.
        if (crouch)
        {
            friction = 0.35f;
        }

        if (actor.IsGrounded && dive && !knockback)
        {
            SlideUpdate();
            return;
        }

        // Gravity is zeroed, and 0.2 s after the last jump vertical speed equals the distance to
        // the water top, pulling the body back to the surface.
        if (isInWater)
        {
            actor.gravity = zeroVec;
            if (lastJumpedTime < Time.time - 0.2f)
            {
                actor.velocity.y = (GetComponent<DW_CharacterRipples_Faucet>().WaterTop - transform.position.y);
            }
        }
        animEvents.torsoTurn = 0;

        if (poleClimb)
        {
            PoleClimbUpdate();
            return;
        }

        // Airborne, not rising faster than 0.1, not spinning or pounding, against a wall: input is
        // set into the wall and horizontal velocity eases toward 3 units/s into it. Vertical speed
        // is left as it is.
        if (!AttackAnimationIsPlaying() && IsWallPushing() && !actor.IsGrounded && actor.velocity.y < 0.1f && !groundPound && 
            (!characterActions.Crouch.IsPressed || !releasedCrouchSinceWallslide)
            )
        {
            input = -actor.wallNormal;
            actorVelocityDirection = -actor.wallNormal;
            actorVelocityMagnitude = 3;
            actor.velocity = Vector3.Lerp(actor.velocity, new Vector3(actorVelocityDirection.x * actorVelocityMagnitude, actor.velocity.y, actorVelocityDirection.z * actorVelocityMagnitude), delta * 2.5f);
            return;
        }

        // Stick input is clamped to length 1, turned into camera space and flattened onto the
        // actor's plane, keeping its strength; in 2D mode only X is read.
        input = zeroVector;
        input.x = characterActions.MoveInput.X;
        if (!Mode2D)
        {
            input.z = characterActions.MoveInput.Y;
        }

        if (input.magnitude > 1)
        {
            input.Normalize();
        }

        this.input = Vector3.ProjectOnPlane(Camera.main.transform.TransformDirection(input), actor.up).normalized * input.magnitude;

        actorVelocityDirection = Vector3.ProjectOnPlane(actor.velocity, actor.up);

        actorVelocityMagnitude = actorVelocityDirection.magnitude;

        if (actor.IsGrounded || IsInWater)
        {
            if(input.magnitude != 0)
            {
                // Skids when pushing within backflipAngleTolerance of straight back. It needs no
                // dive, turn-around, water or crouch, and either an ongoing skid with speed or
                // having reached top speed.
                if (!dive && !turnAround && !IsInWater && !crouch && Vector3.Angle(-input.normalized, actorVelocityDirection.normalized) < backflipAngleTolerance)
                {
                    if ((skid && actorVelocityMagnitude > 0) || hasReachedTopSpeed)
                    {
                        Skid();
                        return;
                    }
                }


                if (!crouch)
                {
                    // The turn rate scales with the angle between velocity and input over 60, so a
                    // 120° turn runs twice as fast as a 60° one, and dives turn at a fifth of it.
                    // Only the direction changes here; speed is kept separately.
                    float rotSpeed = rotationSpeed;

                    if (dive)
                    {
                        rotSpeed /= 5;
                    }

                    float inputAngle = Vector3.Angle(actorVelocityDirection.normalized, input.normalized);

                    rotSpeed = rotSpeed * inputAngle / 60;

                    actorVelocityDirection = Vector3.RotateTowards(actorVelocityDirection.normalized, this.input.normalized, rotSpeed * delta, Mathf.Infinity);
                }
            }
        }


        // Cleared on every normal-movement frame and set again only inside Skid, so letting go of
        // the reverse input ends the skid.
        skid = false;
        // A turn-around lasts until the animator is neither in Skid nor settled in TurnAround.
        if (turnAround)
        {
            info = _animator.GetCurrentAnimatorStateInfo(0);

            if (!info.IsName("Skid"))
            {
                if (!info.IsName("TurnAround") || _animator.IsInTransition(0))
                {
                    turnAround = false;
                }
            }
        }

        float friction2 = 0;

        // friction2 is a deceleration when there is no input, when input is slower than current
        // speed and within 55° of it, or when crouching or diving; otherwise it is an
        // acceleration. With top speed 10, speed 15 and half stick, ground friction f becomes f ×
        // 1, then /4, then × 3 = 0.75f.
        if ((input.magnitude * maxSpeedFromInput) == 0 || ((input.magnitude * maxSpeedFromInput) < actorVelocityMagnitude && Vector3.Angle(actorVelocityDirection, input) <= 55) || (crouch || dive))
        {
            if (actor.IsGrounded)
            {
                if (actor.IsGrounded == value1)
                {
                    friction2 = friction * actor.groundFriction * actor.currentGround.frictionMultiplier * Mathf.Max(actorVelocityMagnitude / 20, 1);
                    if ((input.magnitude * maxSpeedFromInput) > 0 && actorVelocityMagnitude > (input.magnitude * maxSpeedFromInput))
                    {
                        friction2 /= (8 * input.magnitude);

                        friction2 *= (actorVelocityMagnitude / maxSpeedFromInput) * 2;
                    }
                }
            }
            else
            {
                friction2 = actor.airFriction;
            }
        }
        else
        {
            if (actor.IsGrounded)
            {
                if (actor.IsGrounded == value1)
                {
                    friction2 = groundAcceleration * actor.currentGround.accelerationMultipler;
                }
            }
            else
            {
                friction2 = airAcceleration;
            }
        }

        frameInput = input;

        // Crouch and dive aim at zero speed, so friction2 can only slow them.
        if (crouch || dive)
        {
            frameInput = zeroVector;

            if (dive)
            {
                if(actor.IsGrounded)
                {
                    Vector3 groundNormal = Vector3.ProjectOnPlane(actor.currentGround.normal, actor.up);

                    actor.velocity += (groundNormal * slopeSlideAccel / actor.currentGround.normal.y);
                }
                
            }
        }

        // The part along actor.up is removed and restored afterwards, so the speed work never
        // touches gravity or jump speed.
        Vector3 veritcalVelocity = actor.velocity - Vector3.ProjectOnPlane(actor.velocity, actor.up);

        actor.velocity -= veritcalVelocity;

        // Moves speed toward the target by at most friction2 × delta without overshooting: target
        // 8, speed 5, rate 30 and delta 1/60 give 5.5.
        actorVelocityMagnitude = Mathf.MoveTowards(actorVelocityMagnitude, frameInput.magnitude * maxSpeedFromInput, friction2 * delta);

        if (actor.IsGrounded || IsInWater)
        {
            oldActorVelocityDirection = actor.velocity.normalized;

            // On a sloped surface a stopped dive starts downhill at 0.01. A moving dive turns
            // toward downhill by 0.015 × delta × twice its angle, and not at all when more than
            // 90° away.
            if (dive & actor.IsGrounded)
            {
                if(actor.currentGround.normal.y < 1)
                {
                    if (actorVelocityMagnitude == 0)
                    {
                        actorVelocityDirection = Vector3.ProjectOnPlane(actor.currentGround.normal, actor.up).normalized;
                        actorVelocityMagnitude = 0.01f;
                    }
                    else
                    {
                        
                        float newDiveRotation = Vector3.Angle(Vector3.ProjectOnPlane(actorVelocityDirection, actor.up).normalized, Vector3.ProjectOnPlane(actor.currentGround.normal, actor.up).normalized);

                        if(newDiveRotation > 90)
                        {
                            newDiveRotation *= 0;
                        }
                        else
                        {
                            newDiveRotation *= 2;
                        }

                        actorVelocityDirection = Vector3.RotateTowards(actorVelocityDirection.normalized, Vector3.ProjectOnPlane(actor.currentGround.normal, actor.up).normalized, 0.015f * delta * (newDiveRotation), 1).normalized;
                    }
                }
            }

            actor.velocity = actorVelocityDirection.normalized * actorVelocityMagnitude;

            // While the spin plays on ground or in water, the vertical component is dropped for
            // that frame.
            if (!AttackAnimationIsPlaying())
            {
                actor.velocity += veritcalVelocity;
            }
        }
        else
        {
            actorVelocityDirection = Vector3.MoveTowards(actorVelocityDirection, frameInput * maxSpeedFromInput, friction2 * delta);

            actor.velocity = actorVelocityDirection;
            actor.velocity += veritcalVelocity;
        }
    }

    /// <summary>
    /// Plays the skid sound and sets kickRocks only on the first skidding frame. Overall speed
    /// drops by skidFriction × delta × the ground multiplier, clamped at zero, with vertical speed
    /// kept. Reaching zero flags turnAround when allowed.
    /// </summary>
    private void Skid(bool canTurnAround = true)
    {
        if (!skid)
        {
            kickRocks = true;
            animEvents.source.PlayOneShot(skidSound);
        }
        skid = true;

        float verticalSpeed = actor.velocity.y;

        float skidSpeed = Mathf.Clamp(actor.velocity.magnitude - (skidFriction * delta * actor.currentGround.frictionMultiplier), 0, Mathf.Infinity);

        if (canTurnAround && skidSpeed <= 0)
        {
            turnAround = true;
        }
        else
        {
            turnAround = false;
        }

        actor.velocity = actor.velocity.normalized * skidSpeed;
        actor.velocity.y = verticalSpeed;
    }


    /// <summary>
    /// Shared start for every profile. Water restores an air spin, the time is stamped for
    /// buoyancy, jump triggers fire, and smoke and a tagged step sound play only when grounded. The
    /// ground is then removed and inherited motion added. A name with no profile is logged after
    /// those steps have already run.
    /// </summary>
    public void Jump(string profileName = "Default")
    {
        if(isInWater)
        {
            doubleJumps = 1;
        }

        lastJumpedTime = Time.time;
        animControl.lepAnimator.SetFloat("JumpType", 0f);
        animControl.lepAnimator.SetTrigger("OnJump");

        skidJump = false;

        if(actor.debugMode)
        {
            Debug.Log("Jump: " + profileName);
        }

        if (actor.currentGround.gameObject != null)
        {
            groundTag = actor.currentGround.gameObject.tag;

            if(actor.IsGrounded)
            {
                animControl.PlayCircleSmokeParticles();
                animEvents.PlayStepSound(groundTag);
            }
        }

        actor.RemoveGround(true);

        JumpInheritance();

        currentJumpProfile = lepStateMachine.GetJumpProfileByName(profileName);
        
        if (currentJumpProfile != null)
        {
            switch (currentJumpProfile.name)
            {
                // A backflip boosts along the art's facing, not along the current velocity.
                case "Backflip":
                    PlayRandomVoiceClip(Voice_backflipSounds);
                    if (currentJumpProfile != null)
                    {
                        actor.velocity.y += currentJumpProfile.verticalSpeed;
                        Vector3 forwardNormal = animControl.art.forward;
                        actor.velocity += forwardNormal * currentJumpProfile.horizontalBoost;
                    }
                    break;
                // A dive boosts along horizontal velocity, or along the art's facing when standing
                // still.
                case "Dive":
                    PlayRandomVoiceClip(Voice_diveSounds);
                    if (currentJumpProfile != null)
                    {
                        actor.velocity.y += currentJumpProfile.verticalSpeed;

                        Vector3 divingNormal = Vector3.ProjectOnPlane(actor.velocity, actor.up).normalized;
                        if(divingNormal == zeroVector)
                        {
                            divingNormal = animControl.art.forward;
                        }
                        actor.velocity += divingNormal * currentJumpProfile.horizontalBoost;
                    }
                    break;
                case "Longjump":
                    PlayRandomVoiceClip(Voice_longJumpSounds);
                    lepStateMachine.ChangeState("Longjump");
                    if (currentJumpProfile != null)
                    {
                        actor.velocity.y += currentJumpProfile.verticalSpeed;

                        Vector3 forwardNormal = Vector3.ProjectOnPlane(actor.velocity, actor.up).normalized;
                        if (forwardNormal == zeroVector)
                        {
                            forwardNormal = animControl.art.forward;
                        }
                        actor.velocity += forwardNormal * currentJumpProfile.horizontalBoost;
                    }
                    break;
                // Replaces horizontal velocity entirely: faces and launches along the input, or
                // backward from the art without input, then adds vertical speed.
                case "Skidjump":
                    {
                        skidJump = true;
                        _animator.Play("SkidJump");
                        PlayRandomVoiceClip(Voice_backflipSounds);
                        if (currentJumpProfile != null)
                        {
                            Vector3 skidDir = input.normalized;
                            if (skidDir == zeroVector)
                            {
                                skidDir = -animControl.art.forward;
                            }
                            animControl.art.rotation = Quaternion.LookRotation(skidDir, actor.up);
                            actor.velocity = skidDir * currentJumpProfile.horizontalBoost;
                            actor.velocity.y += currentJumpProfile.verticalSpeed;
                        }
                        break;
                    }
                // Restores a spent air spin. Velocity along the wall is kept, the rest becomes a
                // push away from the wall, and vertical speed is added. Wall contact is cleared so
                // IsWallPushing is false right after, and wallJump stays set until landing.
                case "Walljump":
                    {
                        if (doubleJumps == 0)
                        {
                            doubleJumps = 1;
                        }

                        Vector3 parallelCancel = Vector3.ProjectOnPlane(Vector3.ProjectOnPlane(actor.velocity, actor.wallNormal), actor.up);

                        PlayRandomVoiceClip(Voice_jumpSounds);

                        if (currentJumpProfile != null)
                        {
                            actor.velocity = -actor.wallNormal * currentJumpProfile.horizontalBoost;
                            actor.velocity += parallelCancel;
                            actor.velocity.y += currentJumpProfile.verticalSpeed;
                        }

                        actor.wallCollision = false;
                        lepStateMachine.ChangeState("WallJump");

                        _animator.SetBool("WallCollision", false);
                        animControl.art.rotation = Quaternion.LookRotation(Vector3.ProjectOnPlane(actor.velocity, actor.up), actor.up);

                        wallJump = true;

                    }
                    break;
                // Vertical speed is set rather than added, so air spins don't stack lift. Against
                // a wall, horizontal speed is cleared first.
                case "SpinJump":
                    {
                        if (currentJumpProfile != null)
                        {
                            if (IsWallPushing())
                            {
                                actor.velocity -= Vector3.ProjectOnPlane(actor.velocity, actor.up);
                            }
                            actor.velocity.y = currentJumpProfile.verticalSpeed;
                            Vector3 forwardNormal = (Vector3.ProjectOnPlane(actor.velocity, actor.up).normalized);
                            if (forwardNormal == zeroVector)
                            {
                                forwardNormal = animControl.art.forward;
                            }
                            actor.velocity += forwardNormal * currentJumpProfile.horizontalBoost;

                        }
                    }
                    break;
                // Leaves any hang, restores an air spin, ends the ground pound, faces the input,
                // and adds currentBounceSpeed along bounceDirection; profile speeds are not used.
                case "Bounce":
                    {
                        if (actor.hanging)
                        {
                            actor.RemoveHang();
                        }
                        if (doubleJumps == 0)
                        {
                            doubleJumps = 1;
                        }
                        PlayRandomVoiceClip(Voice_longJumpSounds);
                        animControl.lepAnimator.SetFloat("JumpType", 0.5f);

                        if(input.magnitude > 0)
                        {
                            animControl.art.forward = input.normalized;
                        }
                        
                        groundPound = false;
                        actor.velocity += bounceDirection.normalized * currentBounceSpeed;

                        if(currentBounceSpeed >= 25)
                        {
                            SetBounceCamera();
                        }
                    }
                    break;
                // Vertical speed is zeroed first, so the lift is the same whether the hit came
                // while rising or falling.
                case "FireAss":
                    {
                        if(currentJumpProfile != null)
                        {
                            actor.velocity.y = 0;
                            groundPound = false;

                            DefaultJump(currentJumpProfile);
                        }
                    }



                    break;

                // Like Bounce, but always eases the camera and sets the helicopter animator flag,
                // which Update reads during a ground pound.
                case "Helicopter":
                    {
                        PlayRandomVoiceClip(Voice_splineTravelSounds);

                        animControl.lepAnimator.SetTrigger("Helicopter");
                        animControl.lepAnimator.SetBool("IsHelicopter", true);

                        SetBounceCamera();

                        groundPound = false;
                        actor.velocity += bounceDirection.normalized * currentBounceSpeed;
                    }

                    break;

                // Swim strokes zero vertical speed before the default lift, so each stroke gives
                // the same rise.
                case "Swim":
                    animControl.lepAnimator.SetTrigger("SwimHard");
                    actor.velocity.y = 0;
                    PlayRandomSound(swimSounds);
                    DefaultJump(currentJumpProfile);
                    break;

                case "OutOfWater":
                    
                    animControl.lepAnimator.SetTrigger("SwimHard");
                    actor.velocity.y = 0;
                    PlayRandomSound(swimSounds);
                    DefaultJump(currentJumpProfile);
                    break;

                // Handles Default, PoleJump, Eject and any other profile found under a name
                // without its own case.
                default:
                    lepStateMachine.ChangeState("Default");
                    PlayRandomVoiceClip(Voice_jumpSounds);
                    DefaultJump(currentJumpProfile);
                    break;
            }
        }
        else
        {
            Debug.LogError("Unknown Jump Profile: " + profileName);
        }
    }

    private bool cameraGroundedReset;
    /// <summary>
    /// Eases the camera controller's Y to 1. The first call in an airtime also starts a coroutine
    /// that stores the earlier value and restores it on landing. cameraGroundedReset stops later
    /// calls from storing the already-eased value.
    /// </summary>
    private void SetBounceCamera()
    {
        if (CinemachineCameraController.Instance != null)
            CinemachineCameraController.Instance.EaseCameraControllerY(1,0.1f);

        if(!cameraGroundedReset && CinemachineCameraController.Instance != null)
        {
            StartCoroutine(GroundedCameraResetRoutine(CinemachineCameraController.Instance.GetCameraY));
        }
    }

    private IEnumerator GroundedCameraResetRoutine(float value)
    {
        cameraGroundedReset = true;
        while(!actor.IsGrounded)
        {
            yield return null;
        }
        if (CinemachineCameraController.Instance != null)
            CinemachineCameraController.Instance.EaseCameraControllerY(value, 0.1f);
        cameraGroundedReset = false;
    }

    /// <summary>
    /// Adds vertical speed, plus a horizontal boost along current horizontal velocity, or along the
    /// art's facing when standing still. The parameter hides the field of the same name.
    /// </summary>
    private void DefaultJump(KinematicActor.JumpProfile currentJumpProfile)
    {
        //base line Jump
        if (currentJumpProfile != null)
        {
            actor.velocity.y += currentJumpProfile.verticalSpeed;

            Vector3 forwardNormal = Vector3.ProjectOnPlane(actor.velocity, actor.up).normalized;
            if (forwardNormal == zeroVector)
            {
                forwardNormal = animControl.art.forward;
            }
            actor.velocity += forwardNormal * currentJumpProfile.horizontalBoost;
        }
    }

    /// <summary>
    /// Leaving a pole ends the wallslide effect and restores interpolation. Then the attack is
    /// cancelled, the state goes to Default, the helicopter flag clears, the hang is removed and
    /// the action flags reset.
    /// </summary>
    public override void SetDefaultState()
    {
        if (poleClimb)
        {
            animEvents.EndWallslide();

            actor.SetInterpolation(true);
        }
        CancelAttack();
        lepStateMachine.ChangeState("Default");
        animControl.lepAnimator.SetBool("IsHelicopter", false);
        crouch = false;
        climb = false;
        actor.RemoveHang();
        groundPound = false;
        skid = false;
        turnAround = false;
        skidJump = false;
        kickRocks = false;
        attack = false;
        dive = false;
        knockback = false;
        backflip = false;
        longJump = false;
        poleClimb = false;
        whirlwind = false;
        isInUpdraft = false;
    }

    private void CancelAttack()
    {
        StopCoroutine(AttackSweep());
    }

    /// <summary>
    /// Each frame while the spin plays or attack is set, it overlaps a sphere on strikeLayers and
    /// handles each collider once per spin through the colliders list. Strike and health targets
    /// need a clear ray from TestAttack; other solid colliders only give recoil and effects. It
    /// finishes by returning to Default.
    /// </summary>
    private IEnumerator AttackSweep()
    {
        List<Collider> colliders = new List<Collider>();
        while (AttackAnimationIsPlaying() || attack)
        {
            // A fresh buffer each frame keeps unused slots null; overlaps beyond six in one frame
            // are not reported.
            Collider[] hitTargets = new Collider[6];

            Physics.OverlapSphereNonAlloc(transform.position + attackSphereOffset, attackmaxDistance, hitTargets, strikeLayers);

            foreach (Collider col in hitTargets)
            {
                if (!colliders.Contains(col) && col != null && col.gameObject != gameObject)
                {
                    NordeLix.Platformer.HealthBase health = col.gameObject.GetComponent<NordeLix.Platformer.HealthBase>();

                    StrikeInteractable strike = col.gameObject.GetComponent<StrikeInteractable>();

                    // StrikeInteractable wins over HealthBase on the same object. Recoil of 4.5
                    // away from the target applies only when causeKnockback is set.
                    if (strike != null)
                    {
                        Vector3 testAttackVector;

                        if (TestAttack(col, out testAttackVector))
                        {
                            PlayRandomSound(strikeSounds);
                            if(strike.causeKnockback)
                                actor.AddImpulse(
                                    -Vector3.ProjectOnPlane(col.bounds.center - this.transform.position, actor.up).normalized *
                                    4.5f 
                                    );

                            Instantiate(hitEffect, testAttackVector, Quaternion.identity);
                            colliders.Add(col);
                            strike.Interact(interaction);
                        }
                    }
                    else if (health != null)
                    {
                        Vector3 testAttackVector;

                        if (TestAttack(col, out testAttackVector))
                        {
                            PlayRandomSound(strikeSounds);
                            actor.AddImpulse(
                                -Vector3.ProjectOnPlane(col.bounds.center - this.transform.position, actor.up).normalized *
                                4.5f 
                                );

                            colliders.Add(col);
                            health.Damage(1, this.transform.position, NordeLix.Platformer.HealthBase.DamageType.Default, 1, false);
                            Instantiate(hitEffect, testAttackVector, Quaternion.identity);
                        }
                    }
                    else if (!col.isTrigger)
                    {
                        // Poles are recorded but give no recoil or effect.
                        if (col.GetComponent<PoleClimbInteractable>() != null)
                        {
                            colliders.Add(col);
                        }
                        else if (col.GetType() == typeof(MeshCollider))
                        {
                            RaycastHit hit = new RaycastHit();
                            Ray ray = new Ray();
                            ray.origin = this.transform.position + (attackSphereOffset);
                            ray.direction = this.transform.forward;

                            int segments = 8;

                            Vector3 forwardRotator = ray.direction;

                            for (int i = 0; i < segments; i++)
                            {
                                if (col.Raycast(ray, out hit, attackmaxDistance))
                                {
                                    if (hit.collider == col)
                                    {
                                        ray.direction = Vector3.ProjectOnPlane(-hit.normal, actor.up);

                                        col.Raycast(ray, out hit, attackmaxDistance);

                                        PlayRandomSound(strikeSounds);
                                        actor.AddImpulse(
                                            -Vector3.ProjectOnPlane(hit.point - this.transform.position, actor.up).normalized *
                                            4.5f
                                            );
                                        Instantiate(hitEffect, hit.point - ray.direction * 0.1f, Quaternion.identity);
                                        break;
                                    }
                                }
                                forwardRotator = Quaternion.Euler(0, (360 / segments), 0) * forwardRotator;
                                ray.direction = forwardRotator;
                            }

                            colliders.Add(col);
                        }
                        else
                        {
                            // Other solid colliders: one world ray on strikeLayers toward the
                            // collider's closest point, flattened.
                            RaycastHit hit = new RaycastHit();

                            Ray ray = new Ray();
                            ray.origin = this.transform.position + (attackSphereOffset);
                            ray.direction = Vector3.ProjectOnPlane(col.ClosestPoint(this.transform.position + attackSphereOffset) - (this.transform.position + attackSphereOffset), actor.up).normalized;

                            if (Physics.Raycast(ray, out hit, attackmaxDistance, strikeLayers))
                            {
                                PlayRandomSound(strikeSounds);
                                actor.AddImpulse(
                                    -Vector3.ProjectOnPlane(col.bounds.center - this.transform.position, actor.up).normalized *
                                    4.5f 
                                    );
                                Instantiate(hitEffect, hit.point, Quaternion.identity);
                            }
                            colliders.Add(col);
                        }
                    }
                }
            }

            // The wall being touched gets recoil and an effect unless the overlap already recorded
            // it.
            if(actor.wallCollision)
            {
                if(!colliders.Contains(actor.wallCollider))
                {
                    PlayRandomSound(strikeSounds);

                    var closestPoint = actor.wallCollider.ClosestPoint(transform.position + attackSphereOffset);

                    actor.AddImpulse(
                    -Vector3.ProjectOnPlane(closestPoint - (this.transform.position + attackSphereOffset), actor.up).normalized *
                    4.5f 
                    );
                    Instantiate(hitEffect, closestPoint, Quaternion.identity);
                }
            }

            yield return null;
        }

        lepStateMachine.ChangeState("Default");
    }

    /// <summary>
    /// Casts against this one collider along the flattened direction to its bounds centre, from the
    /// attack origin and again maxAttackSweepOffset lower, so short targets under the main ray
    /// still count. hitPos is the hit point, or zero.
    /// </summary>
    private bool TestAttack(Collider col, out Vector3 hitPos)
    {
        if(col == null)
        {
            hitPos = zeroVector;
            return false;
        }

        Ray ray = new Ray();
        ray.origin = this.transform.position + (attackSphereOffset);
        ray.direction = Vector3.ProjectOnPlane(col.bounds.center - this.transform.position, actor.up).normalized;

        Ray lowRay = ray;
        lowRay.origin -= actor.up * maxAttackSweepOffset;

        RaycastHit hit = new RaycastHit();

        if(col.Raycast(ray, out hit, attackmaxDistance) || col.Raycast(lowRay, out hit, attackmaxDistance))
        {
            hitPos = hit.point;
            return true;
        }

        hitPos = zeroVector;
        return false;
    }

    /// <summary>
    /// Like TestAttack, but the upper ray runs through the whole world without a layer mask. It
    /// counts only if the first thing hit is this collider; the lower ray still tests the collider
    /// alone.
    /// </summary>
    private bool TestAttackWorld(Collider col, out Vector3 hitPos)
    {
        if (col == null)
        {
            hitPos = zeroVector;
            return false;
        }

        Ray ray = new Ray();
        ray.origin = this.transform.position + (attackSphereOffset);
        ray.direction = Vector3.ProjectOnPlane(col.bounds.center - this.transform.position, actor.up).normalized;

        Ray lowRay = ray;
        lowRay.origin -= actor.up * maxAttackSweepOffset;

        RaycastHit hit = new RaycastHit();

        if (Physics.Raycast(ray, out hit, attackmaxDistance) || col.Raycast(lowRay, out hit, attackmaxDistance))
        {
            if (hit.collider == col)
            {
                hitPos = hit.point;
                return true;
            }

            hitPos = zeroVector;
            return false;
        }

        hitPos = zeroVector;
        return false;
    }

    /// <summary>
    /// True during the first 75% of SpinAttack or a transition into it from Any State; the
    /// &amp;&amp; binds before the ||.
    /// </summary>
    public bool AttackAnimationIsPlaying()
    {
        var state = _animator.GetCurrentAnimatorStateInfo(0);

        return state.IsName("SpinAttack") && state.normalizedTime < 0.75f || (_animator.GetAnimatorTransitionInfo(0).IsName("AnyState -> SpinAttack"));
    }

    /// <summary>
    /// False in a whirlwind or in water. It needs wall contact plus one of: WallJump state with
    /// input within 90° of into-the-wall, input within 50°, or the wallJump flag. In the air, a ray
    /// from the capsule top must hit the wall within radius + 0.15, so a wall lower than head
    /// height doesn't count.
    /// </summary>
    public override bool IsWallPushing()
    {
        if (whirlwind)
            return false;

        if (actor.wallCollision && !isInWater)
        {
            if (((actor.currentState == "WallJump") && (input != zeroVector && Vector3.Angle(input, -actor.wallNormal) < 90) || ((input != zeroVector && Vector3.Angle(input, -actor.wallNormal) < 50) || wallJump)))
            {


                if (!actor.IsGrounded)
                {
                    return Physics.Raycast(actor.capsule.bounds.center + (actor.up * actor.capsule.height / 2), -actor.wallNormal, actor.capsule.radius + 0.15f, actor.groundLayermask);
                }
                else
                {
                    return true;
                }
            }
        }

        return false;
    }
   
    private Vector3 zeroVec
    {
        get
        {
            return new Vector3(0, 0, 0);
        }
    }

    /// <summary>
    /// Ledge hang: no swinging, a crossfade to Hang, a full stop, and a snap so yPoint sits
    /// hangingYPos above the body, with gravity zeroed. Grabbing from a pole sets climb, which
    /// makes HangUpdate hold input at zero.
    /// </summary>
    public void Hang(Rigidbody hangBody, float yPoint)
    {
        canSwing = false;

        PlayRandomVoiceClip(Voice_hangSounds);
        actor.hanging = true;
        groundPound = false;
        animControl.lepAnimator.CrossFade("Hang", 0.1f);
        actor.velocity = zeroVector;

        Vector3 newPos = transform.position;
        newPos.y = yPoint - actor.hangingYPos;

        SetPosition(newPos);

        actor.gravity = zeroVector;

        if (poleClimb)
        {
            climb = true;
        }

        poleClimb = false;
    }

    public Vector3 hangBarOffset;

    /// <summary>
    /// Bar hang: same snap and stop as the ledge hang but with swinging enabled and no crossfade.
    /// </summary>
    public void Hang(Rigidbody hangBody, float yPoint, Vector3 barForward)
    {

        canSwing = true;

        PlayRandomVoiceClip(Voice_hangSounds);
        actor.hanging = true;
        groundPound = false;
        actor.velocity = zeroVector;

        Vector3 newPos = transform.position;
        newPos.y = yPoint - actor.hangingYPos;

        SetPosition(newPos);

        actor.gravity = zeroVector;

        if (poleClimb)
        {
            climb = true;
        }

        poleClimb = false;
    }

    public void RideSpline()
    {
        ridingSpline = true;
        awaitingSplineLaunch = true;
    }

    /// <summary>
    /// Parents to the carrier, locks movement, disables the actor, snaps to the parent's origin
    /// with identity world rotation, and turns off interpolation. RideRidable differs in using
    /// local rotation and playing the minecart override.
    /// </summary>
    public void FollowSpline(Transform parent)
    {
        transform.SetParent(parent);
        LockMovement();
        RideSpline();
        actor.enabled = false;
        transform.localPosition = Vector3.zero;
        transform.rotation = Quaternion.identity;
        animControl.art.localRotation = Quaternion.identity;
        actor.SetInterpolation(false);
    }

    public void RideRidable(Transform parent)
    {
        transform.SetParent(parent);
        LockMovement();
        RideSpline();
        actor.enabled = false;
        transform.localPosition = Vector3.zero;
        transform.localRotation = Quaternion.identity;
        animControl.art.localRotation = Quaternion.identity;
        actor.SetInterpolation(false);
        animControl.lepAnimator.Play("Override_Minecart");
    }

    /// <summary>
    /// UnlockMovement zeroes velocity, so the unit forward velocity is set after it, giving the art
    /// a direction to face. The ride ends with the Eject profile jump.
    /// </summary>
    public void EndRide()
    {
        transform.SetParent(null);
        UnlockMovement();
        ridingSpline = false;
        actor.enabled = true;
        actor.velocity = transform.forward;
        transform.rotation = Quaternion.identity;
        actor.SetInterpolation(true);
        animControl.lepAnimator.Play("Override_Null");
        animControl.art.rotation = Quaternion.LookRotation(actor.velocity.normalized);
        animControl.OldForward = transform.forward;
        Jump("Eject");
    }

    public void LaunchSpline()
    {
        PlayRandomVoiceClip(Voice_splineTravelSounds);
    }

    /// <summary>
    /// Unparents without a jump and resets the body and artUp upright.
    /// </summary>
    public void ReleaseFromSpline()
    {
        transform.SetParent(null);
        UnlockMovement();
        transform.up = Vector3.up;

        ridingSpline = false;
        actor.enabled = true;
        transform.rotation = Quaternion.identity;
        actor.SetInterpolation(true);
        artUp = Vector3.up;
    }

    /// <summary>
    /// Over three consecutive frames, forces the art upright and refreshes OldForward from its
    /// flattened facing.
    /// </summary>
    private IEnumerator NextFrameArtReset()
    {
        yield return null;

        animControl.art.up = Vector3.up;
        animControl.OldForward = animControl.art.forward.ProjectOntoPlane(Vector3.up);

        yield return null;

        animControl.art.up = Vector3.up;
        animControl.OldForward = animControl.art.forward.ProjectOntoPlane(Vector3.up);

        yield return null;

        animControl.art.up = Vector3.up;
        animControl.OldForward = animControl.art.forward.ProjectOntoPlane(Vector3.up);
    }

    [SerializeField]
    private float maxAttackSweepOffset = 0.2f;



    /// <summary>
    /// Reacts only while health is above zero. Fire and Electric get their own reactions; every
    /// other type plays the plain damage voice.
    /// </summary>
    protected override void OnDamaged(NordeLix.Platformer.HealthBase.DamageType damageType)
    {
        if (health.currentHealth > 0)
        {
            switch (damageType)
            {
                case NordeLix.Platformer.HealthBase.DamageType.Default:
                    {
                        Debug.Log("Took Damage");
                        NormalDamage();
                        break;
                    }
                case NordeLix.Platformer.HealthBase.DamageType.Explosive:
                    {
                        Debug.Log("Took Explosive Damage");
                        NormalDamage();
                        break;
                    }
                case NordeLix.Platformer.HealthBase.DamageType.Fire:
                    {
                        Debug.Log("Took Fire Damage");
                        FireDamage();
                        break;
                    }
                case NordeLix.Platformer.HealthBase.DamageType.Electric:
                    {
                        Debug.Log("Took Electric Damage");
                        ElectricityDamage();
                        break;
                    }
                case NordeLix.Platformer.HealthBase.DamageType.Ice:
                    {
                        Debug.Log("Took Ice Damage");
                        NormalDamage();
                        break;
                    }
                default:
                    {
                        NormalDamage();
                        break;
                    }
            }
        }
    }

    private void NormalDamage()
    {
        PlayRandomVoiceClip(Voice_damageSounds);
    }

    /// <summary>
    /// fireAss is set before the FireAss jump launches upward. The particles stop after 1.5 s, and
    /// the flag clears 0.5 s later unless landing clears it first.
    /// </summary>
    private void FireDamage()
    {
        fireAss = true;
        Jump("FireAss");
        PlayRandomVoiceClip(Voice_fireDamageSounds);
        StartCoroutine(FireAssRoutine());
        animControl.AssFireParticles.Play();
        audSource.PlayOneShot(fireBurnSound);
    }

    /// <summary>
    /// Locks movement until ElectricityRoutine unlocks it 0.75 s of scaled time later.
    /// </summary>
    private void ElectricityDamage()
    {
        electrified = true;
        PlayRandomVoiceClip(Voice_electricDamageSounds);
        LockMovement();
        StartCoroutine(ElectricityRoutine());
        animControl.ElectricityParticles.Play();
        audSource.PlayOneShot(electricityZapSound);
    }

    IEnumerator FireAssRoutine()
    {
        yield return new WaitForSeconds(1.5f);
        animControl.AssFireParticles.Stop();
        yield return new WaitForSeconds(0.5f);
        fireAss = false;
    }

    IEnumerator ElectricityRoutine()
    {
        yield return new WaitForSeconds(0.75f);
        electrified = false;
        UnlockMovement();
        animControl.ElectricityParticles.Stop();
    }

    /// <summary>
    /// Makes the voice half spatial, then hands the death over to the game controller.
    /// </summary>
    public void FallDeath(FallDeathTriggerInteractable.FallDeathType fallDeathType)
    {
        audSource.spatialBlend = 0.5f;
        PlayRandomVoiceClip(Voice_fallDeathSounds);
        GameController.Instance.FallDeath();
    }

    public bool CheckCurrentState(string state)
    {
        return actor.currentState == state;
    }
}
