/*
 * Runs a spinning top that toggles between a stopped and a spinning state each time something
 * bounces on it. Start caches components and enters Stopped. Update dispatches on the current
 * state's name, holding the top in place while stopped and reflecting it off walls while spinning.
 * A bounce launches it away from the jumper at the Started state's speed, and a strike launches it
 * away from the player at strikeSpeed. States are looked up by name in the serialized states
 * array.
 */
using System;
using NordeLix.Platformer;
using UnityEngine;
using UnityEngine.Events;
using UnityStandardAssets.Utility;

public class SpinningTopMachine : MonoBehaviour
{
    protected KinematicControllerBase controller;

    [Header("Sight Options")]
    public bool canSearch = false;

    protected Altara.Scheduling.FrameSchedulerBehaviour scheduler;
    
    public float sightDistance = 9;
    public float sightAngle = 90;
    public float loseSightDistance = 11;

    public float wanderRadius = 3;

    [SerializeField]
    protected SpinningTopState[] states;

    protected SpinningTopState currentState;
    
    [Header("General Properties")]
    public Vector3 targetPosition;
    
    protected Vector2 startPos;
    

    public Transform art;
    public Animator animator;
    public UnityEvent OnCollision;

    protected Transform lookTarget;
    
    [Header("On Strike Properties")]
    public float strikeSpeed;

    public float strikeVerticalSpeed;

    public UnityEvent OnStrikeDeath;

    public AutoMoveAndRotate rotator;
    public Vector3 spinRotationVector;

    public GameObject hitEffectPrefab;
    public AudioClip hitSoundEffect;

    private AudioSource aud;

    public AudioSource spinningAudioSource;
    
    protected virtual void Start()
    {
        this.aud = this.GetComponent<AudioSource>();
        this.rotator.rotateDegreesPerSecond.value = Vector3.zero;
        scheduler = GetComponent<Altara.Scheduling.FrameSchedulerBehaviour>();

        startPos.x = transform.position.x;
        startPos.y = transform.position.z;


        controller = GetComponent<KinematicControllerBase>();

        // Needs a states entry named Stopped, because Update reads currentState.name on every
        // frame.
        SetState("Stopped");

        lookTarget = GameController.Instance.Lep.transform;
    }

    protected virtual void Update()
    {
        switch (currentState.name)
        {
            case "Stopped":
                StoppedUpdate();
                break;
            case "Started":
                StartedUpdate();
                break;
        }

        MovementUpdate();
    }

    public void BouncedOn(Vector3 jumperCenter)
    {
        // Each bounce toggles: a spinning top stops, and a top in any other state starts spinning.
        if (currentState.name == "Started")
        {
            this.spinningAudioSource.enabled = false;
            this.rotator.rotateDegreesPerSecond.value = Vector3.zero;
            SetState("Stopped");
        } else
        {
            this.spinningAudioSource.enabled = true;
            this.rotator.rotateDegreesPerSecond.value = this.spinRotationVector;
            // Flattening the jumper's centre to the top's height keeps the push horizontal: a
            // jumper at (1, 5, 0) over a top at the origin gives the direction (-1, 0, 0).
            jumperCenter.y = this.transform.position.y;
            Vector3 a = (transform.position - jumperCenter).normalized;
            // The state is set before the velocity because the push speed is read from the new
            // Started state.
            SetState("Started");
            controller.velocity = a * currentState.speed;
        }
    }

    public void BouncedOn()
    {
        // Offsets of up to one unit on x and z give a random push direction.
        BouncedOn(this.transform.position + new Vector3(UnityEngine.Random.Range(-1f,1f),0f,UnityEngine.Random.Range(-1f,1f)));
    }

    public void BounceWall()
    {
        // Mirrors the velocity about the wall normal: moving at (3, 0, 0) into a wall with normal
        // (-1, 0, 0) leaves at (-3, 0, 0).
        controller.velocity = Vector3.Reflect(controller.velocity, this.controller.wallNormal);

        if (this.aud != null)
        {
            this.aud.PlayOneShot(this.hitSoundEffect);
        }

        if (this.hitEffectPrefab != null)
        {
            GameObject.Instantiate(this.hitEffectPrefab,this.controller.wallHitPoint, Quaternion.identity);
        }

        if (controller.wallGameObject != null)
        {
            HealthBase hb = this.controller.wallGameObject.GetComponent<HealthBase>();

            if (hb != null)
            {
                // Any hit object that has a HealthBase takes one point of damage per bounce.
                hb.Damage(1, this.transform.position, HealthBase.DamageType.Default,1,false);
            }
        }

    }

    protected virtual void MovementUpdate()
    {

    }

    protected virtual void OnDisable()
    {
        if (currentState != null && currentState.name == "Struck")
        {
            Destroy(gameObject);
        }
    }

    protected virtual void StoppedUpdate()
    {
        // Vertical speed is kept so gravity still acts while horizontal motion is cancelled every
        // frame.
        float a = controller.velocity.y;
        controller.velocity = Vector3.zero;
        controller.velocity.y = a;
    }

    protected virtual void StartedUpdate()
    {
        // Each frame with a reported wall contact triggers a reflection, a sound, an effect and
        // damage.
        if (controller.wallCollision)
        {
            BounceWall();
        }
    }
    
    public virtual void SetState(string name)
    {
        SetState(GetStateByName(name));
    }


    protected virtual void SetState(SpinningTopState state)
    {
        currentState = state;
    }
    
    protected virtual SpinningTopState GetStateByName(string name)
    {
        // Linear search: with duplicate names the first entry wins, and an unknown name returns
        // null.
        foreach (var state in states)
        {
            if (state.name == name)
            {
                return state;
            }
        }

        return null;
    }

    public void RandomizeAudioSourcePitch(AudioSource aud)
    {
        aud.pitch = UnityEngine.Random.Range(0.8f, 1.2f);
    }

    public void OnStrike()
    {
        // Points away from the player in full 3D, so a height difference adds a vertical
        // component; the magnitude is strikeSpeed.
        controller.velocity = (transform.position - lookTarget.transform.position).normalized * strikeSpeed;

        // Started spins and sounds as a bounce does.
        this.spinningAudioSource.enabled = true;
        this.rotator.rotateDegreesPerSecond.value = this.spinRotationVector;
        controller.RemoveGround();

        SetState("Started");
    }
    

    /// <summary>
    /// Per-state data; speed is read only by BouncedOn, right after it enters Started.
    /// </summary>
    [Serializable]
    protected class SpinningTopState
    {
        public string name;
        public float speed;
    }
}
