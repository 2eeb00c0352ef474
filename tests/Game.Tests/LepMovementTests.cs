using InControl;
using NordeLix.Platformer;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>Lep on a floor, driven by the keyboard through the game's action set.</summary>
    public class LepMovementTests : EngineTest
    {
        private static LepLevel Fresh(Vector3 at)
        {
            EngineHost.Reset();
            return LepLevel.Build(at);
        }

        [Fact]
        public void Lep_stands_runs_jumps_and_lands()
        {
            LepLevel level = LepLevel.Build(new Vector3(0, 1.5f, 0));
            Assert.True(LepLevel.RunUntil(() => level.Actor.IsGrounded));
            EngineHost.RunFrames(3);
            Assert.Equal(1.02f, level.Lep.transform.position.y, 3);

            // A step 0.1 high ahead: he runs up onto it with no upward speed left while grounded.
            LepLevel.Box("Step", new Vector3(3, 0.05f, 0), new Vector3(2, 0.1f, 4));
            LepLevel.Key(Key.D, true);
            EngineHost.RunFrames(30);
            Assert.Equal(new Vector3(8, 0, 0), level.Actor.velocity);
            Assert.Equal(1.12f, level.Lep.transform.position.y, 3);

            // Held, the jump keeps its full speed; an air spin spends the double jump.
            LepLevel.Key(Key.Space, true);
            EngineHost.RunFrame();
            Assert.False(level.Actor.IsGrounded);
            Assert.True(level.Actor.velocity.y > 10f);
            LepLevel.Press(InputControlType.Action3);
            Assert.Equal(0, GetField<int>(level.Machine, "doubleJumps"));
            Assert.True(level.Animator.GetCurrentAnimatorStateInfo(0).IsName("SpinAttack"));

            Assert.True(LepLevel.RunUntil(() => level.Actor.IsGrounded));
            Assert.Equal(1, GetField<int>(level.Machine, "doubleJumps"));
            Assert.Equal("Default", level.Actor.currentState);
            Assert.Equal(0f, level.Actor.velocity.y);
        }

        [Fact]
        public void Lep_jumping_into_a_block_corner_does_not_stick_in_the_air()
        {
            LepLevel level = LepLevel.Build(new Vector3(0, 1.02f, 0));
            LepLevel.Box("Block", new Vector3(3, 3, 0.9f), new Vector3(2, 2, 2));
            LepLevel.Key(Key.D, true);
            EngineHost.RunFrames(8);
            LepLevel.Key(Key.Space, true);
            EngineHost.RunFrames(3);
            Assert.False(level.Actor.IsGrounded);
            Assert.True(LepLevel.RunUntil(() => level.Actor.hanging || level.Actor.IsGrounded, 60));
        }

        [Fact]
        public void Long_jump_backflip_dive_ground_pound_and_spin_change_state()
        {
            // Crouching while running, then jumping: a long jump, over when he lands.
            LepLevel level = Fresh(new Vector3(0, 1.02f, 0));
            LepLevel.Key(Key.D, true);
            EngineHost.RunFrames(20);
            LepLevel.Key(Key.LeftControl, true);
            EngineHost.RunFrame();
            Assert.True(level.Machine.crouch);
            LepLevel.Key(Key.Space, true);
            EngineHost.RunFrames(2);
            Assert.Equal("Longjump", level.Actor.currentState);
            Assert.True(level.Machine.longJump);
            Assert.True(LepLevel.RunUntil(() => level.Actor.IsGrounded));
            EngineHost.RunFrame();
            Assert.Equal("Default", level.Actor.currentState);
            Assert.False(level.Machine.longJump);

            // Crouching still, then jumping: a backflip.
            level = Fresh(new Vector3(0, 1.02f, 0));
            LepLevel.Key(Key.LeftControl, true);
            EngineHost.RunFrame();
            LepLevel.Key(Key.Space, true);
            EngineHost.RunFrames(2);
            Assert.True(level.Machine.backflip);
            Assert.True(level.Actor.velocity.y > 12f);

            // Attack while crouch-running: a dive.
            level = Fresh(new Vector3(0, 1.02f, 0));
            LepLevel.Key(Key.D, true);
            EngineHost.RunFrames(20);
            LepLevel.Key(Key.LeftControl, true);
            EngineHost.RunFrame();
            LepLevel.Press(InputControlType.Action3);
            Assert.True(level.Machine.dive);
            Assert.Equal("Dive", level.Actor.currentState);
            // Landed, he slides on his belly until friction stops him.
            LepLevel.Key(Key.D, false);
            LepLevel.Key(Key.LeftControl, false);
            EngineHost.RunFrames(100);
            Assert.False(level.Machine.dive);
            Assert.Equal(Vector3.zero, level.Actor.velocity);

            // Crouch in the air: a ground pound that holds until its clip has played (the animator
            // graph's part, played here), then drops at max fall until he lands.
            level = Fresh(new Vector3(0, 6f, 0));
            LepLevel.Press(Key.LeftControl);
            Assert.True(level.Machine.groundPound);
            EngineHost.RunFrame();
            Assert.Equal(Vector3.zero, level.Actor.velocity);
            level.Animator.Play("GroundPound");
            Assert.True(LepLevel.RunUntil(() => level.Actor.velocity.y <= -20f, 80));
            Assert.True(LepLevel.RunUntil(() => !level.Machine.groundPound));
            Assert.True(level.Actor.IsGrounded);
            Assert.Equal("Default", level.Actor.currentState);

            // A spin on the ground strikes what has health within reach, and tells the level.
            level = Fresh(new Vector3(0, 1.02f, 0));
            GameObject enemy = Inactive("Enemy");
            enemy.transform.position = new Vector3(1.2f, 1f, 0);
            enemy.AddComponent<SphereCollider>();
            HealthBase enemyHealth = enemy.AddComponent<HealthBase>();
            enemy.SetActive(true);
            bool switched = false;
            level.Game.onSpinAttack += on => switched = on;
            LepLevel.Press(InputControlType.Action3);
            EngineHost.RunFrames(2);
            Assert.True(switched);
            Assert.Equal(2, enemyHealth.currentHealth);
            Assert.True(level.Machine.spinAttackParts.isPlaying);
            EngineHost.RunFrames(40);
            Assert.Equal("Default", level.Actor.currentState);
            Assert.Equal(2, enemyHealth.currentHealth);
        }
    }
}
