using NordeLix.Platformer;
using NordeLix.Platformer.Actor;
using UnityEngine;
using UnityEngine.Events;
using Xunit;

namespace Game.Tests
{
    /// <summary>Hazards: damage zones, spikes, fans, rolling logs, bumpers and bounce pads, strikeable objects.</summary>
    public class HazardTests : EngineTest
    {
        private static T Zone<T>(string name, Vector3 at, Vector3 size) where T : TriggerInteractable
        {
            GameObject go = LepLevel.Inactive(name);
            go.transform.position = at;
            go.transform.localScale = size;
            go.AddComponent<BoxCollider>().isTrigger = true;
            T zone = go.AddComponent<T>();
            zone.triggerPolicy = TriggerInteractable.TriggerPolicyType.HasHealth;
            return zone;
        }

        private static AnimationCurve Flat(float value)
        {
            return AnimationCurve.Constant(0, 20, value);
        }

        [Fact]
        public void Damage_zones_hurt_with_their_damage_type_only_while_on_and_spare_ignored_tags()
        {
            LepLevel level = LepLevel.Build(new Vector3(0, 1.02f, 0));
            TriggerDamage lava = Zone<TriggerDamage>("Lava", new Vector3(4, 0.5f, 0), Vector3.one);
            lava.damageType = HealthBase.DamageType.Fire;
            SetField(lava, "ignoredTags", new string[0]);
            int hit = 0;
            lava.OnInteract.AddListener(() => hit++);
            lava.interactableEnabled = false;
            lava.gameObject.SetActive(true);

            level.Actor.ForcePosition(new Vector3(4, 1.02f, 0));
            EngineHost.RunFrames(3);
            Assert.Equal(3, level.Health.currentHealth);
            level.Actor.ForcePosition(new Vector3(0, 1.02f, 0));
            EngineHost.RunFrames(3);

            lava.interactableEnabled = true;
            level.Actor.ForcePosition(new Vector3(4, 1.02f, 0));
            EngineHost.RunFrames(2);
            Assert.Equal(2, level.Health.currentHealth);
            Assert.Equal(1, hit);
            Assert.True(level.Machine.fireAss);

            // A zone that ignores the player's tag, and an electric floor he stands on.
            EngineHost.RunSeconds(2.5f);
            TriggerDamage shy = Zone<TriggerDamage>("Shy", new Vector3(-4, 0.5f, 0), Vector3.one);
            SetField(shy, "ignoredTags", new[] { "Player" });
            shy.gameObject.SetActive(true);
            level.Actor.ForcePosition(new Vector3(-4, 1.02f, 0));
            EngineHost.RunFrames(3);
            Assert.Equal(2, level.Health.currentHealth);

            GameObject plate = LepLevel.Box("Plate", new Vector3(0, 0.1f, 8), new Vector3(2, 0.2f, 2));
            plate.AddComponent<StandOnInteractable_Damage>();
            level.Actor.ForcePosition(new Vector3(0, 1.5f, 8));
            Assert.True(LepLevel.RunUntil(() => level.Health.currentHealth == 1, 30));
        }

        [Fact]
        public void A_shockwave_ring_grows_and_hurts_only_where_its_band_passes()
        {
            LepLevel level = LepLevel.Build(new Vector3(3, 1.02f, 0));
            TriggerDamage_Intersection ring = Zone<TriggerDamage_Intersection>("Shockwave", Vector3.zero, new Vector3(0.1f, 1, 0.1f));
            SetField(ring, "ignoredTags", new string[0]);
            SetField(ring, "thickness", 0.5f);
            SetField(ring, "height", 2f);
            SetField(ring.gameObject.AddComponent<ShockwaveRing>(), "scaleCurve", AnimationCurve.Linear(0, 0, 1, 12));
            ring.gameObject.SetActive(true);

            // Lep stands 3 from the centre: the widening ring's trigger covers him long before
            // its band (radius 0.5*scale) reaches him.
            EngineHost.RunSeconds(0.3f);
            Assert.True(ring.transform.localScale.x > 3f);
            Assert.Equal(3, level.Health.currentHealth);
            Assert.True(LepLevel.RunUntil(() => level.Health.currentHealth == 2, 30));
            Assert.True(ring.transform.localScale.x > 5f && ring.transform.localScale.x < 7.5f);
            Assert.True(LepLevel.RunUntil(() => ring == null, 60));
        }

        [Fact]
        public void Spike_groups_peek_rise_and_fall_in_turn_and_hurt_only_when_up()
        {
            LepLevel level = LepLevel.Build(new Vector3(0, 1.02f, 0));
            GameObject controllerObject = LepLevel.Inactive("SpikeTrap");
            var controller = controllerObject.AddComponent<SpikeController>();
            controller.aud = controllerObject.AddComponent<AudioSource>();
            controller.offsetTime = 0.5f;
            controller.warningTime = 0.5f;
            controller.timeUp = 1f;
            controller.timeBetweenSpikes = 1f;
            Spikes[] spikes = new Spikes[2];
            for (int i = 0; i < 2; i++)
            {
                TriggerDamage damage = Zone<TriggerDamage>("Spike" + i, new Vector3(i * 6, 0.4f, 0), new Vector3(1, 0.8f, 1));
                SetField(damage, "ignoredTags", new string[0]);
                spikes[i] = damage.gameObject.AddComponent<Spikes>();
                spikes[i].spikeSpeed = 20;
                damage.gameObject.SetActive(true);
            }
            controller.spikeSets = new[] { new SpikeController.AllSpikes { spikeSet = new[] { spikes[0] } }, new SpikeController.AllSpikes { spikeSet = new[] { spikes[1] } } };
            controllerObject.SetActive(true);
            EngineHost.RunFrame();
            Assert.Equal(-1.1f, spikes[0].transform.position.y, 3);

            EngineHost.RunSeconds(0.6f);
            Assert.Equal(Spikes.SpikeState.Peek, spikes[0].spikeState);
            Assert.Equal(-0.56f, spikes[0].transform.position.y, 3);
            Assert.Equal(Spikes.SpikeState.Down, spikes[1].spikeState);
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

        private static FanInteractable Fan<T>(string name, Vector3 at, Vector3 size, Vector3 direction, float strength) where T : FanInteractable
        {
            T fan = Zone<T>(name, at, size);
            SetField(fan, "localDirection", direction);
            SetField(fan, "windStrengthCurve", Flat(strength));
            return fan;
        }

        [Fact]
        public void Fans_lift_Lep_into_the_whirlwind_push_crates_spare_the_wind_immune_and_power_down()
        {
            LepLevel level = LepLevel.Build(new Vector3(0, 1.02f, 0));
            FanInteractable updraft = Fan<FanInteractable>("Updraft", new Vector3(0, 3, 0), new Vector3(3, 6, 3), Vector3.up, 45);
            updraft.gameObject.SetActive(true);
            EngineHost.RunFrames(5);
            Assert.Equal("Whirlwind", level.Actor.currentState);
            Assert.False(level.Actor.IsGrounded);
            Assert.True(level.Actor.velocity.y > 0f);
            Assert.True(LepLevel.RunUntil(() => level.Lep.transform.position.y > 5f, 60));

            // A side wind pushes a crate along, and not a wind-immune actor beside it.
            FanInteractable gust = Fan<FanInteractable>("Gust", new Vector3(20, 1, 0), new Vector3(4, 2, 8), Vector3.right, 10);
            GameObject crate = LepLevel.Inactive("Crate");
            crate.transform.position = new Vector3(20, 0.5f, -2);
            crate.AddComponent<BoxCollider>();
            Rigidbody body = crate.AddComponent<Rigidbody>();
            GameObject statue = LepLevel.Inactive("Statue");
            statue.transform.position = new Vector3(20, 1.02f, 2);
            KinematicActor heavy = statue.AddComponent<KinematicActor>();
            heavy.immuneToWind = true;
            statue.AddComponent<Faucet.Interaction.LepInteraction>();
            int powerDown = 0;
            GetField<UnityEvent>(gust, "OnPowerDown").AddListener(() => powerDown++);
            crate.SetActive(true);
            statue.SetActive(true);
            gust.gameObject.SetActive(true);
            EngineHost.RunSeconds(0.5f);
            Assert.True(body.velocity.x > 3f);
            Assert.Equal(20f, statue.transform.position.x, 3);

            gust.LerpPowerDown(0.2f);
            EngineHost.RunSeconds(0.3f);
            Assert.Equal(1, powerDown);
            float x = crate.transform.position.x;
            body.velocity = Vector3.zero;
            EngineHost.RunSeconds(0.2f);
            Assert.Equal(x, crate.transform.position.x, 2);
        }

        [Fact]
        public void A_suction_fan_draws_Lep_to_its_centre_across_its_plane()
        {
            LepLevel level = LepLevel.Build(new Vector3(3, 1.02f, 0));
            FanInteractable_Suck whirl = (FanInteractable_Suck)Fan<FanInteractable_Suck>("Whirl", new Vector3(0, 1, 0), new Vector3(10, 2, 10), Vector3.zero, 1);
            SetField(whirl, "projectVectorLocal", Vector3.up);
            whirl.gameObject.SetActive(true);
            EngineHost.RunSeconds(0.4f);
            Vector3 at = level.Lep.transform.position;
            Assert.True(at.x < 1.5f && at.x > -0.5f);
            Assert.Equal(0f, at.z, 3);
            Assert.True(level.Actor.IsGrounded);
        }

        [Fact]
        public void A_rolling_log_rolls_out_and_back_on_its_own_and_knocks_Lep_away()
        {
            LepLevel level = LepLevel.Build(new Vector3(0, 1.02f, 6));
            TriggerBumper bumper = Zone<TriggerBumper>("Log", new Vector3(0, 1, 0), new Vector3(4, 1, 1));
            bumper.triggerPolicy = TriggerInteractable.TriggerPolicyType.HasInteraction;
            bumper.bumpAmount = 10;
            var log = bumper.gameObject.AddComponent<RollingLogHazard>();
            SetField(log, "maxOffset", new Vector3(0, 0, 8));
            SetField(log, "diameter", 1f);
            SetField(log, "localRotationDirection", Vector3.right);
            SetField(log, "audioSource", bumper.gameObject.AddComponent<AudioSource>());
            SetField(log, "rollTime", 1f);
            SetField(log, "pauseTime", 0.5f);
            SetField(log, "rollCurve", AnimationCurve.Linear(0, 0, 1, 1));
            int atMax = 0, atMin = 0;
            GetField<UnityEvent>(log, "OnMaxReached").AddListener(() => atMax++);
            GetField<UnityEvent>(log, "OnMinReached").AddListener(() => atMin++);
            bumper.gameObject.SetActive(true);

            EngineHost.RunSeconds(0.5f);
            Assert.Equal(4f, log.transform.position.z, 0);
            Assert.True(Quaternion.Angle(Quaternion.identity, log.transform.rotation) > 45f);
            Assert.True(LepLevel.RunUntil(() => level.Actor.velocity.z > 3f, 30));
            Assert.True(level.Actor.velocity.y > 3f);

            Assert.True(LepLevel.RunUntil(() => atMax == 1, 40));
            Assert.Equal(8f, log.transform.position.z, 1);
            EngineHost.RunSeconds(0.5f);
            Assert.Equal(8f, log.transform.position.z, 1);
            Assert.True(LepLevel.RunUntil(() => atMin == 1, 60));
            Assert.Equal(0f, log.transform.position.z, 1);
        }

        [Fact]
        public void A_ridden_log_rolls_toward_the_side_its_rider_stands_on_and_stops_at_its_end()
        {
            GameObject root = new GameObject("LogRoot");
            GameObject logObject = LepLevel.Inactive("RideLog");
            logObject.transform.SetParent(root.transform);
            logObject.transform.localPosition = new Vector3(0, 0.5f, 0);
            logObject.transform.localScale = new Vector3(2, 1, 4);
            logObject.AddComponent<BoxCollider>();
            var log = logObject.AddComponent<RollingLogInteractable>();
            SetField(log, "maxOffset", new Vector3(0, 0, 1));
            SetField(log, "diameter", 1f);
            SetField(log, "maxRotSpeed", 1f);
            SetField(log, "rotAccel", 5f);
            int atMax = 0;
            GetField<UnityEvent>(log, "OnMaxReached").AddListener(() => atMax++);
            logObject.SetActive(true);
            LepLevel level = LepLevel.Build(new Vector3(0, 2.02f, 1.5f));
            Assert.True(LepLevel.RunUntil(() => level.Actor.IsGrounded));

            EngineHost.RunSeconds(0.8f);
            Assert.True(log.currentPosition > 0.2f && log.currentPosition < 1f);
            Assert.True(LepLevel.RunUntil(() => atMax == 1, 100));
            Assert.Equal(1f, log.currentPosition);
            Assert.Equal(1f, logObject.transform.position.z, 3);
            EngineHost.RunSeconds(0.5f);
            Assert.Equal(1, atMax);

            // With him gone it stays put, unless pushed from outside.
            level.Actor.ForcePosition(new Vector3(5, 1.02f, 0));
            log.AddRotation(-0.5f);
            EngineHost.RunFrames(2);
            Assert.Equal(0.5f, log.currentPosition, 2);
            Assert.Equal(0.5f, logObject.transform.position.z, 2);
        }

        [Fact]
        public void Bumpers_push_Lep_away_and_bounce_pads_launch_him_at_their_speed_or_as_a_helicopter()
        {
            LepLevel level = LepLevel.Build(new Vector3(0, 1.02f, 0));
            TriggerBumper bumper = Zone<TriggerBumper>("Bumper", new Vector3(4, 1, 0), Vector3.one);
            bumper.triggerPolicy = TriggerInteractable.TriggerPolicyType.HasInteraction;
            bumper.bumpAmount = 12;
            bumper.bumpPositionOffset = new Vector3(1, 0, 0);
            bumper.gameObject.SetActive(true);
            level.Actor.ForcePosition(new Vector3(4, 1.02f, 0));
            level.Actor.velocity = new Vector3(0, 0, 5);
            EngineHost.RunFrames(2);
            Assert.True(level.Actor.velocity.x < -5f && level.Actor.velocity.y > 5f);
            Assert.True(Mathf.Abs(level.Actor.velocity.z) < 1.5f);
            Assert.Equal(3, level.Health.currentHealth);

            GameObject pad = LepLevel.Box("Pad", new Vector3(-6, 0.25f, 0), new Vector3(2, 0.5f, 2));
            var bounce = pad.AddComponent<BounceInteractable>();
            bounce.bounceSpeed = 18;
            level.Actor.ForcePosition(new Vector3(-6, 2f, 0));
            level.Actor.velocity = Vector3.zero;
            Assert.True(LepLevel.RunUntil(() => level.Actor.velocity.y > 10f, 60));
            Assert.Equal("Bounce", level.Actor.currentState);
            Assert.Equal(18f, level.Machine.currentBounceSpeed);
            bounce.interactableEnabled = false;
            Assert.True(LepLevel.RunUntil(() => level.Actor.IsGrounded, 150));

            GameObject heli = LepLevel.Inactive("HeliPad");
            heli.transform.position = new Vector3(-12, 0.25f, 0);
            heli.transform.localScale = new Vector3(2, 0.5f, 2);
            heli.AddComponent<BoxCollider>();
            SetField(heli.AddComponent<BounceInteractable>(), "helicopter", true);
            heli.GetComponent<BounceInteractable>().bounceSpeed = 20;
            heli.SetActive(true);
            level.Actor.ForcePosition(new Vector3(-12, 2f, 0));
            level.Actor.velocity = Vector3.zero;
            Assert.True(LepLevel.RunUntil(() => level.Actor.currentState == "Helicopter", 60));
            Assert.Equal(14f, level.Machine.currentBounceSpeed, 3);
            Assert.True(level.Animator.GetBool("IsHelicopter"));
        }

        private static PhysicsObject_InteractionEvents Crate(string name, Vector3 at)
        {
            GameObject go = LepLevel.Inactive(name);
            go.transform.position = at;
            go.AddComponent<BoxCollider>();
            go.AddComponent<Rigidbody>();
            var strike = go.AddComponent<PhysicsObjectStrikeInteractable>();
            strike.strikeSpeed = 8;
            strike.strikeVerticalSpeed = 6;
            strike.customGravityVector = new Vector3(0, -20, 0);
            SetField(strike, "landedLayerMask", (LayerMask)1);
            var events = go.AddComponent<PhysicsObject_InteractionEvents>();
            SetField(events, "strikeInteractable", strike);
            SetField(events, "forceToKillWall", 200f);
            go.SetActive(true);
            return events;
        }

        [Fact]
        public void A_spin_launches_strikeable_crates_away_one_lands_and_one_breaks_on_a_wall()
        {
            LepLevel level = LepLevel.Build(new Vector3(0, 1.02f, 0));
            PhysicsObject_InteractionEvents left = Crate("Left", new Vector3(-1.2f, 0.5f, 0));
            PhysicsObject_InteractionEvents right = Crate("Right", new Vector3(1.2f, 0.5f, 0));
            LepLevel.Box("Wall", new Vector3(5, 2, 0), new Vector3(1, 4, 4));
            int landed = 0, timedOut = 0, broke = 0, wallBroke = 0, leftBroke = 0;
            var leftStrike = left.GetComponent<PhysicsObjectStrikeInteractable>();
            leftStrike.OnLanded.AddListener(() => landed++);
            leftStrike.OnTimeOut.AddListener(() => timedOut++);
            GetField<UnityEvent>(left, "OnKill").AddListener(() => leftBroke++);
            GetField<UnityEvent>(right, "OnKill").AddListener(() => broke++);
            GetField<UnityEvent>(right, "OnWallKill").AddListener(() => wallBroke++);
            EngineHost.RunFrames(5);
            Assert.True(left.GetComponent<Rigidbody>().isKinematic);

            LepLevel.Press(InControl.InputControlType.Action3);
            EngineHost.RunFrames(3);
            Rigidbody leftBody = left.GetComponent<Rigidbody>();
            Assert.False(leftBody.isKinematic);
            Assert.True(leftBody.velocity.x < -6f && leftBody.velocity.y > 3f);
            Assert.True(right.GetComponent<Rigidbody>().velocity.x > 6f);

            Assert.True(LepLevel.RunUntil(() => wallBroke == 1, 60));
            Assert.Equal(1, broke);
            Assert.True(LepLevel.RunUntil(() => landed == 1, 80));
            Assert.True(left.transform.position.x < -3f);
            Assert.Equal(0, leftBroke);
            EngineHost.RunSeconds(5.5f);
            Assert.Equal(0, timedOut);
        }

        [Fact]
        public void Impact_force_decides_whether_a_thrown_object_hurts_kills_or_bounces_and_unlanded_ones_time_out()
        {
            // Thrown hard at something with health: it is hurt, and the object breaks and flies off it.
            GameObject target = LepLevel.Inactive("Target");
            target.transform.position = new Vector3(6, 1, 0);
            target.AddComponent<BoxCollider>();
            target.AddComponent<Rigidbody>().isKinematic = true;
            HealthBase health = target.AddComponent<HealthBase>();
            target.SetActive(true);
            PhysicsObject_InteractionEvents hard = Crate("Hard", new Vector3(0, 1, 0));
            int hardBroke = 0;
            GetField<UnityEvent>(hard, "OnKill").AddListener(() => hardBroke++);
            Rigidbody hardBody = hard.GetComponent<Rigidbody>();
            hardBody.isKinematic = false;
            hardBody.useGravity = false;
            hardBody.velocity = new Vector3(20, 0, 0);
            Assert.True(LepLevel.RunUntil(() => hardBroke == 1, 30));
            Assert.Equal(2, health.currentHealth);
            EngineHost.RunFrame();
            Assert.True(hardBody.velocity.x < 0f);

            // Dropped gently on the floor: nothing; on a killer: broken. Struck into the void: timed out.
            PhysicsObject_InteractionEvents soft = Crate("Soft", new Vector3(-6, 2, 0));
            PhysicsObject_InteractionEvents doomed = Crate("Doomed", new Vector3(-12, 2, 0));
            LepLevel.Box("Killer", new Vector3(-12, 0.5f, 0), new Vector3(2, 1, 2)).AddComponent<PhysicsKiller>();
            int softBroke = 0, doomedBroke = 0, timedOut = 0;
            GetField<UnityEvent>(soft, "OnKill").AddListener(() => softBroke++);
            GetField<UnityEvent>(doomed, "OnKill").AddListener(() => doomedBroke++);
            soft.GetComponent<Rigidbody>().isKinematic = false;
            doomed.GetComponent<Rigidbody>().isKinematic = false;
            EngineHost.RunSeconds(1f);
            Assert.Equal(0, softBroke);
            Assert.Equal(1, doomedBroke);

            PhysicsObject_InteractionEvents lost = Crate("Lost", new Vector3(40, 20, 40));
            var lostStrike = lost.GetComponent<PhysicsObjectStrikeInteractable>();
            lostStrike.OnTimeOut.AddListener(() => timedOut++);
            lostStrike.Strike(LepLevel.At("From", new Vector3(39, 20, 40)));
            EngineHost.RunSeconds(4.9f);
            Assert.Equal(0, timedOut);
            EngineHost.RunSeconds(0.2f);
            Assert.Equal(1, timedOut);
        }
    }
}
