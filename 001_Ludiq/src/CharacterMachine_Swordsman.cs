using NordeLix.Platformer.Actor;
using UnityEngine;

[RequireComponent(typeof(KinematicActor))]
public class CharacterMachine_Swordsman : CharacterMachineBase
{
    /// <summary>
    /// Input Control from user
    /// </summary>
    private Vector3 input;

    /// <summary>
    /// direction of actor velocity
    /// </summary>
    private Vector3 actorVelocityDirection;

    /// <summary>
    /// Magnitude of actor velocity
    /// </summary>
    private float actorVelocityMagnitude;

    /// <summary>
    /// The amount of double jumps that the player has
    /// </summary>
    private int numberOfDoubleJumps = 1;


    /// <summary>
    /// The time since jump button has been pressed
    /// </summary>
    private float timeSinceJumpPress;

    /// <summary>
    /// Time when the jump button was pressed (never, at the start, so no buffered jump)
    /// </summary>
    private float jumpPressedTime = float.NegativeInfinity;

    /// <summary>
    /// Turn speed of the art rotation to velocity direction
    /// </summary>
    [SerializeField]
    private float turnSpeed = 20.0f;

    /// <summary>
    /// The buffer time where the jump button will be queued up until the player grounds themselves
    /// </summary>
    [SerializeField]
    private float jumpBufferTime = 0.1f;

    /// <summary>
    /// The player's jump speed
    /// </summary>
    [SerializeField]
    private float jumpSpeed = 5.0F;

    /// <summary>
    /// Is the player grounded on platform
    /// </summary>
    private bool grounded;

    /// <summary>
    /// The number of double jumps the player has
    /// </summary>
    [SerializeField]
    private int doubleJumps;

    #region components

    /// <summary>
    /// Reference to the SwordsmanAnimatorDispatcher component
    /// </summary>
    private SwordsmanAnimatorDispatcher swordsmanAnimatorDispatcher;

    #endregion

    public LepCharacterActions characterActions
    {
        get { return GlobalInputActions.Instance.actions; }
    }

    protected override void Awake()
    {
        base.Awake();
        this.actorVelocityDirection = this.transform.forward;
        this.swordsmanAnimatorDispatcher = GetComponent<SwordsmanAnimatorDispatcher>();
    }


    private void Update()
    {
        // Stored in the inherited delta field; the swordsman uses unscaled frame time here, unlike
        // the wanderers, which multiply by the global time scale.
        delta = UnityEngine.Time.deltaTime;
        grounded = actor.IsGrounded;
        // Only the press time is recorded here, so a press made in the air stays usable for
        // jumpBufferTime seconds and fires on the first grounded frame inside that window.
        if (characterActions.Jump.WasPressed)
        {
            this.jumpPressedTime = Time.time;
        }

        // A press in the air reaches Jump too, which spends a double jump if one is left. With
        // the default 0.1 s buffer, a press at 2.00 s still jumps on landing at 2.08 s but not at
        // 2.12 s.
        if ((this.grounded && Time.time - this.jumpPressedTime < jumpBufferTime) || characterActions.Jump.WasPressed)
        {
            Jump();
        }


        InputUpdate();
        UpdateArtRotation();
    }

    /// <summary>
    /// Updates the player's velocity based on the character action input
    /// </summary>
    private void InputUpdate()
    {
        // Vertical velocity is saved so the horizontal steering below cannot damp gravity or a
        // jump; it is written back at the end.
        float yVelocity = actor.velocity.y;

        //get input Controls
        input = zeroVector;
        input.x = characterActions.MoveInput.X;

        // only overwrite z if running in full 3d
        if (!Mode2D)
        {
            input.z = characterActions.MoveInput.Y;
        }

        //normalizing the vector
        if (input.magnitude > 1)
        {
            input.Normalize();
        }

        // Turns stick input into camera space and flattens it onto the actor's ground plane. The
        // length is reapplied after normalizing, so looking down at a steep angle does not shrink
        // the speed. This throws if no camera is tagged MainCamera.
        input = Vector3.ProjectOnPlane(Camera.main.transform.TransformDirection(input), actor.up).normalized * input.magnitude;

        var acceleration = actor.IsGrounded ? groundAcceleration : airAcceleration;
        // Surface multiplier, so for example ice can give slower acceleration; currentGround must
        // be non-null even while airborne.
        acceleration *= actor.currentGround.accelerationMultipler;

        // The heading turns at most delta * turnSpeed radians per frame, so a 180 degree reversal
        // takes about 0.16 s at the default 20.
        actorVelocityDirection = Vector3.RotateTowards(actorVelocityDirection.normalized, input, delta * turnSpeed,
            1f).normalized;
        actorVelocityMagnitude = input.magnitude * maxSpeedFromInput;


        // The Lerp factor is deltaTime * acceleration; when that exceeds 1 the velocity snaps
        // straight to the target.
        actor.velocity = Vector3.Lerp(actor.velocity, actorVelocityDirection.normalized * actorVelocityMagnitude,
            Time.deltaTime * acceleration);

        actor.velocity.y = yVelocity;
    }
    
    
    private void UpdateArtRotation()
    {
        // The art only faces the input while grounded, so the facing stays fixed during jumps. The
        // 0.01 threshold avoids LookRotation on a near-zero vector.
        if (actor.IsGrounded)
        {
            if (input.magnitude > 0.01f)
            {
                actor.art.rotation = Quaternion.Lerp(actor.art.rotation, Quaternion.LookRotation(input.normalized, transform.up),Time.deltaTime * rotationSpeed);
            }
        }
    }

    /// <summary>
    /// Sets player's Y velocity to their jump speed and removes ground from kinematic actor
    /// </summary>
    private void Jump()
    {
        if (this.grounded)
        {
            doubleJumps = numberOfDoubleJumps;
            actor.velocity.y = jumpSpeed;
            // RemoveGround detaches the actor right away so the next ground check does not pin it
            // back down in the same frame.
            actor.RemoveGround(false);
            swordsmanAnimatorDispatcher.OnJump();
            return;
        }
        else
        {
            if (doubleJumps > 0)
            {
                --doubleJumps;
                actor.velocity.y = jumpSpeed;
                actor.RemoveGround(false);
                swordsmanAnimatorDispatcher.OnJump();
            }
            return;
        }
    }

    /// <summary>
    /// Landing refills double jumps to numberOfDoubleJumps (1 unless changed in code); the
    /// serialized doubleJumps value is overwritten.
    /// </summary>
    protected override void OnGrounded()
    {
        base.OnGrounded();
        this.doubleJumps = numberOfDoubleJumps;
    }
}
