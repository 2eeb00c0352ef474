using System.Collections.Generic;
using Altara.Persistence;
using UnityEngine;

namespace Game.Tests
{
    /// <summary>
    /// Base of the persistence tests: a clean engine and clean persistence singletons, and a restart
    /// of the game on the same PlayerPrefs folder.
    /// </summary>
    public abstract class PersistenceTest : EngineTest
    {
        protected PersistenceTest()
        {
            ResetGame();
        }

        public override void Dispose()
        {
            ResetGame();
            base.Dispose();
        }

        /// <summary>The game's static state starts empty, as in a new process.</summary>
        private static void ResetGame()
        {
            SetStatic(typeof(PersistenceService), "_instance", null);
            SetStatic(typeof(PersistentPrefabService), "_instance", null);
            SetStatic(typeof(PersistentIdCache), "_instance", null);
            SetStatic(typeof(PersistenceManager), "<Instance>k__BackingField", null);
            foreach (string e in new[] { "SavesModified", "SaveChanged", "Saving", "Saved", "Loading", "LateLoading", "Loaded" })
            {
                SetStatic(typeof(Saves), e, null);
            }
        }

        /// <summary>
        /// The game quits (behaviours get OnApplicationQuit, PlayerPrefs are written) and starts
        /// again: a fresh engine and game, PlayerPrefs read back from the folder.
        /// </summary>
        protected void Restart()
        {
            Application.Quit();
            EngineHost.Reset();
            EngineHost.UsePlayerPrefsFolder(PrefsFolder);
            ResetGame();
        }

        /// <summary>The scene's PersistentIdCache with the ids its serialized list holds.</summary>
        protected static PersistentIdCache IdCache(params (GameObject go, string id)[] ids)
        {
            var go = Inactive("[PersistentIdCache]");
            var cache = go.AddComponent<PersistentIdCache>();
            var list = new List<PersistentIdCache.GameObjectId>();
            foreach (var (o, id) in ids)
            {
                list.Add(new PersistentIdCache.GameObjectId { go = o, id = id });
            }
            SetField(cache, "idList", list);
            go.SetActive(true);
            return cache;
        }
    }
}
