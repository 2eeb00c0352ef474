using NordeLix.Platformer.Interaction;
using UnityEngine;

/// <summary>
/// A ride (a minecart seat) that an interactor gets on when it enters the trigger: the rider is
/// asked to Ride it and sits at RideParent until EndRide, which a scene event calls at the ride's
/// end. One rider at a time.
/// </summary>
public class TriggerRidable : TriggerInteractable
{
    [SerializeField] private Transform rideParent;

    private IInteractor rider;

    public Transform RideParent => rideParent != null ? rideParent : transform;

    public override bool Interact(IInteractor interaction)
    {
        if (rider != null || !CanInteract() || !interaction.Ride(this))
        {
            return false;
        }
        rider = interaction;
        return base.Interact(interaction);
    }

    public void EndRide()
    {
        if (rider == null)
        {
            return;
        }
        IInteractor leaving = rider;
        rider = null;
        leaving.EndRide();
        FinishedInteract(leaving);
    }
}
