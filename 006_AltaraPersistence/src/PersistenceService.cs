/*
 * Holds the process-wide persistence controller and, on first access, creates a PlayerPrefs-backed
 * one with a warning if none was assigned. IsReady reports whether a controller exists without
 * creating one.
 */
using Altara.Core;

namespace Altara.Persistence
{
    public static class PersistenceService
    {
        private static IPersistenceController _instance = null;

        public static IPersistenceController Instance
        {
            get
            {
                if(_instance == null)
                {
                    _instance = CreateInstance();
                }
                return _instance;
            }

            set
            {
                if(_instance != null)
                {
                    // The old controller's handlers are copied into the new one so subscribers
                    // survive the swap; the old one must derive from PersistenceController or
                    // CloneEvents throws.
                    value.CloneEvents(_instance);
                }

                _instance = value;
            }
        }

        private static IPersistenceController CreateInstance()
        {
            UnityEngine.Debug.LogWarning("PersistenceService not initialized, using PlayerPrefs");
            return new PlayerPrefsPersistence();
        }

        public static bool IsReady => _instance != null;
    }
}
