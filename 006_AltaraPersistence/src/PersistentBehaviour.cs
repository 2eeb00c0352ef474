/*
 * This is the base for components that write their own state into a save and read it back.
 * Subclasses supply SaveImpl and LoadImpl. This class runs them when the save raises Saving or
 * Loading, when the component is enabled while CurrentSave is loaded, or when Save or Load is
 * called directly. It skips them, returning false, while the object has no Id.
 */
using System;
using UnityEngine;

namespace Altara.Persistence
{
    
    public abstract class PersistentBehaviour : PersistenceEventsBehaviour, IPersistentObject
    {
        #region Save methods

        protected abstract bool SaveImpl(IPersistenceModel save);
        
        protected abstract bool LoadImpl(IPersistenceModel save);
        
        #endregion

        #region Members
        private string id;

        public string Id
        {
            get
            {
                if (String.IsNullOrEmpty(id))
                {
                    // The Id is looked up from PersistentIdCache for this GameObject and then
                    // cached. An empty result is not cached, so the lookup repeats on the next
                    // read.
                    id = PersistentIdCache.Instance.GetId(gameObject);
                }
                return id;
            }
        }

        public bool Save(IPersistenceModel save)
        {
            return !String.IsNullOrEmpty(Id) 
                ? this.SaveImpl(save) 
                : false;
        }

        public bool Load(IPersistenceModel save)
        {
            return !String.IsNullOrEmpty(Id) 
                ? this.LoadImpl(save)
                : false;
        }

        public bool Save()
        {
            return Save(CurrentSave);
        }

        public bool Load()
        {
            return Load(CurrentSave);
        }
        
        #endregion

        #region Init
        
        protected virtual void Awake()
        {
        }

        protected virtual void Start()
        {
        }

        protected virtual void OnDestroy()
        {
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            
            // If the current save is already loaded, it is applied at once on enable.
            if(CurrentSave.IsLoaded)
            {
                Load();
            }
        }
        
        #endregion

        #region Handle Events
        
        protected override void OnSaving(IPersistenceModel save)
        {
            Save(save);
        }

        protected override void OnLoading(IPersistenceModel save)
        {
            Load(save);
        }
        
        #endregion
        
    }
    
}
