/*
 * Launches an interactor along localDirection, turned into world space by this object's rotation,
 * at bounceSpeed, and then runs the base standing interaction. When helicopter is set, Awake tags
 * each bounce with the "Helicopter" key.
 */
using UnityEngine;
using NordeLix.Platformer;
using NordeLix.Platformer.Interaction;

public class BounceInteractable : StandOnInteractable {

    public float bounceSpeed;
    public Vector3 localDirection = Vector3.up;
    public bool CancelVelocity { get { return cancelVelocity; } }

    [SerializeField] protected bool cancelVelocity;
    [SerializeField] protected bool helicopter;

    protected string specialKey = "";

    protected virtual void Awake() {
        if (helicopter) {
            specialKey = "Helicopter";
        }
    }

    public override bool Interact(IInteractor interaction) {
        if (CanInteract()) {
            // TransformDirection applies only rotation, so this object's scale never changes the
            // length of the launch direction.
            interaction.Bounce(bounceSpeed, transform.TransformDirection(localDirection), cancelVelocity, specialKey);
            return base.Interact(interaction);
        }
        return false;
    }
}
