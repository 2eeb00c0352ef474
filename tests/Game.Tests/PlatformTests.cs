/*
 * Runs the platform behaviours in a live physics world with Lep standing on them or near them.
 * Each test builds its platforms inactive, sets private fields through Set and public ones
 * directly, activates them, and then builds Lep's level. It then advances time by seconds, by
 * frames, or until a condition holds within a frame limit. The checks cover positions, rigidbody
 * velocities, grounding and how often events fired, counted through Count. Where a platform
 * carries Lep, the tests compare his position with the platform's to show he moves with it.
 */
using System.Collections.Generic;
using NordeLix.Platformer;
using NordeLix.Platformer.Actor;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>Platforms: moving, rotating, following, flipping, shrinking and tilting.</summary>
    public class PlatformTests : WorldTest
    {
        [Fact]
        public void A_moving_platform_walks_its_waypoints_at_its_speed_pauses_and_carries_Lep()
        {
            GameObject go = Thing("Lift", new Vector3(0, 2, 0), new Vector3(3, 0.5f, 3));
            var lift = go.AddComponent<MovingObject>();
            // A lies eight units along x and B at the lift's start, so the lift's first trip is
            // toward A.
            lift.waypoints = new List<Transform> { LepLevel.At("A", new Vector3(8, 2, 0)), LepLevel.At("B", new Vector3(0, 2, 0)) };
            lift.motionType = MovingObject.MotionType.Linear;
            lift.moveSpeed = 4;
            lift.pauseTime = 0.5f;
            go.AddComponent<InterpolatedTransformUpdater>();
            go.SetActive(true);
            LepLevel level = LepLevel.Build(new Vector3(0, 3.27f, 0));
            Assert.True(level.Actor.IsGrounded);

            // Its pause over, it heads for A at 4 a second with Lep on board, waits there, comes back.
            EngineHost.RunSeconds(1f);
            // After one second the lift has sat out its 0.5 second pause and moved for about 0.5
            // seconds at 4 a second. Its x is therefore near 2 and its rigidbody velocity x is 4.
            Assert.Equal(4f, go.GetComponent<Rigidbody>().velocity.x, 2);
            Assert.True(go.transform.position.x > 1.5f && go.transform.position.x < 2.5f);
            Assert.True(level.Actor.IsGrounded);
            // Lep's x matches the lift's to one decimal, so he rides along instead of staying
            // behind.
            Assert.Equal(go.transform.position.x, level.Lep.transform.position.x, 1);
            Assert.True(LepLevel.RunUntil(() => go.transform.position.x > 7.85f, 100));
            EngineHost.RunSeconds(0.3f);
            Assert.True(go.transform.position.x > 7.7f);
            // 0.3 seconds after reaching A it is still inside its 0.5 second pause, so its
            // velocity is zero and it has not left.
            Assert.Equal(Vector3.zero, go.GetComponent<Rigidbody>().velocity);
            // The larger frame limit covers the rest of the pause and the eight-unit trip back to
            // B.
            Assert.True(LepLevel.RunUntil(() => go.transform.position.x < 1f, 150));
            Assert.True(level.Actor.IsGrounded);
            Assert.Equal(go.transform.position.x, level.Lep.transform.position.x, 1);
        }

        [Fact]
        public void Rotating_waypoint_following_locked_and_chasing_platforms_move_as_told()
        {
            GameObject table = Thing("Turntable", new Vector3(0, 0.25f, 0), new Vector3(6, 0.5f, 6));
            // Kinematic, so the turntable is turned by its script and not moved by forces.
            table.AddComponent<Rigidbody>().isKinematic = true;
            table.AddComponent<RotatingObject>().rotationVector = new Vector3(0, 90, 0);
            table.SetActive(true);
            LepLevel level = LepLevel.Build(new Vector3(2, 1.52f, 0));
            Quaternion turned = table.transform.rotation;
            Vector3 from = level.Lep.transform.position;
            EngineHost.RunSeconds(1f);
            Vector3 to = level.Lep.transform.position;
            // At 90 degrees a second, one second gives a quarter turn, and the angular velocity
            // about y is PI/2 radians a second.
            Assert.Equal(90f, Quaternion.Angle(turned, table.transform.rotation), 0);
            Assert.Equal(Mathf.PI / 2, table.GetComponent<Rigidbody>().angularVelocity.y, 3);
            Assert.True(level.Actor.IsGrounded);
            // Lep starts 2 units from the centre. He is carried round the same 90 degrees and
            // stays 2 units out, measured on the ground plane.
            Assert.Equal(90f, Vector3.Angle(new Vector3(from.x, 0, from.z), new Vector3(to.x, 0, to.z)), 0);
            Assert.Equal(2f, new Vector3(to.x, 0, to.z).magnitude, 1);

            // A block sent to a waypoint moves there at its speed, tells of its arrival and lends
            // its rigidbody that speed; a lid constrained and a rail locked to it keep their offsets,
            // and the lid, let go from its hinge onto the turned block, keeps its facing.
            GameObject block = Thing("Block", new Vector3(10, 1, 0), Vector3.one);
            // At speed 3 toward W1, which lies six units along z, the block reaches z 3 after one
            // second and arrives after about two.
            var follow = Set(block.AddComponent<WaypointFollow>(), "moveSpeed", 3f,
                "waypoints", new[] { LepLevel.At("W0", new Vector3(10, 1, 0)), LepLevel.At("W1", new Vector3(10, 1, 6)) });
            block.AddComponent<MovingObjectBase>();
            block.GetComponent<Rigidbody>().isKinematic = true;
            // The first element of the returned array holds how often the event has fired so far.
            int[] arrived = Count(follow, "onArrivedAtPoint");
            // The block is turned before the lid is attached, so the lid's facing can be compared
            // with the block's once the constraint acts.
            block.transform.rotation = Quaternion.Euler(0, 90, 0);
            GameObject lid = Child("Lid", Child("Hinge", block));
            lid.transform.position = new Vector3(10, 2, 0);
            Set(lid.AddComponent<FixedConstraint>(), "contraintParent", block.transform);
            GameObject rail = Thing("Rail", new Vector3(12, 1, 0), Vector3.one, null);
            Set(rail.AddComponent<LockToTransform>(), "transformToLockTo", block.transform);
            // A chaser keeps its distance from Lep.
            GameObject chaser = Thing("Chaser", new Vector3(6, 5, 0), Vector3.one, null);
            Set(chaser.AddComponent<TransformFollowBehaviour>(), "followDistance", 2f);
            block.SetActive(true);
            rail.SetActive(true);
            chaser.SetActive(true);

            follow.SetWaypoint(1);
            EngineHost.RunSeconds(1f);
            Assert.Equal(3f, block.transform.position.z, 1);
            Assert.Equal(3f, block.GetComponent<Rigidbody>().velocity.z, 2);
            // The lid's parent is now the block itself rather than the hinge, and it faces the
            // same way as the block.
            Assert.Equal(block.transform, lid.transform.parent);
            Assert.True(Quaternion.Angle(block.transform.rotation, lid.transform.rotation) < 0.01f);
            // Halfway along the route the arrival event has not yet fired.
            Assert.Equal(0, arrived[0]);
            Assert.True(LepLevel.RunUntil(() => arrived[0] == 1, 60));
            Assert.Equal(new Vector3(10, 1, 6), block.transform.position);
            // One more frame lets the rail and the lid follow the block's last move. They keep
            // their starting offsets: the rail is 2 further along x and the lid 1 higher.
            EngineHost.RunFrame();
            Assert.Equal(new Vector3(12, 1, 6), rail.transform.position);
            Assert.Equal(new Vector3(10, 2, 6), lid.transform.position);
            follow.NextWaypoint();
            // From W1 the next waypoint is W0, as the position check then confirms.
            Assert.True(LepLevel.RunUntil(() => arrived[0] == 2, 150));
            Assert.Equal(new Vector3(10, 1, 0), block.transform.position);

            Vector3 lep = level.Lep.transform.position, c = chaser.transform.position;
            // The chaser ends level with Lep and two units from him on the ground plane, its
            // followDistance.
            Assert.Equal(lep.y, c.y, 2);
            Assert.Equal(2f, Vector3.Distance(new Vector3(lep.x, 0, lep.z), new Vector3(c.x, 0, c.z)), 1);
        }

        [Fact]
        public void A_flip_platform_flips_on_each_spin_attack_and_a_reversal_mid_flip_mirrors_its_progress()
        {
            LepLevel level = LepLevel.Build(new Vector3(0, 1.02f, 0));
            GameObject go = Thing("Flipper", new Vector3(0, 1, 5), new Vector3(3, 0.5f, 3));
            var flip = Set(go.AddComponent<FlipPlatInteractable>(), "flipTime", 0.5f, "localPosStart", new Vector3(0, 1, 5),
                "localPosEnd", new Vector3(0, 2, 5), "localRotEulerEnd", new Vector3(0, 0, 180));
            int[] to = Count(flip, "OnFlipTo"), fro = Count(flip, "OnFlipFro");
            go.SetActive(true);

            // The Action3 press makes the platform flip toward its end pose and fires OnFlipTo
            // once.
            LepLevel.Press(InControl.InputControlType.Action3);
            Assert.Equal(1, to[0]);
            EngineHost.RunSeconds(0.6f);
            // 0.6 seconds is more than the 0.5 second flipTime, so the platform sits exactly at
            // the end position, turned 180 degrees about z.
            Assert.Equal(new Vector3(0, 2, 5), go.transform.position);
            Assert.True(Quaternion.Angle(Quaternion.Euler(0, 0, 180), go.transform.rotation) < 0.1f);

            EngineHost.RunSeconds(1f);
            LepLevel.Press(InControl.InputControlType.Action3);
            Assert.Equal(1, fro[0]);
            EngineHost.RunSeconds(0.2f);
            // 0.2 seconds into the 0.5 second return from y 2 down to 1, it is about 40% of the
            // way down, between 1.7 and 1.5.
            Assert.True(go.transform.position.y < 1.7f && go.transform.position.y > 1.5f);
            // Reversing now mirrors the progress already made. The same 0.2 seconds back takes it
            // past 1.9, and 0.1 more lands it exactly at the end, 0.3 seconds after the reversal
            // rather than a full 0.5.
            flip.OnSpin(true);
            EngineHost.RunSeconds(0.2f);
            Assert.True(go.transform.position.y > 1.9f);
            EngineHost.RunSeconds(0.1f);
            Assert.Equal(new Vector3(0, 2, 5), go.transform.position);

            // A delayed flip waits, then always goes toward the end pose.
            flip.OnSpin(false);
            // The OnSpin(false) flip has brought it back to the start by now.
            EngineHost.RunSeconds(0.6f);
            flip.DelayedFlip(0.3f);
            EngineHost.RunSeconds(0.2f);
            // 0.2 seconds into the 0.3 second delay the platform has not moved.
            Assert.Equal(new Vector3(0, 1, 5), go.transform.position);
            EngineHost.RunSeconds(0.7f);
            Assert.Equal(new Vector3(0, 2, 5), go.transform.position);
            // OnFlipTo has fired for the press, the reversal and the delayed flip, three times in
            // all.
            Assert.Equal(3, to[0]);
        }

        [Fact]
        public void A_shrinking_platform_shrinks_away_under_Lep_and_grows_back_usable()
        {
            GameObject go = Thing("Crumble", new Vector3(0, 3, 0), new Vector3(3, 0.5f, 3));
            var standOn = go.AddComponent<StandOnInteractable>();
            MeshRenderer look = go.AddComponent<MeshRenderer>();
            look.sharedMaterial = EngineHost.CreateMaterial("Look");
            var shrink = Set(go.AddComponent<ShrinkingPlatBehaviour>(), "aud", go.AddComponent<AudioSource>(), "parts", go.AddComponent<ParticleSystem>(),
                "renderer", look, "boxCollider", go.GetComponent<BoxCollider>(), "interactable", standOn, "triggeredEmissionColor", new Color(1, 0, 0),
                "baseColor", Color.white, "shrinkDelay", 0.5f, "shrinkTime", 0.5f, "respawnDelay", 1f, "respawnTime", 0.5f);
            // Standing on the platform fires OnInteract, which is wired to Triggered.
            EngineHost.AddPersistentListener(standOn.OnInteract, shrink.Triggered);
            go.SetActive(true);
            LepLevel level = LepLevel.Build(new Vector3(0, 4.5f, 0));
            Assert.True(LepLevel.RunUntil(() => level.Actor.IsGrounded));
            // Once triggered, the platform takes no further interactions and its _BaseColor shows
            // the triggered colour.
            Assert.False(standOn.interactableEnabled);
            Assert.Equal(new Color(1, 0, 0), EngineHost.GetMaterialColor(look.material, "_BaseColor"));

            EngineHost.RunSeconds(0.7f);
            // 0.7 seconds in, past the 0.5 second shrinkDelay, the scale lies partway between full
            // size and zero.
            Assert.True(go.transform.localScale.x < 3f && go.transform.localScale.x > 0f);
            Assert.True(LepLevel.RunUntil(() => go.transform.localScale == Vector3.zero, 30));
            // Fully shrunk, the collider is off, the particles play and the colour is back to
            // baseColor.
            Assert.False(go.GetComponent<BoxCollider>().enabled);
            Assert.True(go.GetComponent<ParticleSystem>().isPlaying);
            Assert.Equal(Color.white, EngineHost.GetMaterialColor(look.material, "_BaseColor"));
            EngineHost.RunSeconds(0.9f);
            // With the collider gone Lep has dropped through and is grounded on the floor below.
            Assert.True(level.Actor.IsGrounded && level.Lep.transform.position.y < 1.1f);
            Assert.False(go.GetComponent<BoxCollider>().enabled || standOn.interactableEnabled);
            EngineHost.RunSeconds(0.7f);
            // After respawnDelay 1 plus respawnTime 0.5 from the end of the shrink, the platform
            // is back to full scale with its collider and interaction on.
            Assert.Equal(new Vector3(3, 0.5f, 3), go.transform.localScale);
            Assert.True(go.GetComponent<BoxCollider>().enabled && standOn.interactableEnabled);
        }

        private static TiltInteractable Seesaw()
        {
            GameObject go = Thing("Seesaw", new Vector3(0, 2, 0), new Vector3(8, 0.5f, 2));
            Rigidbody body = go.AddComponent<Rigidbody>();
            body.isKinematic = true;
            // A kinematic 8-by-2 board pivoting at its centre that leans at most 20 degrees.
            return Set(go.AddComponent<TiltInteractable>(), "_rigidbody", body, "referenceTransform", LepLevel.At("Pivot", new Vector3(0, 2, 0)),
                "maxAngle", 20f, "tiltSpeed", 30f, "tiltAccel", 20f);
        }

        [Fact]
        public void A_tilting_platform_leans_toward_Lep_up_to_its_limit_drives_its_listeners_and_levels_when_left()
        {
            GameObject lamp = Inactive("Lamp");
            var bulb = lamp.AddComponent<MeshRenderer>();
            bulb.sharedMaterial = EngineHost.CreateMaterial("Bulb");
            var glow = Set(lamp.AddComponent<TiltListener_EmissionController>(), "tiltEmissionMats", new[]
                { new TiltListener_EmissionController.TiltEmissionMaterial { rend = bulb, minEmission = Color.black, maxEmission = Color.white } });
            lamp.SetActive(true);
            TiltInteractable tilt = Seesaw();
            Set(tilt, "tiltListeners", new List<TiltListener> { glow });
            tilt.gameObject.SetActive(true);
            // A cart on a track whose speed the tilt sets.
            GameObject cartObject = Inactive("Cart");
            // The cart takes its speed from the tilt.
            var cart = Set(cartObject.AddComponent<Cinemachine.DollyCart_Extended>(), "tiltListener", tilt);
            cart.m_Path = Path(Vector3.zero, new Vector3(0, 0, 50));
            cart.m_UpdateMethod = Cinemachine.CinemachineDollyCart.UpdateMethod.LateUpdate;
            cartObject.SetActive(true);

            LepLevel level = LepLevel.Build(new Vector3(-2.5f, 3.5f, 0));
            Assert.True(LepLevel.RunUntil(() => level.Actor.IsGrounded));
            EngineHost.RunSeconds(0.3f);
            Assert.True(tilt.currentTilt > 1f);
            // Lep stands at x -2.5, so the left side has dipped below the pivot's height of 2.
            Assert.True(tilt.transform.TransformPoint(new Vector3(-0.5f, 0, 0)).y < 2f);
            // The cart's speed is the tilt times 0.05.
            Assert.Equal(tilt.currentTilt * 0.05f, cart.m_Speed, 4);
            EngineHost.RunSeconds(2f);
            // Two seconds later the tilt has reached the 20 degree maxAngle and stays there. The
            // bulb's emission is at its maximum, white, and the cart has moved along its track.
            Assert.Equal(20f, tilt.currentTilt, 3);
            Assert.True(cart.m_Position > 1f);
            Assert.True(level.Actor.IsGrounded);
            Assert.Equal(Color.white, EngineHost.GetMaterialColor(bulb.material, "_EmissionColor"));

            // Putting Lep off the board lets it return to level and turns the bulb's emission back
            // to black.
            level.Put(new Vector3(10, 1.02f, 0), 150);
            Assert.Equal(0f, tilt.currentTilt, 2);
            Assert.True(Quaternion.Angle(Quaternion.identity, tilt.transform.rotation) < 0.1f);
            Assert.Equal(Color.black, EngineHost.GetMaterialColor(bulb.material, "_EmissionColor"));
        }

        [Fact]
        public void Two_riders_on_either_side_balance_a_seesaw_and_it_leans_to_the_one_who_stays()
        {
            TiltInteractable tilt = Seesaw();
            // Each array's first element counts interactions started and ended.
            int[] on = Count(tilt.OnInteract), off = Count(tilt.OnEndInteract);
            tilt.gameObject.SetActive(true);
            GameObject friend = Thing("Friend", new Vector3(2.5f, 3.5f, 0), Vector3.one, null);
            friend.AddComponent<KinematicActor>().gravity = new Vector3(0, -30, 0);
            friend.AddComponent<Faucet.Interaction.LepInteraction>();
            friend.SetActive(true);
            LepLevel level = LepLevel.Build(new Vector3(-2.5f, 3.5f, 0));
            EngineHost.RunSeconds(1f);
            // Two riders the same distance from the pivot on either side both count as
            // interactions, and the tilt stays at zero.
            Assert.Equal(2, on[0]);
            Assert.Equal(0f, tilt.currentTilt, 3);

            // When Lep leaves, one end interaction fires and the board leans toward the friend at
            // +2.5, opposite to Lep's side, so the tilt is negative.
            level.Put(new Vector3(-10, 1.02f, 0), 25);
            Assert.Equal(1, off[0]);
            Assert.True(tilt.currentTilt < -1f);
        }
    }
}
