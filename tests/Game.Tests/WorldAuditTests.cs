/*
 * Tests how the platformer's world objects move and react inside the engine host: a waypoint
 * platform timed by distance, speed and a motion curve, a stand-on platform with two riders, and
 * props meeting a bounce pad and a trigger bumper. Objects come inactive from WorldTest's Thing
 * and Zone helpers, get their components and are activated. The tests then step frames or run
 * until a condition through LepLevel.RunUntil, counting UnityEvent calls with Count.
 */
using System.Collections.Generic;
using NordeLix.Platformer;
using NordeLix.Platformer.Actor;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>What the world's objects rest on: curve-timed platforms, several riders, props meeting pads and bumpers.</summary>
    public class WorldAuditTests : WorldTest
    {
        [Fact]
        public void A_platform_on_its_motion_curve_takes_distance_over_speed_to_each_waypoint_shaped_by_the_curve()
        {
            Vector3 a = new Vector3(8, 2, 0), b = new Vector3(0, 2, 0);
            GameObject go = Thing("Lift", b, new Vector3(3, 0.5f, 3));
            var lift = go.AddComponent<MovingObject>();
            lift.waypoints = new List<Transform> { LepLevel.At("A", a), LepLevel.At("B", b) };
            lift.moveSpeed = 4;
            // Keyframe(time, value) gives zero tangents, so the curve works out to 3t² − 2t³.
            lift.motionCurve = new AnimationCurve(new Keyframe(0, 0), new Keyframe(1, 1)); // eased in and out
            go.AddComponent<InterpolatedTransformUpdater>();
            go.SetActive(true);

            // A quarter of the way in time, the eased curve gives 0.156 of the way along.
            EngineHost.RunSeconds(0.5f);
            // One leg is 8 units at speed 4, so 2 s. At 0.5 s, t = 0.25, and 3·0.25² − 2·0.25³ =
            // 0.15625, about 1.25 along x from B.
            Assert.True(Vector3.Distance(Vector3.Lerp(b, a, 0.15625f), go.transform.position) < 0.15f);

            // It turns back within 0.1 of A, about distance over speed after setting off, and
            // likewise at B.
            float Leg(Vector3 target, float seconds)
            {
                // Runs frames while the platform keeps closing on the target, so last ends as the
                // closest position before it turns back. Each frame's step is added to the
                // starting seconds.
                Vector3 last;
                do
                {
                    last = go.transform.position;
                    EngineHost.RunFrame();
                    seconds += EngineHost.FrameStep;
                }
                while (Vector3.Distance(go.transform.position, target) < Vector3.Distance(last, target));
                Assert.True(Vector3.Distance(last, target) < 0.1f);
                return seconds;
            }
            // The first leg began before the 0.5 s already run, so that time is passed in. Each
            // leg should take about 8 / 4 = 2 s.
            Assert.InRange(Leg(a, 0.5f), 1.9f, 2.02f);
            Assert.InRange(Leg(b, 0), 1.8f, 2.02f);
        }

        [Fact]
        public void A_stand_on_platform_with_two_riders_ends_its_interaction_only_after_the_last_leaves()
        {
            // The 8-wide platform holds both riders: the friend at x 2.5 and Lep at x −2.5.
            GameObject go = Thing("Platform", new Vector3(0, 0.25f, 0), new Vector3(8, 0.5f, 3));
            var standOn = go.AddComponent<StandOnInteractable>();
            int[] on = Count(standOn.OnInteract), off = Count(standOn.OnEndInteract);
            go.SetActive(true);
            GameObject friend = Thing("Friend", new Vector3(2.5f, 2, 0), Vector3.one, null);
            KinematicActor other = friend.AddComponent<KinematicActor>();
            other.gravity = new Vector3(0, -30, 0);
            friend.AddComponent<Faucet.Interaction.LepInteraction>();
            friend.SetActive(true);
            LepLevel level = LepLevel.Build(new Vector3(-2.5f, 2, 0));
            Assert.True(LepLevel.RunUntil(() => level.Actor.IsGrounded && other.IsGrounded));
            EngineHost.RunFrames(5);
            // Each rider starts its own interaction, so there are two.
            Assert.Equal(2, on[0]);

            // Lep leaves while the friend stays on, so nothing has ended yet.
            level.Put(new Vector3(10, 1.02f, 0), 20);
            Assert.Equal(0, off[0]);
            other.ForcePosition(new Vector3(-10, 1.02f, 0));
            EngineHost.RunFrames(2);
            Assert.Equal(0, off[0]);
            // The end comes only after the last rider leaves, and after a delay: not within 2
            // frames, but within 0.15 s more. It fires once for both riders.
            EngineHost.RunSeconds(0.15f);
            Assert.Equal(1, off[0]);
        }

        [Fact]
        public void A_struck_prop_is_bounced_up_by_a_bounce_pad_and_any_prop_is_thrown_back_by_a_bumper()
        {
            GameObject pad = LepLevel.Box("Pad", new Vector3(0, 0.25f, 0), new Vector3(2, 0.5f, 2));
            var bounce = pad.AddComponent<BounceInteractable>();
            bounce.bounceSpeed = 15;
            int[] padUsed = Count(bounce.OnInteract);
            GameObject crate = Thing("Crate", new Vector3(0, 2, 0), Vector3.one);
            Rigidbody body = crate.AddComponent<Rigidbody>();
            var strike = crate.AddComponent<PhysicsObjectStrikeInteractable>();
            strike.customGravityVector = new Vector3(0, -20, 0);
            crate.SetActive(true);
            EngineHost.RunFrames(5);
            // The strike component holds the crate kinematic until it is struck.
            Assert.True(body.isKinematic);

            // Struck (here with no push), it falls on the pad, which throws it up at its speed.
            strike.Strike(LepLevel.At("Striker", new Vector3(-1, 2, 0)));
            // Gravity of −20 pulls the struck crate onto the pad, which fires once. On the
            // following frame the upward speed exceeds 12 of the 15 bounce speed.
            Assert.True(LepLevel.RunUntil(() => padUsed[0] == 1, 60));
            EngineHost.RunFrame();
            Assert.True(body.velocity.y > 12f);

            // A bumper with a body pushes a prop away from itself, cancelling its speed.
            TriggerBumper bumper = Zone<TriggerBumper>("Bumper", new Vector3(10, 2, 0), Vector3.one, false);
            bumper.gameObject.AddComponent<Rigidbody>().isKinematic = true;
            bumper.bumpAmount = 1;
            int[] bumped = Count(bumper.OnInteract);
            bumper.gameObject.SetActive(true);
            GameObject ball = Thing("Ball", new Vector3(7, 2, 0), Vector3.one);
            Rigidbody ballBody = ball.AddComponent<Rigidbody>();
            // Turning off kinematicOnStart leaves the ball free to move at +5 toward the bumper.
            Set(ball.AddComponent<PhysicsObjectStrikeInteractable>(), "kinematicOnStart", false);
            ball.SetActive(true);
            ballBody.velocity = new Vector3(5, 0, 0);
            Assert.True(LepLevel.RunUntil(() => bumped[0] == 1, 60));
            EngineHost.RunFrame();
            // The ball's x-velocity ends at −15, away from the bumper, with none of its +5
            // approach left.
            Assert.Equal(-15f, ballBody.velocity.x, 2);
        }
    }
}
