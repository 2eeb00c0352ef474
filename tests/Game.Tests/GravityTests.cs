/*
 * Tests that a GravityController replaces Physics.gravity only while its object is enabled and
 * restores the prior value afterwards. It also tests that GalaxyGravity turns an actor's up away
 * from a planetoid's centre until the actor lands on the surface and rests there.
 */
using NordeLix.Platformer.Actor;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>Gravity zones: the physics gravity of an area, and planetoids that turn an actor's up.</summary>
    public class GravityTests : WorldTest
    {
        [Fact]
        public void A_gravity_zone_sets_the_physics_gravity_while_on_and_gives_back_what_it_found()
        {
            GameObject crate = Thing("Crate", new Vector3(0, 10, 0), Vector3.one);
            Rigidbody body = crate.AddComponent<Rigidbody>();
            crate.SetActive(true);
            GameObject zone = Inactive("LowGravity");
            Set(zone.AddComponent<GravityController>(), "gravity", new Vector3(0, -2, 0));
            // The value in force before the zone is enabled is recorded so both disable checks can
            // compare against it, including after a second on-off cycle.
            Vector3 found = Physics.gravity;

            zone.SetActive(true);
            Assert.Equal(new Vector3(0, -2, 0), Physics.gravity);
            EngineHost.RunSeconds(1f);
            // Falling for one second under -2 gives a vertical speed of about -2, checked to one
            // decimal place.
            Assert.Equal(-2f, body.velocity.y, 1);
            zone.SetActive(false);
            Assert.Equal(found, Physics.gravity);
            zone.SetActive(true);
            zone.SetActive(false);
            Assert.Equal(found, Physics.gravity);
        }

        [Fact]
        public void A_planetoid_turns_Lep_s_up_away_from_its_centre_so_he_falls_to_its_surface_and_stands_there()
        {
            GameObject planet = Thing("Planetoid", new Vector3(0, 20, 0), new Vector3(10, 10, 10), null);
            planet.AddComponent<SphereCollider>();
            GameObject galaxy = Inactive("Galaxy");
            galaxy.transform.SetParent(planet.transform, false);
            var gravity = galaxy.AddComponent<GalaxyGravity>();
            planet.SetActive(true);
            LepLevel level = LepLevel.Build(new Vector3(8, 20, 0));
            Set(gravity, "actors", new[] { level.Actor });
            galaxy.SetActive(true);

            Assert.True(LepLevel.RunUntil(() => level.Actor.IsGrounded, 100));
            EngineHost.RunFrames(30);
            Vector3 at = level.Lep.transform.position;
            Assert.True(level.Actor.IsGrounded);
            // A default SphereCollider of radius 0.5 scaled by 10 has its surface 5 from the
            // centre; Lep, placed 8 out on the +x side, ends about 6 out.
            Assert.Equal(6f, Vector3.Distance(planet.transform.position, at), 1);
            // Having started on the +x side, his up settles near Vector3.right and within a tenth
            // of a degree of the outward line from the centre.
            Assert.True(Vector3.Angle(Vector3.right, level.Actor.up) < 5f);
            Assert.True(Vector3.Angle(at - planet.transform.position, level.Actor.up) < 0.1f);
            EngineHost.RunFrames(20);
            Assert.True(Vector3.Distance(at, level.Lep.transform.position) < 0.01f);
        }
    }
}
