/*
 * This is the in-memory save: a dictionary from key to object that typed setters fill and typed
 * getters read back, each guarded by the loaded flag. Richer types are stored as text: vectors in
 * G9 form, quaternions as Euler angles, colors as four-component vectors, and Transforms and
 * Set<T> values as JSON. Save and Load only delegate to PersistenceService.Instance. LoadImpl,
 * OnSaving, SaveImpl and OnDeleted are public hooks that replace the contents and raise the
 * lifecycle events.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using UnityEngine;
using Altara.Core;

namespace Altara.Persistence
{
    public class PersistenceModel : IPersistenceModel
    {
        
#region Events

        public event GenericEventHandler<IPersistenceModel> Deleted;
        public event GenericEventHandler<IPersistenceModel> Saving;
        public event GenericEventHandler<IPersistenceModel, bool> Saved;
        public event GenericEventHandler<IPersistenceModel> Loading;
        public event GenericEventHandler<IPersistenceModel> LateLoading;
        public event GenericEventHandler<IPersistenceModel, bool> Loaded;

#endregion
#region Properties
        
        public string Name => metadata.Name;
        public string DisplayName { get; private set; }
        public bool IsLoaded { get; private set; }
        public bool IsDirty { get; set; }
        public bool IsNew { get; set; }
        
        private bool isHidden = false;
        public bool IsHidden
        {
            // A new save counts as hidden whatever the flag says; for example, IsNew true with
            // isHidden false still reads true.
            get => isHidden || IsNew;
            set => isHidden = value;
        }

        public DateTime? Date
        {
            get => metadata.Date;
            // Assigning null throws InvalidOperationException from value.Value, and the getter
            // always returns the metadata date.
            set => metadata.Date = value.Value;
        }
        
        private IPersistenceMetadata metadata;
        public IPersistenceMetadata Metadata => metadata;
        
        /// <summary>
        /// Values set through this class are only strings, ints or floats, but LoadImpl may bring
        /// in objects of any type.
        /// </summary>
        private Dictionary<string, object> data = new Dictionary<string, object>();
        public IEnumerable<KeyValuePair<string, object>> Data => data;

#endregion
#region Ctor
        
        public PersistenceModel(IPersistenceMetadata metadata, bool isNew = false)
        {
            if (metadata == null)
            {
                throw new ArgumentNullException(nameof(metadata));
            }

            this.metadata = metadata;
            // A new save has nothing to load, so it starts out loaded and can be written to at
            // once; an existing save stays unloaded until LoadImpl runs.
            IsLoaded = IsNew = isNew;
        }
        
#endregion
#region Load+Save
       
        public void Save(Action<bool> callback = null)
        {
            // Both calls only hand this model and the callback, unchanged, to the
            // PersistenceService singleton.
            PersistenceService.Instance.Save(this, callback);
        }

        public void Load(Action<bool> callback = null)
        {
            PersistenceService.Instance.Load(this, callback);
        }
        
#endregion
#region Getters+Setters

        public bool HasKey(string key)
        {
            // While the save is unloaded this logs an error and reports false.
            return VerifyLoaded() && data.ContainsKey(key);
        }

        #region String
        
        public bool SetString(string key, string value)
        {
            return SetObject(key, value);
        }

        protected string GetStringImpl(string key, string defaultVal)
        {
            // A value that is not a string is turned into text, so a stored int 42 reads as "42";
            // a missing key or a stored null yields defaultVal.
            var val = GetOrDefault(key, defaultVal);
            return val != null 
                ? val.ToString() 
                : defaultVal;
        }
       
        #endregion
        #region Int
        
        public bool SetInt(string key, int value)
        {
            return SetObject(key, value);
        }

        protected int GetIntImpl(string key, int defaultVal)
        {
            // Whatever is stored gets converted: a float 7.6 rounds to 8 and the text "12" parses
            // to 12, while text that is not a number throws FormatException.
            return Convert.ToInt32(GetOrDefault(key, defaultVal));
        }
       
        #endregion
        #region Float
        
        public bool SetFloat(string key, float value)
        {
            return SetObject(key, value);
        }
        
        protected float GetFloatImpl(string key, float defaultVal)
        {
            return Convert.ToSingle(GetOrDefault(key, defaultVal));
        }
       
        #endregion
        
        public bool DeleteKey(string key)
        {
            // This marks the save dirty even when the key was absent; the result is Remove's,
            // which is true only if a pair was removed.
            IsDirty = true;
            return data.Remove(key);
        }

        public void DeleteAll()
        {
            IsDirty = true;
            data.Clear();
        }

        #region Wrappers
        
        public string GetString(string key, string defaultVal = null)
        {
            return VerifyLoaded() ? GetStringImpl(key, defaultVal) : defaultVal;
        }

        public int GetInt(string key, int defaultVal = default)
        {
            return VerifyLoaded() ? GetIntImpl(key, defaultVal) : defaultVal;
        }

        public float GetFloat(string key, float defaultVal = default)
        {
            return VerifyLoaded() ? GetFloatImpl(key, defaultVal) : defaultVal;
        }

        public bool SetByte(string key, byte value)
        {
            return SetInt(key, value);
        }

        public byte GetByte(string key, byte defaultVal = default)
        {
            // The value is stored as an int, so the cast keeps only the low byte of an
            // out-of-range value; for example, 300 reads as 44 in an unchecked context.
            return (byte)GetInt(key, defaultVal);
        }

        public bool SetBool(string key, bool value)
        {
            return SetInt(key, Convert.ToInt32(value));
        }

        public bool GetBool(string key, bool defaultVal = false)
        {
            // Booleans are stored as 1 or 0, and any nonzero int reads as true, for example a
            // stored 2 or -1.
            return Convert.ToBoolean(GetInt(key, Convert.ToInt32(defaultVal)));
        }

        public bool SetVector2(string key, Vector2 value)
        {
            // Vectors are stored as their ToString text, with enough digits in each component
            // for the vector read back to match the one written.
            return SetString(key, value.ToString("G9"));
        }

        public Vector2 GetVector2(string key, Vector2 defaultVal = default)
        {
            // The default is formatted the same way, so a missing key parses back into defaultVal.
            return GetString(key, defaultVal.ToString("G9")).ToVector2();
        }

        public bool SetVector3(string key, Vector3 value)
        {
            return SetString(key, value.ToString("G9"));
        }
        
        public Vector3 GetVector3(string key, Vector3 defaultVal = default)
        {
            return GetString(key, defaultVal.ToString("G9")).ToVector3();
        }

        public bool SetVector4(string key, Vector4 value)
        {
            return SetString(key, value.ToString("G9"));
        }

        public Vector4 GetVector4(string key, Vector4 defaultVal = default)
        {
            return GetString(key, defaultVal.ToString("G9")).ToVector4();
        }

        public bool SetQuaternion(string key, Quaternion value)
        {
            // Only the Euler angles are kept; Quaternion.Euler rebuilds the same rotation, though
            // possibly as the negated quaternion.
            return SetVector3(key, value.eulerAngles);
        }

        public Quaternion GetQuaternion(string key, Quaternion defaultVal = default)
        {
            return Quaternion.Euler(GetVector3(key, defaultVal.eulerAngles));
        }

        public bool SetColor(string key, Color value)
        {
            return SetVector4(key, value.ToVector4());
        }

        public Color GetColor(string key, Color defaultVal = default)
        {
            return GetVector4(key, defaultVal.ToVector4()).ToColor();
        }

        public bool SetDateTime(string key, DateTime value)
        {
            // The value is written with Convert.ToString and read back with DateTime.TryParse, and
            // both use the current culture.
            return SetString(key, Convert.ToString(value));
        }

        public DateTime GetDateTime(string key, DateTime defaultVal = default)
        {
            DateTime dt = defaultVal;
            if (HasKey(key))
            {
                var value = GetString(key);
                bool parsed = DateTime.TryParse(value, out dt);
                if (!parsed)
                {
                    Debug.LogErrorFormat("Failed to parse date: {0}", value);
                }
            }

            return dt;
        }

        public bool SetTransform(string key, Transform value, TransformPersistenceSettings settings = null)
        {
            return SetObject(key, TransformJson.ToJson(value, settings));
        }

        public bool GetTransform(string key, Transform transform, TransformPersistenceSettings settings = null)
        {
            if (!HasKey(key)) 
                return false;
            return TransformJson.FromJson(GetString(key), transform, settings);
        }

        public bool Set<T>(string key, T value)
        {
            // A Transform goes to SetTransform with null settings, which stores all three parts.
            // Any other value, including a string, is stored as its JSON text: 5 becomes "5", and
            // a string keeps its JSON quotes.
            switch (value)
            {
                case Transform transform:
                    return SetTransform(key, transform);
                default: 
                    return SetObject(key, JsonConvert.SerializeObject(value));
            }
        }

        public T Get<T>(string key, T defaultVal = default)
        {
            // The Transform check looks at defaultVal's runtime type; a match logs an error and
            // returns defaultVal.
            switch (defaultVal)
            {
                case Transform _:
                    Debug.LogError($"Use {nameof(GetTransform)} instead of {nameof(Get)}<Transform>");
                    return defaultVal;
            }
            // A missing key or a null or empty stored text yields defaultVal; otherwise the text
            // is deserialized as JSON, so values written by Set<T> read back as they were written.
            return HasKey(key) && !string.IsNullOrEmpty(GetString(key, null)) 
                ? JsonConvert.DeserializeObject<T>(GetString(key)) 
                : defaultVal;
        }
       
        #endregion
#endregion
#region Load+Save Internal Impl

        public void LoadImpl(IEnumerable<KeyValuePair<string, object>> data)
        {
            // The old contents are discarded first, and a duplicate key in data makes Add throw.
            this.data.Clear();
            if (data != null)
            {
                foreach (var kv in data)
                {
                    this.data.Add(kv.Key, kv.Value);
                }
            }
            // The flags are set before the events so that handlers see a loaded, clean save they
            // can read from. Loaded reports false when data was null, which still leaves an empty,
            // loaded save.
            IsLoaded = true;
            IsDirty = false;
            Loading?.Invoke(this);
            LateLoading?.Invoke(this);
            Loaded?.Invoke(this, data != null);
        }

        public void OnSaving()
        {
            Saving?.Invoke(this);
        }

        public void SaveImpl(bool success)
        {
            // IsDirty is cleared before Saved is raised, whatever success is.
            IsDirty = false;
            Saved?.Invoke(this, success);
        }

        public void OnDeleted()
        {
            Deleted?.Invoke(this);
        }

#endregion
#region Utils

        protected bool VerifyLoaded()
        {
            if (!IsLoaded)
            {
                Debug.LogError("Persistence not loaded");
            }
            return IsLoaded;
        }
        
        private bool SetObject(string key, object value)
        {
            if (!VerifyLoaded())
                return false;
            if (HasKey(key))
            {
                data[key] = value;
            }
            else
            {
                data.Add(key, value);
            }
            IsDirty = true;
            return true;
        }
        
        private object GetOrDefault(string key, object defaultVal)
        {
            var val = defaultVal;
            if (!VerifyLoaded() || !data.TryGetValue(key, out val))
            {
                // TryGetValue sets val to null on a miss, so defaultVal has to be restored; an
                // unloaded save skips the lookup and also ends up here.
                val = defaultVal;
            }
            return val;
        }

#endregion
    }
}
