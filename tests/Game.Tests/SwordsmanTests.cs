using System.Collections.Generic;
using InControl;
using NordeLix.Platformer.Actor;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>The swordsman, the alternate playable character, in a level in Lep's place.</summary>
    public class SwordsmanTests : EngineTest
    {
        [Fact]
        public void The_swordsman_runs_turns_jumps_and_attacks_through_his_state_machine_and_dispatcher()
        {
            LepLevel level = LepLevel.Build(new Vector3(20, 1.02f, 20));
            level.Lep.SetActive(false);
            LepLevel.Box("Wall", new Vector3(8, 1.5f, 0), new Vector3(1, 3, 10));

            // The swordsman, as his prefab holds him.
            GameObject go = Inactive("Swordsman");
            go.transform.position = new Vector3(0, 1.02f, 0);
            KinematicActor actor = go.AddComponent<KinematicActor>();
            GameObject art = Child("Art", go);
            actor.art = art.transform;
            Animator animator = art.AddComponent<Animator>();
            var dispatcher = go.AddComponent<SwordsmanAnimatorDispatcher>();
            var states = go.AddComponent<SwordsmanStateMachine>();
            var machine = go.AddComponent<CharacterMachine_Swordsman>();
            dispatcher.lepAnimator = animator;
            dispatcher.art = art.transform;
            dispatcher.actor = actor;
            dispatcher.controller = machine;
            states.actor = actor;
            states.controller = machine;
            states.LepStates = new List<KinematicActor.State>();
            foreach (var (name, speed) in new[] { ("Default", 6f), ("SpinAttack", 3f), ("WallPush", 2f), ("Bounce", 6f) })
            {
                states.LepStates.Add(new KinematicActor.State
                {
                    name = name, gravity = new Vector3(0, -20, 0), groundAcceleration = 20, airAcceleration = 10,
                    maxSpeed = speed, maxFallSpeed = 20, rotationSpeed = 10,
                });
            }
            states.jumpProfiles = new KinematicActor.JumpProfile[0];
            go.SetActive(true);
            EngineHost.RunFrames(3);
            Assert.Equal("Default", actor.currentState);
            Assert.Equal(6f, machine.maxSpeedFromInput);
            Assert.True(actor.IsGrounded);

            // Right: he runs right at his state's speed and turns his art to face it.
            LepLevel.Key(Key.D, true);
            EngineHost.RunSeconds(0.5f);
            Assert.Equal(6f, actor.velocity.x, 1);
            Assert.True(Vector3.Angle(art.transform.forward, Vector3.right) < 5f);
            Assert.Equal(actor.velocity.magnitude, animator.GetFloat("Velocity"), 3);

            // Into the wall: he pushes it in the WallPush state, and away from it he is back to Default.
            Assert.True(LepLevel.RunUntil(() => actor.currentState == "WallPush", 100));
            Assert.Equal(2f, machine.maxSpeedFromInput);
            LepLevel.Key(Key.D, false);
            LepLevel.Key(Key.A, true);
            Assert.True(LepLevel.RunUntil(() => actor.currentState == "Default", 50));
            LepLevel.Key(Key.A, false);

            // A jump: up, airborne, the jump trigger set; he lands again.
            LepLevel.Press(Key.Space);
            EngineHost.RunFrame();
            Assert.True(actor.velocity.y > 0f);
            Assert.True(animator.GetBool("Airborne"));
            Assert.True(animator.GetBool("OnJump"));
            // In the air, a second press spends his double jump.
            EngineHost.RunFrames(5);
            float rising = actor.velocity.y;
            LepLevel.Press(Key.Space);
            Assert.True(actor.velocity.y > rising);
            Assert.True(LepLevel.RunUntil(() => actor.IsGrounded, 100));
            EngineHost.RunFrame();
            Assert.False(animator.GetBool("Airborne"));

            // The attack state tells the level's GameController of the spin, and slows him.
            bool spin = false;
            level.Game.onSpinAttack += on => spin = on;
            states.ChangeState("SpinAttack");
            Assert.True(spin);
            Assert.Equal("SpinAttack", actor.currentState);
            Assert.Equal(3f, machine.maxSpeedFromInput);
        }
    }
}
