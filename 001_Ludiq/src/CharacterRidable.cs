/*
 * Declares a serialized rider parent transform and a rider actor field, with no methods.
 */
using UnityEngine;
using UnityEngine.Events;
using Altara.Core.UnityEvents;

public class CharacterRidable : MonoBehaviour
{
    [SerializeField]
    Transform riderParent;

    KinematicControllerBase riderActor;
}
