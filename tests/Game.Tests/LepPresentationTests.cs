/*
 * Builds Lep's level and checks what he shows as he moves. That covers animator parameters, the
 * art's facing, foot particles and step sounds, and then the boomerang's throw, strike and return.
 * Input is held or pressed through LepLevel helpers and read after fixed frame counts or through
 * RunUntil.
 */
using InControl;
using NordeLix.Platformer;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>What Lep shows: animator parameters, step sounds and dust, and the boomerang.</summary>
    public class LepPresentationTests : EngineTest
    {
        [Fact]
        public void The_animator_follows_running_crouching_jumping_and_landing()
        {
            LepLevel level = LepLevel.Build(new Vector3(0, 1.02f, 0));
            Animator animator = level.Animator;
            // The art transform that turns to face his movement. After A is held for 30 frames it
            // must face left within 1 degree.
            Transform art = level.Machine.animControl.art;

            LepLevel.Key(Key.A, true);
            EngineHost.RunFrames(30);
            Assert.False(animator.GetBool("Airborne"));
            Assert.True(animator.GetFloat("Velocity") > 6f);
            Assert.True(Vector3.Angle(art.forward, Vector3.left) < 1f);
            Assert.True(level.Machine.animControl.footParts.isPlaying);

            LepLevel.Key(Key.A, false);
            // Crouch shows on the Crouch bool in the same frame. After release and 30 frames of
            // standing, it clears and the foot particles stop.
            LepLevel.Key(Key.LeftControl, true);
            EngineHost.RunFrame();
            Assert.True(animator.GetBool("Crouch"));
            LepLevel.Key(Key.LeftControl, false);
            EngineHost.RunFrames(30);
            Assert.False(animator.GetBool("Crouch"));
            Assert.False(level.Machine.animControl.footParts.isPlaying);

            LepLevel.Key(Key.Space, true);
            EngineHost.RunFrames(2);
            Assert.True(animator.GetBool("Jump"));
            Assert.True(animator.GetBool("Airborne"));
            Assert.True(animator.GetFloat("VerticalSpeed") > 0f);
            // The Jump bool must clear once he is falling, so the test waits for downward speed
            // and then one more frame.
            Assert.True(LepLevel.RunUntil(() => level.Actor.velocity.y < 0f));
            EngineHost.RunFrame();
            Assert.False(animator.GetBool("Jump"));

            // Landing plays a step of the ground's footstep set.
            level.Events.source.Stop();
            Assert.True(LepLevel.RunUntil(() => level.Actor.IsGrounded));
            Assert.True(level.Events.source.isPlaying);
            EngineHost.RunFrame();
            Assert.False(animator.GetBool("Airborne"));
        }

        [Fact]
        public void With_the_boomerang_hat_a_spin_throws_it_it_strikes_and_comes_back()
        {
            LepLevel level = LepLevel.Build(new Vector3(0, 1.02f, 0));
            GameObject target = Inactive("Enemy");
            target.transform.position = new Vector3(0, 1.5f, 3);
            target.AddComponent<SphereCollider>();
            HealthBase targetHealth = target.AddComponent<HealthBase>();
            target.SetActive(true);
            // With the Boomerang hat on, the next Action3 becomes a throw.
            level.Health.GetPowerup("Boomerang");

            LepLevel.Press(InputControlType.Action3);
            BoomerangController boomerang = level.Boomerang;
            // Thrown, the boomerang must be active, unparented and in the toss state. Within 20
            // frames it passes z = 2.5 and strikes the target at z = 3, so the target's health
            // drops from 3 to 2.
            Assert.True(boomerang.gameObject.activeSelf);
            Assert.Null(boomerang.transform.parent);
            Assert.Equal(BoomerangController.BoomerangState.toss, boomerang.boomerangState);
            EngineHost.RunFrames(20);
            Assert.True(boomerang.transform.position.z > 2.5f);
            Assert.Equal(2, targetHealth.currentHealth);

            // It must turn to comeBack and then deactivate within 0.2 of Lep, without striking the
            // target a second time.
            Assert.True(LepLevel.RunUntil(() => boomerang.boomerangState == BoomerangController.BoomerangState.comeBack, 60));
            Assert.True(LepLevel.RunUntil(() => !boomerang.gameObject.activeSelf, 60));
            Assert.True(Vector3.Distance(boomerang.transform.position, level.Lep.transform.position) < 0.2f);
            Assert.Equal(2, targetHealth.currentHealth);
        }
    }
}
