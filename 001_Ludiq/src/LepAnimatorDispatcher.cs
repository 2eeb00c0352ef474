/*
 * Mirrors the character's movement state into Animator parameters in LateUpdate, after the frame's
 * Update calls, and steers the facing of the art transform. It reads flags from
 * CharacterMachine_Lep and velocities and ground data from KinematicActor, smooths speeds before
 * sending them, and drives dust particles. Facing follows one rule at a time: into the wall while
 * wall-pushing, along motion when grounded or swimming, toward the pole top while pole climbing,
 * and otherwise levelled to the current up. Public helpers act as event targets for teleport
 * fades, smoke puffs and swim sounds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using NordeLix.Platformer.Actor;
using NordeLix.Platformer;
using IXNEVO.Scripts.Standard.Item;

public class LepAnimatorDispatcher : MonoBehaviour
{
    public Animator lepAnimator;
    public Transform art;
    public KinematicActor actor;
    public CharacterMachine_Lep controller;

    public ParticleSystem footParts, skidRocks, circleSmokeParticle, bigCircleSmokeParticle,teleportParticles, ElectricityParticles, AssFireParticles;

    public GameObject lepRenderer;
    public string dissolveShaderReference;

    public float animatorVelocity;
    public float verticalAnimatorVelocity;

    /// <summary>
    /// Holds the art's forward from before this frame's rotation, so torsoTurn measures only this
    /// frame's turn.
    /// </summary>
    Vector3 oldForward;

    public Vector3 OldForward { set { oldForward = value; } }

    public void Dissolve(float dissolveSeconds = 0.5f, bool playTeleportSound = true)
    {
        StartCoroutine(DissolveCoroutine(dissolveSeconds, playTeleportSound));
    }
    /// <summary>
    /// Fades the teleport sound from full to silent over dissolveSeconds. For example, with 0.5 s,
    /// volume after 0.25 s is 1 - 0.5 = 0.5. With dissolveSeconds of 0 or less, the loop never runs
    /// and the sound stops at once.
    /// </summary>
    private IEnumerator DissolveCoroutine(float dissolveSeconds, bool playTeleportSound)
    {
        teleportParticles.Play();
        var partsSource = teleportParticles.GetComponent<AudioSource>();
        if (playTeleportSound)
            partsSource.Play();
        
        float timer = dissolveSeconds;
        while (timer > 0f)
        {
            timer -= Time.deltaTime;
            float audio = (dissolveSeconds - timer) / dissolveSeconds;

            partsSource.volume = 1f - audio;

            yield return null;
        }
        partsSource.Stop();
    }
    public void Undesolve(float dissolveSeconds = 0.5f, bool playTeleportSound = true)
    {
        StartCoroutine(UnDissolveCoroutine(dissolveSeconds, playTeleportSound));
    }
    /// <summary>
    /// Volume works out to timer/dissolveSeconds, so it fades from 1 toward 0 in the same way as
    /// DissolveCoroutine.
    /// </summary>
    private IEnumerator UnDissolveCoroutine(float dissolveSeconds, bool playTeleportSound)
    {
        teleportParticles.Play();

        var partsSource = teleportParticles.GetComponent<AudioSource>();
        if (playTeleportSound)
            partsSource.Play();
        
        float timer = dissolveSeconds;
        while (timer > 0f)
        {
            timer -= Time.deltaTime;
            float audio = 1f - ((dissolveSeconds - timer) / dissolveSeconds);

            partsSource.volume = audio;
            yield return null;
        }
        partsSource.Stop();
    }

    void LateUpdate()
    {
        // Running on unscaled time keeps animations playing when Time.timeScale changes.
        lepAnimator.updateMode = AnimatorUpdateMode.UnscaledTime;

        oldForward = art.forward;

        bool crouching = controller.crouch;

        lepAnimator.SetBool("SplineFly", controller.ridingSpline);
        lepAnimator.SetBool("GroundPound", controller.groundPound);
        lepAnimator.SetBool("Swim", controller.IsInWater);
        lepAnimator.SetBool("Backflip", controller.backflip);
        lepAnimator.SetBool("Longjump", controller.longJump);
        lepAnimator.SetBool("Dive", controller.dive);
        lepAnimator.SetBool("SpinAttack", controller.attack);
        lepAnimator.SetBool("FireDamage", controller.fireAss);
        lepAnimator.SetBool("Electricity", controller.electrified);

        // In the air, Jump is true only while rising, while Airborne covers both rising and
        // falling.
        if (!actor.IsGrounded)
        {
            if (actor.velocity.y > 0)
                lepAnimator.SetBool("Jump", true);
            else
                lepAnimator.SetBool("Jump", false);
            lepAnimator.SetBool("Airborne", true);
        }
        else
        {
            lepAnimator.SetBool("Airborne", false);
        }

        lepAnimator.SetBool("Climb", controller.climb);
        lepAnimator.SetBool("Hang", actor.hanging);

        lepAnimator.SetBool("Crouch", controller.crouch);
        lepAnimator.SetBool("Skid", controller.skid);
        lepAnimator.SetBool("SkidJump", controller.skidJump);
        lepAnimator.SetBool("Turnaround", controller.turnAround);
        if (controller.poleClimb)
        {
            lepAnimator.SetBool("PoleClimb", true);
        }
        else
        {
            lepAnimator.SetBool("PoleClimb", false);
        }

        // Exponential smoothing moves the value 10 x deltaTime of the way to the target each
        // frame, about 17% per frame at 60 fps.
        verticalAnimatorVelocity = Mathf.Lerp(verticalAnimatorVelocity, actor.velocity.y, Time.deltaTime * 10f);
        lepAnimator.SetFloat("VerticalSpeed", verticalAnimatorVelocity);

        // The target is input magnitude times the larger of maxSpeedFromInput and the actor's
        // speed along the ground plane. For example, input 0.5, max 8 and planar speed 12 give 0.5
        // x 12 = 6. Zero input gives 0 even while the actor is sliding.
        animatorVelocity = Mathf.Lerp(animatorVelocity, controller.input.magnitude * Mathf.Max(controller.maxSpeedFromInput, Vector3.ProjectOnPlane(actor.velocity, actor.up).magnitude), Time.deltaTime * 9f);
        lepAnimator.SetFloat("Velocity", animatorVelocity);

        // The wall pose applies in the WallPush state when not crouching, and only when crouch
        // isn't held or hasn't been released since the wall slide began.
        if (actor.currentState == "WallPush" && (!controller.characterActions.Crouch.IsPressed || !controller.ReleasedCrouchSinceWallslide) && !crouching)
        {
            lepAnimator.SetBool("WallCollision", true);
            art.rotation = Quaternion.LookRotation(Vector3.ProjectOnPlane(-actor.wallNormal, actor.up), actor.up);

            // dot holds a signed angle about artUp between the into-wall direction and planar
            // velocity. Dividing by 45 maps ±45° to ±1, so 22.5° gives 0.5.
            float dot = Vector3.SignedAngle(-actor.wallNormal, Vector3.ProjectOnPlane(actor.velocity, actor.up), controller.artUp);
            dot = dot / 45f;
            lepAnimator.SetFloat("SidewaysVelocity", dot);
        }
        else
        {

            lepAnimator.SetBool("WallCollision", false);

            // Facing follows motion when grounded or in water, with input or diving, and not on a
            // spline. Knockback, and the Dive state without the dive flag, leave the facing
            // unchanged.
            if ((actor.IsGrounded || controller.IsInWater) && (controller.input.magnitude > 0 || controller.dive) && !controller.ridingSpline)
            {
                if (actor.currentState != "Knockback" && (actor.currentState != "Dive" || controller.dive))
                {
                    Vector3 moveDir;

                    // With zero velocity, the current forward is kept and only levelled to artUp.
                    if (actor.velocity.magnitude > 0)
                    {
                        moveDir = Vector3.ProjectOnPlane(actor.velocity, controller.artUp);
                    }
                    else
                    {
                        moveDir = Vector3.ProjectOnPlane(art.forward, controller.artUp);
                    }

                    Quaternion targetRot = Quaternion.LookRotation(moveDir, controller.artUp);
                    art.rotation = targetRot;
                }

            }
            else if (controller.poleClimb)
            {
                // Faces the top of the current pole as seen from this object, flattened onto the
                // actor's up plane.
                art.rotation = Quaternion.LookRotation(Vector3.ProjectOnPlane(controller.currentPole.poleTop.position - this.transform.position, actor.up).normalized, actor.up);
            }
            else
            {
                // Keeps the heading but re-levels the art to artUp.
                Quaternion targetRot = Quaternion.LookRotation(Vector3.ProjectOnPlane(art.forward, controller.artUp), controller.artUp);
                art.rotation = targetRot;
            }
        }

        if (controller.kickRocks)
            skidRocks.Play();

        // Foot dust runs while grounded above 30% of maxSpeedFromInput; with a max of 10, speed
        // must exceed 3. The isPlaying checks avoid restarting the system every frame.
        if (actor.IsGrounded && actor.velocity.magnitude > controller.maxSpeedFromInput * 0.3f)
        {
            if (!footParts.isPlaying)
                footParts.Play();
        }
        else
        {
            if (footParts.isPlaying)
                footParts.Stop();
        }

        // This is the art's turn about actor.up this frame. Turns of 45° or more are left out of
        // the sum. The sum is clamped to ±45 and decays toward 0 at 180° per second, so 45 reaches
        // 0 in 0.25 s.
        float torsoTurn = Vector3.SignedAngle(Vector3.ProjectOnPlane(oldForward, actor.up), Vector3.ProjectOnPlane(art.forward, actor.up), actor.up);
        if (Mathf.Abs(torsoTurn) < 45)
        {
            smoothTorsoTurn += torsoTurn;
        }

        smoothTorsoTurn = Mathf.Clamp(smoothTorsoTurn, -45, 45);
        smoothTorsoTurn = Mathf.MoveTowards(smoothTorsoTurn, 0f, Time.deltaTime * 180f);

        lepAnimator.SetFloat("TorsoTurn", smoothTorsoTurn);
    }

    float smoothTorsoTurn;

    /// <summary>
    /// The smoke is tilted to the ground normal only when grounded; in the air it keeps whatever
    /// rotation it had.
    /// </summary>
    public void PlayBigCircleSmokeParticles()
    {
        if ((actor.IsGrounded))
            bigCircleSmokeParticle.transform.rotation = Quaternion.FromToRotation(Vector3.up, actor.currentGround.normal);
        bigCircleSmokeParticle.Play();
    }

    public void PlayCircleSmokeParticles()
    {
        if (actor.IsGrounded)
            circleSmokeParticle.transform.rotation = Quaternion.FromToRotation(Vector3.up, actor.currentGround.normal);
        circleSmokeParticle.Play();
    }
    /// <summary>
    /// Uses world up rather than the actor's up, and aims from this object's position, so a camera
    /// above tilts the art.
    /// </summary>
    public void FaceCamera()
    {
        Transform cam = Camera.main.transform;
        Vector3 res = (cam.position - transform.position).normalized;
        art.rotation = Quaternion.LookRotation(res, Vector3.up);
    }
    public void PlaySwimSound()
    {
        controller.PlayRandomSound(controller.swimSounds);
    }
}
