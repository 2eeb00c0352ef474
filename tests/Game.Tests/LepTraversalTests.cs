/*
 * Drives Lep through traversal moves in small built levels by holding and pressing keys, stepping
 * the engine and checking his state, velocity and position. Each test builds a level with
 * LepLevel.Build, adds boxes or interactables around him, then alternates key changes with frame
 * runs. EngineHost.Reset between the two halves of a test starts a fresh level, and the second
 * level replaces the first in the same local. Expected positions follow from box centres and
 * sizes: a box's face or top lies half its size from its centre.
 */
using InControl;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>Walls, ledges, poles, hang bars and water, with Lep driven by the keyboard.</summary>
    public class LepTraversalTests : EngineTest
    {
        [Fact]
        public void Wall_slide_and_wall_jump_then_ledge_hang_and_climb()
        {
            // A wall whose face is at x = 1.5, reaching up to y = 10.
            LepLevel level = LepLevel.Build(new Vector3(0.5f, 6f, 0));
            // Centre x 2.5 with width 2 puts the near face at 1.5, and centre y 5 with height 10
            // puts the top at 10. Lep starts at x 0.5 and y 6, so he falls beside the face.
            LepLevel.Box("Wall", new Vector3(2.5f, 5f, 0), new Vector3(2, 10, 4));
            LepLevel.Key(Key.D, true);
            Assert.True(LepLevel.RunUntil(() => level.Actor.currentState == "WallPush", 60));
            // The wall normal points out of the face, back toward Lep.
            Assert.Equal(new Vector3(-1, 0, 0), level.Actor.wallNormal);
            // After 30 more frames of sliding, the fall speed has settled at exactly 3 down,
            // checked to three decimals.
            EngineHost.RunFrames(30);
            Assert.Equal(-3f, level.Actor.velocity.y, 3);

            LepLevel.Key(Key.Space, true);
            EngineHost.RunFrames(2);
            Assert.Equal("WallJump", level.Actor.currentState);
            // The jump pushes him off the wall, against the held D, and upward.
            Assert.True(level.Actor.velocity.x < -5f && level.Actor.velocity.y > 8f);

            // A ledge at y = 3: falling against it, the hands catch its top; the climb event puts
            // him on top.
            EngineHost.Reset();
            level = LepLevel.Build(new Vector3(-2f, 1.02f, 0));
            // The top is at 1.5 + 3 / 2 = 3 and the face at x 1.5. Starting at x -2, he runs for 5
            // frames before jumping, so he meets the face in the air.
            LepLevel.Box("Ledge", new Vector3(2.5f, 1.5f, 0), new Vector3(2, 3, 4));
            LepLevel.Key(Key.D, true);
            EngineHost.RunFrames(5);
            LepLevel.Key(Key.Space, true);
            Assert.True(LepLevel.RunUntil(() => level.Actor.hanging, 60));
            LepLevel.Key(Key.Space, false);
            // Releasing Space and waiting 10 frames checks that the hang holds with no input and
            // no drift.
            EngineHost.RunFrames(10);
            Assert.True(level.Actor.hanging);
            // 2.2 is 0.8 below the ledge top at 3; the hang bar below gives the same 0.8 drop.
            Assert.Equal(2.2f, level.Lep.transform.position.y, 3);
            Assert.Equal(Vector3.zero, level.Actor.velocity);

            // The climb comes from the event call, not from a key, and it clears hanging at once.
            level.Events.Climb();
            Assert.False(level.Actor.hanging);
            Assert.True(LepLevel.RunUntil(() => level.Actor.IsGrounded, 60));
            EngineHost.RunFrames(2);
            // 4.02 is the ledge top at 3 plus the same 1.02 offset he starts at. An x past 1.5
            // puts him over the ledge rather than beside it.
            Assert.Equal(4.02f, level.Actor.transform.position.y, 2);
            Assert.True(level.Actor.transform.position.x > 1.5f);
        }

        [Fact]
        public void Pole_climb_and_hang_bar()
        {
            // A pole at x = 2 from the floor to y = 8: jumping into it grabs it, W climbs it.
            LepLevel level = LepLevel.Build(new Vector3(0, 1.02f, 0));
            // Centred at y 4 with height 8, the pole runs from 0 to 8, matching its top and bottom
            // marks.
            var climb = LepLevel.Box("Pole", new Vector3(2, 4, 0), new Vector3(0.3f, 8, 0.3f)).AddComponent<PoleClimbInteractable>();
            climb.poleTop = LepLevel.At("PoleTop", new Vector3(2, 8, 0));
            climb.poleBottom = LepLevel.At("PoleBottom", new Vector3(2, 0, 0));
            int grabbed = 0;
            // Counting OnInteract shows the grab fires exactly once across all the frames he stays
            // on the pole.
            climb.OnInteract.AddListener(() => grabbed++);

            LepLevel.Key(Key.D, true);
            LepLevel.Key(Key.Space, true);
            Assert.True(LepLevel.RunUntil(() => level.Machine.poleClimb, 60));
            Assert.Equal(1, grabbed);
            // The animator flag is checked one frame after the grab, so it is set on the next
            // update.
            EngineHost.RunFrame();
            Assert.True(level.Animator.GetBool("PoleClimb"));
            LepLevel.Key(Key.D, false);
            LepLevel.Key(Key.Space, false);
            // D and Space are released and a frame is run before y is sampled, so only W moves him
            // afterwards.
            EngineHost.RunFrame();
            float y = level.Lep.transform.position.y;
            LepLevel.Key(Key.W, true);
            EngineHost.RunFrames(20);
            // 20 × 0.02 × 3.5 = 1.4 units of rise, checked to one decimal place.
            Assert.Equal(y + 20 * 0.02f * 3.5f, level.Lep.transform.position.y, 1);
            LepLevel.Key(Key.W, false);
            LepLevel.Press(Key.Space);
            Assert.False(level.Machine.poleClimb);
            Assert.True(level.Actor.velocity.y > 0f);

            // A bar above him: jumping into it from below hangs him under it; Jump lets go.
            EngineHost.Reset();
            level = LepLevel.Build(new Vector3(0, 1.02f, 0));
            // The bar is built inactive and switched on only after its collider and component are
            // set, so its start-up code sees the finished setup.
            GameObject bar = Inactive("Bar");
            bar.transform.position = new Vector3(0, 4, 0);
            bar.AddComponent<SphereCollider>().isTrigger = true;
            var hangbar = bar.AddComponent<HangbarInteractable>();
            hangbar.triggerPolicy = TriggerInteractable.TriggerPolicyType.HasInteraction;
            bar.SetActive(true);
            LepLevel.Key(Key.Space, true);
            Assert.True(LepLevel.RunUntil(() => level.Actor.hanging, 60));
            LepLevel.Key(Key.Space, false);
            EngineHost.RunFrames(5);
            Assert.True(hangbar.isInteracted);
            // The bar at y 4 minus 3.2 gives the same 0.8 hang drop as the ledge.
            Assert.Equal(3.2f, level.Actor.transform.position.y, 3);
            LepLevel.Press(Key.Space);
            Assert.False(level.Actor.hanging);
            // Letting go clears hanging at once, while the bar's interacted flag only clears over
            // later frames.
            Assert.True(LepLevel.RunUntil(() => !hangbar.isInteracted, 60));
        }

        [Fact]
        public void In_water_Lep_swims_at_the_surface_and_strokes_up()
        {
            // The water is built before the level, so Lep is placed inside it and is swimming
            // without any frame run.
            GameObject water = LepLevel.Box("Water", new Vector3(0, 1, 0), new Vector3(10, 2, 10));
            water.layer = LayerMask.NameToLayer("Water");
            water.GetComponent<BoxCollider>().isTrigger = true;
            LepLevel level = LepLevel.Build(new Vector3(0, 1.5f, 0));
            Assert.True(level.Machine.IsInWater);
            Assert.Equal("Swim", level.Actor.currentState);
            EngineHost.RunFrames(150);
            // The box spans y 0 to 2, so after 150 frames he floats at its top, y 2, to one
            // decimal.
            Assert.Equal(2f, level.Actor.transform.position.y, 1);
            Assert.True(level.Animator.GetBool("Swim"));

            LepLevel.Press(Key.Space);
            // A Jump press at the surface is a stroke up, faster than 5 upward at once.
            Assert.True(level.Actor.velocity.y > 5f);
        }
    }
}
