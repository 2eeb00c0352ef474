/*
 * Tests the static Saves API on the PlayerPrefs backend: named saves being created, copied and
 * deleted, typed values, failed loads, defaults, skipped saves and the swap of the persistence
 * controller. A Restart between writing and reading shows that only what was explicitly saved
 * comes back from PlayerPrefs. The base class clears the singletons and the static events before
 * each test, so handlers added here never leak into another test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Altara.Persistence;
using UnityEngine;
using Xunit;

#pragma warning disable CS0618 // the controller's members are marked "use Saves" but are what a replaced controller exposes

namespace Game.Tests
{
    /// <summary>Job 49: the Saves API on the PlayerPrefs backend.</summary>
    public class PersistenceSavesTests : PersistenceTest
    {
        [Fact]
        public void Saves_are_created_copied_and_deleted_and_the_list_survives_a_restart()
        {
            var modified = 0;
            // Counts every change to the list of saves, not to their contents.
            Saves.SavesModified += () => modified++;
            Saves.GetOrCreate("slot1").SetInt("coins", 3);
            Saves.CopyTo("slot1", "slot2");
            var temp = Saves.Create();

            Assert.Equal(3, Saves.Get("slot2").GetInt("coins"));
            // Create with no name gives the save a GUID as its name.
            Assert.True(Guid.TryParse(temp.Name, out _));
            Assert.True(Saves.Delete(temp.Name));
            Assert.False(Saves.Exists(temp.Name));
            Assert.Null(Saves.GetOrCreate("_Saves")); // the key of the save list is not a save name
            Assert.Equal(4, modified); // slot1, slot2, temp added; temp removed
            Saves.Save("slot1");
            Saves.Save("slot2"); // the copy is stored too

            Restart();
            // After the restart the list holds the auto save and both slots, while the deleted
            // temporary save is gone. Ordinal ordering keeps the expected order independent of
            // culture.
            Assert.Equal(new[] { "Auto Save", "slot1", "slot2" }, Saves.All.Select(s => s.Name).OrderBy(n => n, StringComparer.Ordinal));
            // On start the auto save is the current save.
            Assert.Same(Saves.Get(Saves.AutoSave), Saves.Current);
            // Listed saves come back empty until loaded, so each slot is loaded before its coins
            // are read.
            Saves.Load("slot1");
            Saves.Load("slot2");
            Assert.Equal(3, Saves.Get("slot1").GetInt("coins"));
            Assert.Equal(3, Saves.Get("slot2").GetInt("coins"));
        }

        [Fact]
        public void Typed_values_on_the_current_save_survive_Save_and_a_fresh_Load()
        {
            var save = Saves.Current;
            save.SetBool("bool", true);
            save.SetInt("int", 42);
            save.SetFloat("float", 1.5f);
            save.SetString("string", "hi");
            save.SetVector2("v2", new Vector2(1, -2));
            save.SetVector3("v3", new Vector3(1.25f, -2, 3));
            // Values with fractions of very different size check that a Vector3 round-trips
            // exactly, not just to a few decimals.
            save.SetVector3("fine", new Vector3(0.001f, 1234.567f, -0.125f));
            save.SetVector4("v4", new Vector4(1, 2, 3, 4));
            save.SetColor("color", new Color(1, 0.5f, 0.25f, 1));
            save.Set("array", new[] { true, false, true });
            bool saved = false, loaded = false;
            Saves.Save(ok => saved = ok);

            Restart();
            Saves.Load(ok => loaded = ok);
            var s = Saves.Current;

            Assert.True(saved);
            Assert.True(loaded);
            // Restart produced a new save object, so these values come from PlayerPrefs and not
            // from the object written above.
            Assert.NotSame(save, s);
            Assert.True(s.GetBool("bool"));
            Assert.Equal(42, s.GetInt("int"));
            Assert.Equal(1.5f, s.GetFloat("float"));
            Assert.Equal("hi", s.GetString("string"));
            Assert.Equal(new Vector2(1, -2), s.GetVector2("v2"));
            Assert.Equal(new Vector3(1.25f, -2, 3), s.GetVector3("v3"));
            Assert.Equal(new Vector3(0.001f, 1234.567f, -0.125f), s.GetVector3("fine"));
            Assert.Equal(new Vector4(1, 2, 3, 4), s.GetVector4("v4"));
            Assert.Equal(new Color(1, 0.5f, 0.25f, 1), s.GetColor("color"));
            Assert.Equal(new[] { true, false, true }, s.Get<bool[]>("array"));
        }

        [Fact]
        public void A_missing_or_broken_save_loads_empty_and_reports_failure()
        {
            Saves.GetOrCreate("listed");
            Saves.GetOrCreate("broken").SetInt("coins", 1);
            Saves.Save("broken");
            // The stored text is overwritten with broken JSON so that parsing it must fail.
            PlayerPrefs.SetString("broken", "{not json");
            Restart();
            var reported = new List<bool>();
            Saves.Loaded += (save, ok) => reported.Add(ok);

            var results = new List<bool>();
            foreach (var name in new[] { "listed", "broken", "unknown" })
            {
                Saves.Load(name, ok => results.Add(ok));
            }

            // listed was never stored, broken cannot be parsed and unknown does not exist. Each
            // reports false through both the callback and Saves.Loaded, in the same order.
            Assert.Equal(new[] { false, false, false }, results);
            Assert.Equal(results, reported);
            Assert.False(Saves.Get("listed").HasKey("coins"));
            // The failed save holds no keys, so reads fall back to the given default.
            Assert.Equal(7, Saves.Get("broken").GetInt("coins", 7));
        }

        [Fact]
        public void Absent_keys_read_as_the_defaults_and_a_save_not_yet_loaded_refuses_writes()
        {
            var save = Saves.Current;
            Assert.Equal(5, save.GetInt("none", 5));
            Assert.True(save.GetBool("none", true));
            Assert.Null(save.GetString("none"));
            Assert.Equal(Vector3.one, save.GetVector3("none", Vector3.one));
            Assert.Equal(Color.white, save.GetColor("none", Color.white));
            Assert.Null(save.Get<int[]>("none"));

            Saves.GetOrCreate("slot");
            Restart();
            var slot = Saves.Get("slot");
            // slot was created but not loaded after the restart, so writes are refused with false
            // and reads keep the default.
            Assert.False(slot.SetInt("coins", 1));
            Assert.Equal(2, slot.GetInt("coins", 2));
        }

        [Fact]
        public void A_save_without_changes_is_skipped_but_Saving_listeners_may_still_write()
        {
            var results = new List<bool>();
            Saves.Saved += (save, ok) => results.Add(ok);
            Saves.Save();
            // Nothing has changed yet, so nothing is written to PlayerPrefs and Saved reports
            // false.
            Assert.False(PlayerPrefs.HasKey(Saves.AutoSave));

            // A Saving listener that writes a value makes the next save count as changed, so it is
            // stored.
            Saves.Saving += save => save.SetInt("written", 1);
            Saves.Save();

            Assert.Equal(new[] { false, true }, results);
            Assert.Contains("written", PlayerPrefs.GetString(Saves.AutoSave));
        }

        [Fact]
        public void A_replaced_controller_keeps_every_listener_once()
        {
            var heard = new List<string>();
            var old = PersistenceService.Instance;
            old.SaveChanged += s => heard.Add("changed");
            old.LateLoading += s => heard.Add("late");
            old.Loaded += (s, ok) => heard.Add("loaded");
            Saves.SaveChanged += s => heard.Add("Saves.SaveChanged");
            Saves.Loading += s => heard.Add("Saves.Loading");

            // Replacing the controller must carry over the listeners added to the old one and to
            // Saves. Each one then fires exactly once when events come from the new controller.
            PersistenceService.Instance = new PlayerPrefsPersistence();
            Saves.Current = Saves.GetOrCreate("slot");
            Saves.Load();

            Assert.NotSame(old, PersistenceService.Instance);
            // For each step Saves' own event fires before the old controller's listener:
            // SaveChanged before changed, Loading before late.
            Assert.Equal(new[] { "Saves.SaveChanged", "changed", "Saves.Loading", "late", "loaded" }, heard);
        }
    }
}
