/*
 * Checks LepInteraction from both sides: level triggers and surfaces acting on Lep, and Lep's
 * attack input acting on an Interactable. Each scene object is built inactive, given its collider
 * and component, then activated. Lep is then moved onto it with ForcePosition, and a couple of
 * frames are run so the trigger or collision registers. The assertions read Lep's state name,
 * health, parent transform and audio settings, plus counters hooked to OnInteract and
 * OnEndInteract. The first test never rebuilds the level: Lep carries the spike damage forward and
 * is moved from object to object in turn.
 */
using Faucet.Interaction;
using InControl;
using NordeLix.Platformer.Interaction;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>Level objects acting on Lep through LepInteraction, and Lep acting on them.</summary>
    public class LepInteractionTests : EngineTest
    {
        /// <summary>
        /// Builds an inactive trigger box of the given position and scale, with a trigger
        /// BoxCollider and component T set to the HasInteraction policy. The caller activates it,
        /// so T's setup sees the finished object.
        /// </summary>
        private static T Trigger<T>(string name, Vector3 at, Vector3 size) where T : TriggerInteractable
        {
            GameObject go = Inactive(name);
            go.transform.position = at;
            go.transform.localScale = size;
            go.AddComponent<BoxCollider>().isTrigger = true;
            T trigger = go.AddComponent<T>();
            trigger.triggerPolicy = TriggerInteractable.TriggerPolicyType.HasInteraction;
            return trigger;
        }

        [Fact]
        public void Bounce_damage_fall_ride_and_interact_reach_Lep()
        {
            // A bounce pad he lands on launches him, in the Bounce state.
            GameObject pad = LepLevel.Box("Pad", new Vector3(0, 0.25f, 0), new Vector3(2, 0.5f, 2));
            BounceInteractable bounce = pad.AddComponent<BounceInteractable>();
            bounce.bounceSpeed = 20;
            // Lep starts 2.5 up, above the pad made before him. RunUntil allows 60 frames for him
            // to land and be launched above 15 by the pad's bounceSpeed of 20.
            LepLevel level = LepLevel.Build(new Vector3(0, 2.5f, 0));
            Assert.True(LepLevel.RunUntil(() => level.Actor.velocity.y > 15f, 60));
            Assert.Equal("Bounce", level.Actor.currentState);

            // A damage zone hurts him.
            TriggerDamage zone = Trigger<TriggerDamage>("Spikes", new Vector3(3, 0.5f, 0), Vector3.one);
            zone.gameObject.SetActive(true);
            // This puts Lep inside the one-unit spike trigger at x = 3. Zeroing his velocity stops
            // the bounce from carrying him out before two frames register the overlap, and health
            // drops from 3 to 2.
            level.Actor.ForcePosition(new Vector3(3, 1.02f, 0));
            level.Actor.velocity = Vector3.zero;
            EngineHost.RunFrames(2);
            Assert.Equal(2, level.Health.currentHealth);

            // A pit tells him he fell.
            var pit = Trigger<FallDeathTriggerInteractable>("Pit", new Vector3(-3, 0.5f, 0), Vector3.one);
            pit.gameObject.SetActive(true);
            level.Actor.ForcePosition(new Vector3(-3, 1.02f, 0));
            EngineHost.RunFrames(2);
            // The pit's effect is detected through the machine's audio source, whose spatialBlend
            // must read 0.5.
            Assert.Equal(0.5f, level.Machine.audSource.spatialBlend);

            // A ride seats him at its seat until it ends, then ejects him.
            TriggerRidable cart = Trigger<TriggerRidable>("Cart", new Vector3(6, 1, 0), Vector3.one);
            cart.gameObject.SetActive(true);
            level.Actor.ForcePosition(new Vector3(6, 1.02f, 0));
            EngineHost.RunFrames(2);
            // Riding parents Lep to the cart's RideParent and disables his KinematicActor. EndRide
            // must undo both and leave him moving upward.
            Assert.Equal(cart.RideParent, level.Lep.transform.parent);
            Assert.False(level.Actor.enabled);
            cart.EndRide();
            Assert.Null(level.Lep.transform.parent);
            Assert.True(level.Actor.enabled);
            Assert.True(level.Actor.velocity.y > 0f);

            // Attack with something to interact with: it accepts, so both sides fire.
            GameObject sign = Inactive("Sign");
            sign.transform.position = new Vector3(0, 1, 5);
            Interactable readable = sign.AddComponent<Interactable>();
            sign.SetActive(true);
            int read = 0, lepInteracted = 0;
            readable.OnInteract.AddListener(() => read++);
            level.Interaction.OnInteract.AddListener(() => lepInteracted++);
            // The sign is made current directly, instead of walking Lep into range of it.
            level.Interaction.CurrentInteractable = readable;
            // Action3 is held for one frame. With an enabled interactable, the sign's OnInteract
            // and Lep's OnInteract each fire once.
            LepLevel.Press(InputControlType.Action3);
            Assert.Equal(1, read);
            Assert.Equal(1, lepInteracted);
            // With interactableEnabled off, a second press counts on neither side.
            readable.interactableEnabled = false;
            LepLevel.Press(InputControlType.Action3);
            Assert.Equal(1, read);
            Assert.Equal(1, lepInteracted);
        }

        [Fact]
        public void A_stand_on_platform_fires_OnInteract_once_and_OnEndInteract_after_he_leaves()
        {
            GameObject platform = LepLevel.Box("Platform", new Vector3(0, 0.25f, 0), new Vector3(3, 0.5f, 3));
            StandOnInteractable standOn = platform.AddComponent<StandOnInteractable>();
            int on = 0, off = 0;
            standOn.OnInteract.AddListener(() => on++);
            standOn.OnEndInteract.AddListener(() => off++);
            // Lep drops from 2 onto the platform. Twenty more frames of standing must still give
            // only one OnInteract.
            LepLevel level = LepLevel.Build(new Vector3(0, 2f, 0));
            Assert.True(LepLevel.RunUntil(() => level.Actor.IsGrounded));
            EngineHost.RunFrames(20);
            Assert.Equal(1, on);
            Assert.Equal(0, off);

            // He jumps off, and his head strikes a block above, which he interacts with.
            GameObject block = LepLevel.Box("Block", new Vector3(0, 5f, 0), new Vector3(1, 1, 1));
            // The block is centred 5 up, so its underside at 4.5 is within reach of his jump.
            HeadStrikeInteractable head = block.AddComponent<HeadStrikeInteractable>();
            int struck = 0;
            head.OnInteract.AddListener(() => struck++);
            // Space is held down and stays held.
            LepLevel.Key(Key.Space, true);
            EngineHost.RunFrames(3);
            // Three frames after the jump OnEndInteract has not fired yet. It only comes after
            // about 0.1 s more, so leaving the platform is reported late.
            Assert.Equal(0, off);
            EngineHost.RunSeconds(0.1f);
            Assert.Equal(1, off);
            Assert.Equal(1, on);
            // Hitting the block from below strikes it once and cuts vertical speed to 0.
            Assert.True(LepLevel.RunUntil(() => level.Actor.ceilingCollision, 60));
            Assert.Equal(1, struck);
            Assert.Equal(0f, level.Actor.velocity.y);
            // Landing back on the platform counts a second OnInteract, while the block is not
            // struck again.
            Assert.True(LepLevel.RunUntil(() => level.Actor.IsGrounded));
            Assert.Equal(1, struck);
            Assert.Equal(2, on);
        }
    }
}
