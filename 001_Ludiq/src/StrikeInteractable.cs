using NordeLix.Platformer.Actor;
using NordeLix.Platformer.Interaction;
using NordeLix.Platformer.PlayerController;
using UnityEngine;

/// <summary>
/// Interactable that can be struck; causeKnockback is read elsewhere.
/// </summary>
public class StrikeInteractable : Interactable
{
    public bool causeKnockback = true;
}
