/*
 * Tests the scene's persistence manager and the component that turns save and load callbacks into
 * UnityEvents. The helpers create each component on an inactive object and set its private fields
 * by reflection. Only then do they activate it, so its startup code sees the final settings. Every
 * event heard is appended as a string to one shared list, so the asserts can compare the exact
 * order of Saves' own callbacks and the UnityEvents. A Restart then shows what actually reached
 * PlayerPrefs.
 */
using System.Collections.Generic;
using Altara.Persistence;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

namespace Game.Tests
{
    /// <summary>Job 50: the scene's PersistenceManager and the save/load events.</summary>
    public class PersistenceManagerTests : PersistenceTest
    {
        /// <summary>
        /// Holds event names in the order they fired. Both the helper's UnityEvent listeners and
        /// the tests' own Saves handlers append to it, so both kinds appear in one sequence.
        /// </summary>
        private readonly List<string> heard = new List<string>();

        /// <summary>A Persistence_UnityEvents whose UnityEvents record what they hear.</summary>
        private Persistence_UnityEvents EventsObject(string saveName = null)
        {
            var go = Inactive("Persistence Events");
            var events = go.AddComponent<Persistence_UnityEvents>();
            SetField(events, "saveName", saveName);
            events.Loading.AddListener(() => heard.Add("Loading"));
            events.LateLoading.AddListener(() => heard.Add("LateLoading"));
            events.Loaded.AddListener(() => heard.Add("Loaded"));
            events.LoadFailed.AddListener(() => heard.Add("LoadFailed"));
            events.Saving.AddListener(() => heard.Add("Saving"));
            events.Saved.AddListener(() => heard.Add("Saved"));
            events.SaveFailed.AddListener(() => heard.Add("SaveFailed"));
            go.SetActive(true);
            return events;
        }

        private static PersistenceManager Manager(bool loadOnAwake = false, bool saveOnDestroy = false, bool saveOnQuit = false, string saveName = null)
        {
            var go = Inactive("Persistence Manager");
            var manager = go.AddComponent<PersistenceManager>();
            manager.loadOnAwake = loadOnAwake;
            manager.saveOnDestroy = saveOnDestroy;
            manager.saveOnApplicationQuit = saveOnQuit;
            SetField(manager, "saveName", saveName);
            go.SetActive(true);
            return manager;
        }

        [Fact]
        public void The_manager_loads_on_start_and_saves_on_destroy_and_the_events_reach_listeners()
        {
            // The value 5 is stored before Restart, so only a load can bring it back.
            Saves.Current.SetInt("coins", 5);
            Saves.Save();
            Restart();
            Saves.Loaded += (s, ok) => heard.Add("Saves.Loaded " + ok);
            Saves.Saved += (s, ok) => heard.Add("Saves.Saved " + ok);
            PersistenceManager manager = null;
            // The manager and the events object are created only once the Level scene has loaded,
            // like objects placed in that scene.
            SceneManager.sceneLoaded += (scene, mode) =>
            {
                manager = Manager(saveOnDestroy: true);
                EventsObject();
            };

            SceneManager.LoadScene("Level");
            EngineHost.RunFrame();
            // After the first frame the manager has loaded the current save, so the 5 written
            // before the restart is back.
            Assert.Equal(5, Saves.Current.GetInt("coins"));
            Saves.Current.SetInt("coins", 6);
            // Destroying the manager with saveOnDestroy stores the changed value 6; the later
            // Restart and Load prove it reached PlayerPrefs.
            Object.Destroy(manager.gameObject);
            EngineHost.RunFrame();

            // The Saves callbacks sit between the UnityEvents: Loading and LateLoading come before
            // Saves.Loaded and Loaded after it. Likewise Saving comes before Saves.Saved and Saved
            // after it.
            Assert.Equal(new[] { "Loading", "LateLoading", "Saves.Loaded True", "Loaded", "Saving", "Saves.Saved True", "Saved" }, heard);
            Restart();
            Saves.Load();
            Assert.Equal(6, Saves.Current.GetInt("coins"));
        }

        [Fact]
        public void With_loadOnAwake_the_named_save_loads_once_before_the_first_frame_and_saves_on_quit()
        {
            Saves.GetOrCreate("slot1").SetInt("coins", 2);
            Saves.Save("slot1");
            Restart();
            var loads = new List<string>();
            Saves.Loaded += (s, ok) => loads.Add(s.Name);

            Manager(loadOnAwake: true, saveOnQuit: true, saveName: "slot1");
            // With loadOnAwake the load runs while the manager is being activated, so slot1 is
            // already listed before any frame. The two frames that follow must not add a second
            // load.
            Assert.Equal(new[] { "slot1" }, loads);
            EngineHost.RunFrames(2);
            Assert.Equal(new[] { "slot1" }, loads);
            Assert.Equal(2, Saves.Get("slot1").GetInt("coins"));

            Saves.Get("slot1").SetInt("coins", 3);
            // Restart quits the game, so saveOnApplicationQuit stores slot1 with the new value 3
            // before PlayerPrefs are read back.
            Restart();
            Saves.Load("slot1");
            Assert.Equal(3, Saves.Get("slot1").GetInt("coins"));
        }

        [Fact]
        public void An_events_object_filtered_by_save_name_hears_only_that_save()
        {
            EventsObject("settings");
            Saves.Current.SetInt("coins", 1);
            Saves.Save();
            Saves.Load();
            // Filtered to settings, the events object hears nothing from saving or loading the
            // current save.
            Assert.Empty(heard);

            Saves.Get("settings").SetInt("volume", 3);
            Saves.Save("settings");
            Saves.Load("settings");

            // The settings save fires the save pair and then the load triple, each in its own
            // fixed order.
            Assert.Equal(new[] { "Saving", "Saved", "Loading", "LateLoading", "Loaded" }, heard);
        }
    }
}
