using UnityEngine;
using NordeLix.Platformer;
using NordeLix.Platformer.Actor;
using NordeLix.Platformer.Interaction;

/// <summary>
/// Base of the character machines (the player, the swordsman, the wanderers): holds the actor,
/// health and interactor of the character, the movement numbers the state machines write, the
/// frame deltas and whether the character is in water. It passes what the actor and health report
/// (landing, head and wall hits, ledges, damage) to the subclass.
/// </summary>
public class CharacterMachineBase : MonoBehaviour
{
    public KinematicActor actor;
    public AudioSource audSource;

    [Header("Movement (written by the state machine)")]
    public float groundAcceleration;
    public float airAcceleration;
    public float maxSpeedFromInput;
    public float maxFall;
    public float rotationSpeed;

    protected HealthBase health;
    protected IInteractor interaction;
    protected Animator _animator;

    /// <summary>This frame's and this physics step's time, scaled by the game's own time scale.</summary>
    protected float delta;
    protected float fixedDelta;

    protected readonly Vector3 zeroVector = Vector3.zero;

    /// <summary>The triggers on the "Water" layer the character is inside.</summary>
    private int waterTriggers;

    /// <summary>True while inside a trigger on the "Water" layer.</summary>
    protected bool isInWater => waterTriggers > 0;

    public bool IsInWater => isInWater;

    /// <summary>Side-on play, as the level's GameController says.</summary>
    protected bool Mode2D => GameController.Instance != null && GameController.Instance.Mode2D;

    public virtual bool CanHang => true;

    protected virtual void Awake()
    {
        if (actor == null)
        {
            actor = GetComponent<KinematicActor>();
        }
        health = GetComponent<HealthBase>();
        interaction = GetComponent<IInteractor>();
        _animator = GetComponentInChildren<Animator>();
        if (audSource == null)
        {
            audSource = GetComponent<AudioSource>();
        }

        if (actor != null)
        {
            actor.onGrounded += OnGrounded;
            actor.onCeilingHit += CeilingHit;
            actor.onWallHit += WallHit;
            actor.onHang += OnHang;
        }
        if (health != null)
        {
            health.onDamaged += OnDamaged;
        }
    }

    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.layer == LayerMask.NameToLayer("Water"))
        {
            waterTriggers++;
        }
    }

    private void OnTriggerExit(Collider other)
    {
        if (other.gameObject.layer == LayerMask.NameToLayer("Water") && waterTriggers > 0)
        {
            waterTriggers--;
        }
    }

    /// <summary>Updates delta (and the animator's speed) from the game's time scale.</summary>
    protected virtual void TimeUpdate()
    {
        if (_animator != null)
        {
            _animator.speed = NordeLix.GlobalController.timeScale;
        }
        delta = Time.deltaTime * NordeLix.GlobalController.timeScale;
    }

    /// <summary>Plays one of the clips, picked at random, on audSource.</summary>
    public void PlayRandomSound(AudioClip[] clips)
    {
        if (clips == null || clips.Length == 0 || audSource == null)
        {
            return;
        }
        NordeLix.Tools.Utilities.PlayRandomSound(clips, audSource);
    }

    /// <summary>Touching a wall counts as pushing it unless a subclass asks for more.</summary>
    public virtual bool IsWallPushing()
    {
        return actor.wallCollision && !isInWater;
    }

    public virtual void SetDefaultState()
    {
        actor.RemoveHang();
    }

    protected virtual void OnGrounded()
    {
    }

    protected virtual void CeilingHit(Interactable headInteract)
    {
    }

    protected virtual void WallHit(WallInteractable wallInteract)
    {
    }

    protected virtual void OnHang(GameObject hangObject, Rigidbody hangBody, float yPoint)
    {
    }

    protected virtual void OnDamaged(HealthBase.DamageType damageType)
    {
    }
}
