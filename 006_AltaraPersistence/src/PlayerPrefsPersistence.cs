/*
 * Stores saves in PlayerPrefs on top of JsonPersistence. Each save's JSON text sits under a key
 * equal to the save's name, and the metadata for all saves sits as a JSON array under the reserved
 * key _Saves. Create, LoadJson and SaveJson refuse that name, so no save can overwrite the list.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using UnityEngine;

namespace Altara.Persistence
{
    
    public class PlayerPrefsPersistence : JsonPersistence
    {
        private const string SavesKey = "_Saves";
        private const char SavesSeperator = ',';

        protected override IPersistenceModel Create(string name)
        {
            if (name == SavesKey)
            {
                Debug.LogErrorFormat("{0} is a reserved key", SavesKey);
                return null;
            }
            
            return base.Create(name);
        }

        protected override IEnumerable<PersistenceMetadata> LoadMetadata()
        {
            var saves = new List<PersistenceMetadata>();
            try
            {
                // A missing or empty list yields no saves, and a list that fails to deserialize is
                // logged and also yields none.
                if (PlayerPrefs.HasKey(SavesKey) && !String.IsNullOrEmpty(PlayerPrefs.GetString(SavesKey)))
                {
                    foreach (var s in JsonConvert.DeserializeObject<IEnumerable<PersistenceMetadata>>(PlayerPrefs.GetString(SavesKey)))
                    {
                        saves.Add(s);
                    }
                }
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }

            return saves;
        }

        protected override void SaveMetadataImpl(IEnumerable<IPersistenceMetadata> saveList)
        {
            PlayerPrefs.SetString(SavesKey, JsonConvert.SerializeObject(saveList));
        }

        protected override void OnSaveDeleted(IPersistenceModel save)
        {
            PlayerPrefs.DeleteKey(save.Name);
        }

        protected override bool LoadJson(string name, Action<string> callback)
        {
            if (name == SavesKey)
            {
                Debug.LogErrorFormat("{0} is a reserved key", SavesKey);
                return false;
            }
            
            // Only names for which Contains is true are read. The callback runs synchronously
            // before true is returned, and it is skipped when false is returned.
            bool success = Contains(name);
            if (success)
            {
                callback(PlayerPrefs.GetString(name));
            }
            return success;
        }

        protected override void SaveJson(string name, string json, Action<bool> callback)
        {
            if (name == SavesKey)
            {
                Debug.LogErrorFormat("{0} is a reserved key", SavesKey);
                callback(false);
                return;
            }
            
            PlayerPrefs.SetString(name, json);
            // PlayerPrefs is flushed to disk before success is reported.
            PlayerPrefs.Save();
            callback(true);
        }
    }
}
