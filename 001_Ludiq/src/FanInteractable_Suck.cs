/*
 * Fan variant that pulls toward its own position instead of blowing along a fixed direction. When
 * worksOnActors is set, listed actors are either pushed by force or moved directly each physics
 * step. Rigidbodies are pulled with force scaled by their mass. Neither gets the base class's
 * sideways damping.
 */
using System.Collections.Generic;
using NordeLix.Platformer.Interaction;
using UnityEngine;

public class FanInteractable_Suck : FanInteractable
{
    [SerializeField] private float suckness = 5f;
	[SerializeField] private bool useDirectMovement = true;
	[SerializeField] private bool worksOnActors = true;

	[SerializeField] private Vector3 projectVectorLocal;

    protected override void FixedUpdate() {
        float strength = 0f;

        // With worksOnActors off, listed actors are left alone while rigidbodies are still pulled.
        if (worksOnActors && interactors.Count > 0)
        {
            IInteractor[] interactorsArray = interactors.ToArray();

            for (int ii = 0; ii < interactorsArray.Length; ii++)
            {
                if (interactorsArray[ii] == null)
                {
                    interactors.Remove(interactorsArray[ii]);
                }
                else
                {
                    IInteractor interactor = interactorsArray[ii];

                    NordeLix.Platformer.Actor.KinematicActor ka = interactor.actor;

                    if (ka != null && !ka.immuneToWind)
                    {

                        Vector3 directionFromCenter = transform.position - ka.transform.position;
                        directionFromCenter = directionFromCenter.normalized;
                        // Projecting onto the plane normal to projectVectorLocal removes that axis
                        // from the pull; a local up vector, for example, limits it to the
                        // horizontal plane. Unlike the rigidbody branch, this runs even when the
                        // vector is zero.
                        directionFromCenter = Vector3.ProjectOnPlane(directionFromCenter, transform.TransformDirection(projectVectorLocal));

                        // strength = suckness × curve(distance) × power, e.g. 5 × 2 × 1 = 10. In
                        // direct mode that moves the actor up to 0.2 units per 0.02 s step.
                        strength = suckness * windStrengthCurve.Evaluate(Vector3.Distance(transform.position, interactor._gameObject.transform.position)) * power;

                        if (!useDirectMovement)
                        {
                            ka.AddForce(directionFromCenter * strength, Time.fixedDeltaTime);
                        }
                        else
                        {
                            if (power != 0)
                            {
                                // Direct mode moves the transform and also passes the same step to
                                // MoveBodyDesiredPos. It is skipped when power is 0.
                                ka.transform.position += directionFromCenter * strength * Time.fixedDeltaTime;
                                ka.MoveBodyDesiredPos(directionFromCenter * strength * Time.fixedDeltaTime);
                            }
                        }


                        // Uses the same lift-off threshold as the base fan but only frees the
                        // actor from hangs and ground. There is no whirlwind state and no minimum
                        // upward speed.
                        if ((directionFromCenter * strength).y > -ka.gravity.y)
                        {
                            ka.RemoveHang();
                            ka.RemoveGround(true);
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
                if (rigidbodyArray[ii] == null)
                {
                    rigidbodies.Remove(rigidbodyArray[ii]);
                }
                else
                {
                    Rigidbody rigidbody = rigidbodyArray[ii];

                    Vector3 directionFromCenter = transform.position - rigidbody.position;
                    directionFromCenter = directionFromCenter.normalized;

                    if (projectVectorLocal != Vector3.zero)
                    {
                        directionFromCenter = Vector3.ProjectOnPlane(directionFromCenter, transform.TransformDirection(projectVectorLocal));
                    }

                    strength = suckness * windStrengthCurve.Evaluate(Vector3.Distance(transform.position, rigidbody.position)) * power;
                    rigidbody.AddForce(directionFromCenter * strength * rigidbody.mass);
                }
            }
        }

    }
}
