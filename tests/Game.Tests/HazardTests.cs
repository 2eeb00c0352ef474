/*
 * Exercises the hazard components against Lep and physics crates in built test levels. These cover
 * damage zones and what gates them, a growing shockwave ring, timed spike groups, a cannon's
 * load-and-fire sequence, fans and a suction whirl, rolling logs, bumpers and bounce pads, and
 * strikeable objects that land or break. Each test sets serialized fields by name, counts event
 * invocations through Count and drives time with EngineHost or LepLevel.RunUntil. It then checks
 * positions, velocities, health and counts. The private Fan and Crate helpers build the repeated
 * fan zones and strikeable crates with shared settings.
 */
using NordeLix.Platformer;
using NordeLix.Platformer.Actor;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>Hazards: damage zones, spikes, cannons, fans, rolling logs, bumpers and bounce pads, strikeable objects.</summary>
    public class HazardTests : WorldTest
    {
        [Fact]
        public void Damage_zones_hurt_with_their_damage_type_only_while_on_and_vulnerable_and_spare_ignored_tags()
        {
            Vector3 home = new Vector3(0, 1.02f, 0);
            LepLevel level = LepLevel.Build(home);
            TriggerDamage lava = Zone<TriggerDamage>("Lava", new Vector3(4, 0.5f, 0), Vector3.one);
            lava.damageType = HealthBase.DamageType.Fire;
            int[] hit = Count(lava.OnInteract);
            lava.interactableEnabled = false;
            lava.gameObject.SetActive(true);
            // With interactableEnabled false, standing in the lava leaves health at 3.
            level.Put(new Vector3(4, 1.02f, 0), 3);
            Assert.Equal(3, level.Health.currentHealth);

            level.Put(home, 3);
            // Once switched on, entering costs one point and sets the machine's fireAss flag,
            // matching the Fire damage type.
            lava.interactableEnabled = true;
            level.Put(new Vector3(4, 1.02f, 0));
            Assert.Equal(2, level.Health.currentHealth);
            Assert.True(level.Machine.fireAss);
            // While he blinks, going back in does not hurt.
            level.Put(home, 3);
            level.Put(new Vector3(4, 1.02f, 0), 3);
            // Two interactions are counted across the three entries, while health stays at 2.
            Assert.Equal(2, hit[0]);
            Assert.Equal(2, level.Health.currentHealth);

            // A zone that ignores the player's tag spares him; a floor that hurts does not.
            EngineHost.RunSeconds(2.5f);
            TriggerDamage shy = Set(Zone<TriggerDamage>("Shy", new Vector3(-4, 0.5f, 0), Vector3.one), "ignoredTags", new[] { "Player" });
            shy.gameObject.SetActive(true);
            level.Put(new Vector3(-4, 1.02f, 0), 3);
            Assert.Equal(2, level.Health.currentHealth);
            LepLevel.Box("Plate", new Vector3(0, 0.1f, 8), new Vector3(2, 0.2f, 2)).AddComponent<StandOnInteractable_Damage>();
            level.Put(new Vector3(0, 1.5f, 8), 0);
            // StandOnInteractable_Damage hurts through standing on a solid plate rather than
            // through a trigger, so dropping Lep onto it brings health from 2 to 1.
            Assert.True(LepLevel.RunUntil(() => level.Health.currentHealth == 1, 30));
        }

        [Fact]
        public void A_shockwave_ring_grows_hurts_only_where_its_band_passes_and_goes()
        {
            LepLevel level = LepLevel.Build(new Vector3(3, 1.02f, 0));
            // The ring's trigger is its scaled box, while damage needs Lep inside a band of the
            // given thickness and height.
            var ring = Set(Zone<TriggerDamage_Intersection>("Shockwave", Vector3.zero, new Vector3(0.1f, 1, 0.1f)), "thickness", 0.5f, "height", 2f);
            Set(ring.gameObject.AddComponent<ShockwaveRing>(), "scaleCurve", AnimationCurve.Linear(0, 0, 1, 12));
            ring.gameObject.SetActive(true);
            // Its trigger covers Lep, 3 from the centre, well before its band (radius scale/2) does.
            EngineHost.RunSeconds(0.3f);
            // The linear curve maps 0 to 12 over one second, so at 0.3 s the scale is about 3.6.
            // The trigger already reaches Lep 3 out, but the band radius, scale/2 ≈ 1.8, does not.
            Assert.True(ring.transform.localScale.x > 3f);
            Assert.Equal(3, level.Health.currentHealth);
            Assert.True(LepLevel.RunUntil(() => level.Health.currentHealth == 2, 30));
            // The band reaches radius 3 near scale 6, so the hit lands while the scale is between
            // 5 and 7.5.
            Assert.True(ring.transform.localScale.x > 5f && ring.transform.localScale.x < 7.5f);
            // Comparing with == null uses Unity's destroyed-object equality, so this waits for the
            // ring to remove itself.
            Assert.True(LepLevel.RunUntil(() => ring == null, 60));
        }

        [Fact]
        public void Spike_groups_peek_rise_and_fall_in_turn_and_hurt_only_when_up()
        {
            LepLevel level = LepLevel.Build(new Vector3(0, 1.02f, 0));
            GameObject trap = Inactive("SpikeTrap");
            var controller = trap.AddComponent<SpikeController>();
            controller.aud = trap.AddComponent<AudioSource>();
            controller.offsetTime = controller.warningTime = 0.5f;
            controller.timeUp = controller.timeBetweenSpikes = 1f;
            var spikes = new Spikes[2];
            controller.spikeSets = new SpikeController.AllSpikes[2];
            for (int i = 0; i < 2; i++)
            {
                TriggerDamage damage = Zone<TriggerDamage>("Spike" + i, new Vector3(i * 6, 0.4f, 0), new Vector3(1, 0.8f, 1));
                spikes[i] = damage.gameObject.AddComponent<Spikes>();
                spikes[i].spikeSpeed = 20;
                controller.spikeSets[i] = new SpikeController.AllSpikes { spikeSet = new[] { spikes[i] } };
                damage.gameObject.SetActive(true);
            }
            trap.SetActive(true);
            EngineHost.RunFrame();
            // The first frame sinks spike group 0 to y -1.1, below its zone's 0.4 height.
            Assert.Equal(-1.1f, spikes[0].transform.position.y, 3);
            // Timeline asserted below: at 0.6 s group 0 peeks at y -0.56 without hurting; by 1.1 s
            // it is up at 0.4 and Lep loses a point while group 1 is still down; by 2.1 s the
            // groups have swapped; by 3.1 s group 0 peeks again.
            EngineHost.RunSeconds(0.6f);
            Assert.Equal(Spikes.SpikeState.Peek, spikes[0].spikeState);
            Assert.Equal(-0.56f, spikes[0].transform.position.y, 3);
            Assert.Equal(3, level.Health.currentHealth);
            EngineHost.RunSeconds(0.5f);
            Assert.Equal(Spikes.SpikeState.Up, spikes[0].spikeState);
            Assert.Equal(0.4f, spikes[0].transform.position.y, 3);
            Assert.Equal(2, level.Health.currentHealth);
            Assert.Equal(Spikes.SpikeState.Down, spikes[1].spikeState);
            EngineHost.RunSeconds(1f);
            Assert.Equal(Spikes.SpikeState.Down, spikes[0].spikeState);
            Assert.Equal(Spikes.SpikeState.Up, spikes[1].spikeState);
            // The cycle starts over a group's interval after the last group, and its offset again.
            EngineHost.RunSeconds(1f);
            Assert.Equal(Spikes.SpikeState.Peek, spikes[0].spikeState);
        }

        [Fact]
        public void A_cannon_loads_a_shot_moves_it_to_the_barrel_fires_it_and_keeps_only_its_latest_shots()
        {
            GameObject ammo = EngineHost.CreatePrefab("Ball");
            ammo.AddComponent<SphereCollider>();
            ammo.AddComponent<Rigidbody>();
            GameObject go = Thing("Cannon", new Vector3(0, 5, 0), Vector3.one, null);
            var cannon = Set(go.AddComponent<CanonBehaviour>(), "ammo", ammo, "shootPositionOffset", new Vector3(0, 0, 2), "maxActive", 2,
                "time_pauseAfterSpawn", 0.4f, "time_lerpToShootPosition", 0.2f, "time_pauseBeforeShoot", 0.2f, "localShootVector", new Vector3(0, 0, 15));
            int[] loaded = Count(cannon, "onLoad"), shot = Count(cannon, "onShoot");
            go.SetActive(true);
            // After the 90° turn about y, the local barrel offset (0,0,2) points along world +x.
            // The ball should therefore reach (2,5,0), and the local shot (0,0,15) should leave
            // with an x speed near 15.
            go.transform.rotation = Quaternion.Euler(0, 90, 0);

            cannon.LoadAndShoot();
            Rigidbody ball = go.GetComponentInChildren<Rigidbody>();
            Assert.True(ball.isKinematic);
            // Phase times: with a 0.4 s pause after spawn, onLoad fires between 0.3 and 0.5 s. The
            // 0.2 s move to the barrel is done by 0.7 s, and after a 0.2 s wait the shot falls
            // between 0.7 and 0.9 s.
            EngineHost.RunSeconds(0.3f);
            Assert.Equal(0, loaded[0]);
            EngineHost.RunSeconds(0.2f);
            Assert.Equal(1, loaded[0]);
            Assert.Equal(go.transform, ball.transform.parent);
            EngineHost.RunSeconds(0.2f);
            Assert.True(Vector3.Distance(new Vector3(2, 5, 0), ball.transform.position) < 1e-4f);
            Assert.Equal(0, shot[0]);
            EngineHost.RunSeconds(0.2f);
            Assert.Equal(1, shot[0]);
            // Firing unparents the ball and hands it back to physics by clearing isKinematic.
            Assert.Null(ball.transform.parent);
            Assert.False(ball.isKinematic);
            Assert.True(ball.velocity.x > 14f);

            for (int i = 0; i < 2; i++)
            {
                cannon.LoadAndShoot();
                EngineHost.RunSeconds(1f);
            }
            Assert.Equal(3, shot[0]);
            // With maxActive 2, the third shot removes the oldest, so the first ball now reads as
            // destroyed.
            Assert.True(ball == null);
            go.SetActive(false);
            EngineHost.RunFrame();
            // After deactivating the cannon and running a frame, no active SphereCollider remains,
            // so all its live shots are gone.
            Assert.Empty(Object.FindObjectsOfType<SphereCollider>());
        }

        private static T Fan<T>(string name, Vector3 at, Vector3 size, Vector3 direction, float strength) where T : FanInteractable
        {
            // Each fan blows along a local direction with a constant strength over the curve's
            // 0–20 range; callers activate the returned zone themselves.
            return Set(Zone<T>(name, at, size), "localDirection", direction, "windStrengthCurve", AnimationCurve.Constant(0, 20, strength));
        }

        [Fact]
        public void Fans_lift_Lep_push_crates_but_not_the_wind_immune_power_down_and_suck_toward_their_centre()
        {
            LepLevel level = LepLevel.Build(new Vector3(0, 1.02f, 0));
            Fan<FanInteractable>("Updraft", new Vector3(0, 3, 0), new Vector3(3, 6, 3), Vector3.up, 45).gameObject.SetActive(true);
            EngineHost.RunFrames(5);
            // An updraft of strength 45 puts Lep into the Whirlwind state, eases the camera's Y
            // fully and lifts him off the ground.
            Assert.Equal("Whirlwind", level.Actor.currentState);
            Assert.True(CinemachineCameraController.Instance.IsEasingY && CinemachineCameraController.Instance.EaseYValue == 1f);
            Assert.False(level.Actor.IsGrounded);
            Assert.True(level.Actor.velocity.y > 0f);
            Assert.True(LepLevel.RunUntil(() => level.Lep.transform.position.y > 5f, 60));

            FanInteractable gust = Fan<FanInteractable>("Gust", new Vector3(20, 1, 0), new Vector3(4, 2, 8), Vector3.right, 10);
            GameObject crate = Thing("Crate", new Vector3(20, 0.5f, -2), Vector3.one);
            Rigidbody body = crate.AddComponent<Rigidbody>();
            GameObject statue = Thing("Statue", new Vector3(20, 1.02f, 2), Vector3.one, null);
            // The statue is wind-immune, so the gust that pushes the crate past an x speed of 3
            // leaves the statue at x 20.
            statue.AddComponent<KinematicActor>().immuneToWind = true;
            statue.AddComponent<Faucet.Interaction.LepInteraction>();
            int[] powerDown = Count(gust, "OnPowerDown");
            crate.SetActive(true);
            statue.SetActive(true);
            gust.gameObject.SetActive(true);
            EngineHost.RunSeconds(0.5f);
            Assert.True(body.velocity.x > 3f);
            Assert.Equal(20f, statue.transform.position.x, 3);
            // LerpPowerDown over 0.2 s raises OnPowerDown once within 0.3 s; afterwards a stopped
            // crate stays where it is.
            gust.LerpPowerDown(0.2f);
            EngineHost.RunSeconds(0.3f);
            Assert.Equal(1, powerDown[0]);
            float x = crate.transform.position.x;
            body.velocity = Vector3.zero;
            EngineHost.RunSeconds(0.2f);
            Assert.Equal(x, crate.transform.position.x, 2);

            // A whirl pulls him across its plane to its centre.
            level.Put(new Vector3(-27, 1.02f, 0), 30);
            // The suck fan pulls toward its centre within the plane set by projectVectorLocal, so
            // Lep slides from x -27 to near -30, keeps z at 0 and stays grounded.
            Set(Fan<FanInteractable_Suck>("Whirl", new Vector3(-30, 1, 0), new Vector3(10, 2, 10), Vector3.zero, 1), "projectVectorLocal", Vector3.up).gameObject.SetActive(true);
            EngineHost.RunSeconds(0.4f);
            Vector3 at = level.Lep.transform.position;
            Assert.True(at.x < -28.5f && at.x > -30.5f);
            Assert.Equal(0f, at.z, 3);
            Assert.True(level.Actor.IsGrounded);
        }

        [Fact]
        public void A_rolling_log_rolls_out_and_back_on_its_own_and_knocks_Lep_away()
        {
            LepLevel level = LepLevel.Build(new Vector3(0, 1.02f, 6));
            TriggerBumper bumper = Zone<TriggerBumper>("Log", new Vector3(0, 1, 0), new Vector3(4, 1, 1), false);
            bumper.bumpAmount = 10;
            // A linear roll of 8 over 1 s puts the log at z 4 after 0.5 s, and the 4-unit roll
            // turns it well past 45°.
            var log = Set(bumper.gameObject.AddComponent<RollingLogHazard>(), "maxOffset", new Vector3(0, 0, 8), "diameter", 1f,
                "localRotationDirection", Vector3.right, "audioSource", bumper.gameObject.AddComponent<AudioSource>(), "rollTime", 1f,
                "pauseTime", 0.5f, "rollCurve", AnimationCurve.Linear(0, 0, 1, 1));
            int[] atMax = Count(log, "OnMaxReached"), atMin = Count(log, "OnMinReached");
            bumper.gameObject.SetActive(true);
            EngineHost.RunSeconds(0.5f);
            Assert.Equal(4f, log.transform.position.z, 0);
            Assert.True(Quaternion.Angle(Quaternion.identity, log.transform.rotation) > 45f);
            // Lep stands at z 6 in the log's path, so the bump sends him forward along z and
            // upward.
            Assert.True(LepLevel.RunUntil(() => level.Actor.velocity.z > 3f, 30));
            Assert.True(level.Actor.velocity.y > 3f);
            Assert.True(LepLevel.RunUntil(() => atMax[0] == 1, 40));
            Assert.Equal(8f, log.transform.position.z, 1);
            // The 0.5 s pause holds the log at z 8 before it rolls back to 0 and raises
            // OnMinReached.
            EngineHost.RunSeconds(0.5f);
            Assert.Equal(8f, log.transform.position.z, 1);
            Assert.True(LepLevel.RunUntil(() => atMin[0] == 1, 60));
            Assert.Equal(0f, log.transform.position.z, 1);
        }

        [Fact]
        public void A_ridden_log_rolls_toward_the_side_its_rider_stands_on_and_stops_at_its_end()
        {
            GameObject logObject = Thing("RideLog", new Vector3(0, 0.5f, 0), new Vector3(2, 1, 4));
            logObject.transform.SetParent(new GameObject("LogRoot").transform);
            var log = Set(logObject.AddComponent<RollingLogInteractable>(), "maxOffset", new Vector3(0, 0, 1), "diameter", 1f, "maxRotSpeed", 1f, "rotAccel", 5f);
            int[] atMax = Count(log, "OnMaxReached");
            logObject.SetActive(true);
            // Lep starts at z 1.5 on the +z half of the log, which spans z -2 to 2, so his weight
            // rolls it toward +z.
            LepLevel level = LepLevel.Build(new Vector3(0, 2.02f, 1.5f));
            EngineHost.RunSeconds(0.8f);
            // maxRotSpeed 1 and rotAccel 5 limit its motion, so after 0.8 s it is only part way to
            // the offset of 1.
            Assert.True(log.currentPosition > 0.2f && log.currentPosition < 1f);
            Assert.True(LepLevel.RunUntil(() => atMax[0] == 1, 100));
            Assert.Equal(1f, logObject.transform.position.z, 3);
            EngineHost.RunSeconds(0.5f);
            // Staying at the end does not raise OnMaxReached again.
            Assert.Equal(1, atMax[0]);
            // With him gone it stays put, unless pushed from outside.
            level.Put(new Vector3(5, 1.02f, 0), 0);
            log.AddRotation(-0.5f);
            EngineHost.RunFrames(2);
            // An outside AddRotation of -0.5 moves the log back half a unit, from its end at 1 to
            // 0.5.
            Assert.Equal(0.5f, logObject.transform.position.z, 2);
        }

        [Fact]
        public void Bumpers_push_Lep_away_and_a_helicopter_pad_launches_him_at_70_percent_as_a_helicopter()
        {
            LepLevel level = LepLevel.Build(new Vector3(0, 1.02f, 0));
            TriggerBumper bumper = Zone<TriggerBumper>("Bumper", new Vector3(4, 1, 0), Vector3.one, false);
            bumper.bumpAmount = 12;
            // The bump origin sits one unit past the bumper's centre on +x, so Lep at x 4 is
            // pushed toward -x and upward, and most of his z speed of 5 is lost.
            bumper.bumpPositionOffset = new Vector3(1, 0, 0);
            bumper.gameObject.SetActive(true);
            level.Actor.ForcePosition(new Vector3(4, 1.02f, 0));
            level.Actor.velocity = new Vector3(0, 0, 5);
            EngineHost.RunFrames(2);
            Assert.True(level.Actor.velocity.x < -5f && level.Actor.velocity.y > 5f);
            Assert.True(Mathf.Abs(level.Actor.velocity.z) < 1.5f);
            // A bumper does not hurt: health stays at 3.
            Assert.Equal(3, level.Health.currentHealth);

            GameObject heli = Thing("HeliPad", new Vector3(-12, 0.25f, 0), new Vector3(2, 0.5f, 2));
            Set(heli.AddComponent<BounceInteractable>(), "helicopter", true).bounceSpeed = 20;
            heli.SetActive(true);
            level.Put(new Vector3(-12, 2f, 0), 0);
            Assert.True(LepLevel.RunUntil(() => level.Actor.currentState == "Helicopter", 60));
            // A helicopter pad launches at 70% of its bounce speed: 0.7 × 20 = 14.
            Assert.Equal(14f, level.Machine.currentBounceSpeed, 3);
            Assert.True(level.Animator.GetBool("IsHelicopter"));
        }

        private static PhysicsObject_InteractionEvents Crate(string name, Vector3 at)
        {
            // Each crate is struck with horizontal speed 8 and vertical speed 6 under its own
            // gravity of -20 on y, and it is returned already active.
            GameObject go = Thing(name, at, Vector3.one);
            go.AddComponent<Rigidbody>();
            // Mask 1 has only bit 0 set, so only layer 0 qualifies.
            var strike = Set(go.AddComponent<PhysicsObjectStrikeInteractable>(), "landedLayerMask", (LayerMask)1);
            strike.strikeSpeed = 8;
            strike.strikeVerticalSpeed = 6;
            strike.customGravityVector = new Vector3(0, -20, 0);
            var events = Set(go.AddComponent<PhysicsObject_InteractionEvents>(), "strikeInteractable", strike, "forceToKillWall", 200f);
            go.SetActive(true);
            return events;
        }

        [Fact]
        public void A_spin_launches_strikeable_crates_away_one_lands_and_one_breaks_on_a_wall()
        {
            LepLevel level = LepLevel.Build(new Vector3(0, 1.02f, 0));
            PhysicsObject_InteractionEvents left = Crate("Left", new Vector3(-1.2f, 0.5f, 0)), right = Crate("Right", new Vector3(1.2f, 0.5f, 0));
            LepLevel.Box("Wall", new Vector3(5, 2, 0), new Vector3(1, 4, 4));
            var leftStrike = left.GetComponent<PhysicsObjectStrikeInteractable>();
            int[] landed = Count(leftStrike.OnLanded), timedOut = Count(leftStrike.OnTimeOut), leftBroke = Count(left, "OnKill");
            int[] broke = Count(right, "OnKill"), wallBroke = Count(right, "OnWallKill");
            EngineHost.RunFrames(5);
            Rigidbody leftBody = left.GetComponent<Rigidbody>();
            // Before being struck, the crates sit kinematic.
            Assert.True(leftBody.isKinematic);

            // The Action3 press spins Lep and strikes both crates outward: the left one toward -x
            // and up, the right one toward +x and the wall at x 5.
            LepLevel.Press(InControl.InputControlType.Action3);
            EngineHost.RunFrames(3);
            Assert.False(leftBody.isKinematic);
            Assert.True(leftBody.velocity.x < -6f && leftBody.velocity.y > 3f);
            Assert.True(right.GetComponent<Rigidbody>().velocity.x > 6f);
            // Struck again in the air: landing stops both timeouts.
            leftStrike.Strike(level.Lep.transform);
            Assert.True(LepLevel.RunUntil(() => wallBroke[0] == 1, 60));
            // The wall breaks the right crate, raising both OnWallKill and OnKill once.
            Assert.Equal(1, broke[0]);
            Assert.True(LepLevel.RunUntil(() => landed[0] == 1, 80));
            Assert.True(left.transform.position.x < -3f);
            Assert.Equal(0, leftBroke[0]);
            EngineHost.RunSeconds(5.5f);
            // Waiting 5.5 s after landing with no OnTimeOut counted shows that no timeout ran out.
            Assert.Equal(0, timedOut[0]);
        }

        [Fact]
        public void A_hard_throw_hurts_what_it_hits_and_breaks_as_does_touching_a_killer()
        {
            // Thrown hard at something with health: it is hurt, and the object breaks and flies off it.
            GameObject target = Thing("Target", new Vector3(6, 1, 0), Vector3.one);
            target.AddComponent<Rigidbody>().isKinematic = true;
            HealthBase health = target.AddComponent<HealthBase>();
            target.SetActive(true);
            PhysicsObject_InteractionEvents hard = Crate("Hard", new Vector3(0, 1, 0));
            int[] hardBroke = Count(hard, "OnKill");
            Rigidbody hardBody = hard.GetComponent<Rigidbody>();
            hardBody.isKinematic = false;
            // Released at 20 along x toward the target 6 away, the crate breaks on impact and the
            // target's health reads 2.
            hardBody.velocity = new Vector3(20, 0, 0);
            Assert.True(LepLevel.RunUntil(() => hardBroke[0] == 1, 30));
            Assert.Equal(2, health.currentHealth);
            EngineHost.RunFrame();
            // One frame after breaking, its x velocity has turned negative, away from the target.
            Assert.True(hardBody.velocity.x < 0f);

            // Dropped on a killer: broken.
            PhysicsObject_InteractionEvents doomed = Crate("Doomed", new Vector3(-12, 3, 0));
            // A box carrying PhysicsKiller lies under the falling crate, so the crate breaks when
            // it lands on the box.
            LepLevel.Box("Killer", new Vector3(-12, 0.5f, 0), new Vector3(2, 1, 2)).AddComponent<PhysicsKiller>();
            int[] doomedBroke = Count(doomed, "OnKill");
            doomed.GetComponent<Rigidbody>().isKinematic = false;
            Assert.True(LepLevel.RunUntil(() => doomedBroke[0] == 1, 60));
        }
    }
}
