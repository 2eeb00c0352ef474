/*
 * Exposes one shared, lazily created CrudService instance typed on GameObject and
 * PersistentPrefab.
 */
using UnityEngine;

namespace Altara.Persistence
{
    public class PersistentPrefabService : Altara.Core.CrudService<GameObject, PersistentPrefab>
    {
        private static PersistentPrefabService _instance;
        public static PersistentPrefabService Instance
        {
            get
            {
                // Built on the first read of Instance, so every later read returns that same
                // object.
                if (_instance == null)
                    _instance = new PersistentPrefabService();
                return _instance;
            }
        }
    }
}
