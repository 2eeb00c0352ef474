/*
 * Interactable with a flag saying whether striking causes knockback.
 */
using NordeLix.Platformer.Actor;
using NordeLix.Platformer.Interaction;
using UnityEngine;

public class StrikeInteractable : Interactable
{
    public bool causeKnockback = true;
}
