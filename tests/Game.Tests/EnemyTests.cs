/*
 * Tests of the enemy machines in a level with Lep. Enemy<T> builds an inactive enemy as its prefab
 * holds it and fills the machine's non-public nested state array through reflection, and State
 * reads the name of the current state the same way. Each test activates the enemy, moves Lep with
 * ForcePosition or button presses, runs frames, and checks states, animator flags, health and
 * event counts. Where a machine waits for a clip to end, the test plays and cross-fades the
 * animator itself, as PlayAlertClip does.
 */
using System;
using System.Reflection;
using NordeLix.Platformer;
using NordeLix.Platformer.Actor;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>The enemies' AI machines, their contact trigger and shields, in a level with Lep.</summary>
    public class EnemyTests : EngineTest
    {
        /// <summary>
        /// An enemy as its prefab holds it, inactive: a kinematic actor whose capsule is its contact
        /// trigger, art with the animator, health, the enemy interactor and the contact trigger, and
        /// the machine with its states (name, accel, speed, turn).
        /// </summary>
        private static T Enemy<T>(Vector3 at, (string name, float accel, float speed, float turn)[] states, bool shielded = false) where T : WandererMachine
        {
            GameObject go = Inactive(typeof(T).Name);
            go.transform.position = at;
            KinematicActor actor = go.AddComponent<KinematicActor>();
            // Gravity of 20 downward; every layer except layer 3 counts as ground.
            actor.gravity = new Vector3(0, -20, 0);
            actor.groundLayermask = ~(1 << 3);
            // The capsule read here is the one the actor brings; made a trigger, it becomes the
            // enemy's contact area.
            go.GetComponent<CapsuleCollider>().isTrigger = true;
            GameObject art = Child("Art", go);
            Animator animator = art.AddComponent<Animator>();
            // A shielded enemy gets a HealthShield with 3 points, any other a plain HealthBase
            // with 1.
            HealthBase health = shielded ? go.AddComponent<HealthShield>() : go.AddComponent<HealthBase>();
            health.currentHealth = shielded ? 3 : 1;
            if (shielded)
            {
                // The shield judges hits against the art's facing with an angle of 60; in the
                // attacker and charger tests a hit from the front is blocked and one from behind
                // is taken.
                SetField(health, "art", art.transform);
                SetField(health, "minAngle", 60f);
            }
            // The interactor through which level objects such as the bounce pad and the pit act on
            // the enemy.
            go.AddComponent<BasicEnemyInteraction>();
            EnemySmartTrigger trigger = go.AddComponent<EnemySmartTrigger>();
            trigger.triggerPolicy = TriggerInteractable.TriggerPolicyType.HasHealth;
            T machine = go.AddComponent<T>();
            machine.art = art.transform;
            machine.animator = animator;
            // MushroomState is a non-public nested type, so Array.CreateInstance builds an array
            // of exactly that element type, which can then be stored in the private states field.
            Type stateType = typeof(WandererMachine).GetNestedType("MushroomState", BindingFlags.NonPublic);
            Array array = Array.CreateInstance(stateType, states.Length);
            for (int i = 0; i < states.Length; i++)
            {
                object s = Activator.CreateInstance(stateType);
                // The state's fields are public, so GetField finds them without binding flags; the
                // name set here is what State returns later.
                stateType.GetField("name").SetValue(s, states[i].name);
                stateType.GetField("accel").SetValue(s, states[i].accel);
                stateType.GetField("maxSpeed").SetValue(s, states[i].speed);
                stateType.GetField("turnSpeed").SetValue(s, states[i].turn);
                array.SetValue(s, i);
            }
            SetField(machine, "states", array);
            return machine;
        }

        /// <summary>
        /// Columns are name, accel, max speed and turn speed: Wander moves at up to 2, Chase at up
        /// to 5 with turn 10, and Alerted, Attack, Confused and both blocks have speed 0, so the
        /// enemy stands still in them.
        /// </summary>
        private static readonly (string, float, float, float)[] MushroomStates =
        {
            ("Wander", 5, 2, 5), ("Alerted", 10, 0, 5), ("Chase", 5, 5, 10), ("Struck", 0, 0, 0), ("Fall", 0, 0, 0),
            ("Attack", 10, 0, 5), ("Confused", 10, 0, 5), ("Block", 10, 0, 5), ("BlockUp", 10, 0, 5), ("Collide", 0, 0, 0),
        };

        private static string State(WandererMachine machine)
        {
            // currentState is a private instance field, read with these flags; its name is a
            // public field of the state.
            object state = typeof(WandererMachine).GetField("currentState", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(machine);
            return (string)state.GetType().GetField("name").GetValue(state);
        }

        /// <summary>The animator controller's part: the alert clip plays, and near its end it moves on.</summary>
        private static void PlayAlertClip(Animator animator)
        {
            // The alert clip plays for 0.92 s, then the cross-fade to Run marks its end; one more
            // frame lets the machine react, which the tests see as Chase.
            animator.Play("Alerted");
            EngineHost.RunSeconds(0.92f);
            animator.CrossFade("Run", 0.2f);
            EngineHost.RunFrame();
        }

        [Fact]
        public void Wanderer_patrols_notices_Lep_chases_him_and_loses_him()
        {
            // Seed 5 makes the random wandering repeat the same way on each run.
            UnityEngine.Random.InitState(5);
            // Lep starts 30 units from the mushroom along z, beyond its sight.
            LepLevel level = LepLevel.Build(new Vector3(0, 1.02f, -20));
            WandererMachine mushroom = Enemy<WandererMachine>(new Vector3(0, 1.02f, 10), MushroomStates);
            mushroom.gameObject.SetActive(true);
            int alerted = 0;
            mushroom.OnAlerted.AddListener(() => alerted++);

            // It wanders about its spawn point.
            EngineHost.RunSeconds(3f);
            Vector3 at = mushroom.transform.position;
            Assert.Equal("Wander", State(mushroom));
            Assert.NotEqual(new Vector3(0, 1.02f, 10), at);
            // After 3 s it has moved, yet on the ground plane it stays within 3.5 units of its
            // spawn.
            Assert.True(Vector3.Distance(new Vector3(at.x, 0, at.z), new Vector3(0, 0, 10)) < 3.5f);

            // Lep comes into its view: it is alerted and, when the alert clip ends, chases him.
            level.Actor.ForcePosition(at + mushroom.art.forward * 6f);
            EngineHost.RunFrame();
            Assert.Equal("Alerted", State(mushroom));
            Assert.Equal(1, alerted);
            Assert.True(mushroom.animator.GetBool("Alerted"));
            PlayAlertClip(mushroom.animator);
            Assert.Equal("Chase", State(mushroom));
            Assert.True(mushroom.animator.GetBool("Chase"));
            float before = Vector3.Distance(mushroom.transform.position, level.Lep.transform.position);
            EngineHost.RunSeconds(0.5f);
            // Chasing at up to 5 units per second, it must close more than 1 unit in 0.5 s.
            Assert.True(Vector3.Distance(mushroom.transform.position, level.Lep.transform.position) < before - 1f);

            // Beyond its lose-sight distance it gives up and wanders again.
            level.Actor.ForcePosition(mushroom.transform.position + new Vector3(12, 0, 0));
            EngineHost.RunFrame();
            Assert.Equal("Wander", State(mushroom));
            Assert.False(mushroom.animator.GetBool("Chase"));
        }

        [Fact]
        public void Touching_a_wanderer_hurts_Lep_and_stomping_it_bounces_him_and_squishes_it()
        {
            LepLevel level = LepLevel.Build(new Vector3(0, 1.02f, 0));
            WandererMachine mushroom = Enemy<WandererMachine>(new Vector3(3, 1.02f, 0), MushroomStates);
            // A sight distance of 0 keeps it from noticing Lep, so only contact is tested.
            mushroom.sightDistance = 0;
            EnemySmartTrigger contact = mushroom.GetComponent<EnemySmartTrigger>();
            mushroom.gameObject.SetActive(true);
            int dealt = 0, squished = 0, died = 0;
            contact.OnDamageDealt.AddListener(() => dealt++);
            contact.OnSquish.AddListener(() => squished++);
            contact.OnDeath.AddListener(() => died++);

            // Lep walks into its side: he is hurt and thrown up.
            LepLevel.Key(InControl.Key.D, true);
            Assert.True(LepLevel.RunUntil(() => dealt > 0, 100));
            LepLevel.Key(InControl.Key.D, false);
            Assert.Equal(2, level.Health.currentHealth);
            Assert.Equal(0, squished);
            Assert.True(level.Actor.velocity.y > 0f);
            EngineHost.RunSeconds(1.5f);

            // He drops on it from above: he bounces off, it is squished and dies a moment later.
            level.Actor.ForcePosition(mushroom.transform.position + new Vector3(0, 3f, 0));
            level.Actor.velocity = Vector3.zero;
            Assert.True(LepLevel.RunUntil(() => squished > 0, 60));
            Assert.True(level.Actor.velocity.y > 0f);
            Assert.Equal(2, level.Health.currentHealth);
            Assert.Equal(1, dealt);
            Assert.Equal(0, died);
            // Death follows the squish only after waitTimeSquishToDeath; 0.05 s past that, the
            // enemy is dead and destroyed.
            EngineHost.RunSeconds(contact.waitTimeSquishToDeath + 0.05f);
            Assert.Equal(1, died);
            Assert.True(mushroom == null);
        }

        [Fact]
        public void A_struck_wanderer_flies_off_heeds_nothing_and_is_gone_when_it_lands()
        {
            LepLevel level = LepLevel.Build(new Vector3(0, 1.02f, 0));
            // Only three states, with Wander at speed 0, so it stays 1.4 units from Lep, within
            // reach of his spin.
            WandererMachine mushroom = Enemy<WandererMachine>(new Vector3(1.4f, 1.02f, 0), new[] { ("Wander", 5f, 0f, 5f), ("Alerted", 0f, 0f, 0f), ("Struck", 0f, 0f, 0f) });
            mushroom.sightDistance = 0;
            mushroom.strikeSpeed = 6;
            mushroom.strikeVerticalSpeed = 8;
            StrikeInteractable strike = mushroom.gameObject.AddComponent<StrikeInteractable>();
            // Persistent listeners wire the strike to OnStrike and OnStrikeDeath to switching the
            // object off.
            EngineHost.AddPersistentListener(strike.OnInteract, mushroom.OnStrike);
            EngineHost.AddPersistentListener(mushroom.OnStrikeDeath, () => mushroom.gameObject.SetActive(false));
            mushroom.gameObject.SetActive(true);
            int alerted = 0;
            mushroom.OnAlerted.AddListener(() => alerted++);
            EngineHost.RunFrames(5);

            // Disabled while alive, it stays.
            mushroom.gameObject.SetActive(false);
            EngineHost.RunFrame();
            Assert.True(mushroom != null);
            mushroom.gameObject.SetActive(true);

            // Lep's spin strikes it: it flies away from him, and while struck it heeds no one.
            LepLevel.Press(InControl.InputControlType.Action3);
            EngineHost.RunFrames(2);
            Assert.Equal("Struck", State(mushroom));
            // It flies away from Lep, who is on its -x side: faster than 5 along x and upward.
            Assert.True(mushroom.GetComponent<KinematicActor>().velocity.x > 5f && mushroom.GetComponent<KinematicActor>().velocity.y > 0f);
            // Its sight is widened to 50 while struck, yet it raises no alert.
            mushroom.sightDistance = 50;
            EngineHost.RunFrames(5);
            Assert.Equal("Struck", State(mushroom));
            Assert.Equal(0, alerted);

            // It lands: OnStrikeDeath puts it away, and being struck it is destroyed.
            Assert.True(LepLevel.RunUntil(() => mushroom == null, 100));
            Assert.Equal(0, alerted);
        }

        [Fact]
        public void Level_objects_act_on_an_enemy_through_its_interactor_a_bounce_pad_lifts_it_a_pit_kills_it()
        {
            LepLevel level = LepLevel.Build(new Vector3(0, 1.02f, -20));
            // A single state at speed 0, so only level objects move these enemies.
            var still = new[] { ("Wander", 5f, 0f, 5f) };
            // The pad's top is at y = 0.5; an enemy dropped from y = 1.6 lands on it within 30
            // frames.
            GameObject pad = LepLevel.Box("Pad", new Vector3(10, 0.25f, 0), new Vector3(2, 0.5f, 2));
            pad.AddComponent<BounceInteractable>().bounceSpeed = 12;
            WandererMachine bounced = Enemy<WandererMachine>(new Vector3(10, 1.6f, 0), still);
            int bounces = 0;
            bounced.GetComponent<BasicEnemyInteraction>().OnBounce.AddListener(() => bounces++);
            bounced.gameObject.SetActive(true);
            Assert.True(LepLevel.RunUntil(() => bounces > 0, 30));
            EngineHost.RunFrame();
            // One frame after the bounce its upward speed is above 10, close to the pad's 12.
            Assert.True(bounced.GetComponent<KinematicActor>().velocity.y > 10f);

            GameObject pit = Inactive("Pit");
            pit.transform.position = new Vector3(-10, 0.5f, 0);
            pit.transform.localScale = new Vector3(2, 1, 2);
            pit.AddComponent<BoxCollider>().isTrigger = true;
            // A 2 × 1 × 2 trigger box at x = -10 that acts on anything with an interactor.
            pit.AddComponent<FallDeathTriggerInteractable>().triggerPolicy = TriggerInteractable.TriggerPolicyType.HasInteraction;
            pit.SetActive(true);
            WandererMachine faller = Enemy<WandererMachine>(new Vector3(-10, 4f, 0), still);
            EnemySmartTrigger contact = faller.GetComponent<EnemySmartTrigger>();
            // The enemy's HealthBase death calls contact.Die, so the pit's kill passes through the
            // contact trigger's death event and is counted once.
            EngineHost.AddPersistentListener(faller.GetComponent<HealthBase>().OnDeath, contact.Die);
            int died = 0;
            contact.OnDeath.AddListener(() => died++);
            faller.gameObject.SetActive(true);
            Assert.True(LepLevel.RunUntil(() => faller == null, 60));
            Assert.Equal(1, died);
        }

        [Fact]
        public void Sight_checks_run_only_on_the_frames_the_scheduler_gives()
        {
            LepLevel level = LepLevel.Build(new Vector3(0, 1.02f, -20));
            WandererMachine mushroom = Enemy<WandererMachine>(new Vector3(0, 1.02f, 0), new[] { ("Wander", 5f, 0f, 5f), ("Alerted", 0f, 0f, 0f) });
            var scheduler = mushroom.gameObject.AddComponent<Altara.Scheduling.FrameSchedulerBehaviour>();
            mushroom.gameObject.SetActive(true);

            // Lep steps into view just after a scheduled frame: the next four frames pass unseen.
            Assert.True(LepLevel.RunUntil(() => scheduler.CanRun, 10));
            // Lep is placed 4 units ahead just after a scheduled frame, so the sight check waits:
            // four frames pass with CanRun false and the state still Wander, and the fifth both
            // runs the check and alerts.
            level.Actor.ForcePosition(mushroom.transform.position + mushroom.art.forward * 4f);
            for (int i = 0; i < 4; i++)
            {
                EngineHost.RunFrame();
                Assert.False(scheduler.CanRun);
                Assert.Equal("Wander", State(mushroom));
            }
            EngineHost.RunFrame();
            Assert.True(scheduler.CanRun);
            Assert.Equal("Alerted", State(mushroom));
        }

        [Fact]
        public void An_attacker_attacks_Lep_in_front_and_its_shield_blocks_hits_from_the_front_only()
        {
            // Lep stands 6 units along z from the attacker at the origin, in front of it, as its
            // alert on the first frame shows.
            LepLevel level = LepLevel.Build(new Vector3(0, 1.02f, 6));
            var attacker = Enemy<WandererMachine_Attacker>(new Vector3(0, 1.02f, 0), MushroomStates, shielded: true);
            HealthShield shield = attacker.GetComponent<HealthShield>();
            int blocked = 0;
            GetField<UnityEngine.Events.UnityEvent>(shield, "OnBlock").AddListener(() => blocked++);
            attacker.gameObject.SetActive(true);

            // Lep stands in front: it is alerted, runs at him and attacks within reach.
            EngineHost.RunFrame();
            Assert.Equal("Alerted", State(attacker));
            PlayAlertClip(attacker.animator);
            Assert.Equal("Chase", State(attacker));
            // It reaches Attack within 100 frames, standing within 2 units of Lep.
            Assert.True(LepLevel.RunUntil(() => State(attacker) == "Attack", 100));
            Assert.True(attacker.animator.GetBool("Attack"));
            Assert.True(Vector3.Distance(attacker.transform.position, level.Lep.transform.position) <= 2f);

            // His spin from the front hits the shield; from behind it hurts.
            Vector3 front = attacker.art.forward;
            level.Actor.ForcePosition(attacker.transform.position + front * 1.3f);
            LepLevel.Press(InControl.InputControlType.Action3);
            EngineHost.RunFrames(5);
            Assert.Equal(1, blocked);
            Assert.Equal(3, shield.currentHealth);
            EngineHost.RunSeconds(1f);
            // One second after the first spin, a spin from 1.3 units behind costs a point, 3 to 2,
            // and the block count stays at 1.
            level.Actor.ForcePosition(attacker.transform.position - front * 1.3f);
            LepLevel.Press(InControl.InputControlType.Action3);
            EngineHost.RunFrames(5);
            Assert.Equal(1, blocked);
            Assert.Equal(2, shield.currentHealth);
        }

        [Fact]
        public void A_charger_charges_Lep_in_front_breaks_into_a_wall_turns_about_and_blocks_a_front_hit()
        {
            LepLevel level = LepLevel.Build(new Vector3(0, 1.02f, 8));
            // A wall 6 wide, 3 high and 1 thick at z = 4, with faces at z 3.5 and 4.5, between the
            // charger at z = 0 and Lep at z = 8.
            GameObject wall = LepLevel.Box("Wall", new Vector3(0, 1.5f, 4), new Vector3(6, 3, 1));
            HealthBase wallHealth = wall.AddComponent<HealthBase>();
            var charger = Enemy<WandererMachine_Charger>(new Vector3(0, 1.02f, 0), MushroomStates, shielded: true);
            ParticleSystem run = Child("Run", charger.gameObject).AddComponent<ParticleSystem>();
            // The run particles, footstep source and collision sound are private fields, set
            // through SetField.
            SetField(charger, "runParticles", run);
            SetField(charger, "footStepAudioSource", charger.gameObject.AddComponent<AudioSource>());
            SetField(charger, "collisionSound", EngineHost.CreateAudioClip("Bump", 0.3f));
            HealthShield shield = charger.GetComponent<HealthShield>();
            // A block reported by the shield calls Blocked(false) on the charger.
            EngineHost.AddPersistentListener(GetField<UnityEngine.Events.UnityEvent>(shield, "OnBlock"), () => charger.Blocked(false));
            charger.gameObject.SetActive(true);

            // It sees Lep ahead and charges, running, straight into the wall between them.
            EngineHost.RunFrame();
            PlayAlertClip(charger.animator);
            Assert.Equal("Chase", State(charger));
            Assert.True(run.isPlaying);
            Assert.True(LepLevel.RunUntil(() => State(charger) == "Collide", 100));
            // Breaking into the wall leaves it at 2 health, stops the run particles and brings the
            // actor to rest to three decimals.
            Assert.Equal(2, wallHealth.currentHealth);
            Assert.False(run.isPlaying);
            Assert.True(charger.animator.GetBool("Collide"));
            Assert.Equal(0f, charger.GetComponent<KinematicActor>().velocity.magnitude, 3);

            // Near the end of its collide clip it turns about and is confused.
            charger.animator.Play("Collide");
            EngineHost.RunSeconds(0.92f);
            charger.animator.CrossFade("Confused", 0.2f);
            EngineHost.RunFrame();
            Assert.Equal("Confused", State(charger));
            Assert.True(Vector3.Angle(charger.art.forward, Vector3.back) < 1f);

            // Hit from the front, it blocks, holding the block while the clip plays.
            level.Actor.ForcePosition(charger.transform.position + Vector3.back * 1.3f);
            LepLevel.Press(InControl.InputControlType.Action3);
            // The test plays the Block clip itself; ten frames later the state is Block and the
            // shield still holds 3.
            charger.animator.Play("Block");
            EngineHost.RunFrames(10);
            Assert.Equal("Block", State(charger));
            Assert.Equal(3, shield.currentHealth);
            // Cross-fading out of Block ends it within 0.2 s.
            charger.animator.CrossFade("Idle", 0.1f);
            EngineHost.RunSeconds(0.2f);
            Assert.NotEqual("Block", State(charger));
        }

        [Fact]
        public void A_shooter_turns_to_Lep_and_its_shots_fly_at_him_and_hurt_him()
        {
            // Lep at (5, y, 5) is diagonal to the turret at the origin, so facing him means facing
            // (1, 0, 1).
            LepLevel level = LepLevel.Build(new Vector3(5, 1.02f, 5));
            var turret = Enemy<ShooterMachine>(new Vector3(0, 1.02f, 0), MushroomStates);
            // Tagged Enemy to match the shot's ignoredTags, so its own shots do not hurt it.
            turret.gameObject.tag = "Enemy";
            Transform muzzle = Child("Muzzle", turret.art.gameObject).transform;
            // The muzzle sits 0.5 up and 1 ahead on the art, so shots start in front of the turret
            // and turn with it.
            muzzle.localPosition = new Vector3(0, 0.5f, 1f);
            turret.projectileSpawnTransform = muzzle;
            turret.shootSpeed = 12;

            // The shot, as its prefab holds it: a trigger ball with a body, a projectile and damage.
            GameObject shot = EngineHost.CreatePrefab("Shot");
            shot.AddComponent<SphereCollider>().isTrigger = true;
            shot.AddComponent<Rigidbody>().useGravity = false;
            shot.AddComponent<ProjectileBase>();
            TriggerDamage damage = shot.AddComponent<TriggerDamage>();
            damage.triggerPolicy = TriggerInteractable.TriggerPolicyType.HasHealth;
            SetField(damage, "ignoredTags", new[] { "Enemy" });
            turret.projectile = shot;
            int shots = 0;
            turret.OnShoot.AddListener(() => shots++);
            turret.gameObject.SetActive(true);

            // It sees Lep, turns to him, and its shoot clip fires a shot each second while chasing.
            EngineHost.RunFrame();
            PlayAlertClip(turret.animator);
            Assert.Equal("Chase", State(turret));
            // Over 100 frames a shot is fired at frames 0 and 50 while the Chase flag is set, in
            // place of the shoot clip's events.
            for (int i = 0; i < 100; i++)
            {
                if (i % 50 == 0 && turret.animator.GetBool("Chase"))
                {
                    turret.ShootProjectile();
                }
                EngineHost.RunFrame();
            }
            // It stays on its spot on the ground plane, faces Lep within 2 degrees, has fired
            // twice, Lep's health reads 2 and no projectile is left.
            Assert.Equal(Vector3.zero, Vector3.ProjectOnPlane(turret.transform.position - new Vector3(0, 1.02f, 0), Vector3.up));
            Assert.True(Vector3.Angle(turret.art.forward, new Vector3(1, 0, 1)) < 2f);
            Assert.Equal(2, shots);
            Assert.Equal(2, level.Health.currentHealth);
            Assert.Empty(UnityEngine.Object.FindObjectsOfType<ProjectileBase>());

            // Out of range it gives up the chase, and the turret eases back to rest.
            level.Actor.ForcePosition(new Vector3(15, 1.02f, 15));
            EngineHost.RunFrames(3);
            Assert.False(turret.animator.GetBool("Chase"));
            Assert.True(Vector3.Angle(turret.art.forward, Vector3.forward) > 20f);
            EngineHost.RunSeconds(1f);
            Assert.True(Vector3.Angle(turret.art.forward, Vector3.forward) < 1f);
        }

        [Fact]
        public void A_spinning_top_spins_off_when_stomped_stops_on_the_next_stomp_and_struck_bounces_off_a_wall()
        {
            UnityEngine.Random.InitState(5);
            LepLevel level = LepLevel.Build(new Vector3(-8, 1.02f, 0));

            // The top, as its prefab holds it: an actor whose capsule is its contact trigger, which
            // bounces Lep without dying, spinning art, sounds, and a strike target.
            GameObject go = Inactive("Top");
            go.transform.position = new Vector3(0, 1.02f, 0);
            KinematicActor actor = go.AddComponent<KinematicActor>();
            actor.gravity = new Vector3(0, -20, 0);
            actor.groundLayermask = ~(1 << 3);
            go.GetComponent<CapsuleCollider>().isTrigger = true;
            go.AddComponent<AudioSource>();
            EnemySmartTrigger contact = go.AddComponent<EnemySmartTrigger>();
            contact.triggerPolicy = TriggerInteractable.TriggerPolicyType.HasHealth;
            // With squishKills off, landing on the top reports OnSquish and bounces Lep but does
            // not kill it.
            SetField(contact, "squishKills", false);
            StrikeInteractable strike = go.AddComponent<StrikeInteractable>();
            SpinningTopMachine top = go.AddComponent<SpinningTopMachine>();
            top.art = Child("Art", go).transform;
            top.rotator = top.art.gameObject.AddComponent<UnityStandardAssets.Utility.AutoMoveAndRotate>();
            // The art spins at 720 degrees per second about y.
            top.spinRotationVector = new Vector3(0, 720, 0);
            top.spinningAudioSource = top.art.gameObject.AddComponent<AudioSource>();
            top.hitEffectPrefab = EngineHost.CreatePrefab("Sparks");
            top.hitSoundEffect = EngineHost.CreateAudioClip("Clang", 0.2f);
            top.strikeSpeed = 8;
            // SpinningTopState is non-public too; two states are made, Stopped at speed 0 and
            // Started at speed 6.
            Type stateType = typeof(SpinningTopMachine).GetNestedType("SpinningTopState", BindingFlags.NonPublic);
            Array states = Array.CreateInstance(stateType, 2);
            for (int i = 0; i < 2; i++)
            {
                object state = Activator.CreateInstance(stateType);
                stateType.GetField("name").SetValue(state, i == 0 ? "Stopped" : "Started");
                stateType.GetField("speed").SetValue(state, i == 0 ? 0f : 6f);
                states.SetValue(state, i);
            }
            SetField(top, "states", states);
            EngineHost.AddPersistentListener(contact.OnSquish, top.BouncedOn);
            EngineHost.AddPersistentListener(strike.OnInteract, top.OnStrike);
            go.SetActive(true);
            int squishes = 0;
            contact.OnSquish.AddListener(() => squishes++);
            // Ten frames with no movement show it starts Stopped.
            EngineHost.RunFrames(10);
            Assert.Equal(new Vector3(0, 1.02f, 0), go.transform.position);

            // Lep lands on it: he bounces off, and it sets off spinning at its Started speed.
            Vector3 Flat(Vector3 v) => Vector3.ProjectOnPlane(v, Vector3.up);
            level.Actor.ForcePosition(go.transform.position + Vector3.up * 3f);
            Assert.True(LepLevel.RunUntil(() => squishes == 1, 60));
            Assert.True(level.Actor.velocity.y > 5f);
            Quaternion spin = top.art.rotation;
            EngineHost.RunFrames(5);
            // Horizontal speed equals the Started speed of 6 to two decimals.
            Assert.Equal(6f, Flat(actor.velocity).magnitude, 2);
            Assert.NotEqual(spin, top.art.rotation);
            Assert.True(top.spinningAudioSource.enabled);

            // Landed on again, it stops (and he is taken off it).
            Assert.True(LepLevel.RunUntil(() => level.Actor.IsGrounded, 100));
            // Lep is placed where the top will be 0.2 s later, at its current velocity, and 2.15
            // units up, so he lands on the moving top.
            level.Actor.ForcePosition(go.transform.position + actor.velocity * 0.2f + Vector3.up * 2.15f);
            Assert.True(LepLevel.RunUntil(() => squishes == 2, 60));
            // Lep is taken away to (-8, y, 8) so he does not touch it again.
            level.Actor.ForcePosition(new Vector3(-8, 1.02f, 8));
            EngineHost.RunFrames(2);
            // Stopped: no horizontal speed, spin audio off, and the rotation is unchanged over
            // five frames.
            Assert.Equal(0f, Flat(actor.velocity).magnitude, 3);
            Assert.False(top.spinningAudioSource.enabled);
            spin = top.art.rotation;
            EngineHost.RunFrames(5);
            Assert.Equal(spin, top.art.rotation);

            // Lep's spin knocks it away from him spinning into a wall, which it damages and bounces off.
            HealthBase wallHealth = LepLevel.Box("Wall", new Vector3(6.5f, 1.5f, 0), new Vector3(1, 3, 20)).AddComponent<HealthBase>();
            // The top goes back to x = 0 and Lep stands 1.4 units to its -x side, so his spin
            // drives it toward +x.
            actor.ForcePosition(new Vector3(0, go.transform.position.y, 0));
            level.Actor.ForcePosition(new Vector3(-1.4f, 1.02f, 0));
            LepLevel.Press(InControl.InputControlType.Action3);
            EngineHost.RunFrames(2);
            // Faster than 7 along x, close to its strikeSpeed of 8, and spinning again.
            Assert.True(actor.velocity.x > 7f);
            Assert.True(top.spinningAudioSource.enabled);
            Assert.NotEqual(spin, top.art.rotation);
            // When it hits, the wall drops below 3 to 2, and a frame later the top moves back
            // along -x faster than 7.
            Assert.True(LepLevel.RunUntil(() => wallHealth.currentHealth < 3, 100));
            EngineHost.RunFrame();
            Assert.True(actor.velocity.x < -7f);
            Assert.Equal(2, wallHealth.currentHealth);
        }
    }
}
