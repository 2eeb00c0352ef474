/*
 * Tests that move Lep through collectables in a level built by ProgressLevel.Build, whose callback
 * places pickups before the level starts, while MoveLep carries him onto them. Each test then
 * reads the CollectableController's counters, keys, clover flags and HUD fields, with GetField for
 * the non-public ones. The first test also leaves through InGameLevelLoad and builds the level
 * again, so the sceneInfo saved in Saves.Current must carry the coins, gems and clover flag into
 * the second build. Key doors and a TimedCollectableSet are assembled inside the tests and wired
 * to counters through their events.
 */
using Altara.Persistence;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using Xunit;
using Type = CollectableController.CollectableType;

namespace Game.Tests
{
    /// <summary>Jobs 14 to 16: pickups, HUD counters and keys, golden clovers, the timed challenge.</summary>
    public class CollectableTests : PersistenceTest
    {
        /// <summary>
        /// The single checkpoint every level here is built with, at x = -10, left of every pickup
        /// and door the tests place, which all sit at x = 3 or further right.
        /// </summary>
        private static readonly Vector3[] OneCheckpoint = { new Vector3(-10, 0, 0) };

        [Fact]
        public void Lep_collects_pickups_once_the_HUD_counts_them_and_the_clover_and_coins_come_back_next_visit()
        {
            // Declared null outside the callback so the lambda can store the pickups it creates; a
            // taken pickup then compares equal to null through Unity's destroyed-object check,
            // which is how the coin's removal is asserted.
            CollectableInteractable coin = null, gem = null, life = null, key = null, clover = null;
            ProgressLevel p = ProgressLevel.Build(OneCheckpoint, () =>
            {
                coin = ProgressLevel.Pickup(Type.Coin, new Vector3(3, 1, 0));
                gem = ProgressLevel.Pickup(Type.Gem, new Vector3(6, 1, 0));
                life = ProgressLevel.Pickup(Type.Life, new Vector3(9, 1, 0));
                key = ProgressLevel.Pickup(Type.Key, new Vector3(12, 1, 0));
                // The trailing 1 is the clover's number, which later appears as slot 1 of the
                // three-slot levelClovers array and in the name "Clover 1".
                clover = ProgressLevel.Pickup(Type.GoldenClover, new Vector3(15, 1, 0), 1);
            });
            CollectableController c = p.Collectables;
            // The controller keeps three clover slots and three HUD icons even though this level
            // holds only one clover.
            Assert.Equal(3, c.levelClovers.Length);
            Assert.Equal(3, c.cloverIconParent.childCount);

            p.MoveLep(new Vector3(3, 0, 0));
            Assert.Equal(1, c.Coins);
            // The HUD pads the count to four digits, so 1 coin shows as "0001".
            Assert.Equal("0001", GetField<TMPro.TMP_Text>(c, "coinsText").text);
            Assert.True(coin == null);
            // Stepping off and back onto the coin's spot finds nothing there, so the count stays
            // at 1.
            p.MoveLep(new Vector3(0, 0, 0));
            p.MoveLep(new Vector3(3, 0, 0));
            Assert.Equal(1, c.Coins);

            p.MoveLep(new Vector3(6, 0, 0));
            Assert.Equal(1, c.Gems);
            Assert.Equal("0001", GetField<TMPro.TMP_Text>(c, "gemsText").text);

            // Lep loses one point first so the life pickup has a point to restore; after it his
            // health reads 3.
            p.Level.Health.Damage(1, Vector3.zero);
            p.MoveLep(new Vector3(9, 0, 0));
            Assert.Equal(3, p.Level.Health.currentHealth);

            // A key opens one locked door, which then stays open: going back through it keeps the
            // second key for the next door, and the last door finds none.
            p.MoveLep(new Vector3(12, 0, 0));
            Assert.Single(c.Keys);
            // The second key lies at x = 17, between the first key and the first door at x = 20,
            // so Lep reaches it only by walking back.
            ProgressLevel.Pickup(Type.Key, new Vector3(17, 1, 0));
            int opened = 0, refused = 0;
            foreach (float x in new[] { 20f, 23f, 26f })
            {
                GameObject go = Inactive("Door");
                go.transform.position = new Vector3(x, 1, 0);
                go.AddComponent<BoxCollider>().isTrigger = true;
                var door = go.AddComponent<TriggerInteractableKey>();
                door.requiredTag = "Player";
                door.OnInteract.AddListener(() => opened++);
                // After opening, the door turns its own interaction off, which lets Lep pass back
                // through the door at 20 without spending the second key.
                EngineHost.AddPersistentListener(door.OnInteract, () => door.SetInteractableActive(false));
                GetField<UnityEvent>(door, "OnFailed").AddListener(() => refused++);
                go.SetActive(true);
            }
            // Traced: at 20 the first key opens door one; at 17 the second key is taken; at 20
            // again the switched-off door takes nothing; at 23 door two uses the second key; at 26
            // no key is left, so OnFailed fires once.
            foreach (float x in new[] { 20f, 17f, 20f, 23f, 26f })
            {
                p.MoveLep(new Vector3(x, 0, 0));
            }
            Assert.Equal(2, opened);
            Assert.Equal(1, refused);
            Assert.Empty(c.Keys);

            // The clover: flagged, its icon lit, and the celebration freezes the game for 2 s.
            p.MoveLep(new Vector3(15, 0, 0));
            Assert.Equal(new[] { false, true, false }, c.levelClovers);
            Assert.Equal(Color.white, c.cloverIconParent.GetChild(1).GetComponent<Image>().color);
            // A time scale of 0 is the freeze; the locked Lep and the animator's GotClover flag
            // belong to the same celebration.
            Assert.Equal(0f, Time.timeScale);
            Assert.True(c.cloverPanel.activeSelf);
            Assert.Equal("Clover 1", c.cloverNameText.text);
            Assert.True(p.LepLocked);
            Assert.True(p.Level.Animator.GetBool("GotClover"));
            // 2.3 s covers the 2 s freeze with some margin, after which time runs again, Lep is
            // free and the flag is cleared.
            EngineHost.RunSeconds(2.3f);
            Assert.Equal(1f, Time.timeScale);
            Assert.False(p.LepLocked);
            Assert.False(p.Level.Animator.GetBool("GotClover"));
            // The panel outlasts the freeze: it is hidden only after 5.4 s in all have passed
            // since the pickup.
            EngineHost.RunSeconds(3.1f);
            Assert.False(c.cloverPanel.activeSelf);

            // Leaving the level saves; the next visit finds the clover taken and the coin and gem kept.
            GetField<InGameLevelLoad>(p.Game, "inGamelevelLoad").LoadScene("Hub");
            EngineHost.RunSeconds(1.1f);
            Assert.Equal("LoadingScene", UnityEngine.SceneManagement.SceneManager.GetActiveScene().name);
            // Entry 1 of the saved sceneInfo array is the one this level's clover flags are
            // written to.
            Assert.Equal(new[] { false, true, false }, Saves.Current.Get<GameSettings.SceneSaveInfo[]>("sceneInfo")[1].clovers);

            // Each clover that reports itself already taken adds 1 + 10 × its number, so the sum
            // shows which ones fired: clover 1 alone gives 11, while clover 0 would add 1 and
            // clover 2 would add 21.
            int seenTaken = 0;
            p = ProgressLevel.Build(OneCheckpoint, () =>
            {
                for (int i = 0; i < 3; i++)
                {
                    // The second visit's three clovers sit at z = 0, 3 and 6 and are numbered 0 to
                    // 2.
                    clover = ProgressLevel.Pickup(Type.GoldenClover, new Vector3(15, 1, 3 * i), i);
                    // A copy for each pass, because lambdas that capture the for variable share it
                    // and would all see 3 once the loop ends.
                    int number = i;
                    GetField<UnityEvent>(clover, "OnCloverAlreadyCollected").AddListener(() => seenTaken += 1 + 10 * number);
                }
            });
            Assert.Equal(11, seenTaken);
            Assert.Equal(new[] { false, true, false }, p.Collectables.levelClovers);
            // Coins and gems come back from the save, not from new pickups, since the rebuilt
            // level places none.
            Assert.Equal(1, p.Collectables.Coins);
            Assert.Equal(1, p.Collectables.Gems);
        }

        [Fact]
        public void A_key_door_for_interactors_or_health_uses_up_one_key()
        {
            ProgressLevel p = ProgressLevel.Build(OneCheckpoint, () =>
            {
                ProgressLevel.Pickup(Type.Key, new Vector3(3, 1, 0));
                ProgressLevel.Pickup(Type.Key, new Vector3(4, 1, 0));
            });
            p.MoveLep(new Vector3(3, 0, 0));
            p.MoveLep(new Vector3(4, 0, 0));
            Assert.Equal(2, p.Collectables.Keys.Count);
            int opened = 0, refused = 0;
            // Three doors at x = 8, 12 and 16, each built and then walked onto in turn; Lep meets
            // both the HasInteraction and the HasHealth policy, so the first two doors each spend
            // a key and the third, finding none, fails.
            var policies = new[] { TriggerInteractable.TriggerPolicyType.HasInteraction, TriggerInteractable.TriggerPolicyType.HasHealth, TriggerInteractable.TriggerPolicyType.HasInteraction };
            for (int i = 0; i < 3; i++)
            {
                GameObject go = Inactive("Door");
                go.transform.position = new Vector3(8 + 4 * i, 1, 0);
                go.AddComponent<BoxCollider>().isTrigger = true;
                var door = go.AddComponent<TriggerInteractableKey>();
                door.triggerPolicy = policies[i];
                door.OnInteract.AddListener(() => opened++);
                GetField<UnityEvent>(door, "OnFailed").AddListener(() => refused++);
                go.SetActive(true);
                p.MoveLep(new Vector3(8 + 4 * i, 0, 0));
            }
            Assert.Equal(2, opened);
            Assert.Equal(1, refused);
            Assert.Empty(p.Collectables.Keys);
        }

        [Fact]
        public void The_timed_set_rewards_only_when_all_are_taken_in_time_and_resets_otherwise()
        {
            ProgressLevel p = ProgressLevel.Build(OneCheckpoint);
            var items = new System.Collections.Generic.List<GameObject>();
            GameObject setObject = Inactive("TimedCoins");
            TimedCollectableSet set = setObject.AddComponent<TimedCollectableSet>();
            for (int i = 0; i < 3; i++)
            {
                // reusable: true keeps the coins in the scene after they are taken, so the set can
                // hide them and bring them back for another run.
                GameObject item = ProgressLevel.Pickup(Type.Coin, new Vector3(3 + 3 * i, 1, 0), reusable: true).gameObject;
                // Each item reports itself to the set when taken; the set's own list and its 3 s
                // limit are filled in through SetField below.
                GetField<UnityEvent>(item.GetComponent<CollectableInteractable>(), "OnInteract").AddListener(() => set.CollectableCollected(item));
                items.Add(item);
            }
            int rewards = 0, fails = 0;
            SetField(set, "audSource", setObject.AddComponent<AudioSource>());
            SetField(set, "collectables", items);
            SetField(set, "time", 3f);
            GetField<UnityEvent>(set, "OnCollectStopSuccess").AddListener(() => rewards++);
            GetField<UnityEvent>(set, "OnCollectStopFail").AddListener(() => fails++);
            setObject.SetActive(true);
            // Once the set is active, its items stay hidden until a run starts.
            Assert.All(items, i => Assert.False(i.activeSelf));

            // Two of three in time: a fail, the rest hidden, the stage music back.
            set.Collect();
            EngineHost.RunFrame();
            Assert.All(items, i => Assert.True(i.activeSelf));
            Assert.Same(p.TimerMusic, p.MusicSource.clip);
            p.MoveLep(new Vector3(3, 0, 0));
            p.MoveLep(new Vector3(6, 0, 0));
            // The third coin is moved out of reach to x = 30, so the 3 s run out with two of three
            // taken; the next run must put it back at (9, 1, 0).
            items[2].transform.position = new Vector3(30, 1, 0);
            EngineHost.RunSeconds(3f);
            Assert.Equal((0, 1), (rewards, fails));
            Assert.All(items, i => Assert.False(i.activeSelf));
            Assert.Same(p.MainMusic, p.MusicSource.clip);

            // Again, from the start: every item back in its place, all three taken, the reward.
            set.Collect();
            EngineHost.RunFrame();
            Assert.Equal(new Vector3(9, 1, 0), items[2].transform.position);
            for (int i = 0; i < 3; i++)
            {
                p.MoveLep(new Vector3(3 + 3 * i, 0, 0));
            }
            Assert.Equal((1, 1), (rewards, fails));
            // 5 coins: 2 from the failed run plus 3 from this one, so a failed run keeps the coins
            // it paid.
            Assert.Equal(5, p.Collectables.Coins);
            // Letting the 3 s run out after a success adds no fail, and the timer text stays
            // hidden.
            EngineHost.RunSeconds(3f);
            Assert.Equal((1, 1), (rewards, fails));
            Assert.Same(p.MainMusic, p.MusicSource.clip);
            Assert.False(GetField<TMPro.TMP_Text>(p.Game, "timerText").gameObject.activeSelf);
        }

        [Fact]
        public void A_clover_out_of_range_counts_as_not_collected_and_one_taken_twice_counts_once()
        {
            ProgressLevel p = ProgressLevel.Build(OneCheckpoint);
            CollectableController c = p.Collectables;
            int hundred = 0;
            GetField<UnityEvent>(c, "OnHundredCoins").AddListener(() => hundred++);

            // Clover number 5 lies outside the three slots, so no flag is set, every icon stays
            // black and the game is not frozen.
            ProgressLevel.Pickup(Type.GoldenClover, new Vector3(3, 1, 0), 5, quick: true);
            p.MoveLep(new Vector3(3, 0, 0));
            Assert.Equal(new[] { false, false, false }, c.levelClovers);
            Assert.All(c.cloverIconParent.GetComponentsInChildren<Image>(), i => Assert.Equal(Color.black, i.color));
            Assert.Equal(1f, Time.timeScale);

            // A quick clover, taken, then taken again (the ghost of a clover collected before).
            ProgressLevel.Pickup(Type.GoldenClover, new Vector3(6, 1, 0), 2, quick: true);
            p.MoveLep(new Vector3(6, 0, 0));
            // A second clover with number 2, standing in for one collected before; the slot is set
            // once, and with quick pickups Lep is never locked.
            ProgressLevel.Pickup(Type.GoldenClover, new Vector3(9, 1, 0), 2, quick: true);
            p.MoveLep(new Vector3(9, 0, 0));
            Assert.Equal(new[] { false, false, true }, c.levelClovers);
            Assert.False(p.LepLocked);
            // SaveClovers writes the flags straight to entry 1 of sceneInfo without leaving the
            // level.
            c.SaveClovers();
            Assert.Equal(new[] { false, false, true }, Saves.Current.Get<GameSettings.SceneSaveInfo[]>("sceneInfo")[1].clovers);

            // A coin bag pays one coin every 0.1 s; landing on 100 fires its event once.
            c.Collect(Type.MultipleCoins, multipleCoinAmount: 101);
            EngineHost.RunSeconds(9.85f);
            Assert.Equal(99, c.Coins);
            Assert.Equal(0, hundred);
            EngineHost.RunSeconds(0.3f);
            Assert.Equal(101, c.Coins);
            Assert.Equal(1, hundred);
        }
    }
}
