using Altara.Persistence;
using Altara.Scheduling;
using Cinemachine;
using InControl;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>Base of the camera tests: the level's camera rig as the scene holds it.</summary>
    public abstract class CameraTest : PersistenceTest
    {
        /// <summary>
        /// A brain on the main camera; the free-looks follow Lep's camera tracker and look at his
        /// look tracker (orbital 10, modern 11, fixed 12 in priority); the level's copy of
        /// GlobalGameController refreshes the options from the save and removes itself.
        /// </summary>
        internal static CinemachineCameraController Rig(LepLevel level)
        {
            Assert.NotNull(Saves.Current); // the boot scene has made the persistence service
            CinemachineCameraController cameras = CinemachineCameraController.Instance;
            Camera.main.gameObject.AddComponent<CinemachineBrain>();
            int priority = 10;
            foreach (CinemachineFreeLook freeLook in new[] { cameras.orbitalCamera, cameras.modernCamera, cameras.fixedOrbitalCamera })
            {
                freeLook.m_Follow = level.Machine.CameraTracker;
                freeLook.m_LookAt = GetField<Transform>(level.Machine, "CameraLookTracker");
                freeLook.m_Priority = priority++;
            }
            new GameObject("GlobalGameController").AddComponent<GlobalGameController>();
            EngineHost.RunFrames(60);
            return cameras;
        }

        /// <summary>The heading of a transform's forward on the ground, in degrees from +z.</summary>
        internal static float Heading(Transform t)
        {
            return Mathf.Atan2(t.forward.x, t.forward.z) * Mathf.Rad2Deg;
        }

        internal static Transform Main => Camera.main.transform;
    }

    /// <summary>The Cinemachine player camera: following, input, options, triggers, bounce.</summary>
    public class PlayerCameraTests : CameraTest
    {
        [Fact]
        public void Camera_follows_Lep_turns_with_input_steers_him_and_switches_classic_and_modern()
        {
            Saves.Current.SetBool("activeCamera", true);
            LepLevel level = LepLevel.Build(new Vector3(0, 1.02f, 0));
            CinemachineCameraController cameras = Rig(level);
            Assert.False(cameras.modernCamera.enabled);

            // The classic orbital camera is live: behind and above Lep, and it follows him.
            Assert.Equal(cameras.orbitalCamera.transform.position, Main.position);
            Assert.Equal(level.Lep.transform.position + new Vector3(0, 2.5f, -3), Main.position, new Vector3Comparer(0.05f));
            LepLevel.Key(Key.D, true);
            EngineHost.RunFrames(40);
            LepLevel.Key(Key.D, false);
            EngineHost.RunFrames(40);
            Assert.True(level.Lep.transform.position.x > 4f);
            Assert.Equal(level.Lep.transform.position + new Vector3(0, 2.5f, -3), Main.position, new Vector3Comparer(0.05f));

            // The right stick turns it; forward then runs Lep the way the camera looks.
            InControlHost.SetControl(InputControlType.RightStickRight, 1);
            EngineHost.RunFrames(15);
            InControlHost.SetControl(InputControlType.RightStickRight, 0);
            EngineHost.RunFrames(2);
            float heading = cameras.orbitalCamera.m_XAxis.Value;
            Assert.InRange(heading, 60f, 120f);
            Assert.Equal(heading, Heading(Main), 1);
            Vector3 start = level.Lep.transform.position;
            LepLevel.Key(Key.W, true);
            EngineHost.RunFrames(30);
            LepLevel.Key(Key.W, false);
            Vector3 moved = level.Lep.transform.position - start;
            Assert.True(Vector3.Dot(moved.normalized, Quaternion.Euler(0, heading, 0) * Vector3.forward) > 0.99f);

            // The modern camera is on when activeCamera is off, and takes over the view.
            Saves.Current.SetBool("activeCamera", false);
            GlobalGameController.Instance.LoadOptions();
            Assert.False(GlobalGameController.Instance.activeCamera);
            EngineHost.RunFrame();
            Assert.True(cameras.modernCamera.enabled);
            Assert.Equal(cameras.modernCamera.transform.position, Main.position);
            Assert.Equal(cameras.modernCamera.m_XAxis.Value, Heading(Main), 1);
            Assert.NotEqual(cameras.orbitalCamera.transform.position, Main.position);
        }

        [Fact]
        public void Ease_triggers_turn_and_zoom_the_camera_in_order_and_let_it_go()
        {
            LepLevel level = LepLevel.Build(new Vector3(0, 1.02f, 0));
            CinemachineCameraController cameras = Rig(level);
            GameObject controllerObject = Inactive("CameraTriggers");
            controllerObject.AddComponent<CameraTriggerController>();
            controllerObject.SetActive(true);
            // Two volumes along z, turned 30 degrees right and left; on Lep's line (x = 0) the first
            // spans z 1.7 to 6.3 and the second z 4.7 to 9.3.
            CameraEaseTrigger first = EaseTrigger("Turn right and zoom out", 4, 30f);
            first.easeZoom = true;
            first.zoomLevel = 1;
            first.zoomSpeed = 0.5f;
            EaseTrigger("Turn left", 7, -30f);

            // Entering the first: the fixed camera takes the view and eases to its heading and zoom.
            level.Actor.ForcePosition(new Vector3(0, 1.02f, 2.5f));
            EngineHost.RunFrames(2);
            Assert.Equal(CinemachineCameraController.CameraMode.Fixed, cameras.cameraMode);
            Assert.True(cameras.fixedOrbitalCamera.enabled);
            EngineHost.RunFrames(15);
            Assert.Equal(30f, cameras.fixedOrbitalCamera.m_XAxis.Value, 0);
            Assert.Equal(30f, Heading(Main), 0);
            Assert.Equal(1f, cameras.orbitalCamera.m_YAxis.Value);
            Assert.Equal(cameras.fixedOrbitalCamera.transform.position, Main.position);

            // The second one waits behind the first, and drives once he leaves the first.
            level.Actor.ForcePosition(new Vector3(0, 1.02f, 5.5f));
            EngineHost.RunFrames(15);
            Assert.Equal(30f, cameras.fixedOrbitalCamera.m_XAxis.Value, 0);
            level.Actor.ForcePosition(new Vector3(0, 1.02f, 8.5f));
            EngineHost.RunFrames(15);
            Assert.Equal(-30f, cameras.fixedOrbitalCamera.m_XAxis.Value, 0);

            // Leaving the last one hands the view back to the orbital camera.
            level.Actor.ForcePosition(new Vector3(0, 1.02f, 12));
            EngineHost.RunFrames(2);
            Assert.False(cameras.fixedOrbitalCamera.enabled);
            Assert.Equal(CinemachineCameraController.CameraMode.Free, cameras.cameraMode);
            Assert.Equal(cameras.orbitalCamera.transform.position, Main.position);
            Assert.Equal(0f, Heading(Main), 1);

            // Locking Lep's movement (a cutscene) drops every trigger he is in.
            level.Actor.ForcePosition(new Vector3(0, 1.02f, 2.5f));
            EngineHost.RunFrames(2);
            Assert.True(cameras.fixedOrbitalCamera.enabled);
            level.Machine.LockMovement();
            Assert.False(cameras.fixedOrbitalCamera.enabled);
        }

        private static CameraEaseTrigger EaseTrigger(string name, float z, float heading)
        {
            GameObject go = Inactive(name);
            go.transform.position = new Vector3(0, 1, z);
            go.transform.rotation = Quaternion.Euler(0, heading, 0);
            go.transform.localScale = new Vector3(4, 2, 4);
            go.AddComponent<BoxCollider>().isTrigger = true;
            CameraEaseTrigger trigger = go.AddComponent<CameraEaseTrigger>();
            trigger.turnSpeed = 10;
            go.SetActive(true);
            return trigger;
        }

        [Fact]
        public void A_big_bounce_lifts_the_camera_and_landing_brings_it_back_a_ground_pound_shakes_it()
        {
            LepLevel level = LepLevel.Build(new Vector3(0, 1.02f, 0));
            CinemachineCameraController cameras = Rig(level);
            float height = cameras.orbitalCamera.m_YAxis.Value;
            GameObject pad = LepLevel.Box("Pad", new Vector3(3, 0.25f, 0), new Vector3(2, 0.5f, 2));
            pad.AddComponent<BounceInteractable>().bounceSpeed = 30;
            level.Actor.ForcePosition(new Vector3(3, 2.5f, 0));
            Assert.True(LepLevel.RunUntil(() => level.Actor.velocity.y > 20f, 60));
            Object.Destroy(pad);
            EngineHost.RunFrames(30);
            Assert.True(cameras.IsEasingY);
            Assert.Equal(1f, cameras.EaseYValue);
            Assert.True(cameras.orbitalCamera.m_YAxis.Value > height + 0.2f);
            Assert.True(LepLevel.RunUntil(() => level.Actor.IsGrounded, 200));
            EngineHost.RunFrames(60);
            Assert.Equal(height, cameras.EaseYValue);
            Assert.Equal(height, cameras.orbitalCamera.m_YAxis.Value, 3);

            // A ground pound's landing shakes the camera (the animator graph plays its clip).
            Assert.Empty(cameras.impulseSource.GeneratedImpulses);
            level.Actor.ForcePosition(new Vector3(0, 5f, 0));
            LepLevel.Press(Key.LeftControl);
            level.Animator.Play("GroundPound");
            Assert.True(LepLevel.RunUntil(() => !level.Machine.groundPound, 120));
            Assert.Equal(new[] { new Vector3(5, 5, 5) }, cameras.impulseSource.GeneratedImpulses);
        }

        [Fact]
        public void Camera_input_follows_the_sensitivity_and_invert_options_stops_in_pause_and_ends_easing()
        {
            Saves.Current.SetInt("cameraSensitivity", 0);
            Saves.Current.SetBool("invertCamera", true);
            LepLevel level = LepLevel.Build(new Vector3(0, 1.02f, 0));
            CinemachineCameraController cameras = Rig(level);

            // Sensitivity 0: a speed of 0.75 on both axes (X in degrees, 175 times as fast);
            // invert flips the vertical input only, on both free cameras.
            InControlHost.SetControl(InputControlType.RightStickRight, 1);
            InControlHost.SetControl(InputControlType.RightStickUp, 1);
            EngineHost.RunFrames(2);
            foreach (CinemachineFreeLook freeLook in new[] { cameras.orbitalCamera, cameras.modernCamera })
            {
                Assert.Equal(0.75f * 175, freeLook.m_XAxis.m_MaxSpeed, 3);
                Assert.Equal(0.75f, freeLook.m_YAxis.m_MaxSpeed, 3);
                Assert.Equal(0.75f, freeLook.m_XAxis.m_InputAxisValue, 3);
                Assert.Equal(-0.75f, freeLook.m_YAxis.m_InputAxisValue, 3);
            }

            // Sensitivity 7 gives 2.5 (the speed grows by a quarter a step); invert off keeps the sign.
            Saves.Current.SetInt("cameraSensitivity", 7);
            Saves.Current.SetBool("invertCamera", false);
            GlobalGameController.Instance.LoadOptions();
            EngineHost.RunFrame();
            Assert.Equal(2.5f * 175, cameras.orbitalCamera.m_XAxis.m_MaxSpeed, 3);
            Assert.Equal(2.5f, cameras.orbitalCamera.m_YAxis.m_InputAxisValue, 3);

            // While the game clock is stopped the cameras get no input.
            NordeLix.GlobalController.timeScale = 0;
            float x = cameras.orbitalCamera.m_XAxis.Value;
            EngineHost.RunFrames(3);
            Assert.Equal(0f, cameras.orbitalCamera.m_XAxis.m_InputAxisValue);
            Assert.Equal(0f, cameras.modernCamera.m_YAxis.m_InputAxisValue);
            Assert.Equal(x, cameras.orbitalCamera.m_XAxis.Value);
            NordeLix.GlobalController.timeScale = 1;
            InControlHost.SetControl(InputControlType.RightStickRight, 0);
            InControlHost.SetControl(InputControlType.RightStickUp, 0);
            EngineHost.RunFrames(2);

            // An ease with no speed leaves the free camera on; any camera input ends an ease.
            cameras.EaseCameraControllerX(90, 0);
            Assert.Equal(CinemachineCameraController.CameraMode.Free, cameras.cameraMode);
            cameras.EaseCameraControllerX(90, 5);
            cameras.EaseCameraControllerY(0, 1);
            EngineHost.RunFrames(2);
            Assert.True(cameras.fixedOrbitalCamera.enabled);
            InControlHost.SetControl(InputControlType.RightStickLeft, 0.5f);
            EngineHost.RunFrames(2);
            Assert.Equal(CinemachineCameraController.CameraMode.Free, cameras.cameraMode);
            Assert.False(cameras.fixedOrbitalCamera.enabled);
            Assert.False(cameras.IsEasingY);
        }

        [Fact]
        public void Points_of_interest_near_Lep_are_found_on_their_layer_on_scheduled_frames()
        {
            LepLevel level = LepLevel.Build(new Vector3(0, 1.02f, 0));
            GameObject finderObject = Child("PointOfInterestFinder", level.Lep);
            finderObject.SetActive(false);
            var scheduler = finderObject.AddComponent<FrameSchedulerBehaviour>();
            SetField(scheduler, "frameInterval", 4);
            var finder = finderObject.AddComponent<LepPointOfInterestFinder>();
            SetField(finder, "layerMask", (LayerMask)(1 << 9));
            SetField(finder, "radius", 5f);
            finderObject.SetActive(true);
            GameObject sign = LepLevel.Box("Sign", new Vector3(2, 1, 0), Vector3.one);
            sign.layer = 9;
            LepLevel.Box("Rock", new Vector3(-2, 1, 0), Vector3.one);
            LepLevel.Box("Far sign", new Vector3(9, 1, 0), Vector3.one).layer = 9;

            // Only on the scheduler's frames: the sign within reach, not the rock nor the far sign.
            var found = GetField<System.Collections.Generic.List<Collider>>(finder, "foundPointsOfInterest");
            for (int i = 0; i < 4 && found.Count == 0; i++)
            {
                EngineHost.RunFrame();
                Assert.Equal(scheduler.CanRun, found.Count > 0);
            }
            EngineHost.RunFrames(4);
            Assert.Equal(new Collider[] { sign.GetComponent<Collider>() }, found);
        }
    }

    /// <summary>The hand-made orbit camera and follow camera.</summary>
    public class LegacyCameraTests : CameraTest
    {
        private OrbitalCameraController orbit;
        private LepCameraController follow;

        /// <summary>The orbit camera on the main camera; the follow camera on an object of its own.</summary>
        private LepLevel Build(Vector3 lepPosition)
        {
            LepLevel level = LepLevel.Build(lepPosition);
            Main.position = lepPosition + new Vector3(0, 4, -7);
            orbit = Main.gameObject.AddComponent<OrbitalCameraController>();
            orbit.actor = level.Actor;
            orbit.controller = level.Machine;
            orbit.targetTransform = level.Lep.transform;
            orbit.targetOffset = new Vector3(0, 1, 0);
            orbit.rotationInputSpeed = 90;
            orbit.zoomInputSpeed = 1;

            GameObject followObject = Inactive("FollowCamera");
            follow = followObject.AddComponent<LepCameraController>();
            follow.actor = level.Actor;
            follow.controller = level.Machine;
            follow.targetTransform = level.Lep.transform;
            follow.targetOffset = new Vector3(0, 1, 0);
            follow.startingOffset = new Vector3(0, 3, -5);
            follow.desiredHeightMinMax = new Vector2(2, 6);
            follow.desiredDistanceMinMax = new Vector2(4, 8);
            follow.lookSpeed = 5;
            followObject.SetActive(true);
            EngineHost.RunFrames(150);
            return level;
        }

        /// <summary>Ground distance and height of a camera from the point above Lep it follows.</summary>
        private static Vector2 Offset(Transform camera, LepLevel level)
        {
            Vector3 d = camera.position - (level.Lep.transform.position + Vector3.up);
            return new Vector2(new Vector2(d.x, d.z).magnitude, d.y);
        }

        /// <summary>
        /// Both cameras at the distance and height they settle at over standing Lep: the follow
        /// camera at its near settings (4 away, 2 up); the orbit camera at a quarter zoom, 3.25 up
        /// (its 6.75 distance runs along its pitched forward, so less on the ground).
        /// </summary>
        private void AssertKept(LepLevel level)
        {
            Vector2 o = Offset(orbit.transform, level);
            Near(5.63f, o.x, 0.1f);
            Near(3.25f, o.y, 0.1f);
            Vector2 f = Offset(follow.transform, level);
            Near(4f, f.x, 0.1f);
            Near(2f, f.y, 0.1f);
        }

        private static void Near(float expected, float actual, float tolerance)
        {
            Assert.InRange(actual, expected - tolerance, expected + tolerance);
        }

        [Fact]
        public void Orbit_and_follow_cameras_keep_distance_and_height_while_Lep_jumps_hangs_and_swims()
        {
            LepLevel level = Build(new Vector3(0, 1.02f, 0));
            AssertKept(level);

            // A jump lifts the cameras by half his rise at most, at the same distance.
            float orbitY = orbit.transform.position.y, followY = follow.transform.position.y, lepY = level.Lep.transform.position.y;
            LepLevel.Key(Key.Space, true);
            EngineHost.RunFrames(2);
            Assert.True(LepLevel.RunUntil(() => level.Actor.velocity.y <= 0, 60));
            LepLevel.Key(Key.Space, false);
            float rise = level.Lep.transform.position.y - lepY;
            Assert.True(rise > 2f);
            Assert.InRange(orbit.transform.position.y - orbitY, 0f, rise / 2);
            Assert.InRange(follow.transform.position.y - followY, 0f, rise / 2);
            Near(5.63f, Offset(orbit.transform, level).x, 0.3f);
            Near(4f, Offset(follow.transform, level).x, 0.3f);
            Assert.True(LepLevel.RunUntil(() => level.Actor.IsGrounded, 120));

            // Hanging under a bar, they come up to him.
            GameObject bar = Inactive("Bar");
            bar.transform.position = new Vector3(0, 4, 0);
            bar.AddComponent<SphereCollider>().isTrigger = true;
            bar.AddComponent<HangbarInteractable>().triggerPolicy = TriggerInteractable.TriggerPolicyType.HasInteraction;
            bar.SetActive(true);
            LepLevel.Key(Key.Space, true);
            Assert.True(LepLevel.RunUntil(() => level.Actor.hanging, 60));
            LepLevel.Key(Key.Space, false);
            EngineHost.RunFrames(150);
            Assert.True(level.Actor.hanging);
            AssertKept(level);

            // Swimming, likewise, though he never stood on ground in this level.
            EngineHost.Reset();
            GameObject water = LepLevel.Box("Water", new Vector3(0, 1, 0), new Vector3(20, 2, 20));
            water.layer = LayerMask.NameToLayer("Water");
            water.GetComponent<BoxCollider>().isTrigger = true;
            level = Build(new Vector3(0, 1.5f, 0));
            Assert.Equal("Swim", level.Actor.currentState);
            AssertKept(level);
        }

        [Fact]
        public void Orbit_camera_turns_zooms_eases_and_stays_in_front_of_walls()
        {
            LepLevel level = Build(new Vector3(0, 1.02f, 0));

            // Camera input turns it round him and zooms it out along its distance and height.
            InControlHost.SetControl(InputControlType.RightStickRight, 1);
            InControlHost.SetControl(InputControlType.RightStickUp, 1);
            EngineHost.RunFrames(25);
            InControlHost.SetControl(InputControlType.RightStickRight, 0);
            InControlHost.SetControl(InputControlType.RightStickUp, 0);
            EngineHost.RunFrames(150);
            Assert.Equal(45f, Heading(orbit.transform), 0);
            Assert.Equal(0.75f, GetField<float>(orbit, "currentZoom"), 2);
            Vector2 o = Offset(orbit.transform, level);
            Assert.Equal(Mathf.Lerp(1, 10, 0.75f), o.y, 0.05f);
            Assert.True(o.x > 6f);

            // An ease turns it to look along a direction and zooms it, until camera input.
            orbit.EaseCameraDirection(Vector3.right, 2);
            orbit.EaseCameraZoom(0, 2);
            EngineHost.RunFrames(300);
            Assert.Equal(90f, Heading(orbit.transform), 0);
            Assert.Equal(0f, GetField<float>(orbit, "currentZoom"), 2);

            // A wall between it and Lep puts it in front of the wall; gone, it goes back.
            float clearX = orbit.transform.position.x;
            Assert.True(clearX < -4f);
            orbit.cameraCollisionLayers = 1 << 8;
            GameObject wall = LepLevel.Box("Wall", new Vector3(-3, 3, 0), new Vector3(0.5f, 6, 10));
            wall.layer = 8;
            EngineHost.RunFrames(3);
            Assert.Equal(-3f + 0.25f + 0.2f, orbit.transform.position.x, 2);
            Object.Destroy(wall);
            EngineHost.RunFrames(3);
            Assert.Equal(clearX, orbit.transform.position.x, 0.01f);
        }
    }

    /// <summary>The boss fight's camera.</summary>
    public class BossCameraTests : CameraTest
    {
        [Fact]
        public void Boss_camera_takes_the_view_while_the_fight_is_on_and_gives_it_back()
        {
            LepLevel level = LepLevel.Build(new Vector3(0, 1.02f, 0));
            CinemachineCameraController cameras = Rig(level);
            Transform boss = LepLevel.At("Boss", new Vector3(0, 1, 10));

            // The boss camera waits switched off; the boss graph switches it on for the fight.
            GameObject camObject = Inactive("BossCam");
            camObject.transform.position = new Vector3(0, 10, 0);
            var vcam = camObject.AddComponent<CinemachineVirtualCamera>();
            vcam.m_Priority = 20;
            vcam.m_LookAt = boss;
            var composer = camObject.AddComponent<CinemachineComposer>();
            var bossCamera = camObject.AddComponent<BossCamera>();
            SetField(bossCamera, "boss", boss);
            SetField(bossCamera, "player", level.Lep.transform);
            SetField(bossCamera, "centerPoint", boss);
            SetField(bossCamera, "camLerpCurve", AnimationCurve.Linear(0, 0, 20, 1));
            SetField(bossCamera, "vCam", vcam);
            SetField(bossCamera, "trackedOffset", new Vector3(0, 0, 0));
            SetField(bossCamera, "trackedOffsetMax", new Vector3(0, 2, 0));
            EngineHost.RunFrames(2);
            Vector3 playerView = cameras.orbitalCamera.transform.position;
            Assert.Equal(playerView, Main.position);

            // Fight on: 10 from the centre gives half way from near to far, behind Lep from the boss.
            camObject.SetActive(true);
            EngineHost.RunFrames(250);
            Vector3 lep = level.Lep.transform.position;
            Vector3 expected = lep + (lep - boss.position).normalized * 7.5f + Vector3.up * 3;
            Assert.Equal(expected, Main.position, new Vector3Comparer(0.02f));
            Assert.Equal(new Vector3(0, 1, 0), composer.m_TrackedObjectOffset, new Vector3Comparer(0.02f));
            Assert.True(Vector3.Dot(Main.forward, (boss.position + Vector3.up - Main.position).normalized) > 0.999f);

            // Fight over: the player's camera has the view again.
            camObject.SetActive(false);
            EngineHost.RunFrame();
            Assert.Equal(cameras.orbitalCamera.transform.position, Main.position);
        }
    }

    internal sealed class Vector3Comparer : System.Collections.Generic.IEqualityComparer<Vector3>
    {
        private readonly float tolerance;

        public Vector3Comparer(float tolerance)
        {
            this.tolerance = tolerance;
        }

        public bool Equals(Vector3 a, Vector3 b)
        {
            return (a - b).magnitude <= tolerance;
        }

        public int GetHashCode(Vector3 v)
        {
            return 0;
        }
    }
}
