/*
 * Checks the KinematicActor motor on boxes built with LepLevel: slope limits, following steps
 * down, ceilings, walls, ledge catching, and ground that moves. Actor builds an inactive 2-unit
 * capsule, gives it a gravity of -20 and a starting velocity, then activates it. RunUntil runs
 * frames until its predicate holds or the frame limit is reached, and returns whether the
 * predicate held. Most actors start with their base 0.02 above a top surface, and the asserted
 * heights keep that gap.
 */
using NordeLix.Platformer.Actor;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>The motor's rules, on a bare actor (a 2-unit capsule) moved by its velocity.</summary>
    public class KinematicActorTests : EngineTest
    {
        /// <summary>
        /// Gravity and velocity are set while the object is inactive, so the motor starts with
        /// them.
        /// </summary>
        private static KinematicActor Actor(Vector3 at, Vector3 velocity)
        {
            GameObject go = Inactive("Actor");
            go.transform.position = at;
            KinematicActor actor = go.AddComponent<KinematicActor>();
            actor.gravity = new Vector3(0, -20, 0);
            actor.velocity = velocity;
            go.SetActive(true);
            return actor;
        }

        private static GameObject Ramp(float degrees, float x)
        {
            // A slab tilted about z, its top surface through (x, 0, 0).
            Quaternion tilt = Quaternion.Euler(0, 0, degrees);
            // The slab is one unit thick, so its centre lies half a unit below the top surface
            // along the tilted up direction. This puts the top through (x, 0, 0).
            return LepLevel.Box("Ramp" + degrees, new Vector3(x, 0, 0) - tilt * new Vector3(0, 0.5f, 0), new Vector3(20, 1, 4), tilt);
        }

        [Fact]
        public void Ground_steeper_than_the_limit_is_not_stood_on_unless_the_ground_allows_it()
        {
            Ramp(30, 0);
            KinematicActor gentle = Actor(new Vector3(0, 3f, 0), Vector3.zero);
            Ramp(60, 20);
            KinematicActor steep = Actor(new Vector3(20, 3f, 0), Vector3.zero);
            GameObject allowed = Ramp(60, 40);
            // The modifier raises the limit for this ramp only, to 70 degrees, so a 60 degree
            // slope counts as ground.
            allowed.AddComponent<GroundMaxAngleModifier>().maxAngle = 70;
            KinematicActor modified = Actor(new Vector3(40, 3f, 0), Vector3.zero);
            EngineHost.RunFrames(30);

            Assert.True(gentle.IsGrounded);
            Assert.Equal(30f, gentle.GroundAngle, 1);
            Vector3 held = gentle.transform.position;
            EngineHost.RunFrames(10);
            // On the 30 degree slope the actor stays put with zero velocity and does not slide.
            Assert.Equal(held, gentle.transform.position);

            Assert.False(steep.IsGrounded);
            // The 60 degree ramp rises toward +x, so the actor slides down toward -x and below y =
            // 0.
            Assert.True(steep.transform.position.y < 0f && steep.transform.position.x < 19f);

            Assert.True(modified.IsGrounded);
            Assert.Equal(60f, modified.GroundAngle, 1);
        }

        [Fact]
        public void A_grounded_actor_follows_steps_down_but_leaves_a_ledge_higher_than_the_snap()
        {
            // The tops are at y = 0, -0.3 and -3. Top spans x from -2 to 2, and Step from 2 to 6.
            LepLevel.Box("Top", new Vector3(0, -0.5f, 0), new Vector3(4, 1, 4));
            LepLevel.Box("Step", new Vector3(4, -0.8f, 0), new Vector3(4, 1, 4));
            LepLevel.Box("Bottom", new Vector3(12, -3.5f, 0), new Vector3(12, 1, 4));
            KinematicActor actor = Actor(new Vector3(0, 1.02f, 0), Vector3.zero);
            EngineHost.RunFrames(2);
            Assert.True(actor.IsGrounded);
            int landings = 0;
            actor.onGrounded += () => landings++;

            actor.velocity = new Vector3(5, 0, 0);
            Assert.True(LepLevel.RunUntil(() => actor.transform.position.x > 3f, 60));
            Assert.True(actor.IsGrounded);
            // Standing on Step puts the centre at -0.3 + 1.02 = 0.72. The 0.3 drop is followed
            // without leaving the ground, so no landing is counted.
            Assert.Equal(0.72f, actor.transform.position.y, 3);
            Assert.Equal(0, landings);

            Assert.True(LepLevel.RunUntil(() => !actor.IsGrounded, 60));
            // Past x = 6 the drop is 2.7, too far to follow, so the actor falls.
            Assert.True(actor.transform.position.x > 6f);
            Assert.True(LepLevel.RunUntil(() => actor.IsGrounded, 120));
            Assert.Equal(1, landings);
            Assert.True(actor.wasGroundedThisFrame);
            // It lands on Bottom at -3 + 1.02 = -1.98. The landing raises onGrounded once, and
            // wasGroundedThisFrame is set on that frame.
            Assert.Equal(-1.98f, actor.transform.position.y, 3);
        }

        [Fact]
        public void Ceilings_stop_the_rise_and_walls_report_their_face_normal()
        {
            LepLevel.Box("Floor", new Vector3(0, -0.5f, 0), new Vector3(40, 1, 40));
            LepLevel.Box("Ceiling", new Vector3(0, 4.5f, 0), new Vector3(4, 1, 4));
            KinematicActor jumper = Actor(new Vector3(0, 1.02f, 0), Vector3.zero);
            EngineHost.RunFrames(2);
            // The actor is released from the floor before being given its upward velocity.
            jumper.RemoveGround();
            jumper.velocity = new Vector3(0, 15, 0);
            Assert.True(LepLevel.RunUntil(() => jumper.ceilingCollision, 30));
            Assert.Equal(0f, jumper.velocity.y);
            // The ceiling's underside is at y = 4, so the actor stops with its centre at 2.98. The
            // vertical velocity is zeroed.
            Assert.Equal(2.98f, jumper.transform.position.y, 3);

            // A wall turned 30 degrees: running into it slides the runner along it, keeps his
            // velocity for his machine, and the normal is its face's.
            Quaternion turn = Quaternion.Euler(0, 30, 0);
            // The box is 2 thick and centred one unit behind its -x face, so that face passes
            // through (10, 2, 0).
            GameObject wall = LepLevel.Box("Wall", new Vector3(10, 2, 0) + turn * new Vector3(1, 0, 0), new Vector3(2, 4, 10), turn);
            KinematicActor runner = Actor(new Vector3(7, 1.02f, 0), Vector3.zero);
            EngineHost.RunFrames(2);
            runner.velocity = new Vector3(6, 0, 0);
            Assert.True(LepLevel.RunUntil(() => runner.wallCollision, 60));
            Vector3 face = turn * Vector3.left;
            Assert.True(Vector3.Angle(face, runner.wallNormal) < 0.5f);
            Assert.Equal(wall, runner.wallGameObject);
            // The motor deflects the motion but leaves the velocity as set, so the runner's
            // machine still sees (6, 0, 0).
            Assert.Equal(new Vector3(6, 0, 0), runner.velocity);
            float z = runner.transform.position.z;
            EngineHost.RunFrames(5);
            // The face normal has a positive z part, so sliding along the wall moves the runner
            // toward +z.
            Assert.True(runner.transform.position.z > z + 0.2f && runner.wallCollision);
        }

        [Fact]
        public void A_falling_actor_catches_a_ledge_at_its_hands_only()
        {
            // Ledge top at y = 3, its face at x = 1.5; a tall wall beside it has no ledge in reach.
            LepLevel.Box("Floor", new Vector3(0, -0.5f, 0), new Vector3(40, 1, 40));
            // Ledge2 matches Ledge, but the actor beside it has canHang cleared.
            LepLevel.Box("Ledge", new Vector3(2.5f, 1.5f, 0), new Vector3(2, 3, 4));
            LepLevel.Box("Tall", new Vector3(2.5f, 5f, 10), new Vector3(2, 10, 4));
            LepLevel.Box("Ledge2", new Vector3(2.5f, 1.5f, -10), new Vector3(2, 3, 4));
            var actors = new[] { Actor(new Vector3(0.9f, 3.5f, 0), Vector3.zero), Actor(new Vector3(0.9f, 3.5f, 10), Vector3.zero), Actor(new Vector3(0.9f, 3.5f, -10), Vector3.zero) };
            actors[2].canHang = false;
            var caught = new float[3];
            for (int i = 0; i < 3; i++)
            {
                // A copy of the loop index is taken, so each handler writes its own slot.
                int n = i;
                actors[i].onHang += (ledge, body, y) => caught[n] = y;
            }

            // Each keeps pushing into its wall while falling: only the one at the ledge catches it.
            LepLevel.RunUntil(() => { foreach (var a in actors) a.velocity.x = 1f; return false; }, 80);
            // Only the first actor catches, at the ledge top of 3. The other slots keep their
            // default 0 because onHang never fires.
            Assert.Equal(3f, caught[0], 3);
            Assert.Equal(0f, caught[1]);
            Assert.Equal(0f, caught[2]);
        }

        [Fact]
        public void Moving_ground_and_tredmills_carry_the_actor_and_lend_it_their_motion()
        {
            GameObject platform = LepLevel.Box("Platform", new Vector3(0, -0.5f, 0), new Vector3(4, 1, 4));
            // A kinematic rigidbody lets the platform be moved directly through its transform.
            platform.AddComponent<Rigidbody>().isKinematic = true;
            KinematicActor rider = Actor(new Vector3(0, 1.02f, 0), Vector3.zero);
            GameObject belt = LepLevel.Box("Belt", new Vector3(0, -0.5f, 20), new Vector3(40, 1, 4));
            belt.AddComponent<NordeLix.Platformer.Tredmill>().localVelocity = new Vector3(3, 0, 0);
            KinematicActor walker = Actor(new Vector3(0, 1.02f, 20), Vector3.zero);
            EngineHost.RunFrames(2);
            float beltStart = walker.transform.position.x;
            for (int i = 0; i < 25; i++)
            {
                platform.transform.position += new Vector3(0.04f, 0, 0);
                EngineHost.RunFrame();
            }
            Assert.True(rider.IsGrounded);
            // 25 steps of 0.04 carry the rider 1 unit in x. The motion it takes from the platform
            // reads as 2 units per second.
            Assert.Equal(1f, rider.transform.position.x, 1);
            Assert.Equal(2f, rider.inheritedVelocity.x, 2);
            // The belt's local velocity of 3 moves the walker 1.5 units while the walker's own
            // velocity stays zero.
            Assert.Equal(1.5f, walker.transform.position.x - beltStart, 2);
            Assert.Equal(Vector3.zero, walker.velocity);

            // Jumping keeps what it stood on readable for that frame; a fall keeps its motion.
            rider.RemoveGround(true);
            rider.velocity = new Vector3(0, 8, 0);
            Assert.Equal(2f, rider.inheritedVelocity.x, 2);
            EngineHost.RunFrame();
            Assert.Null(rider.currentGround.gameObject);
            Assert.Equal(Vector3.zero, rider.inheritedVelocity);

            walker.velocity = new Vector3(0, 0, 5);
            Assert.True(LepLevel.RunUntil(() => !walker.IsGrounded, 60));
            // After stepping off the belt sideways, the walker keeps the belt's 3 units per second
            // in its own velocity.
            Assert.Equal(3f, walker.velocity.x, 3);
        }
    }
}
