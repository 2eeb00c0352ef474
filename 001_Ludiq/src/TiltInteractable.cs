/*
 * Tilts a platform about one local axis according to where interactors stand relative to
 * referenceTransform. Interact adds an interactor to the list and FinishedInteract removes it.
 * Each FixedUpdate sums their offsets into a tilt acceleration, or eases back toward level when
 * the list is empty. Tilt then turns that speed into an angle clamped to plus or minus maxAngle.
 * The angle drives both localRotation and the rigidbody's angular velocity, and each change is
 * sent to the tilt listeners as angle divided by maxAngle.
 */
using System.Collections.Generic;
using NordeLix.Platformer.Interaction;
using UnityEngine;

public class TiltInteractable : StandOnInteractable
{
    public enum TiltPlane
    {
        X,
        Z
    }

    public float currentTilt => currentAngle;
    
    [SerializeField] protected float maxAngle = 70f;
    [SerializeField] protected float tiltSpeed = 5f;
    [SerializeField] protected float returnToNormalMultiplier = 5f;
    [SerializeField] protected float tiltAccel = 3f;
    [SerializeField] protected TiltPlane tiltPlane;
    [SerializeField] protected float currentAngle = 0f;
    protected List<IInteractor> interactorList;
    private List<IInteractor> brokenInteractors;
    protected float tiltAmount;
    [SerializeField] private Transform referenceTransform;
    protected float currentTiltSpeed;
    [SerializeField] protected Rigidbody _rigidbody;

    [SerializeField] private List<TiltListener> tiltListeners;

    /// <summary>
    /// Stays between -1 and 1 because currentAngle is clamped to plus or minus maxAngle; for
    /// example, 35 of 70 gives 0.5.
    /// </summary>
    private float normalizedValue => currentAngle / maxAngle;

    /// <summary>
    /// Both lists are recreated and the angle is zeroed on each enable, so interactors from before
    /// a disable are dropped and listeners are sent 0 at once.
    /// </summary>
    private void OnEnable()
    {
        interactorList = new List<IInteractor>();
        brokenInteractors = new List<IInteractor>();
        currentAngle = 0f;

        UpdateListeners();
    }

    private void FixedUpdate()
    {
        if (interactorList.Count > 0)
        {
            tiltAmount = 0f;
            foreach (var interactor in interactorList)
            {
                // A destroyed interactor is skipped for tilt and queued for removal.
                if (interactor == null || interactor._gameObject == null)
                {
                    Debug.LogError($"Missing Interactor");
                    brokenInteractors.Add(interactor);
                    continue;
                }

                // An interactor no longer grounded on this object still counts for this step and
                // is removed only after the tilt.
                if (interactor.currentGround != gameObject)
                {
                    brokenInteractors.Add(interactor);
                }
                
                // Offsets add linearly, so two interactors at +1 and -1 on the tilt axis cancel
                // out.
                tiltAmount += GetTiltFromInteractor(interactor._gameObject.transform.position);
            }

            ChangeTilt(tiltAmount);
        }
        else
        {
            ReturnTilt();
        }

        Tilt();

        // Removal waits until after the loop, because removing from interactorList while iterating
        // over it with foreach throws.
        if (brokenInteractors.Count > 0)
        {
            foreach (var interactor in brokenInteractors)
            {
                interactorList.Remove(interactor);
            }
            
            brokenInteractors.Clear();
        }
    }

    public override bool Interact(IInteractor interaction)
    {
        if (CanInteract())
        {
            interactorList.Add(interaction);
                
            OnInteract.Invoke();
            Debug.Log("Has Interacted With: " + gameObject.name);
            
            return true;
        }

        return false;
    }

    /// <summary>
    /// OnEndInteract fires even for an interactor that was never in the list.
    /// </summary>
    public override void FinishedInteract(IInteractor interactor)
    {
        OnEndInteract.Invoke();
        
        if (interactorList.Contains(interactor))
        {
            interactorList.Remove(interactor);
        }
    }
    
    

    /// <summary>
    /// Returns the interactor's offset along referenceTransform's local x or z axis, in that
    /// transform's local, scaled units.
    /// </summary>
    private float GetTiltFromInteractor(Vector3 interactorPosition)
    {
        if (tiltPlane == TiltPlane.X)
        {
            return referenceTransform.InverseTransformPoint(interactorPosition).x;
        }

        return referenceTransform.InverseTransformPoint(interactorPosition).z;
    }

    /// <summary>
    /// Accelerates the tilt speed with the same sign as the current angle; Tilt subtracts the
    /// speed, so the platform moves toward level. The target is capped at plus or minus 1, and the
    /// speed is clamped to what covers the remaining angle in one step. For example, angle 0.5 with
    /// step 0.02 allows at most 25, and 25*0.02 lands exactly on 0. At angle 0 both bounds are 0,
    /// so the speed becomes 0 and Tilt stops updating.
    /// </summary>
    private void ReturnTilt()
    {
        float targetTiltVal = 0f;

        if (currentAngle > 0)
        {
            targetTiltVal = Mathf.Min(1f, currentAngle);
        }
        else if (currentAngle < 0)
        {
            targetTiltVal = Mathf.Max(-1f, currentAngle);
        }

        currentTiltSpeed = Mathf.Clamp(
            currentTiltSpeed + targetTiltVal * Time.fixedDeltaTime * tiltAccel * returnToNormalMultiplier,
            -Mathf.Abs(currentAngle / Time.fixedDeltaTime),
        Mathf.Abs(currentAngle / Time.fixedDeltaTime)
        );
    }

    /// <summary>
    /// Speed grows by amount*fixedDeltaTime*tiltAccel each step and is capped at plus or minus
    /// tiltSpeed. For example, amount 2, step 0.02 and accel 3 add 0.12 per step.
    /// </summary>
    protected virtual void ChangeTilt(float amount)
    {
        currentTiltSpeed = Mathf.Clamp(currentTiltSpeed + (amount * Time.fixedDeltaTime * tiltAccel), -tiltSpeed,
            tiltSpeed);
    }

    /// <summary>
    /// A positive speed lowers the angle. The angular velocity is set to that same rate,
    /// -currentTiltSpeed degrees per second converted to radians. TiltPlane.X rotates about z and
    /// TiltPlane.Z about x, with the other two angles forced to 0.
    /// </summary>
    private void Tilt()
    {
        if (currentTiltSpeed != 0)
        {
            if (tiltPlane == TiltPlane.X)
            {
                currentAngle = Mathf.Clamp(currentAngle - (currentTiltSpeed * Time.fixedDeltaTime), -maxAngle, maxAngle);

                transform.localRotation = Quaternion.Euler(0, 0, currentAngle);

                _rigidbody.angularVelocity = new Vector3(0, 0, -currentTiltSpeed * Mathf.Deg2Rad);
            }
            else
            {
                currentAngle = Mathf.Clamp(currentAngle - (currentTiltSpeed * Time.fixedDeltaTime), -maxAngle, maxAngle);

                transform.localRotation = Quaternion.Euler(currentAngle, 0, 0);

                _rigidbody.angularVelocity = new Vector3(-currentTiltSpeed * Mathf.Deg2Rad, 0, 0);
            }
            
            UpdateListeners();
        }
    }
    
    void UpdateListeners()
    {
        foreach (var listener in tiltListeners)
        {
            listener.UpdateListener(normalizedValue);
        }
    }
}
