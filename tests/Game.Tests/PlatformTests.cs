using System.Collections.Generic;
using NordeLix.Platformer;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>Platforms: moving, rotating, following, flipping, shrinking and tilting.</summary>
    public class PlatformTests : EngineTest
    {
        private static GameObject Platform(string name, Vector3 at, Vector3 size)
        {
            GameObject go = LepLevel.Inactive(name);
            go.transform.position = at;
            go.transform.localScale = size;
            go.AddComponent<BoxCollider>();
            return go;
        }

        /// <summary>A material asset, as a scene's renderer holds one.</summary>
        internal static Material NewMaterial()
        {
            return (Material)System.Activator.CreateInstance(typeof(Material), true);
        }

        /// <summary>A colour the game set on a material (the shader's part).</summary>
        internal static Color Colour(Material material, string name)
        {
            return GetField<Dictionary<string, Color>>(material, "colors")[name];
        }

        [Fact]
        public void A_moving_platform_walks_its_waypoints_at_its_speed_pauses_and_carries_Lep()
        {
            GameObject go = Platform("Lift", new Vector3(0, 2, 0), new Vector3(3, 0.5f, 3));
            var lift = go.AddComponent<MovingObject>();
            lift.waypoints = new List<Transform> { LepLevel.At("A", new Vector3(8, 2, 0)), LepLevel.At("B", new Vector3(0, 2, 0)) };
            lift.motionType = MovingObject.MotionType.Linear;
            lift.moveSpeed = 4;
            lift.pauseTime = 0.5f;
            go.AddComponent<InterpolatedTransformUpdater>();
            go.SetActive(true);
            LepLevel level = LepLevel.Build(new Vector3(0, 3.27f, 0));
            Assert.True(level.Actor.IsGrounded);

            // It waits out its pause, then heads for A at 4 units a second, Lep on board.
            EngineHost.RunSeconds(1f);
            Assert.Equal(4f, go.GetComponent<Rigidbody>().velocity.x, 2);
            Assert.True(go.transform.position.x > 1.5f && go.transform.position.x < 2.5f, go.transform.position.ToString() + level.Actor.transform.position);
            Assert.True(level.Actor.IsGrounded);
            Assert.Equal(go.transform.position.x, level.Actor.transform.position.x, 1);

            Assert.True(LepLevel.RunUntil(() => go.transform.position.x > 7.85f, 100));
            EngineHost.RunSeconds(0.3f);
            Assert.True(go.transform.position.x > 7.7f);
            Assert.True(LepLevel.RunUntil(() => go.transform.position.x < 1f, 150));
            Assert.True(level.Actor.IsGrounded);
            Assert.Equal(go.transform.position.x, level.Actor.transform.position.x, 1);
        }

        [Fact]
        public void Rotating_waypoint_following_locked_and_chasing_platforms_move_as_told()
        {
            // A turntable at 90 degrees a second carries Lep round with it.
            GameObject table = Platform("Turntable", new Vector3(0, 0.25f, 0), new Vector3(6, 0.5f, 6));
            table.AddComponent<Rigidbody>().isKinematic = true;
            table.AddComponent<RotatingObject>().rotationVector = new Vector3(0, 90, 0);
            table.SetActive(true);
            LepLevel level = LepLevel.Build(new Vector3(2, 1.52f, 0));
            Quaternion turned = table.transform.rotation;
            Vector3 from = level.Lep.transform.position;
            EngineHost.RunSeconds(1f);
            Assert.Equal(90f, Quaternion.Angle(turned, table.transform.rotation), 0);
            Assert.Equal(Mathf.PI / 2, table.GetComponent<Rigidbody>().angularVelocity.y, 3);
            Vector3 to = level.Lep.transform.position;
            Assert.True(level.Actor.IsGrounded);
            Assert.Equal(90f, Vector3.Angle(new Vector3(from.x, 0, from.z), new Vector3(to.x, 0, to.z)), 0);
            Assert.Equal(2f, new Vector3(to.x, 0, to.z).magnitude, 1);

            // A follower sent to a waypoint moves there at its speed and says so on arrival.
            GameObject block = Platform("Block", new Vector3(10, 1, 0), Vector3.one);
            var follow = block.AddComponent<WaypointFollow>();
            SetField(follow, "waypoints", new[] { LepLevel.At("W0", new Vector3(10, 1, 0)), LepLevel.At("W1", new Vector3(10, 1, 6)) });
            SetField(follow, "moveSpeed", 3f);
            int arrived = 0;
            GetField<UnityEngine.Events.UnityEvent>(follow, "onArrivedAtPoint").AddListener(() => arrived++);
            // A rail locked to it keeps its offset; a chaser keeps its distance from Lep.
            GameObject rail = LepLevel.Inactive("Rail");
            rail.transform.position = new Vector3(12, 1, 0);
            SetField(rail.AddComponent<LockToTransform>(), "transformToLockTo", block.transform);
            GameObject chaser = LepLevel.Inactive("Chaser");
            chaser.transform.position = new Vector3(6, 5, 0);
            var chase = chaser.AddComponent<TransformFollowBehaviour>();
            SetField(chase, "followDistance", 2f);
            block.SetActive(true);
            rail.SetActive(true);
            chaser.SetActive(true);

            follow.SetWaypoint(1);
            EngineHost.RunSeconds(1f);
            Assert.Equal(3f, block.transform.position.z, 1);
            Assert.Equal(0, arrived);
            Assert.True(LepLevel.RunUntil(() => arrived == 1, 60));
            Assert.Equal(new Vector3(10, 1, 6), block.transform.position);
            EngineHost.RunFrame();
            Assert.Equal(new Vector3(12, 1, 6), rail.transform.position);
            follow.NextWaypoint();
            Assert.True(LepLevel.RunUntil(() => arrived == 2, 150));
            Assert.Equal(new Vector3(10, 1, 0), block.transform.position);

            Vector3 lep = level.Lep.transform.position;
            Assert.Equal(lep.y, chaser.transform.position.y, 2);
            Assert.Equal(2f, Vector3.Distance(new Vector3(lep.x, 0, lep.z), new Vector3(chaser.transform.position.x, 0, chaser.transform.position.z)), 1);
        }

        [Fact]
        public void A_flip_platform_flips_on_each_spin_attack_and_a_reversal_mid_flip_mirrors_its_progress()
        {
            LepLevel level = LepLevel.Build(new Vector3(0, 1.02f, 0));
            GameObject go = Platform("Flipper", new Vector3(0, 1, 5), new Vector3(3, 0.5f, 3));
            var flip = go.AddComponent<FlipPlatInteractable>();
            SetField(flip, "localPosStart", new Vector3(0, 1, 5));
            SetField(flip, "localPosEnd", new Vector3(0, 2, 5));
            SetField(flip, "localRotEulerEnd", new Vector3(0, 0, 180));
            SetField(flip, "flipTime", 0.5f);
            int to = 0, fro = 0;
            GetField<UnityEngine.Events.UnityEvent>(flip, "OnFlipTo").AddListener(() => to++);
            GetField<UnityEngine.Events.UnityEvent>(flip, "OnFlipFro").AddListener(() => fro++);
            go.SetActive(true);

            LepLevel.Press(InControl.InputControlType.Action3);
            Assert.Equal(1, to);
            EngineHost.RunSeconds(0.6f);
            Assert.Equal(new Vector3(0, 2, 5), go.transform.position);
            Assert.True(Quaternion.Angle(Quaternion.Euler(0, 0, 180), go.transform.rotation) < 0.1f);

            EngineHost.RunSeconds(1f);
            LepLevel.Press(InControl.InputControlType.Action3);
            Assert.Equal(1, fro);
            EngineHost.RunSeconds(0.2f);
            Assert.True(go.transform.position.y < 1.7f && go.transform.position.y > 1.5f);
            flip.OnSpin(true);
            EngineHost.RunSeconds(0.2f);
            Assert.True(go.transform.position.y > 1.9f);
            EngineHost.RunSeconds(0.1f);
            Assert.Equal(new Vector3(0, 2, 5), go.transform.position);

            // A delayed flip always goes toward the end pose.
            flip.OnSpin(false);
            EngineHost.RunSeconds(0.6f);
            flip.DelayedFlip(0.3f);
            EngineHost.RunSeconds(0.2f);
            Assert.Equal(new Vector3(0, 1, 5), go.transform.position);
            EngineHost.RunSeconds(0.7f);
            Assert.Equal(new Vector3(0, 2, 5), go.transform.position);
            Assert.Equal(3, to);
        }

        [Fact]
        public void A_shrinking_platform_shrinks_away_under_Lep_and_grows_back_usable()
        {
            GameObject go = Platform("Crumble", new Vector3(0, 3, 0), new Vector3(3, 0.5f, 3));
            var standOn = go.AddComponent<StandOnInteractable>();
            var shrink = go.AddComponent<ShrinkingPlatBehaviour>();
            SetField(shrink, "aud", go.AddComponent<AudioSource>());
            SetField(shrink, "parts", go.AddComponent<ParticleSystem>());
            SetField(shrink, "renderer", go.AddComponent<MeshRenderer>());
            go.GetComponent<MeshRenderer>().sharedMaterial = NewMaterial();
            SetField(shrink, "boxCollider", go.GetComponent<BoxCollider>());
            SetField(shrink, "interactable", standOn);
            SetField(shrink, "triggeredEmissionColor", new Color(1, 0, 0));
            SetField(shrink, "baseColor", Color.white);
            SetField(shrink, "shrinkDelay", 0.5f);
            SetField(shrink, "shrinkTime", 0.5f);
            SetField(shrink, "respawnDelay", 1f);
            SetField(shrink, "respawnTime", 0.5f);
            EngineHost.AddPersistentListener(standOn.OnInteract, shrink.Triggered);
            go.SetActive(true);
            Material material = go.GetComponent<MeshRenderer>().material;
            LepLevel level = LepLevel.Build(new Vector3(0, 4.5f, 0));
            Assert.True(LepLevel.RunUntil(() => level.Actor.IsGrounded));
            Assert.Equal(go, level.Actor.currentGround.gameObject);
            Assert.False(standOn.interactableEnabled);
            Assert.Equal(new Color(1, 0, 0), Colour(material, "_BaseColor"));

            EngineHost.RunSeconds(0.7f);
            Assert.True(go.transform.localScale.x < 3f && go.transform.localScale.x > 0f);
            Assert.True(LepLevel.RunUntil(() => go.transform.localScale == Vector3.zero, 30));
            Assert.False(go.GetComponent<BoxCollider>().enabled);
            Assert.True(go.GetComponent<ParticleSystem>().isPlaying);
            Assert.Equal(Color.white, Colour(material, "_BaseColor"));
            EngineHost.RunSeconds(0.9f);
            Assert.True(level.Actor.IsGrounded && level.Lep.transform.position.y < 1.1f);
            Assert.False(go.GetComponent<BoxCollider>().enabled);
            Assert.False(standOn.interactableEnabled);
            EngineHost.RunSeconds(0.7f);
            Assert.Equal(new Vector3(3, 0.5f, 3), go.transform.localScale);
            Assert.True(go.GetComponent<BoxCollider>().enabled);
            Assert.True(standOn.interactableEnabled);
        }

        [Fact]
        public void A_tilting_platform_leans_toward_Lep_up_to_its_limit_carries_its_listeners_and_levels_when_left()
        {
            GameObject lamp = LepLevel.Inactive("Lamp");
            var lampRenderer = lamp.AddComponent<MeshRenderer>();
            lampRenderer.sharedMaterial = NewMaterial();
            var glow = lamp.AddComponent<TiltListener_EmissionController>();
            var entry = new TiltListener_EmissionController.TiltEmissionMaterial { rend = lampRenderer, minEmission = Color.black, maxEmission = Color.white };
            SetField(glow, "tiltEmissionMats", new[] { entry });
            lamp.SetActive(true);

            GameObject go = Platform("Seesaw", new Vector3(0, 2, 0), new Vector3(8, 0.5f, 2));
            var tilt = go.AddComponent<TiltInteractable>();
            SetField(tilt, "_rigidbody", go.AddComponent<Rigidbody>());
            go.GetComponent<Rigidbody>().isKinematic = true;
            SetField(tilt, "referenceTransform", LepLevel.At("Pivot", new Vector3(0, 2, 0)));
            SetField(tilt, "maxAngle", 20f);
            SetField(tilt, "tiltSpeed", 30f);
            SetField(tilt, "tiltAccel", 20f);
            SetField(tilt, "tiltListeners", new List<TiltListener> { glow });
            go.SetActive(true);

            // A cart on a track whose speed the tilt sets.
            var track = new GameObject("Track").AddComponent<Cinemachine.CinemachineSmoothPath>();
            track.m_Waypoints = new[] { new Cinemachine.CinemachineSmoothPath.Waypoint(), new Cinemachine.CinemachineSmoothPath.Waypoint { position = new Vector3(0, 0, 50) } };
            GameObject cartObject = LepLevel.Inactive("Cart");
            var cart = cartObject.AddComponent<Cinemachine.DollyCart_Extended>();
            cart.m_Path = track;
            cart.m_UpdateMethod = Cinemachine.CinemachineDollyCart.UpdateMethod.LateUpdate;
            SetField(cart, "tiltListener", tilt);
            cartObject.SetActive(true);

            LepLevel level = LepLevel.Build(new Vector3(-2.5f, 3.5f, 0));
            Assert.True(LepLevel.RunUntil(() => level.Actor.IsGrounded));
            EngineHost.RunSeconds(0.3f);
            Assert.True(tilt.currentTilt > 1f);
            Assert.True(go.transform.TransformPoint(new Vector3(-0.5f, 0, 0)).y < 2f);
            Assert.Equal(tilt.currentTilt * 0.05f, cart.m_Speed, 4);

            EngineHost.RunSeconds(2f);
            Assert.Equal(20f, tilt.currentTilt, 3);
            Assert.True(cart.m_Position > 1f);
            Assert.True(level.Actor.IsGrounded);
            Assert.Equal(Color.white, Colour(lampRenderer.material, "_EmissionColor"));

            // Off it, the platform comes back to level, and the lamp goes dark.
            level.Actor.ForcePosition(new Vector3(10, 1.02f, 0));
            EngineHost.RunSeconds(3f);
            Assert.Equal(0f, tilt.currentTilt, 2);
            Assert.True(Quaternion.Angle(Quaternion.identity, go.transform.rotation) < 0.1f);
            Assert.Equal(Color.black, Colour(lampRenderer.material, "_EmissionColor"));
        }
    }
}
