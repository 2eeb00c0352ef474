/*
 * Lets the player character act on interactables and respond to them by forwarding each
 * IInteractor request to the CharacterMachine_Lep, KinematicActor, LepHealthController and
 * HealthBase components on the same object. Interact asks the current interactable first, and it
 * turns the character and fires OnInteract only when that call returns true. Bounce chooses
 * between a normal bounce and a helicopter bounce. Most calls look components up with GetComponent
 * each time, but the actor property caches its result after the first lookup.
 */
using UnityEngine;
using NordeLix.Platformer.Interaction;
using NordeLix.Platformer;
using NordeLix.Platformer.Actor;
using Cinemachine;
using UnityEngine.Events;

namespace Faucet.Interaction
{
    public class LepInteraction : MonoBehaviour, IInteractor
    {

        public UnityEvent OnInteract;
        public UnityEvent OnFinishedInteract;

        /// <summary>
        /// Set through CurrentInteractable by other code; Interact does nothing while it is null.
        /// </summary>
        private Interactable currentInteractable;

        private KinematicActor Actor;

        public bool isPlayer => true;
        public Interactable CurrentInteractable
        {
            get
            {
                return currentInteractable;
            }
            set
            {
                currentInteractable = value;
            }
        }

        public void LookAtInteractable()
        {
            // Needs a non-null CurrentInteractable; Interact checks this before calling.
            GetComponent<CharacterMachine_Lep>().LookAtPoint(CurrentInteractable.transform.position);
        }
        Vector3 IInteractor.DefaultBounceVector => new Vector3(0, 1, 0);


        public GameObject _gameObject => this.gameObject;

        HealthBase IInteractor.healthBase => this.GetComponent<HealthBase>();

        public AudioSource _audioSource => audSource;

        [SerializeField]
        private AudioSource audSource;

        /// <summary>
        /// Reads the ground from the KinematicActor on every access, so the actor must have a
        /// current ground at that moment.
        /// </summary>
        public GameObject currentGround => _gameObject.GetComponent<KinematicActor>().currentGround.gameObject;

        public KinematicActor actor
        {
            get
            {
                // Looked up on first access and reused afterwards.
                if (Actor == null)
                {
                    Actor = GetComponent<KinematicActor>();
                }
                return Actor;
            }
        }

        public void SplineLaunch() {
            Debug.Log("Launch Spline");
        }

        void IInteractor.Interact()
        {
            if (CurrentInteractable != null && CurrentInteractable.Interact(this))
            {
                LookAtInteractable();
                OnInteract.Invoke();
            }
        }

        void IInteractor.FinishedInteraction()
        {
            OnFinishedInteract.Invoke();
        }

        void IInteractor.Bounce(float bounceSpeed, Vector3 direction, bool cancelVelocity = false, string specialKey = "")
        {
            var lepMachine = GetComponent<CharacterMachine_Lep>();
            // Clearing vertical velocity first means the bounce does not have to overcome the
            // current fall speed.
            if (cancelVelocity){
                GetComponent<KinematicActor>().velocity.y = 0;
            }
            // Outside helicopter state, hanging is released and the state machine is reset and
            // moved to Bounce. In helicopter state these steps are skipped, so the helicopter
            // state is kept.
            if(!lepMachine.CheckCurrentState("Helicopter"))
            {
                GetComponent<KinematicActor>().RemoveHang();
                lepMachine.SetDefaultState();
                lepMachine.lepStateMachine.ChangeState("Bounce");
            }
            lepMachine.currentBounceSpeed = bounceSpeed;
            lepMachine.bounceDirection = direction;
            // Either a Helicopter specialKey or an active helicopter state scales the speed by
            // 0.7. For example, a bounceSpeed of 10 becomes 7 before the helicopter jump.
            if(specialKey == "Helicopter" || lepMachine.CheckCurrentState("Helicopter"))
            {
                lepMachine.currentBounceSpeed *= 0.7f;
                lepMachine.lepStateMachine.ChangeState("Helicopter");
                GetComponent<KinematicActor>().RemoveGround();
                lepMachine.Jump("Helicopter");
                lepMachine.animControl.lepAnimator.SetBool("IsHelicopter", true);
            }
            else
            {
                GetComponent<KinematicActor>().RemoveGround();
                lepMachine.Jump("Bounce");
            }
        }
        void IInteractor.TakeDamage(Vector3 position, HealthBase.DamageType damageType = HealthBase.DamageType.Default, bool cancelVel = false)
        {
            Debug.LogError("Legacy health System. This should not appear");
            // Deals a fixed 1 point of Default damage through LepHealthController, whatever
            // damageType and cancelVel are given.
            GetComponent<LepHealthController>().Damage(1, position, HealthBase.DamageType.Default, 1, false);
        }

        public void PoleClimb(PoleClimbInteractable pole)
        {
            var actor = GetComponent<KinematicActor>();
            float maxHeight = actor.capsule.bounds.max.y;
            // Grabs only while airborne, and only when the pole top is above the top of the
            // capsule. For example, a capsule top at y 2 and a pole top at y 3 passes.
            if (!actor.IsGrounded && pole.poleTop.position.y > maxHeight)
            {
                GetComponent<CharacterMachine_Lep>().PoleClimb(pole);
                pole.Interact();
            }
        }

        public void HangBar(GameObject hangBar, Vector3 offset)
        {
            var lepMachine = GetComponent<CharacterMachine_Lep>();
            lepMachine.animControl.art.rotation = Quaternion.LookRotation(hangBar.transform.forward, transform.up);
            // The art is turned to face along the bar first, because hangBarOffset is rotated by
            // that new art rotation to place the character.
            this.transform.position = hangBar.transform.position + offset + lepMachine.animControl.art.rotation * lepMachine.hangBarOffset;
            lepMachine.Hang(hangBar.GetComponent<Rigidbody>(), hangBar.transform.position.y);
        }

        public void CustomBehaviourInteraction()
        {
            GetComponent<CharacterMachine_Lep>().LockMovement();
        }

        public void Bump(Vector3 position, float amount, bool cancelVel)
        {
            GetComponent<LepHealthController>().Propulsion(position, amount, cancelVel);
        }

        public void Fall(FallDeathTriggerInteractable.FallDeathType fallDeathType)
        {
            // The null-conditional call does nothing when the object has no CharacterMachine_Lep.
            GetComponent<CharacterMachine_Lep>()?.FallDeath(fallDeathType);
        }

        public bool Ride(TriggerRidable ridable)
        {
            // Always returns true after handing the ridable's RideParent to the character machine.
            GetComponent<CharacterMachine_Lep>().RideRidable(ridable.RideParent);
            return true;
        }

        public void EndRide()
        {
            GetComponent<CharacterMachine_Lep>().EndRide();
        }

        public void SetWhirlwind(bool value = true) {
            // Eases the camera controller's Y before the character enters the whirlwind, and skips
            // this when no camera controller instance exists.
            CinemachineCameraController.Instance?.EaseCameraControllerY(1, 0.1f);
            GetComponent<CharacterMachine_Lep>().EnterWhirlwind();
        }
    }
}
