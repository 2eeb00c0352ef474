/*
 * Turns a rigidbody into an object that can be struck. Interact, when CanInteract allows, records
 * the interactor and calls Strike. Strike makes the body dynamic and launches it horizontally away
 * from the striker with a set upward speed. Once struck, a collision with a BounceInteractable
 * relaunches it along the bouncer's up axis, and touching a layer in landedLayerMask counts as
 * landing. Each strike starts a timeout coroutine that raises OnTimeOut unless Landed stops it
 * first. Reset makes the body kinematic and turns interaction off until TurnOn is called.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.Events;

public class PhysicsObjectStrikeInteractable : StrikeInteractable
{
    Rigidbody _rigidbody;
    public bool useCustomGravity = true;
    [SerializeField] protected float timeOutTime = 5f;
    public float strikeSpeed;
    public float strikeVerticalSpeed;
    public Vector3 customGravityVector;
    
    [SerializeField] private bool kinematicOnStart = true;
    
    private bool hasBeenStruck;

    [SerializeField] protected bool resetVelocityOnStruck;

    public UnityEvent OnStruck;
    public UnityEvent OnLanded;
    public UnityEvent OnTimeOut;

    [SerializeField] private LayerMask landedLayerMask;

    private Collider col;

    private Coroutine timeOutRoutine;
    
    /// <summary>
    /// The Rigidbody and Collider are read from this same object. Built-in gravity is turned off
    /// only when useCustomGravity is set, but FixedUpdate adds customGravityVector whether or not
    /// this flag is set.
    /// </summary>
    protected virtual void Awake()
    {
        _rigidbody = GetComponent<Rigidbody>();

        _rigidbody.isKinematic = kinematicOnStart;

        if (useCustomGravity)
        {
            _rigidbody.useGravity = false;
        }

        col = GetComponent<Collider>();
    }

    public override bool Interact(NordeLix.Platformer.Interaction.IInteractor interaction)
    {
        if (CanInteract())
        {
            currentInteraction = interaction;

            OnInteract.Invoke();
            Debug.Log("Has Interacted With: " + gameObject.name);

            Strike(currentInteraction._gameObject.transform);

            return true;
        }

        return false;
    }

    public void Strike(Transform interactionTransform)
    {
        _rigidbody.isKinematic = false;
        
        if (resetVelocityOnStruck)
        {
            _rigidbody.velocity = Vector3.zero;
        }

        // The offset from striker to object is flattened onto the horizontal plane and scaled to
        // strikeSpeed, then y is replaced by strikeVerticalSpeed. For example, a striker at
        // (0,0,0), an object at (3,1,4), strikeSpeed 5 and vertical speed 2 give (3,0,4)/5*5 with
        // y set to 2, which is (3,2,4). If the two share a horizontal spot, the normalized vector
        // is zero and only the vertical part remains.
        Vector3 dir = Vector3.ProjectOnPlane(transform.position - interactionTransform.position, Vector3.up).normalized * strikeSpeed;

        dir.y = strikeVerticalSpeed;
            
        // Impulse mode divides by mass, so heavier objects fly slower for the same strike values.
        _rigidbody.AddForce(dir, ForceMode.Impulse);

        hasBeenStruck = true;
        
        OnStruck.Invoke();
        
        // Each strike starts a new timeout in place of an earlier one still running.
        if (timeOutRoutine != null)
        {
            StopCoroutine(timeOutRoutine);
        }
        timeOutRoutine = StartCoroutine(TimeOutRoutine());
    }

    /// <summary>
    /// Nothing happens until a strike has happened. A BounceInteractable on the hit rigidbody's
    /// object, or on the hit object when it has no rigidbody, takes priority and returns before the
    /// landing check.
    /// </summary>
    private void OnCollisionEnter(Collision collision)
    {
        if (hasBeenStruck)
        {
            if (collision.rigidbody != null)
            {
                var bounceInteract = collision.rigidbody.gameObject.GetComponent<BounceInteractable>();

                if (bounceInteract != null)
                {
                    bounceInteract.OnInteract.Invoke();

                    if (bounceInteract.CancelVelocity)
                    {
                        _rigidbody.velocity = Vector3.zero;
                        _rigidbody.angularVelocity = Vector3.zero;
                    }

                    // VelocityChange ignores mass, so the object gains bounceSpeed along the
                    // bouncer's up axis whatever it weighs.
                    _rigidbody.AddForce(bounceInteract.bounceSpeed * bounceInteract.transform.up, ForceMode.VelocityChange);
                    return;
                }
            }
            else
            {
                var bounceInteract = collision.gameObject.GetComponent<BounceInteractable>();

                if (bounceInteract != null)
                {
                    bounceInteract.OnInteract.Invoke();

                    if (bounceInteract.CancelVelocity)
                    {
                        _rigidbody.velocity = Vector3.zero;
                        _rigidbody.angularVelocity = Vector3.zero; 
                    }
                    
                    _rigidbody.AddForce(bounceInteract.bounceSpeed * bounceInteract.transform.up, ForceMode.VelocityChange);
                    return;
                }
            }

            // Layer test: OR-ing in the hit layer's bit leaves the mask unchanged only when that
            // bit is already set. For example, mask 0b0100 with layer 2 stays 0b0100 and counts as
            // landed, while layer 3 gives 0b1100 and does not. hasBeenStruck stays true after
            // landing, so each later contact with a landed layer calls Landed again.
            if (landedLayerMask == (landedLayerMask | (1 << collision.gameObject.layer)))
            {
                Landed();
            }
        }
    }

    /// <summary>
    /// A TriggerBumper found on the entering collider's rigidbody object pushes this object whether
    /// or not it has been struck. The push runs from the bumper's offset point toward this object.
    /// </summary>
    private void OnTriggerEnter(Collider other)
    {
        if (other.attachedRigidbody != null)
        {
            var triggerBumper = other.attachedRigidbody.gameObject.GetComponent<TriggerBumper>();

            if (triggerBumper != null)
            {
                if (triggerBumper.cancelExistingVelocity)
                {
                    _rigidbody.velocity = Vector3.zero;
                    _rigidbody.angularVelocity = Vector3.zero;
                }
                
                Debug.Log((transform.position - (triggerBumper.transform.position + triggerBumper.bumpPositionOffset)).normalized *
                          triggerBumper.bumpAmount);

                triggerBumper.OnInteract.Invoke();
                
                col.ClosestPointOnBounds(triggerBumper.transform.position + triggerBumper.bumpPositionOffset);
                
                // The velocity change is bumpAmount times 15 along that direction, so bumpAmount 2
                // adds 30 units per second away from the bump point.
                _rigidbody.AddForce((transform.position - (triggerBumper.transform.position + triggerBumper.bumpPositionOffset)).normalized *
                                            triggerBumper.bumpAmount * 15f, ForceMode.VelocityChange);
            }
        }
    }

    /// <summary>
    /// Stopping and clearing the timeout here means OnTimeOut does not follow OnLanded for this
    /// strike.
    /// </summary>
    public void Landed()
    {
        if (timeOutRoutine != null)
        {
            StopCoroutine(timeOutRoutine);
            timeOutRoutine = null;
        }
        
        OnLanded.Invoke();
    }

    public void TimeOut()
    {
        OnTimeOut.Invoke();
    }

    /// <summary>
    /// Leaves the object kinematic and non-interactable until TurnOn is called. It does not zero
    /// velocity, move the object or stop a running timeout. The _rigidbody check covers calls made
    /// before Awake has assigned it, as when Unity calls a method of this name on an editor reset.
    /// </summary>
    public void Reset()
    {
        if (_rigidbody != null)
        {
            _rigidbody.isKinematic = true;
        }

        hasBeenStruck = false;
        interactableEnabled = false; 
        
        gameObject.SetActive(true);
    }

    public void TurnOn()
    {
        interactableEnabled = true;
    }

    /// <summary>
    /// While the body is dynamic, custom gravity is applied every physics step. Acceleration mode
    /// ignores mass.
    /// </summary>
    protected virtual void FixedUpdate()
    {
        if (!_rigidbody.isKinematic)
        {
            _rigidbody.AddForce(customGravityVector, ForceMode.Acceleration);
        }
    }

    /// <summary>
    /// Each strike restarts this wait. After timeOutTime seconds with no Landed call, it raises
    /// OnTimeOut.
    /// </summary>
    IEnumerator TimeOutRoutine()
    {
        yield return new WaitForSeconds(timeOutTime);

        TimeOut();
    }
}
