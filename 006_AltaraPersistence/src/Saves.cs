/*
 * This is the static entry point to the save system. Every member forwards to the controller
 * returned by PersistenceService.Instance, which is looked up on each access rather than cached.
 * Get, Save, Load, CopyTo and Delete come in overloads that fill in a missing name, save or
 * callback and end in a single controller call. The static events mirror the controller's events
 * once AddListeners has been called for it, so subscribers need no reference to the controller
 * itself.
 */
using System;
using UnityEngine;
using Altara.Core;

namespace Altara.Persistence
{
    public static class Saves
    {
        public const string AutoSave = "Auto Save";

        #region Events

        public static event EmptyEventHandler SavesModified;
        public static event GenericEventHandler<IPersistenceModel> SaveChanged;
        public static event GenericEventHandler<IPersistenceModel> Saving;
        public static event GenericEventHandler<IPersistenceModel, bool> Saved;
        public static event GenericEventHandler<IPersistenceModel> Loading;
        public static event GenericEventHandler<IPersistenceModel> LateLoading;
        public static event GenericEventHandler<IPersistenceModel, bool> Loaded;

        #endregion
        #region Properties

        private static IPersistenceController Persistence => PersistenceService.Instance;
        
        public static System.Collections.Generic.IEnumerable<IPersistenceModel> All => Persistence.AllSaves;

        public static IPersistenceModel Current
        {
            get => Persistence.CurrentSave;
            set => Persistence.SetCurrentSave(value);
        }
        
        #endregion
        #region Getters

        /// <summary>
        /// A null or empty name means the current save; otherwise the controller's Get decides what
        /// an unknown name returns.
        /// </summary>
        public static IPersistenceModel Get(string name = null)
            => string.IsNullOrEmpty(name) ? Current : Persistence.Get(name);
        
        public static IPersistenceModel GetOrCreate(string name)
            => Persistence.GetOrCreate(name);

        public static bool Exists(string name) => Persistence.Contains(name);

        /// <summary>
        /// The new save is named with a fresh GUID, so in practice it does not collide with an
        /// existing name.
        /// </summary>
        public static IPersistenceModel Create()
            => Persistence.GetOrCreate(Guid.NewGuid().ToString());
        
        #endregion
        #region Save
        
        /// <summary>
        /// The cast to string is needed because a bare null would match both the string and the
        /// IPersistenceModel overloads and fail to compile.
        /// </summary>
        public static void Save() 
            => Save((string)null, null);

        public static void Save(string name) 
            => Save(name, null);

        public static void Save(IPersistenceModel save) 
            => Save(save, null);

        public static void Save(Action<bool> callback) 
            => Save((string)null, callback);

        public static void Save(string name, Action<bool> callback)
            => Persistence.Save(name, callback);
        
        public static void Save(IPersistenceModel save, Action<bool> callback) 
            => Persistence.Save(save, callback);
        
        #endregion
        #region CopyTo

        public static void CopyTo(IPersistenceModel to)
            => Persistence.CopyTo(Current, to);
        
        public static void CopyTo(IPersistenceModel from, IPersistenceModel to)
            => Persistence.CopyTo(from, to);
        
        /// <summary>
        /// This reads Current.Name, so it throws NullReferenceException when Current is null.
        /// </summary>
        public static void CopyTo(string to)
            => Persistence.CopyTo(Current.Name, to);

        public static void CopyTo(string from, string to)
            => Persistence.CopyTo(from, to);

        #endregion
        #region Load
        
        /// <summary>
        /// These overloads work like the Save overloads: a null name and a null callback are passed
        /// on as they are.
        /// </summary>
        public static void Load()
            => Load((string)null);

        public static void Load(string name)
            => Load(name, null);

        public static void Load(IPersistenceModel save)
            => Load(save, null);

        public static void Load(Action<bool> callback)
            => Load((string)null, callback);

        public static void Load(string name, Action<bool> callback) 
            => Persistence.Load(name, callback);

        public static void Load(IPersistenceModel save, Action<bool> callback)
            => Persistence.Load(save, callback);

        #endregion
        #region Delete

        /// <summary>
        /// This passes a null name to Remove, and the controller decides what that deletes.
        /// </summary>
        public static bool Delete()
            => Delete(null);

        public static bool Delete(string name)
            => Persistence.Remove(name);

        #endregion
        #region Utils

        /// <summary>
        /// Returns null for a null or destroyed GameObject, since Unity's null check treats a
        /// destroyed object as null, and for one with no IPersistenceModelProvider component.
        /// Otherwise it returns the provider's save, which may itself be null.
        /// </summary>
        public static IPersistenceModel FromGameObject(GameObject go)
        {
            if (go != null)
            {
                var modelProvider = go.GetComponent<IPersistenceModelProvider>();
                if (modelProvider != null)
                {
                    return modelProvider.Save;
                }
            }
            return null;
        }
        
        #endregion
        #region Event Handling

        /// <summary>
        /// Each call subscribes again, so calling it twice for the same controller raises every
        /// static event twice; nothing here unsubscribes.
        /// </summary>
        internal static void AddListeners(IPersistenceController persistence)
        { 
            persistence.SavesModified += OnSavesModified;
            persistence.SaveChanged += OnSaveChanged;
            persistence.Saving += OnSaving;
            persistence.Saved += OnSaved;
            persistence.Loading += OnLoading;
            persistence.LateLoading += OnLateLoading;
            persistence.Loaded += OnLoaded;
        }

        private static void OnSavesModified()
        {
            // Each forwarder passes its arguments through unchanged, and the null check keeps a
            // raise with no subscribers from throwing.
            SavesModified?.Invoke();
        }

        private static void OnSaveChanged(IPersistenceModel save)
        {
            SaveChanged?.Invoke(save);
        }

        private static void OnSaving(IPersistenceModel save)
        {
            Saving?.Invoke(save);
        }

        private static void OnSaved(IPersistenceModel save, bool success)
        {
            Saved?.Invoke(save, success);
        }

        private static void OnLoading(IPersistenceModel save)
        {
            Loading?.Invoke(save);
        }

        private static void OnLateLoading(IPersistenceModel save)
        {
            LateLoading?.Invoke(save);
        }

        private static void OnLoaded(IPersistenceModel save, bool success)
        {
            Loaded?.Invoke(save, success);
        }
        
        #endregion
    }
}
