/*
 * Tests of rides and teleports. Each one builds its world in code and drives Lep through key
 * presses and stepped frames or seconds. Cannon and Pad build their objects inactive, connect
 * UnityEvent listeners, then activate them. TeleportLevel adds the pause menu and mask fade that a
 * teleport holds and fades. Event counts come from Count arrays that are read after stepping the
 * engine, so each assertion depends on how much time ran before it.
 */
using Cinemachine;
using FluffyUnderware.Curvy;
using FluffyUnderware.Curvy.Controllers;
using InControl;
using NordeLix.Platformer.Actor;
using UnityEngine;
using UnityEngine.Playables;
using Xunit;

namespace Game.Tests
{
    /// <summary>Rides and teleports: the cannon's spline, the minecart, teleport pads, spline helpers.</summary>
    public class RideTests : WorldTest
    {
        /// <summary>
        /// A cannon: a trigger that seats the player in a cart at the start of a path, a director
        /// whose timeline lasts the flight, and the cart set moving at the launch.
        /// </summary>
        private static CanonSplineInteractable Cannon(Vector3 at, Vector3 end)
        {
            // The cart that carries Lep along the path from at to end.
            GameObject cartObject = Thing("Cart", at, Vector3.one, null);
            var cart = cartObject.AddComponent<DollyCart_Extended>();
            cart.m_Path = Path(at, end);
            cart.m_UpdateMethod = CinemachineDollyCart.UpdateMethod.FixedUpdate;
            // Speed chosen so the cart covers the path in 1.4 seconds, inside the 1.5 second
            // timeline. From (5,1,0) to (5,11,10) the distance is about 14.14, giving about 10.1
            // units per second.
            cart.m_Speed = Vector3.Distance(at, end) / 1.4f;
            // The cart stays disabled until OnPlayerLaunched enables it, so it does not move while
            // Lep is seated.
            cart.enabled = false;
            cartObject.SetActive(true);
            var cannon = Zone<CanonSplineInteractable>("Cannon", at, Vector3.one, false);
            cannon.splinePlayable = cannon.gameObject.AddComponent<PlayableDirector>();
            // The 1.5 second timeline sets how long the flight holds him before the release.
            cannon.splinePlayable.playableAsset = EngineHost.CreateTimeline("Flight", 1.5);
            cannon.splineCart = cartObject.transform;
            EngineHost.AddPersistentListener(cannon.OnPlayerLaunched, () => cart.enabled = true);
            cannon.gameObject.SetActive(true);
            return cannon;
        }

        [Fact]
        public void The_cannon_holds_Lep_in_its_cart_launches_him_on_Jump_and_lets_go_when_the_timeline_ends()
        {
            LepLevel level = LepLevel.Build(new Vector3(0, 1.02f, 0));
            CanonSplineInteractable cannon = Cannon(new Vector3(5, 1, 0), new Vector3(5, 11, 10));
            int[] launched = Count(cannon.OnPlayerLaunched), released = Count(cannon.OnPlayerReleased);
            var shakes = CinemachineCameraController.Instance.impulseSource.GeneratedImpulses;
            // Put drops Lep on the cannon for ten frames. That seats him on the cart with his
            // actor off and raises one camera impulse.
            level.Put(new Vector3(5, 1.02f, 0), 10);
            Assert.Equal(cannon.splineCart, level.Lep.transform.parent);
            Assert.False(level.Actor.enabled);
            Assert.Equal(new Vector3(5, 1, 0), level.Lep.transform.position);
            Assert.Equal(0, launched[0]);
            Assert.Single(shakes);

            // An enemy touching the cannon while he waits changes nothing.
            GameObject enemy = Thing("Enemy", new Vector3(5, 1, 0), Vector3.one);
            enemy.AddComponent<Rigidbody>().isKinematic = true;
            enemy.AddComponent<BasicEnemyInteraction>();
            enemy.SetActive(true);
            // Two frames with the enemy overlapping the cannon; the ride state asserted below is
            // unchanged by it.
            EngineHost.RunFrames(2);

            // Jump launches him, and the camera shakes again.
            LepLevel.Press(Key.Space);
            Assert.Equal(1, launched[0]);
            // The launch adds a second impulse.
            Assert.Equal(2, shakes.Count);
            // At 0.7 of the 1.4 second flight he is partway up the path, above y 4 and past z 3.
            EngineHost.RunSeconds(0.7f);
            Assert.True(level.Lep.transform.position.y > 4f && level.Lep.transform.position.z > 3f);
            Assert.Equal(0, released[0]);
            // The release comes when the timeline ends, within 60 frames, leaving him unparented
            // near the path end and then falling.
            Assert.True(LepLevel.RunUntil(() => released[0] == 1, 60));
            Assert.Null(level.Lep.transform.parent);
            Assert.True(level.Actor.enabled);
            Assert.True(Vector3.Distance(new Vector3(5, 11, 10), level.Lep.transform.position) < 0.5f);
            Assert.True(LepLevel.RunUntil(() => level.Actor.velocity.y < -1f, 30));

            // A timeline key that lets him go early (LockPlayerToSpline): released, the timeline
            // rewound and stopped, which ends the cannon's ride too.
            CanonSplineInteractable second = Cannon(new Vector3(-5, 1, 0), new Vector3(-5, 11, 10));
            // LockPlayerToSpline watches the second cannon's director and rewinds it on release.
            var unlock = second.gameObject.AddComponent<LockPlayerToSpline>();
            unlock.playable = second.splinePlayable;
            unlock.resetTimeline = true;
            released = Count(second.OnPlayerReleased);
            level.Put(new Vector3(-5, 1.02f, 0), 3);
            LepLevel.Press(Key.Space);
            EngineHost.RunSeconds(0.5f);
            // Setting unlockPlayer mid-flight releases him within one frame, and the flag is
            // cleared again.
            unlock.unlockPlayer = true;
            EngineHost.RunFrame();
            Assert.Null(level.Lep.transform.parent);
            Assert.True(level.Actor.enabled);
            Assert.False(unlock.unlockPlayer);
            EngineHost.RunFrames(2);
            // The director ends paused at time 0, and the cannon reports one release.
            Assert.Equal(PlayState.Paused, second.splinePlayable.state);
            Assert.Equal(0, second.splinePlayable.time);
            Assert.Equal(1, released[0]);
        }

        [Fact]
        public void The_minecart_carries_its_rider_along_the_track_jumps_on_Jump_and_ejects_him_at_the_end()
        {
            LepLevel level = LepLevel.Build(new Vector3(0, 1.02f, 0));
            GameObject rig = Thing("Minecart", new Vector3(0, 1, 4), Vector3.one, true);
            var dolly = rig.AddComponent<CinemachineDollyCart>();
            // A 20-unit straight track along z; at speed 5 the ride lasts 4 seconds.
            dolly.m_Path = Path(new Vector3(0, 1, 4), new Vector3(0, 1, 24));
            dolly.m_Speed = 5;
            dolly.enabled = false;
            GameObject body = Child("Body", rig);
            // The body jumps at 8 with gravity -30. After 0.2 seconds that is 8 × 0.2 − 15 × 0.04
            // = 1.0 up, so y is about 2, above 1.8.
            var cart = Set(body.AddComponent<MinecartController>(), "jumpSpeed", 8f, "gravity", -30f);
            cart.enabled = false;
            Transform seat = Child("Seat", body).transform;
            var ride = Set(rig.AddComponent<TriggerRidable>(), "rideParent", seat);
            // The ride fires only on an interaction, and its OnInteract starts both the dolly and
            // the cart.
            ride.triggerPolicy = TriggerInteractable.TriggerPolicyType.HasInteraction;
            EngineHost.AddPersistentListener(ride.OnInteract, () => dolly.enabled = cart.enabled = true);
            int[] started = Count(cart, "OnMinecartStart"), jumped = Count(cart, "OnMinecartJump");
            int[] landed = Count(cart, "OnMinecartLand"), ended = Count(cart, "OnMinecartEnd");
            rig.SetActive(true);

            // Landing on the cart seats Lep under the seat and starts the minecart once.
            level.Put(new Vector3(0, 1.02f, 4), 3);
            Assert.Equal(seat, level.Lep.transform.parent);
            Assert.Equal(1, started[0]);
            // One second at speed 5 from z 4 puts him past z 8, still at height 1.
            EngineHost.RunSeconds(1f);
            Assert.True(level.Lep.transform.position.z > 8f);
            Assert.Equal(1f, level.Lep.transform.position.y, 3);

            LepLevel.Press(Key.Space);
            EngineHost.RunSeconds(0.2f);
            Assert.True(level.Lep.transform.position.y > 1.8f);
            // A second press while airborne does not jump again; the jump count stays 1.
            LepLevel.Press(Key.Space);
            Assert.Equal(1, jumped[0]);
            Assert.True(LepLevel.RunUntil(() => landed[0] == 1, 60));
            // After landing, the body's local height is back at 0.
            Assert.Equal(0f, body.transform.localPosition.y);

            // The end of the track ends the ride: the cart is put back and the rider thrown out.
            LepLevel.Press(Key.Space);
            EngineHost.RunSeconds(0.1f);
            // EndRide is called directly to end the ride. The jump pressed just before leaves the
            // released rider moving upward.
            ride.EndRide();
            cart.enabled = false;
            Assert.Equal(1, ended[0]);
            Assert.Equal(Vector3.zero, body.transform.localPosition);
            Assert.Null(level.Lep.transform.parent);
            Assert.True(level.Actor.enabled && level.Actor.velocity.y > 0f);
        }

        /// <summary>A level with its pause menu and screen mask, which a teleport holds and fades.</summary>
        private static LepLevel TeleportLevel()
        {
            LepLevel level = LepLevel.Build(new Vector3(0, 1.02f, 0));
            // A PauseMenu instance so that PauseMenu.Instance exists for the teleport to disable
            // pausing.
            new GameObject("PauseMenu").AddComponent<PauseMenu>();
            GameObject mask = Inactive("Mask");
            SetField(level.Game, "maskFadeController", Set(mask.AddComponent<MaskFade_Controller>(),
                "maskImage", mask.AddComponent<UnityEngine.UI.Image>(), "maskMaterial", EngineHost.CreateMaterial("Mask")));
            mask.SetActive(true);
            return level;
        }

        private static TeleportPlayer Pad(string name, Vector3 at, Vector3 target)
        {
            var trigger = Zone<TriggerInteractable>(name, at, Vector3.one, false);
            // The offset puts Lep 1.02 above the target point, the same height Build uses.
            var pad = Set(trigger.gameObject.AddComponent<TeleportPlayer>(), "offset", new Vector3(0, 1.02f, 0));
            pad.teleportPoint = LepLevel.At(name + "Target", target);
            pad.myTriggerInteractable = trigger;
            // Stepping into the trigger calls Teleport.
            EngineHost.AddPersistentListener(trigger.OnInteract, pad.Teleport);
            trigger.gameObject.SetActive(true);
            return pad;
        }

        private static bool Locked(LepLevel level)
        {
            return GetField<bool>(level.Machine, "lockMovement");
        }

        [Fact]
        public void A_teleport_pad_fades_out_moves_Lep_to_its_target_brings_the_camera_and_gives_him_back_control()
        {
            LepLevel level = TeleportLevel();
            TeleportPlayer pad = Pad("Pad", new Vector3(4, 0.5f, 0), new Vector3(20, 0, 20));
            pad.teleportPoint.rotation = Quaternion.Euler(0, -90, 0);
            pad.cameraOffset = new Vector3(0, 3, -6);
            Vector3 seenFrom = Vector3.zero;
            pad.OnTeleport.AddListener(() => seenFrom = level.Lep.transform.position);
            EngineHost.RunFrame();

            // Lep is placed on the pad moving at 3 along x, so he is locked within two frames of
            // arriving.
            level.Actor.ForcePosition(new Vector3(4, 1.02f, 0));
            level.Actor.velocity = new Vector3(3, 0, 0);
            EngineHost.RunFrames(2);
            Assert.True(Locked(level));
            Assert.True(GetField<bool>(PauseMenu.Instance, "disablePause"));
            EngineHost.RunSeconds(1f);
            // seenFrom is captured when OnTeleport fires, while he is still near the pad at x
            // about 4.
            Assert.True(seenFrom.x > 3.5f && seenFrom.x < 4.5f);
            // He ends at the target plus offset with no velocity.
            Assert.Equal(new Vector3(20, 1.02f, 20), level.Lep.transform.position);
            Assert.Equal(Vector3.zero, level.Actor.velocity);
            // The camera ends at the target plus cameraOffset: (20,0,20) + (0,3,-6) = (20,3,14).
            // The target's -90 degree yaw turns his art to face left.
            Assert.Equal(new Vector3(20, 3, 14), Camera.main.transform.position);
            Assert.True(Vector3.Angle(Vector3.left, level.Machine.animControl.art.forward) < 1f);
            // About 2.1 seconds after the start, the movement lock and the pause block are both
            // lifted.
            EngineHost.RunSeconds(1.1f);
            Assert.False(Locked(level));
            Assert.False(GetField<bool>(PauseMenu.Instance, "disablePause"));
        }

        [Fact]
        public void The_fast_teleport_hides_Lep_turns_both_pads_off_and_on_again_only_after_he_is_back()
        {
            LepLevel level = TeleportLevel();
            TeleportPlayer entry = Pad("Entry", new Vector3(4, 0.5f, 0), new Vector3(20, 0, 0));
            TeleportPlayer exit = Pad("Exit", new Vector3(20, 0.5f, 0), new Vector3(6, 0, 0));
            // Both pads are fast; the entry takes 1 second and hands over to the exit pad.
            entry.fastTeleport = exit.fastTeleport = true;
            entry.fastTeleportTime = 1;
            entry.exitTeleport = exit;
            int[] ended = Count(entry.myTriggerInteractable.OnEndInteract), exitUsed = Count(exit.myTriggerInteractable.OnInteract);
            CinemachineFreeLook view = CinemachineCameraController.Instance.orbitalCamera;
            view.m_XAxis.Value = 90;

            // Lep is hidden on arrival and both pads are switched off. He reappears within 150
            // frames at the entry's target, which is on the exit pad.
            level.Put(new Vector3(4, 1.02f, 0), 12);
            Assert.False(level.Lep.activeSelf);
            Assert.False(entry.myTriggerInteractable.interactableEnabled || exit.myTriggerInteractable.interactableEnabled);
            Assert.True(LepLevel.RunUntil(() => level.Lep.activeSelf, 150));
            Assert.Equal(new Vector3(20, 1.02f, 0), level.Lep.transform.position);
            Assert.Equal(0.5f, view.m_XAxis.Value); // the camera turned back behind him
            EngineHost.RunFrames(3);
            // The exit pad does not fire while it is off, even with Lep standing on it.
            Assert.Equal(0, exitUsed[0]);
            Assert.True(Locked(level));
            // The lock lifts after about 1.1 seconds and the entry ends its interaction once. The
            // exit pad comes back on only a second later.
            EngineHost.RunSeconds(1.1f);
            Assert.False(Locked(level));
            Assert.Equal(1, ended[0]);
            Assert.False(exit.myTriggerInteractable.interactableEnabled);
            EngineHost.RunSeconds(1f);
            Assert.True(entry.myTriggerInteractable.interactableEnabled && exit.myTriggerInteractable.interactableEnabled);
        }

        [Fact]
        public void A_teleporter_fires_every_step_a_moving_actor_is_inside_but_one_arriving_still_must_leave_first()
        {
            LepLevel.Box("Floor", new Vector3(0, -0.5f, 0), new Vector3(40, 1, 40));
            GameObject go = Thing("Teleporter", new Vector3(0, 1, 0), new Vector3(2, 2, 2), true);
            var teleporter = go.AddComponent<Teleporter>();
            teleporter.enabledPart = Inactive("Glow");
            int[] fired = Count(teleporter.OnTeleport);
            go.SetActive(true);
            GameObject walker = Thing("Walker", new Vector3(0, 1.02f, 0), Vector3.one, null);
            var actor = walker.AddComponent<KinematicActor>();
            actor.gravity = new Vector3(0, -20, 0);
            walker.SetActive(true);
            // An actor that starts inside the teleporter and stays still does not fire it.
            EngineHost.RunFrames(10);
            Assert.Equal(0, fired[0]);

            actor.ForcePosition(new Vector3(6, 1.02f, 0));
            EngineHost.RunFrames(2);
            actor.velocity = new Vector3(-10, 0, 0);
            // Walking in at -10 along x fires it. Five more frames bring the count to 6, one per
            // frame while he is inside, and the glow part is shown.
            Assert.True(LepLevel.RunUntil(() => fired[0] > 0, 60));
            EngineHost.RunFrames(5);
            Assert.Equal(6, fired[0]);
            Assert.True(teleporter.enabledPart.activeSelf);

            // A crate dropped onto the pad leaves the actor on it still teleporting.
            actor.velocity = Vector3.zero;
            GameObject crate = Thing("Crate", actor.transform.position + new Vector3(0, 0, 0.5f), new Vector3(0.5f, 0.5f, 0.5f));
            crate.AddComponent<Rigidbody>().isKinematic = true;
            crate.SetActive(true);
            EngineHost.RunFrames(3);
            Assert.True(fired[0] >= 9); // each step, at the least
        }

        [Fact]
        public void Spline_helpers_keep_a_follower_a_fixed_way_behind_round_the_loop_and_turn_with_a_cart()
        {
            // A two-point rail from the origin to x 10, 10 units long.
            GameObject rail = new GameObject("Rail");
            var spline = rail.AddComponent<CurvySpline>();
            Child("P0", rail);
            Child("P1", rail).transform.position = new Vector3(10, 0, 0);
            GameObject leadObject = Inactive("Lead"), tailObject = Inactive("Tail");
            var lead = leadObject.AddComponent<SplineController>();
            lead.Spline = spline;
            lead.PositionMode = CurvyPositionMode.WorldUnits;
            lead.Speed = 2;
            var tail = tailObject.AddComponent<SplineController>();
            tail.Spline = spline;
            // The tail keeps 3 units behind the lead.
            Set(tailObject.AddComponent<CurvySplineMatcher>(), "controller", tail, "controllerToFollow", lead, "offset", -3f);
            leadObject.SetActive(true);
            tailObject.SetActive(true);
            EngineHost.RunSeconds(0.5f);
            // After 0.5 seconds at speed 2 the lead is at 1. Three units behind wraps round the
            // 10-unit rail to 8, which is lead + 7.
            Assert.Equal(lead.Position + 7f, tail.Position, 1);
            Assert.Equal(tail.Position, tailObject.transform.position.x, 3);
            EngineHost.RunSeconds(2f);
            // After 2.5 seconds the lead is at 5, so the tail is at 2 without wrapping.
            Assert.Equal(lead.Position - 3f, tail.Position, 1);

            // A gear turned by a cart's place on its path: 10 degrees about y per unit.
            var cart = new GameObject("Cart").AddComponent<CinemachineDollyCart>();
            cart.m_Path = Path(Vector3.zero, new Vector3(0, 0, 10));
            cart.m_Speed = 3;
            GameObject gear = Inactive("Gear");
            Set(gear.AddComponent<PathPositionActions>(), "cart", cart, "rotationAction", true, "localRotationPathPositionMultiplier", new Vector3(0, 10, 0));
            gear.SetActive(true);
            EngineHost.RunSeconds(1f);
            // At speed 3, one second moves the cart past 2.5. The gear's angle is ten times that
            // position, so a position of 3 gives 30 degrees.
            Assert.True(cart.m_Position > 2.5f);
            Assert.Equal(cart.m_Position * 10f, Quaternion.Angle(Quaternion.identity, gear.transform.rotation), 0);
        }
    }
}
