/*
 * Keeps a named collection of save models, tracks which one is current, and runs save and load
 * through abstract SaveImpl and LoadImpl hooks that a storage subclass implements. On construction
 * it rebuilds the collection from stored metadata and makes sure an "Auto Save" entry exists as
 * the current save. Successful adds and removes, and every Update and Clear, rewrite the metadata
 * list so it mirrors the collection. A save raises Saving, does the storage write, then raises
 * Saved. A load does the storage read and, in its callback, raises Loading, LateLoading and Loaded
 * in that order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Altara.Core;

namespace Altara.Persistence
{
    public abstract class PersistenceController : CrudService<string, IPersistenceModel>, IPersistenceController
    {
        public event EmptyEventHandler SavesModified;

        public event GenericEventHandler<IPersistenceModel> SaveChanged;

        public event GenericEventHandler<IPersistenceModel> Saving;
        public event GenericEventHandler<IPersistenceModel, bool> Saved;
        public event GenericEventHandler<IPersistenceModel> Loading;
        public event GenericEventHandler<IPersistenceModel> LateLoading;
        public event GenericEventHandler<IPersistenceModel, bool> Loaded;

        //Current Save
        public IPersistenceModel CurrentSave { get; private set; } = null;

        public IEnumerable<IPersistenceModel> AllSaves => Values;

        public PersistenceController()
        {
            // Relays the base collection's Modified event under the public SavesModified name.
            Modified += (s, e) => SavesModified?.Invoke();

            // Init runs from this base constructor, so overrides of LoadMetadata and Init execute
            // before any subclass constructor body and must not rely on state it sets.
            Init();
        }

        protected abstract void SaveImpl(IPersistenceModel save, Action<bool> callback = null);

        protected abstract void LoadImpl(IPersistenceModel save, Action<bool> callback = null);

        protected abstract void SaveMetadataImpl(IEnumerable<IPersistenceMetadata> metadata);

        protected abstract IEnumerable<PersistenceMetadata> LoadMetadata();

        protected abstract void OnSaveDeleted(IPersistenceModel save);

        public void SetCurrentSave(IPersistenceModel save)
        {
            if(save == null)
            {
                Debug.LogError("Save cannot be null");
                return;
            }

            CurrentSave = save;
            OnSaveChanged(save);
        }

        public IPersistenceModel GetOrCreate(string name)
        {
            // Returns the existing save with that name, or creates and registers a new one, so
            // repeated calls with the same name yield the same model.
            return Contains(name) ? Get(name) : Create(name);
        }

        public void Save(string name, Action<bool> callback)
        {
            IPersistenceModel save;

            // A null or empty name targets CurrentSave, while an unknown name creates a new save,
            // which Add then records in the metadata.
            if (string.IsNullOrEmpty(name))
            {
                save = CurrentSave;
            }
            else
            {
                if (!TryGetValue(name, out save))
                {
                    //Does not exist, create it
                    save = Create(name);
                }
            }

            Save(save, callback);
        }

        public void Save(IPersistenceModel save, Action<bool> callback)
        {
            if (save == null)
            {
                throw new ArgumentNullException("save");
            }

            OnSaving(save);

            // Only dirty models are written. A clean one raises Saved with success false, flagged
            // as cancelled so no error is logged, and the callback also receives false.
            if (save.IsDirty)
            {
                SaveImpl(save, success =>
                {
                    if(success)
                    {
                        // Date and IsNew change only after the backend confirms the write, and
                        // before Saved listeners run.
                        save.Date = DateTime.Now;
                        save.IsNew = false;
                    }

                    OnSaved(save, success);
                    callback?.Invoke(success);
                });
            }
            else
            {
                if (Debug.isDebugBuild) Debug.Log("Save Cancelled: No Changes");
                OnSaved(save, false, true);
                callback?.Invoke(false);
            }
        }

        public void CopyTo(string from, string to)
        {
            if (string.IsNullOrEmpty(from))
            {
                // An empty source name falls back to the current save, and a named source must
                // already exist; the target is created if it is missing.
                from = CurrentSave.Name;
            }
            else if (!Contains(from))
            {
                Debug.LogError("CopyTo from save not found");
                return;
            }

            CopyTo(Get(from), GetOrCreate(to));
        }

        public void CopyTo(IPersistenceModel from, IPersistenceModel to)
        {
            if (from == null)
            {
                from = CurrentSave;
            }

            //Same save, nothing to copy
            if (from == to)
            {
                return;
            }

            //Copy data to PersistenceModel; the load marks it clean, so mark it dirty for the next Save
            to.LoadImpl(from.Data);
            to.IsDirty = true;
        }

        public void Load(string name, Action<bool> callback)
        {
            if (string.IsNullOrEmpty(name))
            {
                name = CurrentSave.Name;
            }

            var save = Get(name);
            if (save == null)
            {
                Debug.LogErrorFormat("Load Failed: Save not found ({0})", name);
                // Loaded is still raised, with a null model, so listeners learn about the failure.
                OnLoaded(save, name, false);
                callback?.Invoke(false);
            }
            else
            {
                Load(save, callback);
            }
        }

        public void Load(IPersistenceModel save, Action<bool> callback)
        {
            LoadImpl(save, success =>
            {
                // These events fire inside the storage callback, after LoadImpl has finished and
                // called back, not before the read starts.
                OnLoading(save);
                OnLateLoading(save);
                OnLoaded(save, save.Name, success);
                callback?.Invoke(success);
            });
        }

        /// <summary>
        /// Replaces this controller's event handlers with those of another controller and discards
        /// any handlers already attached here. The source must derive from PersistenceController,
        /// or NotImplementedException is thrown.
        /// </summary>
        public void CloneEvents(IPersistenceController persistence)
        {
            if(!(persistence is PersistenceController))
            {
                throw new NotImplementedException("Must inherit from PersistenceController");
            }

            var c = persistence as PersistenceController;
            SavesModified = c.SavesModified;
            SaveChanged = c.SaveChanged;
            Saving = c.Saving;
            Saved = c.Saved;
            Loading = c.Loading;
            LateLoading = c.LateLoading;
            Loaded = c.Loaded;
        }

        public override bool Add(string key, IPersistenceModel save)
        {
            var success = base.Add(key, save);

            if (success)
            {
                // Metadata is written only when the base Add reports success.
                SaveMetadata();
            }

            return success;
        }

        public override bool Remove(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                name = CurrentSave.Name;
            }

            //Get save before removing
            var save = base.Get(name);

            //Check success
            var success = base.Remove(name);

            // The deletion hooks and the metadata rewrite run only when the save existed and the
            // base removal succeeded.
            if (save != null && success)
            {
                Log("Deleted {0}", save.Name);
                save.OnDeleted();
                OnSaveDeleted(save);
                SaveMetadata();
            }

            return success;
        }

        public override void Update(string key, IPersistenceModel item)
        {
            base.Update(key, item);
            SaveMetadata();
        }

        public override void Clear()
        {
            base.Clear();
            SaveMetadata();
        }

        protected virtual void Init()
        {
            //Load existing saves
            var metadata = LoadMetadata();
            foreach (var item in metadata)
            {
                // Null or nameless metadata entries are logged and skipped.
                if (item != null && !string.IsNullOrEmpty(item.Name))
                {
                    var save = new PersistenceModel(item, false) as IPersistenceModel;
                    // Each Add here rewrites the metadata, so restoring N entries writes it N
                    // times.
                    Add(item.Name, save);
                }
                else
                {
                    Debug.LogError("Invalid Persistence Metadata");
                }
            }

            //Current save
            CurrentSave = GetOrCreate("Auto Save");

            // Listeners are attached last, once the collection and the current save are in place.
            Saves.AddListeners(this);
        }

        protected virtual IPersistenceModel Create(string name)
        {
            // A new save gets fresh metadata that carries only its name; Add then registers it and
            // writes the metadata.
            var save = new PersistenceModel(new PersistenceMetadata(name), true);
            Add(name, save);
            return save;
        }

        private void SaveMetadata()
        {
            // The whole metadata list is rewritten from AllSaves each time rather than appended
            // to.
            SaveMetadataImpl(AllSaves.Select(save => save.Metadata));
        }

        private void OnSaving(IPersistenceModel save)
        {
            Log("Saving {0}", save.Name);
            save.OnSaving();
            Saving?.Invoke(save);
        }

        /// <summary>
        /// A cancelled save is not logged as a failure, but Saved listeners still receive success
        /// false.
        /// </summary>
        private void OnSaved(IPersistenceModel save, bool success, bool cancelled = false)
        {
            if (success)
            {
                Log("Saved {0}", save.Name);
            }
            else if(!cancelled)
            {
                Debug.LogErrorFormat("Saving Failed: {0}", save.Name);
            }

            Saved?.Invoke(save, success);
        }

        private void OnLoading(IPersistenceModel save)
        {
            Log("Loading {0}", save.Name);
            Loading?.Invoke(save);
        }

        private void OnLateLoading(IPersistenceModel save)
        {
            LateLoading?.Invoke(save);
        }

        private void OnLoaded(IPersistenceModel save, string name, bool success)
        {
            if (success)
            {
                Log("Loaded {0}", name);
            }
            else
            {
                Debug.LogErrorFormat("Loading Failed: {0}", name);
            }

            Loaded?.Invoke(save, success);
        }

        private void OnSaveChanged(IPersistenceModel save)
        {
            SaveChanged?.Invoke(save);
        }

        private void Log(string msg, params object[] args)
        {
            // Informational logs appear only in development builds or the editor, while the error
            // logs in this class are unconditional.
            if (Debug.isDebugBuild || Application.isEditor)
            {
                Debug.LogFormat(msg, args);
            }
        }
    }
}
