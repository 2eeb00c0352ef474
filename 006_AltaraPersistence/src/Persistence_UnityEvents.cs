/*
 * Exposes save and load notifications as UnityEvents that can be assigned in the inspector. It
 * overrides the handler methods of PersistenceEventsBehaviour, each of which gets the save and,
 * for Loaded and Saved, a success flag.
 */
using UnityEngine;
using UnityEngine.Events;

namespace Altara.Persistence
{
    public class Persistence_UnityEvents : PersistenceEventsBehaviour
    {
        
        #region Load
        
        [Header("Load")]
        public UnityEvent Loading;
        public UnityEvent LateLoading;
        public UnityEvent Loaded;
        public UnityEvent LoadFailed;
        
        protected override void OnLoading(IPersistenceModel save)
        {
            Loading.Invoke();
        }

        protected override void OnLateLoading(IPersistenceModel value)
        {
            LateLoading.Invoke();
        }

        protected override void OnLoaded(IPersistenceModel save, bool success)
        {
            // Loaded always fires, and LoadFailed fires after it only when success is false, so
            // listeners on Loaded also run for a failed load.
            Loaded.Invoke();
            if (!success)
            {
                LoadFailed.Invoke();
            }
        }
        
        #endregion
        #region Save
        
        [Header("Save")]
        public UnityEvent Saving;
        public UnityEvent Saved;
        public UnityEvent SaveFailed;
        
        protected override void OnSaving(IPersistenceModel save)
        {
            Saving.Invoke();
        }

        protected override void OnSaved(IPersistenceModel save, bool success)
        {
            // Saves follow the same pattern: Saved fires every time, and SaveFailed fires in
            // addition on failure.
            Saved.Invoke();
            if (!success)
            {
                SaveFailed.Invoke();
            }
        }
        
        #endregion

    }
}
