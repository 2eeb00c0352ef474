/*
 * Applies named movement states to a KinematicActor and a CharacterMachine_Lep. Each State in
 * LepStates carries physics and control values; ChangeState copies them onto whichever of actor
 * and controller is set, and records the name in actor.currentState. Update polls every frame and
 * switches by name: landing ends airborne states, water toggles Swim, and wall pushing forces
 * WallPush. Awake enters startingStateName, so a state with that name must be in the list.
 */
using System.Collections.Generic;
using NordeLix.Platformer.Actor;
using UnityEngine;

public class LepStateMachine : MonoBehaviour
{
    public KinematicActor actor;
    public CharacterMachine_Lep controller;
    public List<KinematicActor.State> LepStates;
    public KinematicActor.JumpProfile[] jumpProfiles;
    public string startingStateName = "Default";

    void Awake()
    {
        ChangeState(startingStateName);
    }

    public void ChangeState(string stateName)
    {
        // Lookup is by exact, case-sensitive name. An unknown name only logs an error and leaves
        // the current state unchanged.
        KinematicActor.State foundState = FindStateByName(stateName);
        if (foundState != null)
        {
            ChangeState(foundState);
            // Only SpinAttack has a side effect, calling GameController.Instance.SpinAttack after
            // the state's values are applied.
            switch (stateName)
            {
                case "SpinAttack":
                    GameController.Instance.SpinAttack();
                    break;
                case "Helicopter":
                    break;
                default:
                    break;
            }
        }
        else
        {
            Debug.LogError("State not found");
        }
    }

    /// <summary>
    /// Does not check the previous state, so re-entering the current state simply reapplies its
    /// values.
    /// </summary>
    public void ChangeState(KinematicActor.State newState)
    {
        if (actor != null)
        {
            actor.currentState = newState.name;
            actor.gravity = newState.gravity;
            actor.groundFriction = newState.groundFriction;
            actor.airFriction = newState.airFriction;
        }
        if (controller != null)
        {
            controller.groundAcceleration = newState.groundAcceleration;
            controller.airAcceleration = newState.airAcceleration;
            controller.maxSpeedFromInput = newState.maxSpeed;
            controller.maxFall = newState.maxFallSpeed;
            controller.rotationSpeed = newState.rotationSpeed;
        }
    }

    /// <summary>
    /// Returns the first match, so when names repeat, the later entries are never used.
    /// </summary>
    KinematicActor.State FindStateByName(string name)
    {
        foreach (KinematicActor.State state in LepStates)
        {
            if (state.name == name)
            {
                return state;
            }
        }
        return null;
    }

    /// <summary>
    /// Returns null when no profile has the given name.
    /// </summary>
    public KinematicActor.JumpProfile GetJumpProfileByName(string name)
    {
        foreach (var jumpProfile in jumpProfiles)
        {
            if (jumpProfile.name == name)
            {
                return jumpProfile;
            }
        }
        return null;
    }

    /// <summary>
    /// The checks run in sequence against the updated currentState, so several can fire in one
    /// frame. For example, landing in Helicopter while in water switches to Default and then to
    /// Swim.
    /// </summary>
    void Update()
    {
        if (actor.currentState == "Helicopter" && actor.IsGrounded)
        {
            ChangeState("Default");
        }
        if (actor.currentState == "Bounce" && actor.IsGrounded)
        {
            ChangeState("Default");
        }
        if (actor.currentState == "WallJump" && actor.IsGrounded)
        {
            ChangeState("Default");
        }
        if (actor.currentState == "Intro" && actor.IsGrounded)
        {
            ChangeState("Default");
        }
        // Hanging blocks entering Swim but not leaving it.
        if (actor.currentState != "Swim" && controller.IsInWater && !actor.hanging)
        {
            ChangeState("Swim");
        }
        else if (actor.currentState == "Swim" && !controller.IsInWater)
        {
            ChangeState("Default");
        }
        if (actor.currentState == "Longjump" && actor.IsGrounded)
        {
            ChangeState("Default");
        }
        // Wall pushing overrides the earlier checks unless the player is crouching, or Crouch is
        // held with ReleasedCrouchSinceWallslide set.
        if (controller.IsWallPushing() && !controller.crouch)
        {
            if (controller.characterActions.Crouch.IsPressed && controller.ReleasedCrouchSinceWallslide)
            { }
            else
            {
                // WallPush is reapplied every frame while pushing, and returning skips the exit
                // check below in that frame.
                ChangeState(FindStateByName("WallPush"));
                return;
            }
        }
        if (actor.currentState == "WallPush" && !controller.IsWallPushing())
        {
            ChangeState(FindStateByName("Default"));
        }
    }
}
