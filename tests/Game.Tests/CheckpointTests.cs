/*
 * Checks checkpoints end to end on a level that ProgressLevel.Build lays out from a list of flag
 * positions: touching a flag saves it and shows its name, a death respawns Lep at the current
 * flag, the warp menu moves him between flags he has reached, and the saved flags come back on the
 * next visit. The tests drive time through EngineHost by frames or seconds, so every wait is sized
 * to outlast a delay in the code under test. They then read the save, the UI text and health, and
 * private fields through GetField.
 */
using Altara.Persistence;
using InControl;
using UnityEngine;
using UnityEngine.Events;
using Xunit;

namespace Game.Tests
{
    /// <summary>Jobs 12 and 13: checkpoints and the warp menu, death and respawn.</summary>
    public class CheckpointTests : PersistenceTest
    {
        /// <summary>
        /// Three flags on the x axis; the tests move Lep to Flags[i] and then inspect Points[i], so
        /// the same index means the same checkpoint.
        /// </summary>
        private static readonly Vector3[] Flags = { new Vector3(-10, 0, 0), new Vector3(10, 0, 0), new Vector3(20, 0, 0) };

        /// <summary>
        /// A respawned Lep stands 1.02 above the flag, the standing height used when levels are
        /// built; the failure message prints where he actually is.
        /// </summary>
        private static void AssertLepAt(ProgressLevel p, Vector3 flag)
        {
            Assert.True(Vector3.Distance(p.Level.Lep.transform.position, flag + new Vector3(0, 1.02f, 0)) < 0.1f, p.Level.Lep.transform.position.ToString());
        }

        /// <summary>
        /// A press and a release, one frame each, so the next call is a fresh press rather than a
        /// held button.
        /// </summary>
        private static void Confirm()
        {
            EngineHost.SetButton("Jump", true);
            EngineHost.RunFrame();
            EngineHost.SetButton("Jump", false);
            EngineHost.RunFrame();
        }

        [Fact]
        public void A_touched_checkpoint_is_saved_and_current_the_menu_warps_between_reached_ones_and_the_next_visit_reloads_them()
        {
            ProgressLevel p = ProgressLevel.Build(Flags);
            int looks = 0;
            // OnLookTriggered is private, so the listener is added through reflection; one touch
            // should raise it exactly once.
            GetField<UnityEvent>(p.Points[1], "OnLookTriggered").AddListener(() => looks++);

            p.MoveLep(Flags[1]);
            Assert.True(p.Points[1].Triggered);
            // The save key is the scene name, "_Checkpoint_" and the index, and only the flag he
            // touched is set.
            Assert.True(Saves.Current.GetBool(ProgressLevel.Scene + "_Checkpoint_1"));
            Assert.False(Saves.Current.GetBool(ProgressLevel.Scene + "_Checkpoint_0"));
            Assert.Equal("Flag 1", p.Game.checkpointText.text);
            Assert.True(p.Game.checkpointTextObject.activeSelf);
            Assert.Equal("Flag 1", p.Menu.button.text.text);
            Assert.True(p.Menu.button.obj.activeSelf);
            Assert.Equal(1, looks);

            // A death brings him back at the current checkpoint.
            p.MoveLep(new Vector3(3, 0, 0));
            // int.MaxValue kills him whatever his health; 3.1 s just outlasts the death-to-respawn
            // time measured below (2.1 s to the dark screen, then 1 s).
            p.Level.Health.Damage(int.MaxValue, Vector3.zero);
            EngineHost.RunSeconds(3.1f);
            AssertLepAt(p, Flags[1]);

            // The warp menu: right and left cycle through the list while its button is focused;
            // an unreached checkpoint shows ??? and cannot be picked; confirming warps there.
            p.MoveLep(Flags[2]);
            EngineHost.RunSeconds(2f);
            p.Points[2].OpenCheckpointMenu();
            Assert.Equal(0f, Time.timeScale);
            Assert.True(p.Pause.pauseMenuObject.activeSelf);
            p.Ui.SetFocused(p.Menu.button.selectable);
            Tap(Key.D);
            Tap(Key.D);
            Tap(Key.D);
            // After three taps the entry shows the unreached first flag, greyed out as ???.
            Assert.Equal("???", p.Menu.button.text.text);
            Assert.Equal(Color.gray, p.Menu.button.text.color);
            Confirm();
            // Confirming on ??? does nothing, so he stays at the third flag where he already
            // stood; one more tap moves to the next entry, Flag 1.
            AssertLepAt(p, Flags[2]);
            Tap(Key.D);
            Assert.Equal("Flag 1", p.Menu.button.text.text);
            Confirm();
            AssertLepAt(p, Flags[1]);
            p.Pause.Resume();
            Assert.Equal(1f, Time.timeScale);

            // Leaving saves the flags; on the next visit the level's load brings them back.
            GetField<InGameLevelLoad>(p.Game, "inGamelevelLoad").LoadScene("Hub");
            EngineHost.RunSeconds(1.1f);
            p = ProgressLevel.Build(Flags);
            Assert.Equal(new[] { false, true, true }, p.Points.ConvertAll(c => c.Triggered).ToArray());
        }

        [Fact]
        public void A_checkpoint_touched_while_the_last_one_text_shows_keeps_its_own_text_up_for_the_full_time()
        {
            ProgressLevel p = ProgressLevel.Build(Flags);
            p.MoveLep(Flags[1]);
            EngineHost.RunSeconds(0.5f);
            p.MoveLep(Flags[2]);
            // 2.4 s after the first touch and 1.9 s after the second, the text names Flag 2 and is
            // still animated in.
            EngineHost.RunSeconds(1.9f);
            Assert.Equal("Flag 2", p.Game.checkpointText.text);
            Assert.True(p.Game.checkpointTextAnimator.GetBool("Activated"));
            // 3.3 s after the second touch the text is still up, so its timer restarted with that
            // touch instead of running out on the first one's schedule.
            EngineHost.RunSeconds(1.4f);
            Assert.True(p.Game.checkpointTextObject.activeSelf);
        }

        [Fact]
        public void A_fall_or_losing_all_health_runs_the_death_sequence_and_respawns_him_healed_at_the_checkpoint()
        {
            ProgressLevel p = ProgressLevel.Build(Flags);
            p.MoveLep(Flags[1]);
            // 150 gems go to 50 on the first death and to 0 on the second, so the loss per death
            // is clamped at zero.
            p.Collectables.SetAmount(CollectableController.CollectableType.Gem, 150);
            GameObject pitObject = Inactive("Pit");
            pitObject.transform.position = new Vector3(5, 0.5f, 0);
            pitObject.AddComponent<BoxCollider>().isTrigger = true;
            pitObject.AddComponent<FallDeathTriggerInteractable>().triggerPolicy = TriggerInteractable.TriggerPolicyType.HasInteraction;
            pitObject.SetActive(true);
            int deaths = 0;
            GetField<UnityEvent>(p.Game, "OnDeath").AddListener(() => deaths++);

            // Into the pit: the music stops, and 2 s later the fall kills him.
            p.MoveLep(new Vector3(5, 0, 0));
            Assert.False(p.MusicSource.isPlaying);
            Assert.False(p.Game.isDead);
            // The fall kills him 2 s after he enters the pit, not at once; until then only the
            // music has stopped.
            EngineHost.RunSeconds(2f);
            Assert.True(p.Game.isDead);
            Assert.Equal(1, deaths);
            Assert.Equal(50, p.Collectables.Gems);
            Assert.False(p.Level.Health.lepMeshRenderer.activeSelf);
            // Pausing stays blocked for the whole death sequence and is allowed again only once
            // the screen has lightened.
            Assert.True(GetField<bool>(p.Pause, "disablePause"));

            // The screen goes dark, he is put back at the checkpoint healed, and it lightens again.
            EngineHost.RunSeconds(2.1f);
            Assert.True(p.MaskImage.enabled);
            EngineHost.RunSeconds(1f);
            Assert.False(p.Game.isDead);
            AssertLepAt(p, Flags[1]);
            Assert.Equal(3, p.Level.Health.currentHealth);
            Assert.True(p.Level.Actor.enabled);
            Assert.True(p.Level.Health.lepMeshRenderer.activeSelf);
            EngineHost.RunSeconds(2.1f);
            Assert.False(p.MaskImage.enabled);
            Assert.False(GetField<bool>(p.Pause, "disablePause"));
            Assert.True(p.MusicSource.isPlaying);
            Assert.Same(p.MainMusic, p.MusicSource.clip);

            // Three hits take his health; the same sequence runs, and the gems stop at none.
            p.MoveLep(new Vector3(-3, 0, 0));
            for (int i = 0; i < 3; i++)
            {
                p.Level.Health.Damage(1, Vector3.zero);
                // Each character is a heart, F full and E empty, so the hearts drain from the
                // right.
                Assert.Equal(new[] { "FFE", "FEE", "EEE" }[i], p.Hearts());
                EngineHost.RunSeconds(2.1f);
            }
            Assert.Equal(2, deaths);
            // The third hit was 2.1 s ago; 1.1 s more passes the 3.1 s respawn point.
            EngineHost.RunSeconds(1.1f);
            AssertLepAt(p, Flags[1]);
            Assert.Equal(3, p.Level.Health.currentHealth);
            Assert.Equal("FFF", p.Hearts());
            Assert.Equal(0, p.Collectables.Gems);
        }

        [Fact]
        public void Lava_kills_a_body_with_health_splashes_where_it_fell_in_and_removes_it_once_it_sinks_through()
        {
            GameObject splash = EngineHost.CreatePrefab("Splash");
            GameObject lavaObject = Inactive("Lava");
            lavaObject.transform.position = new Vector3(100, 0, 0);
            lavaObject.transform.localScale = new Vector3(4, 1, 4);
            lavaObject.AddComponent<BoxCollider>().isTrigger = true;
            var lava = lavaObject.AddComponent<FallDeathTriggerInteractable>();
            // HasHealth makes the lava react to any body with a HealthBase; the barrel is
            // invulnerable, yet the lava still takes it to 0 health.
            lava.triggerPolicy = TriggerInteractable.TriggerPolicyType.HasHealth;
            SetField(lava, "fallDeathType", FallDeathTriggerInteractable.FallDeathType.Lava);
            SetField(lava, "objectToInstantiateAtTriggerPos", splash);
            SetField(lava, "instantiateYLocalPosOffset", 0.5f);
            lavaObject.SetActive(true);

            GameObject barrel = Inactive("Barrel");
            barrel.transform.position = new Vector3(101, 3, 0);
            barrel.AddComponent<SphereCollider>();
            barrel.AddComponent<Rigidbody>();
            var health = barrel.AddComponent<NordeLix.Platformer.HealthBase>();
            health.invulnerable = true;
            barrel.SetActive(true);
            int died = 0;
            health.OnDeath.AddListener(() => died++);

            Assert.True(LepLevel.RunUntil(() => died > 0, 100));
            Assert.Equal(0, health.currentHealth);
            GameObject[] splashes = System.Array.FindAll(Object.FindObjectsOfType<GameObject>(), g => g.name.StartsWith("Splash"));
            Assert.Single(splashes);
            // The splash appears at the barrel's x and z, with its y set to the lava's y plus the
            // 0.5 offset.
            Assert.Equal(new Vector3(101, 0.5f, 0), splashes[0].transform.position);
            // The barrel is removed only after it has sunk through the lava, some frames after it
            // dies.
            Assert.True(LepLevel.RunUntil(() => barrel == null, 100));
        }
    }
}
