using Cinemachine;
using InControl;
using NordeLix.Platformer;
using UnityEngine;
using UnityEngine.Playables;
using Xunit;

namespace Game.Tests
{
    /// <summary>Rides and teleports: the cannon's spline, the minecart, teleport pads, moving platforms.</summary>
    public class RideTests : EngineTest
    {
        /// <summary>
        /// A cannon as the scene holds it: a trigger seating the player in a cart at the start of a
        /// path, a director whose timeline lasts the flight, and the cart set moving at the launch.
        /// </summary>
        private static CanonSplineInteractable Cannon(Vector3 at, Vector3 end, double seconds)
        {
            var path = new GameObject("CannonPath").AddComponent<CinemachineSmoothPath>();
            path.m_Waypoints = new[] { new CinemachineSmoothPath.Waypoint { position = at }, new CinemachineSmoothPath.Waypoint { position = end } };
            GameObject cartObject = LepLevel.Inactive("Cart");
            cartObject.transform.position = at;
            var cart = cartObject.AddComponent<DollyCart_Extended>();
            cart.m_Path = path;
            cart.m_UpdateMethod = CinemachineDollyCart.UpdateMethod.FixedUpdate;
            cart.m_Speed = Vector3.Distance(at, end) / (float)(seconds - 0.1);
            cart.enabled = false;
            cartObject.SetActive(true);

            GameObject go = LepLevel.Inactive("Cannon");
            go.transform.position = at;
            go.AddComponent<BoxCollider>().isTrigger = true;
            var director = go.AddComponent<PlayableDirector>();
            director.playableAsset = EngineHost.CreateTimeline("Flight", seconds);
            var cannon = go.AddComponent<CanonSplineInteractable>();
            cannon.triggerPolicy = TriggerInteractable.TriggerPolicyType.HasInteraction;
            cannon.splinePlayable = director;
            cannon.splineCart = cartObject.transform;
            EngineHost.AddPersistentListener(cannon.OnPlayerLaunched, () => cart.enabled = true);
            go.SetActive(true);
            return cannon;
        }

        [Fact]
        public void The_cannon_holds_Lep_in_its_cart_launches_him_on_Jump_and_lets_go_when_the_timeline_ends()
        {
            LepLevel level = LepLevel.Build(new Vector3(0, 1.02f, 0));
            CanonSplineInteractable cannon = Cannon(new Vector3(5, 1, 0), new Vector3(5, 11, 10), 1.5);
            int launched = 0, released = 0;
            cannon.OnPlayerLaunched.AddListener(() => launched++);
            cannon.OnPlayerReleased.AddListener(() => released++);

            level.Actor.ForcePosition(new Vector3(5, 1.02f, 0));
            EngineHost.RunFrames(10);
            Assert.Equal(cannon.splineCart, level.Lep.transform.parent);
            Assert.False(level.Actor.enabled);
            Assert.Equal(new Vector3(5, 1, 0), level.Lep.transform.position);
            Assert.Equal(0, launched);

            LepLevel.Press(Key.Space);
            Assert.Equal(1, launched);
            EngineHost.RunSeconds(0.7f);
            Assert.True(level.Lep.transform.position.y > 4f && level.Lep.transform.position.z > 3f);
            Assert.Equal(0, released);

            Assert.True(LepLevel.RunUntil(() => released == 1, 60));
            Assert.Null(level.Lep.transform.parent);
            Assert.True(level.Actor.enabled);
            Assert.True(Vector3.Distance(new Vector3(5, 11, 10), level.Lep.transform.position) < 0.5f);
            Assert.True(LepLevel.RunUntil(() => level.Actor.velocity.y < -1f, 30));

            // A timeline that lets him go early through LockPlayerToSpline: released at once,
            // the timeline rewound and stopped, which ends the cannon's ride too.
            CanonSplineInteractable second = Cannon(new Vector3(-5, 1, 0), new Vector3(-5, 11, 10), 1.5);
            var unlock = second.gameObject.AddComponent<LockPlayerToSpline>();
            unlock.playable = second.splinePlayable;
            unlock.resetTimeline = true;
            int secondReleased = 0;
            second.OnPlayerReleased.AddListener(() => secondReleased++);
            level.Actor.ForcePosition(new Vector3(-5, 1.02f, 0));
            EngineHost.RunFrames(3);
            LepLevel.Press(Key.Space);
            EngineHost.RunSeconds(0.5f);
            unlock.unlockPlayer = true;
            EngineHost.RunFrame();
            Assert.Null(level.Lep.transform.parent);
            Assert.True(level.Actor.enabled);
            Assert.False(unlock.unlockPlayer);
            EngineHost.RunFrames(2);
            Assert.Equal(PlayState.Paused, second.splinePlayable.state);
            Assert.Equal(0, second.splinePlayable.time);
            Assert.Equal(1, secondReleased);
        }

        [Fact]
        public void The_minecart_carries_its_rider_along_the_track_jumps_on_Jump_and_ejects_him_at_the_end()
        {
            LepLevel level = LepLevel.Build(new Vector3(0, 1.02f, 0));
            var track = new GameObject("Track").AddComponent<CinemachineSmoothPath>();
            track.m_Waypoints = new[] { new CinemachineSmoothPath.Waypoint { position = new Vector3(0, 1, 4) }, new CinemachineSmoothPath.Waypoint { position = new Vector3(0, 1, 24) } };
            GameObject rig = LepLevel.Inactive("Minecart");
            rig.transform.position = new Vector3(0, 1, 4);
            rig.AddComponent<BoxCollider>().isTrigger = true;
            var dolly = rig.AddComponent<CinemachineDollyCart>();
            dolly.m_Path = track;
            dolly.m_Speed = 5;
            dolly.enabled = false;
            GameObject body = LepLevel.Child("Body", rig);
            var cart = body.AddComponent<MinecartController>();
            SetField(cart, "jumpSpeed", 8f);
            SetField(cart, "gravity", -30f);
            cart.enabled = false;
            Transform seat = LepLevel.Child("Seat", body).transform;
            var ride = rig.AddComponent<TriggerRidable>();
            ride.triggerPolicy = TriggerInteractable.TriggerPolicyType.HasInteraction;
            SetField(ride, "rideParent", seat);
            EngineHost.AddPersistentListener(ride.OnInteract, () => dolly.enabled = true);
            EngineHost.AddPersistentListener(ride.OnInteract, () => cart.enabled = true);
            int started = 0, jumped = 0, landed = 0, ended = 0;
            GetField<UnityEngine.Events.UnityEvent>(cart, "OnMinecartStart").AddListener(() => started++);
            GetField<UnityEngine.Events.UnityEvent>(cart, "OnMinecartJump").AddListener(() => jumped++);
            GetField<UnityEngine.Events.UnityEvent>(cart, "OnMinecartLand").AddListener(() => landed++);
            GetField<UnityEngine.Events.UnityEvent>(cart, "OnMinecartEnd").AddListener(() => ended++);
            rig.SetActive(true);

            level.Actor.ForcePosition(new Vector3(0, 1.02f, 4));
            EngineHost.RunFrames(3);
            Assert.Equal(seat, level.Lep.transform.parent);
            Assert.Equal(1, started);
            EngineHost.RunSeconds(1f);
            Assert.True(level.Lep.transform.position.z > 8f);
            Assert.Equal(1f, level.Lep.transform.position.y, 3);

            LepLevel.Press(Key.Space);
            Assert.Equal(1, jumped);
            EngineHost.RunSeconds(0.2f);
            Assert.True(level.Lep.transform.position.y > 1.8f);
            LepLevel.Press(Key.Space);
            Assert.Equal(1, jumped);
            Assert.True(LepLevel.RunUntil(() => landed == 1, 60));
            Assert.Equal(0f, body.transform.localPosition.y);

            // The end of the track ends the ride: the cart is put back and the rider thrown out.
            LepLevel.Press(Key.Space);
            EngineHost.RunSeconds(0.1f);
            ride.EndRide();
            cart.enabled = false;
            Assert.Equal(1, ended);
            Assert.Equal(Vector3.zero, body.transform.localPosition);
            Assert.Null(level.Lep.transform.parent);
            Assert.True(level.Actor.enabled);
            Assert.True(level.Actor.velocity.y > 0f);
        }

        /// <summary>The level's pause menu and screen mask, which a teleport holds and fades.</summary>
        private static void PauseAndMask(LepLevel level)
        {
            new GameObject("PauseMenu").AddComponent<PauseMenu>();
            GameObject maskObject = LepLevel.Inactive("Mask");
            var mask = maskObject.AddComponent<MaskFade_Controller>();
            SetField(mask, "maskImage", maskObject.AddComponent<UnityEngine.UI.Image>());
            SetField(mask, "maskMaterial", PlatformTests.NewMaterial());
            maskObject.SetActive(true);
            SetField(level.Game, "maskFadeController", mask);
        }

        private static TeleportPlayer Pad(string name, Vector3 at, Transform target)
        {
            GameObject go = LepLevel.Inactive(name);
            go.transform.position = at;
            go.AddComponent<BoxCollider>().isTrigger = true;
            var trigger = go.AddComponent<TriggerInteractable>();
            trigger.triggerPolicy = TriggerInteractable.TriggerPolicyType.HasInteraction;
            var pad = go.AddComponent<TeleportPlayer>();
            pad.teleportPoint = target;
            pad.myTriggerInteractable = trigger;
            SetField(pad, "offset", new Vector3(0, 1.02f, 0));
            EngineHost.AddPersistentListener(trigger.OnInteract, pad.Teleport);
            go.SetActive(true);
            return pad;
        }

        [Fact]
        public void A_teleport_pad_fades_out_moves_Lep_to_its_target_brings_the_camera_and_gives_him_back_control()
        {
            LepLevel level = LepLevel.Build(new Vector3(0, 1.02f, 0));
            PauseAndMask(level);
            Transform target = LepLevel.At("Target", new Vector3(20, 0, 20));
            target.rotation = Quaternion.Euler(0, -90, 0);
            TeleportPlayer pad = Pad("Pad", new Vector3(4, 0.5f, 0), target);
            pad.cameraOffset = new Vector3(0, 3, -6);
            Vector3 seenFrom = Vector3.zero;
            pad.OnTeleport.AddListener(() => seenFrom = level.Lep.transform.position);
            EngineHost.RunFrame();

            level.Actor.ForcePosition(new Vector3(4, 1.02f, 0));
            level.Actor.velocity = new Vector3(3, 0, 0);
            EngineHost.RunFrames(2);
            Assert.True(GetField<bool>(level.Machine, "lockMovement"));
            Assert.True(GetField<bool>(PauseMenu.Instance, "disablePause"));
            EngineHost.RunSeconds(1f);
            Assert.True(seenFrom.x > 3.5f && seenFrom.x < 4.5f);
            Assert.Equal(new Vector3(20, 1.02f, 20), level.Lep.transform.position);
            Assert.Equal(Vector3.zero, level.Actor.velocity);
            Assert.Equal(new Vector3(20, 3, 14), Camera.main.transform.position);
            Assert.True(Vector3.Angle(Vector3.left, level.Machine.animControl.art.forward) < 1f);

            EngineHost.RunSeconds(1.1f);
            Assert.False(GetField<bool>(level.Machine, "lockMovement"));
            Assert.False(GetField<bool>(PauseMenu.Instance, "disablePause"));
        }

        [Fact]
        public void The_fast_teleport_hides_Lep_turns_both_pads_off_and_on_again_only_after_he_is_back()
        {
            LepLevel level = LepLevel.Build(new Vector3(0, 1.02f, 0));
            PauseAndMask(level);
            Transform exitPoint = LepLevel.At("ExitPoint", new Vector3(20, 0, 0));
            Transform entryPoint = LepLevel.At("EntryPoint", new Vector3(6, 0, 0));
            TeleportPlayer entry = Pad("Entry", new Vector3(4, 0.5f, 0), exitPoint);
            TeleportPlayer exit = Pad("Exit", new Vector3(20, 0.5f, 0), entryPoint);
            entry.fastTeleport = exit.fastTeleport = true;
            entry.fastTeleportTime = 1;
            entry.exitTeleport = exit;
            int ended = 0;
            entry.myTriggerInteractable.OnEndInteract.AddListener(() => ended++);
            int exitUsed = 0;
            exit.myTriggerInteractable.OnInteract.AddListener(() => exitUsed++);

            level.Actor.ForcePosition(new Vector3(4, 1.02f, 0));
            EngineHost.RunFrames(2);
            EngineHost.RunSeconds(0.2f);
            Assert.False(level.Lep.activeSelf);
            Assert.False(entry.myTriggerInteractable.interactableEnabled);
            Assert.False(exit.myTriggerInteractable.interactableEnabled);

            Assert.True(LepLevel.RunUntil(() => level.Lep.activeSelf, 150));
            Assert.Equal(new Vector3(20, 1.02f, 0), level.Lep.transform.position);
            EngineHost.RunFrames(3);
            Assert.Equal(0, exitUsed);
            Assert.True(GetField<bool>(level.Machine, "lockMovement"));
            EngineHost.RunSeconds(1.1f);
            Assert.False(GetField<bool>(level.Machine, "lockMovement"));
            Assert.Equal(1, ended);
            Assert.False(exit.myTriggerInteractable.interactableEnabled);
            EngineHost.RunSeconds(1f);
            Assert.True(exit.myTriggerInteractable.interactableEnabled);
            Assert.True(entry.myTriggerInteractable.interactableEnabled);
        }
    }
}
