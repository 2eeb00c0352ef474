/*
 * Provides an Id through PersistentBehaviour without storing any data, and its load and save
 * always report success.
 */
using UnityEngine;

namespace Altara.Persistence
{
    public class PersistentId: PersistentBehaviour
    {
        protected override bool LoadImpl(IPersistenceModel save)
        {
            return true;
        }

        protected override bool SaveImpl(IPersistenceModel save)
        {
            return true;
        }
    }
}
