/*
 * Checks the components that carry scene objects' state through a save: transforms, child
 * transforms, destruction, per-object variables, audio mixer parameters, the active scene, prefab
 * instances and the id cache. Most tests follow one cycle: build a scene whose objects take ids
 * from a PersistentIdCache, change some state, save, restart on the same PlayerPrefs folder,
 * rebuild the same scene, load and compare. The Level helper keeps that order. It configures
 * components while their objects are inactive and registers their ids before any of them is
 * activated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Altara.Persistence;
using UnityEngine;
using UnityEngine.Audio;
using UnityEngine.SceneManagement;
using Xunit;
using Object = UnityEngine.Object;

namespace Game.Tests
{
    /// <summary>Job 51: scene objects that keep their state per save, their ids, the prefab registry.</summary>
    public class PersistenceObjectsTests : PersistenceTest
    {
        /// <summary>A scene of objects with component T, each named after its id in the scene's id cache.</summary>
        private static T Level<T>(string id, string otherId = null, Action<T> setFields = null) where T : Component
        {
            // One or two ids. The second one gives a test a sibling object whose state the load
            // must leave alone.
            var ids = otherId == null ? new[] { id } : new[] { id, otherId };
            var objects = ids.Select(i => Inactive(i)).ToArray();
            var components = objects.Select(o => o.AddComponent<T>()).ToArray();
            foreach (var c in components)
            {
                // Fields are set while the objects are still inactive, so each component's startup
                // code sees them.
                setFields?.Invoke(c);
            }
            // The id cache is built before any object is activated, and each object's id is its
            // own name.
            IdCache(objects.Select(o => (o, o.name)).ToArray());
            foreach (var o in objects)
            {
                o.SetActive(true);
            }
            // Only the first component is returned; tests that need the sibling find it through
            // the scene.
            return components[0];
        }

        /// <summary>Saves the current save, restarts the game and builds the scene again.</summary>
        private T SaveRestartAndRebuild<T>(string id, string otherId = null, Action<T> setFields = null) where T : Component
        {
            // The current save is stored before Restart so its values reach PlayerPrefs. The scene
            // is then rebuilt with the same ids so the load can match them to the new objects.
            Saves.Save();
            Restart();
            return Level<T>(id, otherId, setFields);
        }

        /// <summary>An AudioMixer asset exposing Music at 0 dB.</summary>
        private static AudioMixer Mixer()
        {
            return EngineHost.CreateAudioMixer("Mixer", "Music", 0f);
        }

        [Fact]
        public void PersistentTransform_restores_position_rotation_and_scale()
        {
            var t = Level<PersistentTransform>("crate").transform;
            t.position = new Vector3(1, 2, 3);
            t.rotation = Quaternion.Euler(0, 90, 0);
            t.localScale = new Vector3(2, 2, 2);

            t = SaveRestartAndRebuild<PersistentTransform>("crate").transform;
            // Before Load the rebuilt crate sits at the origin, so the asserts that follow prove
            // the values came from the save.
            Assert.Equal(Vector3.zero, t.position);
            Saves.Load();

            Assert.Equal(new Vector3(1, 2, 3), t.position);
            // Euler y is compared to two decimals because the rotation is read back from a
            // quaternion.
            Assert.Equal(90f, t.eulerAngles.y, 2);
            Assert.Equal(new Vector3(2, 2, 2), t.localScale);
        }

        [Fact]
        public void PersistentChildTransform_restores_a_child_under_its_parents_id_and_path()
        {
            Transform Build()
            {
                var door = Inactive("Door");
                door.AddComponent<PersistentId>();
                var panel = Child("Panel", Child("Hinge", door));
                panel.AddComponent<PersistentChildTransform>();
                IdCache((door, "door"));
                door.SetActive(true);
                return panel.transform;
            }
            var child = Build();
            child.position = new Vector3(0, 4, 1);
            Saves.Save();
            // The key is the parent's id, then the child's path under it, then .p for position.
            // The value is the vector's string form.
            Assert.Equal("(0, 4, 1)", Saves.Current.GetString("door/Hinge/Panel.p"));

            Restart();
            child = Build();
            Saves.Load();

            Assert.Equal(new Vector3(0, 4, 1), child.position);
        }

        [Fact]
        public void PersistentDestruction_keeps_a_destroyed_object_destroyed_after_load()
        {
            var gem = Level<PersistentDestruction>("gem");
            gem.Destroy();
            EngineHost.RunFrame();
            // A destroyed Unity object compares equal to null once the frame has ended.
            Assert.True(gem == null);

            gem = SaveRestartAndRebuild<PersistentDestruction>("gem", "other gem");
            Saves.Load();
            EngineHost.RunFrame();

            Assert.True(gem == null);
            // After the load only the sibling survives, because the gem's destroyed state is
            // applied again to the rebuilt object.
            var kept = Object.FindObjectsOfType<PersistentDestruction>().Single();
            Assert.Equal("other gem", kept.name);
            Assert.False(kept.IsDestroyed);
        }

        [Fact]
        public void PersistentVariables_restore_their_values_under_the_objects_id()
        {
            var vars = Level<PersistentVariables>("chest");
            vars.SetInt("opened", 2);
            vars.SetBool("locked", true);
            vars.SetFloat("weight", 0.5f);
            vars.SetString("owner", "Lep");
            // Variables go straight into the current save under the object's id and the key,
            // joined by a dot, e.g. chest.opened.
            Assert.Equal(2, Saves.Current.GetInt("chest.opened"));

            vars = SaveRestartAndRebuild<PersistentVariables>("chest");
            Saves.Load();

            Assert.Equal(2, vars.GetInt("opened"));
            Assert.True(vars.GetBool("locked"));
            Assert.Equal(0.5f, vars.GetFloat("weight"));
            Assert.Equal("Lep", vars.GetString("owner"));
            // DeleteKey reports true when the key existed, and the key is gone afterwards.
            Assert.True(vars.DeleteKey("owner"));
            Assert.False(vars.HasKey("owner"));
        }

        [Fact]
        public void PersistentAudioMixer_restores_the_exposed_parameters()
        {
            var mixer = Mixer();
            Action<PersistentAudioMixer> scene = p =>
            {
                SetField(p, "mixer", mixer);
                SetField(p, "vars", new[] { "Music", "Voice" });
            };
            // Only Music is exposed by the mixer; Voice is listed to show that an unexposed name
            // is passed over.
            Level("audio", setFields: scene);
            mixer.SetFloat("Music", -10f);

            // The scene lambda captures this variable, so reassigning it makes the rebuilt
            // component use a fresh mixer at 0 dB. The -10 read later can then only come from the
            // load.
            mixer = Mixer();
            SaveRestartAndRebuild("audio", setFields: scene);
            Saves.Load();

            Assert.True(mixer.GetFloat("Music", out float music));
            Assert.Equal(-10f, music);
            Assert.False(Saves.Current.HasKey("AudioMixer.Voice")); // not exposed by the mixer
        }

        [Fact]
        public void A_component_tied_to_a_named_save_writes_it_before_that_save_is_stored()
        {
            var mixer = Mixer();
            Action<PersistentAudioMixer> scene = p =>
            {
                SetField(p, "mixer", mixer);
                SetField(p, "vars", new[] { "Music" });
                SetField(p, "saveName", "Settings");
            };
            Level("audio", setFields: scene);
            mixer.SetFloat("Music", -10f);
            // Only the Settings save is stored here. The component tied to it writes the mixer
            // value into that save as part of this call, without any Save of the current save.
            Saves.Save("Settings");

            Restart();
            mixer = Mixer();
            Level("audio", setFields: scene);
            Saves.Load("Settings");

            Assert.True(mixer.GetFloat("Music", out float music));
            Assert.Equal(-10f, music);
        }

        [Fact]
        public void PersistentScene_records_the_active_scene_and_a_load_reports_whether_one_was_saved()
        {
            PersistentScene recorder = null;
            SceneManager.sceneLoaded += (scene, mode) => recorder = Level<PersistentScene>("scene");
            SceneManager.LoadScene("Forest");
            EngineHost.RunFrame();
            // Nothing has been saved yet, so Load reports false.
            Assert.False(recorder.Load());

            Saves.Save();

            // Saving recorded the active scene's name under the Scene key, and a load now reports
            // true.
            Assert.Equal("Forest", Saves.Current.GetString("Scene"));
            Assert.True(recorder.Load());
        }

        [Fact]
        public void PersistentPrefab_instances_are_registered_while_they_live()
        {
            var prefab = EngineHost.CreatePrefab("Coin");
            prefab.AddComponent<PersistentPrefab>();
            var coin = Object.Instantiate(prefab);
            var service = PersistentPrefabService.Instance;

            Assert.True(service.Contains(coin));
            // Only the instance is registered, not the prefab asset it was made from.
            Assert.False(service.Contains(prefab));
            Assert.Same(coin.GetComponent<PersistentPrefab>(), service.Values.Single());

            Object.Destroy(coin);
            EngineHost.RunFrame();
            // Destroying the instance removes it from the service once the frame has ended.
            Assert.Empty(service.Values);
        }

        [Fact]
        public void Ids_come_from_the_scene_cache_and_are_unique_per_object()
        {
            var a = Inactive("A");
            var idA = a.AddComponent<PersistentId>();
            var b = Inactive("B");
            var idB = b.AddComponent<PersistentId>();
            Inactive("Hidden").AddComponent<PersistentId>();
            EngineHost.CreatePrefab("Prefab").AddComponent<PersistentId>(); // an asset, in no scene
            // Only A gets an explicit id; B and Hidden are left for the cache to assign.
            var cache = IdCache((a, "id-a"));
            a.SetActive(true);
            b.SetActive(true);

            Assert.Equal("id-a", idA.Id);
            Assert.Same(a, cache.GetGameObject("id-a"));
            // B gets a generated id that differs from A's, and the cache maps it both ways.
            Assert.NotEqual(idA.Id, idB.Id);
            Assert.Equal(idB.Id, cache.GetId(b));
            Assert.Same(b, cache.GetGameObject(idB.Id));

#pragma warning disable CS0618 // RefreshCache is the editor's call when the scene is saved
            cache.RefreshCache();
#pragma warning restore CS0618
            // After the refresh the serialized list holds the three scene objects, inactive Hidden
            // included, but not the prefab asset.
            var list = GetField<List<PersistentIdCache.GameObjectId>>(cache, "idList");
            Assert.Equal(new[] { "A", "B", "Hidden" }, list.Select(e => e.go.name).OrderBy(n => n));
            Assert.Equal("id-a", list.Single(e => e.go == a).id);
            // Three distinct ids for three entries means no two objects share an id.
            Assert.Equal(3, list.Select(e => e.id).Distinct().Count());
        }

        [Fact]
        public void A_behaviour_enabled_after_the_load_restores_at_once_and_moves_old_per_part_keys()
        {
            // The value is placed under the old per-part key .p before the crate exists.
            Saves.Current.SetVector3("crate.p", new Vector3(4, 5, 6));

            var t = Level<PersistentTransform>("crate").transform;

            Assert.Equal(new Vector3(4, 5, 6), t.position);
            // Enabling the crate after the load restores its position at once and removes the old
            // key. The next Save writes the .t key instead.
            Assert.False(Saves.Current.HasKey("crate.p"));
            Saves.Save();
            Assert.True(Saves.Current.HasKey("crate.t"));
        }
    }
}
