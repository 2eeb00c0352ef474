/*
 * Declares an Interactable subtype that adds no members of its own.
 */
using UnityEngine;
using NordeLix.Platformer.Interaction;

namespace Faucet.Interaction
{
    public class HeadStrikeInteractable : Interactable
    {
    }
}
