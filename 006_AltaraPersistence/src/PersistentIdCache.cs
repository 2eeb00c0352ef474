/*
 * Assigns each GameObject a GUID string and resolves ids back to objects, keeping both directions
 * in dictionaries built from the serialized idList. LoadCache builds the dictionaries once per
 * instance, and SaveCache writes them back into idList. RefreshCache runs both around a pass that
 * gives every PersistentBehaviour's GameObject an id. Ids created at runtime exist only in the
 * dictionaries until SaveCache runs. The instance is a scene singleton that is found or created on
 * demand.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Altara.Core;

namespace Altara.Persistence
{
    [DisallowMultipleComponent]
    public class PersistentIdCache: MonoBehaviour
    {
        private const string InstanceName = "[PersistentIdCache]";

        //Used by Scene
        [SerializeField]
        private System.Collections.Generic.List<GameObjectId> idList;

        //Singleton
        private static PersistentIdCache _instance;

        public static PersistentIdCache Instance
        {
            get
            {
                // Unity's boolean conversion treats a destroyed component as false, so a stale
                // reference is replaced.
                if (!_instance)
                {
                    _instance = FindObjectOfType<PersistentIdCache>();
                    if (_instance == null)
                    {
                        // When no cache exists in the scene, an empty one is created on a new
                        // GameObject.
                        var go = new GameObject(InstanceName);
                        _instance = go.AddComponent<PersistentIdCache>();
                    }
                }

                return _instance;
            }
        }

        //Cache
        private Dictionary<GameObject, string> idCache = null;         //Key(GameObject)= Value(Id)
        private Dictionary<string, GameObject> goCache = null;         //Key(Id)= Value(GameObject)

        private bool isLoaded = false;

        private void Awake()
        {
            // A second cache logs an error but still takes over as the instance.
            if (_instance && _instance != this)
            {
                Debug.LogError($"Duplicate PersistentIdCache in scene", _instance);
            }

            _instance = this;
        }

        private void OnDestroy()
        {
            // Clearing this state lets the next access load a fresh cache from whichever instance
            // is found.
            _instance = null;
            idCache = null;
            goCache = null;
            isLoaded = false;
        }

        [System.Obsolete("Called automatically by PersistenceEditor when scene is saved")]
        public void RefreshCache()
        {
            var manager = PersistenceManager.Instance;

            //For compatibility, transfer old `idList` from PersistenceManager
            //This is automatically deleted when scene is saved
            if (manager != null && manager.idList != null)
            {
                // The migrated list replaces this cache's own idList rather than merging with it,
                // and the manager's copy is cleared so the transfer happens only once.
                idList = new List<GameObjectId>();
                idList.AddRange(manager.idList);
                manager.idList = null;
            }

            // LoadCache does nothing if the dictionaries are already built, so ids created since
            // then are kept.
            LoadCache();

            // The true argument includes inactive objects, so disabled behaviours get ids too.
            var behaviours = FindObjectsOfType<PersistentBehaviour>(true);
            foreach (var behaviour in behaviours)
            {
                // Warnings are off here because creating missing ids is the purpose of this pass.
                GetIdImpl(behaviour.gameObject, false);
            }

            SaveCache();
        }

        public string GetId(GameObject go)
        {
            return GetIdImpl(go);
        }

        public GameObject GetGameObject(string id)
        {
            return GetGameObjectImpl(id);
        }

        private string GetIdImpl(GameObject go, bool warn = true)
        {
            LoadCache();

            if (!idCache.ContainsKey(go))
            {
                // An unknown object gets a new GUID in both dictionaries, and it is persisted only
                // when SaveCache next runs.
                var newId = System.Guid.NewGuid().ToString();
                idCache.Add(go, newId);
                goCache[newId] = go;

                if (warn)
                {
                    Debug.LogWarning("PersistenceManager.GetId: Not found", go);
                }
            }

            return idCache[go];
        }

        private GameObject GetGameObjectImpl(string id)
        {
            LoadCache();

            // An unknown id logs an error and returns null.
            if (!goCache.TryGetValue(id, out GameObject go))
            {
                Debug.LogErrorFormat(
                    "PersistenceManager.GetGameObject: Not found: {0}", id
                );
            }

            return go;
        }

        private void LoadCache()
        {
            if (!isLoaded)
            {
                idCache = new Dictionary<GameObject, string>();
                goCache = new Dictionary<string, GameObject>();

                if (idList == null)
                {
                    idList = new List<GameObjectId>();
                }

                foreach (var item in idList)
                {
                    var go = item.go;

                    // Entries whose GameObject is gone are skipped, and SaveCache later drops them
                    // because it rebuilds idList from idCache only.
                    if (go != null)
                    {
                        //BUG? This shouldn't come up
                        if (!idCache.ContainsKey(go))
                        {
                            // When entries are duplicated, the first one wins in each dictionary.
                            idCache.Add(go, item.id);
                        }
                        else
                        {
                            Debug.LogErrorFormat(go, "PersistenceManager: Duplicate GameObject {0}", go.name);
                        }


                        //BUG? This shouldn't come up
                        if (!goCache.ContainsKey(item.id))
                        {
                            goCache.Add(item.id, go);
                        }
                        else
                        {
                            Debug.LogErrorFormat(go, "PersistenceManager: Duplicate Id {0}", item.id);
                        }
                    }
                }

                if (Debug.isDebugBuild || Application.isEditor)
                {
                    Debug.LogFormat(this, "Loaded Id Cache ({0})", idCache.Count);
                }

                isLoaded = true;
            }
        }

        private void SaveCache()
        {
            if (idList != null)
            {
                idList.Clear();
            }
            else
            {
                idList = new List<GameObjectId>();
            }

            if (idCache == null)
            {
                idCache = new Dictionary<GameObject, string>();
            }

            //Fill list from cache
            foreach (var item in idCache)
            {
                idList.Add(new GameObjectId { go = item.Key, id = item.Value });
            }

            Debug.LogFormat(this, "Saved Id Cache ({0})", idList.Count);
        }

        [System.Serializable]
        internal class GameObjectId
        {
            public GameObject go;
            public string id;
        }
    }
}
