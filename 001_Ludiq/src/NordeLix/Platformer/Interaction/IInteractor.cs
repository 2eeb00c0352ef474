using UnityEngine;
using NordeLix.Platformer.Actor;

namespace NordeLix.Platformer.Interaction
{
    /// <summary>
    /// A character that level objects act on: what they read of it, and the requests they make
    /// (bounce, damage, bump, fall, hang, climb, ride, wind). Each character answers them its own way.
    /// </summary>
    public interface IInteractor
    {
        bool isPlayer { get; }
        Interactable CurrentInteractable { get; set; }
        Vector3 DefaultBounceVector { get; }
        GameObject _gameObject { get; }
        AudioSource _audioSource { get; }
        /// <summary>The object the character stands on (null in the air).</summary>
        GameObject currentGround { get; }
        KinematicActor actor { get; }
        HealthBase healthBase { get; }

        /// <summary>Interacts with CurrentInteractable.</summary>
        void Interact();
        /// <summary>An interactable has finished its interaction with this character.</summary>
        void FinishedInteraction();
        void Bounce(float bounceSpeed, Vector3 direction, bool cancelVelocity = false, string specialKey = "");
        void TakeDamage(Vector3 position, HealthBase.DamageType damageType = HealthBase.DamageType.Default, bool cancelVel = false);
        void Bump(Vector3 position, float amount, bool cancelVel);
        void Fall(FallDeathTriggerInteractable.FallDeathType fallDeathType);
        void HangBar(GameObject hangBar, Vector3 offset);
        void PoleClimb(PoleClimbInteractable pole);
        void CustomBehaviourInteraction();
        void SetWhirlwind(bool enter = true);
        /// <summary>Gets on the ridable; false when the character does not ride.</summary>
        bool Ride(TriggerRidable ridable);
        void EndRide();
    }
}
