/*
 * This is the contract for the object that holds every save, tracks the current one and raises the
 * save and load lifecycle events. The static Saves class reaches it through
 * PersistenceService.Instance. Saves subscribes to all seven events and re-raises them as its own
 * static events. Its methods forward to the members declared here, so the obsolete members still
 * carry those calls.
 */
using System;
using System.Collections.Generic;
using Altara.Core;

namespace Altara.Persistence
{
    public interface IPersistenceController
    {
        #region Events

        event EmptyEventHandler SavesModified;
        event GenericEventHandler<IPersistenceModel> SaveChanged;
        event GenericEventHandler<IPersistenceModel> Saving;
        event GenericEventHandler<IPersistenceModel, bool> Saved;
        event GenericEventHandler<IPersistenceModel> Loading;
        event GenericEventHandler<IPersistenceModel> LateLoading;
        event GenericEventHandler<IPersistenceModel, bool> Loaded;

        #endregion

        #region Properties

        [Obsolete("Use Saves.Current")]
        IPersistenceModel CurrentSave { get; }
        IEnumerable<IPersistenceModel> AllSaves { get; }

        #endregion
        #region Save/Load
        
        [Obsolete("Use Saves.Save")]
        void Save(string name, Action<bool> callback);
        
        [Obsolete("Use Saves.Save")]
        void Save(IPersistenceModel save, Action<bool> callback);

        [Obsolete("Use Saves.Load")]
        void Load(string name, Action<bool> callback);
        
        [Obsolete("Use Saves.Load")]
        void Load(IPersistenceModel save, Action<bool> callback);
        
        #endregion
        #region Auto Save Helpers

        /// <summary>
        /// Saves.CopyTo(to) fills in from with Saves.Current, and the string overload fills it in
        /// with Current.Name.
        /// </summary>
        [Obsolete("Use Saves.CopyTo")]
        void CopyTo(IPersistenceModel from, IPersistenceModel to);
        
        [Obsolete("Use Saves.CopyTo")]
        void CopyTo(string from, string to);
        
        #endregion
        #region Getters+Setters
        
        /// <summary>
        /// Saves.Delete() passes a null name here.
        /// </summary>
        [Obsolete("Use Saves.Delete")]
        bool Remove(string name);
        
        [Obsolete("Use Saves.Exists")]
        bool Contains(string saveName);

        [Obsolete("Use Saves.Get")]
        IPersistenceModel Get(string name);
        
        /// <summary>
        /// This is not marked obsolete because the setter of Saves.Current forwards here.
        /// </summary>
        void SetCurrentSave(IPersistenceModel save);

        [Obsolete("Use Saves.GetOrCreate")]
        IPersistenceModel GetOrCreate(string name);

        #endregion

        void CloneEvents(IPersistenceController _instance);
    }
}
