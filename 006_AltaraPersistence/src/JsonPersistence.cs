/*
 * Turns a save model's Data into JSON for a storage backend and turns stored JSON back into a
 * string-keyed dictionary. Subclasses supply only the raw string storage through SaveJson and
 * LoadJson. This class does the conversion, passes the result to the model's own SaveImpl or
 * LoadImpl, and reports success through the optional callback.
 */
namespace Altara.Persistence
{
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using UnityEngine;

    public abstract class JsonPersistence : PersistenceController
    {
        protected abstract void SaveJson(string name, string json, Action<bool> callback);

        protected abstract bool LoadJson(string name, Action<string> callback);

        protected override void SaveImpl(IPersistenceModel save, Action<bool> callback = null)
        {
            try
            {
                // Serialize the GameData object to JSON 
                var json = JsonConvert.SerializeObject(save.Data);

                // Save the JSON data
                SaveJson(save.Name, json, success =>
                {
                    // The model learns the outcome before the caller's callback runs, so its state
                    // is settled by the time the callback reads it.
                    save.SaveImpl(success);
                    callback?.Invoke(success);
                });
            }
            catch (Exception e)
            {
                Debug.LogException(e);
                callback?.Invoke(false);
            }
        }

        protected override void LoadImpl(IPersistenceModel save, Action<bool> callback = null)
        {
            var success = LoadJson(save.Name, (json) =>
            {
                // A null Data dictionary serializes to the literal text "null", so that string is
                // treated like an empty store.
                var hasData = !string.IsNullOrEmpty(json) && json != "null";

                if (hasData)
                {
                    try
                    {
                        // Deserialize the JSON data  into a C# dict object 
                        save.LoadImpl(JsonConvert.DeserializeObject<Dictionary<string, object>>(json));
                    }
                    catch (Exception e)
                    {
                        // When the JSON is malformed, the model's LoadImpl is never called, so its
                        // previous contents stay in place and the callback gets false.
                        hasData = false;
                        Debug.LogException(e);
                    }
                }
                else
                {
                    save.LoadImpl(null);
                }

                callback?.Invoke(hasData);
            });

            // LoadJson returns false when there is no stored entry; the model is then reset with
            // null so it starts empty.
            if (!success)
            {
                // No Save exists
                save.LoadImpl(null);
                callback?.Invoke(false);
            }
        }
    }
}
