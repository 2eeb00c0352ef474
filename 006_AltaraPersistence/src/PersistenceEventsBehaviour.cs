/*
 * Base component that forwards save and load events to overridable handlers. With no saveName it
 * subscribes to the global Saves events for every save; with a saveName it subscribes to that
 * save's own events and creates the save if it is missing. Subclasses override only the handlers
 * they need. OnEnable and OnDisable must stay symmetrical so handlers are removed from the same
 * source they were added to.
 */
using UnityEngine;

namespace Altara.Persistence
{
    public abstract class PersistenceEventsBehaviour: MonoBehaviour
    {
        [SerializeField, Tooltip("Optionally filter by save name, otherwise handles any save/load events. Useful for game settings separate from the actual save file")]
        private string saveName;

        private IPersistenceModel save = null;

        /// <summary>
        /// Resolves the filtered save by name on each access, or uses Saves.Current when no name is
        /// set.
        /// </summary>
        protected virtual IPersistenceModel CurrentSave => string.IsNullOrEmpty(saveName) ? Saves.Current : Saves.Get(saveName);

        protected virtual void OnEnable()
        {
            if (string.IsNullOrEmpty(saveName))
            {
                Saves.Saving += OnSaving;
                Saves.Saved += OnSaved;
                Saves.Loading += OnLoading;
                Saves.LateLoading += OnLateLoading;
                Saves.Loaded += OnLoaded;
            }
            else
            {
                // Because GetOrCreate is used, naming a save here registers it even before
                // anything is written to it.
                save = Saves.GetOrCreate(saveName);
                save.Saving += OnSaving;
                save.Saved += OnSaved;
                save.Loading += OnLoading;
                save.LateLoading += OnLateLoading;
                save.Loaded += OnLoaded;
            }
        }

        protected virtual void OnDisable()
        {
            if (string.IsNullOrEmpty(saveName))
            {
                Saves.Saving -= OnSaving;
                Saves.Saved -= OnSaved;
                Saves.Loading -= OnLoading;
                Saves.LateLoading -= OnLateLoading;
                Saves.Loaded -= OnLoaded;
            }
            else
            {
                // The save is looked up again rather than taken from the cached field, so
                // unsubscription targets whichever model now holds that name.
                save = Saves.GetOrCreate(saveName);
                save.Saving -= OnSaving;
                save.Saved -= OnSaved;
                save.Loading -= OnLoading;
                save.LateLoading -= OnLateLoading;
                save.Loaded -= OnLoaded;
            }
        }

        protected virtual void OnLoading(IPersistenceModel save)
        {

        }

        protected virtual void OnLateLoading(IPersistenceModel value)
        {
           
        }

        protected virtual void OnLoaded(IPersistenceModel save, bool success)
        {
           
        }

        protected virtual void OnSaving(IPersistenceModel save)
        {
           
        }

        protected virtual void OnSaved(IPersistenceModel save, bool success)
        {
           
        }
    }
}
