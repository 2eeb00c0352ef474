/*
 * Applies wind inside a trigger volume. Actors (through IInteractor) and non-kinematic rigidbodies
 * are listed when they enter and removed when they leave. FixedUpdate then pushes everything in
 * both lists each physics step. Push strength is a curve over distance to the fan, scaled by
 * power, which coroutines can ramp up or down. Wind that beats an actor's gravity also frees it
 * from ground and hangs and puts it into the whirlwind state.
 */
using System.Collections;
using System.Collections.Generic;
using NordeLix.Platformer;
using NordeLix.Platformer.Actor;
using NordeLix.Platformer.Interaction;
using UnityEngine;
using UnityEngine.Events;

public class FanInteractable : TriggerInteractable
{
	[SerializeField] protected float power = 1f;
	[SerializeField] protected List<IInteractor> interactors;
	[SerializeField] protected List<Rigidbody> rigidbodies;

	[SerializeField] protected AnimationCurve windStrengthCurve;

	[SerializeField] protected Vector3 localDirection;

    [SerializeField]
    protected UnityEvent OnPowerUp;

    [SerializeField]
    protected UnityEvent OnPowerDown;

    [SerializeField]
    protected float horizontalDampening;

    /// <summary>
    /// World-space wind direction. TransformDirection only rotates, so the length of localDirection
    /// also scales the force.
    /// </summary>
    private Vector3 dir => this.transform.TransformDirection(localDirection);

    private void Awake()
    {
        interactors = new List<IInteractor>();
        rigidbodies = new List<Rigidbody>();
    }

    #region Trigger Overrides
    protected override void OnTriggerEnter(Collider other) {
        Rigidbody rb = other.attachedRigidbody;

        // The IInteractor is looked up on the collider itself when it has no rigidbody, and
        // otherwise on the rigidbody's object. A rigidbody is only listed when no IInteractor is
        // found.
        if (rb == null) {
            interaction = other.GetComponent<IInteractor>();
        } else {
            interaction = other.attachedRigidbody.GetComponent<IInteractor>();
        }

        Debug.Log("TriggerEnter");

        if (interactOnEnter) {
            if (interaction != null) {
				Interact(interaction);
            } else {
                if (rb != null) {
					Interact(rb);
				}
            }
        }
	}

    protected override void OnTriggerExit(Collider other)
    {
        Rigidbody rigidbody = other.attachedRigidbody;
        IInteractor interactor;

        if (rigidbody == null)
        {
            interactor = other.GetComponent<IInteractor>();
        }

        else
        {
            interactor = other.attachedRigidbody.GetComponent<IInteractor>();
        }

        if (interactor != null)
        {
            FinishedInteract(interactor);
        }

        else
        {
            if (rigidbody != null)
            {
                FinishedInteract(rigidbody);
            }
        }
    }

    protected override bool Interact(Rigidbody rigidbody)
    {
        // Kinematic bodies are ignored, and the Contains check keeps a body with several colliders
        // from being listed twice.
        if (!rigidbody.isKinematic && !rigidbodies.Contains(rigidbody))
        {
            rigidbodies.Add(rigidbody);
            return true;
        }
        return false;
    }

    public override bool Interact(IInteractor interaction)
    {
        // base.Interact must accept the interactor first. Once added, the interactor stays listed
        // even when false is returned because it has no actor or is immune to wind.
        if (base.Interact(interaction) && !interactors.Contains(interaction))
        {
            interactors.Add(interaction);
            if (interaction.actor != null && !interaction.actor.immuneToWind) {

                // strength = curve(distance) × power; for example, a curve value of 8 at 3 units
                // with power 0.5 gives 4.
                float strenGth = windStrengthCurve.Evaluate(Vector3.Distance(transform.position, interaction._gameObject.transform.position)) * power;
                // Lift-off test: the upward part of the wind must exceed the size of gravity, so
                // gravity.y −20 needs more than 20. A grounded actor gets at least 0.1 upward
                // speed so it leaves the ground, and one step of wind is applied at once.
                if ((dir * strenGth).y > - interaction.actor.gravity.y)
                {
                    interaction.SetWhirlwind(true);
                    interaction.actor.RemoveHang();
                    if (interaction.actor.IsGrounded)
                    {
                        interaction.actor.RemoveGround(true);
                        interaction.actor.velocity.y = Mathf.Max(0.1f, interaction.actor.velocity.y);
                    }

                    interaction.actor.velocity += dir * strenGth * Time.fixedDeltaTime;
                }

                return true;
            }

            return false;
        }
        return false;
    }

    public override void FinishedInteract(IInteractor interactor) {
        if (interactors.Contains(interactor)) {
            interactors.Remove(interactor); 
        }

        base.FinishedInteract(interactor);
    }

    protected override void FinishedInteract(Rigidbody rigidbody)
    {
        if (rigidbodies.Contains(rigidbody))
        {
            rigidbodies.Remove(rigidbody);
        }
        base.FinishedInteract(rigidbody);
    }
    #endregion

    protected virtual void FixedUpdate() {
        float strength = 0f;

        if (interactors.Count > 0)
        {
            // Loops over a snapshot so entries can be removed from interactors inside the loop.
            IInteractor[] interactorsArray = interactors.ToArray();

            for (int ii = 0; ii < interactorsArray.Length; ii++)
            {
                //For intractors, loop through interactors to push them away
                if (interactorsArray[ii] == null || (interactorsArray[ii].actor != null && interactorsArray[ii].actor.capsule != null && interactorsArray[ii].actor.capsule.enabled == false))
                {
                    // Destroyed entries, and actors whose capsule is disabled, are dropped here
                    // without waiting for a trigger exit.
                    interactors.Remove(interactorsArray[ii]);
                }
                else
                {
                    IInteractor interactor = interactorsArray[ii];

                    KinematicActor ka = interactor.actor;

                    if (ka != null && !ka.immuneToWind)
                    {
                        strength = windStrengthCurve.Evaluate(Vector3.Distance(transform.position, interactor._gameObject.transform.position)) * power;
                        ka.AddForce(dir * strength, Time.fixedDeltaTime);

                        // projection is the velocity across the wind axis. Lerping toward velocity
                        // minus projection bleeds off sideways motion: dampening 5 with a 0.02 s
                        // step removes 10% per step, since Time.deltaTime in FixedUpdate equals
                        // the fixed step.
                        Vector3 projection = Vector3.ProjectOnPlane(ka.velocity, transform.TransformDirection(localDirection));
                        // Actors are only damped while power is non-zero; the rigidbody branch
                        // below checks horizontalDampening alone.
                        if (horizontalDampening * power != 0)
                        {
                            ka.velocity = Vector3.Lerp(ka.velocity, ka.velocity - projection, Time.deltaTime * horizontalDampening);
                        }

                        if ((dir * strength).y > -ka.gravity.y)
                        {
                            interactor.SetWhirlwind(true);
                            interactor.actor.RemoveHang();
                            if (interactor.actor.IsGrounded)
                            {
                                interactor.actor.RemoveGround(true);
                                interactor.actor.velocity.y = Mathf.Max(0.1f, interactor.actor.velocity.y);
                            }
                        }
                    }
                }
            }
        }

        if (rigidbodies.Count > 0)
        {
            Rigidbody[] rigidbodyArray = rigidbodies.ToArray();

            for (int ii = 0; ii < rigidbodyArray.Length; ii++)
            {
                //For rigidbodies, loop through rigidbodies to push them away.
                if (rigidbodyArray[ii] == null)
                {
                    rigidbodies.Remove(rigidbodyArray[ii]);
                }
                else
                {
                    Rigidbody rigidbody = rigidbodyArray[ii];

                    strength = windStrengthCurve.Evaluate(Vector3.Distance(transform.position, rigidbody.position)) * power;
                    // Multiplying by mass gives light and heavy bodies the same acceleration.
                    rigidbody.AddForce(dir * strength * rigidbody.mass);

                    Vector3 projection = Vector3.ProjectOnPlane(rigidbody.velocity, transform.TransformDirection(localDirection));
                    if (horizontalDampening != 0)
                    {
                        rigidbody.velocity = Vector3.Lerp(rigidbody.velocity, rigidbody.velocity - projection, Time.deltaTime * horizontalDampening);
                    }
                }
            }
        }
    }

    public void LerpPowerUp(float time) {
        // StopAllCoroutines cancels any ramp in progress, along with every other coroutine on this
        // component, before the new ramp starts.
        StopAllCoroutines();
        StartCoroutine(LerpPowerRoutine(time, 1f));
    }

    public void LerpPowerDown(float time) {
        StopAllCoroutines();
        StartCoroutine(LerpPowerRoutine(time, 0f));
    }

    IEnumerator LerpPowerRoutine(float time, float desiredValue) {
        float startingPower = power;
        float startingTime = time;
        // t = remaining time / total, falling from 1 to 0, so Lerp(desired, start, t) moves from
        // start toward desired. Ramping from 1 to 0 over 2 s gives 0.5 after 1 s. With a time of 0
        // or less the loop is skipped and power jumps to the target.
        float timeLerpMult = 1f / time;
        while (time > 0f) {
            time -= Time.deltaTime;

            power = Mathf.Lerp(desiredValue, startingPower, time * timeLerpMult);

            yield return null;
        }

        power = desiredValue;

        if(desiredValue == 0) {
            OnPowerDown.Invoke();
		} else {
            OnPowerUp.Invoke();
		}
    }

	public void Off()
	{
		// Stops all pushing at once. Objects already inside stay unlisted until Interact is called
		// for them again.
		interactors.Clear(); rigidbodies.Clear();
	}
}
