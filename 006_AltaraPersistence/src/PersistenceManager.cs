/*
 * Component that triggers loads and saves from Unity lifecycle callbacks, each switched on by its
 * own flag, and passes saveName to Saves so that a blank name leaves the choice of save to Saves.
 * It also runs in edit mode, so the Awake, Start and OnDestroy paths check Application.isPlaying
 * before touching saves. It registers itself as the static Instance, which PersistentIdCache reads
 * to migrate the old idList.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Altara.Persistence
{
    /// <summary>
    /// Integration between PersistenceManager and PersistentBehaviours (in GameObjects)
    /// Refer to PersistenceService for core logic
    /// </summary>
    [ExecuteInEditMode]
    public class PersistenceManager : MonoBehaviour
    {
        //Load
        [Header("Load")]
        public bool loadOnAwake = false;

        public bool loadOnStart = true;

        //Save
        [Header("Save")]
        public bool saveOnDestroy = false;

        public bool saveOnApplicationQuit = false;

        public bool saveOnApplicationPause = false;

        public bool saveOnLostFocus = false;

        [SerializeField, Tooltip("Save now for debugging purposes")]
        bool saveNow = false;

        [Header("Overrides"), SerializeField, Tooltip("Optional save name override (Default = Current)")]
        private string saveName = null;

        //Singleton
        public static PersistenceManager Instance { get; private set; }

        //DEPRECIATED: Move to PersistentIdCache

        //For compatibility
        [System.Obsolete("DO NOT USE. For backwards compatibility"), SerializeField, HideInInspector]
        internal List<PersistentIdCache.GameObjectId> idList;

        protected virtual void Awake()
        {
            // Every Awake overwrites Instance, including in edit mode, so the last manager to wake
            // wins.
            Instance = this;

            if (Application.isPlaying && loadOnAwake)
            {
                Load();
                // Clearing loadOnStart stops Start from loading a second time.
                loadOnStart = false;
            }
        }

        protected virtual void Start()
        {
            if (Application.isPlaying && loadOnStart)
            {
                Load();
            }
        }

        protected virtual void OnDestroy()
        {
            if (Application.isPlaying && saveOnDestroy)
            {
                Save();
            }
        }

        protected virtual void OnApplicationQuit()
        {
            if (saveOnApplicationQuit)
            {
                Save();
            }
        }

        protected virtual void OnApplicationPause(bool pause)
        {
            // Saves only when the application is being paused, not when it resumes.
            if (pause && saveOnApplicationPause)
            {
                Save();
            }
        }

        protected virtual void OnApplicationFocus(bool focus)
        {
            // Saves only when focus is lost; regaining focus does nothing.
            if (!focus && saveOnLostFocus)
            {
                Save();
            }
        }

        public void Load()
        {
            Saves.Load(saveName);
        }

        public void Save()
        {
            Saves.Save(saveName);
        }

        private void OnValidate()
        {
            // saveNow works as an inspector button: ticking it triggers one save in play mode, and
            // it is reset to false either way.
            if (saveNow)
            {
                if (Application.isPlaying)
                {
                    Save();
                }
                else
                {
                    Debug.Log("PersistenceManager.saveNow can only be used while application is playing", this);
                }
                saveNow = false;
            }
        }
    }
}
