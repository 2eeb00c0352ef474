/*
 * This is the contract for one named save held in memory as string keys mapped to objects. It
 * offers typed getters and setters, state flags, metadata and its own lifecycle events.
 * PersistenceModel implements it, and its Save and Load hand the model to the persistence service.
 * The members marked internal are hooks that replace the contents and raise the events around a
 * load, a save or a deletion.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Altara.Core;

namespace Altara.Persistence
{
    
    /// <summary>
    /// Saves need to be loaded before getting/setting values.
    /// </summary>
    public interface IPersistenceModel
    {
        #region Events

        event GenericEventHandler<IPersistenceModel> Deleted;
        event GenericEventHandler<IPersistenceModel> Saving;
        event GenericEventHandler<IPersistenceModel, bool> Saved;
        event GenericEventHandler<IPersistenceModel> Loading;
        event GenericEventHandler<IPersistenceModel> LateLoading;
        event GenericEventHandler<IPersistenceModel, bool> Loaded;

        #endregion

        #region Properties
        
        string Name { get; }
        string DisplayName { get; }
        
        /// <summary>
        /// In PersistenceModel, while this is false every typed getter returns its default and
        /// every setter returns false, and each call logs an error.
        /// </summary>
        bool IsLoaded { get; }
        /// <summary>
        /// Set by any write, delete or copy into the save, and cleared by a load or a save.
        /// </summary>
        bool IsDirty { get; set; }
        /// <summary>
        /// In PersistenceModel, a new save is treated as already loaded and always reports IsHidden
        /// as true.
        /// </summary>
        bool IsNew { get; set; }
        bool IsHidden { get; set; }

        /// <summary>
        /// This is nullable here, but PersistenceModel backs it with the non-nullable metadata
        /// date, so it always reads non-null and assigning null throws.
        /// </summary>
        DateTime? Date { get; set; }
        
        IPersistenceMetadata Metadata { get; }
        
        /// <summary>
        /// These are the raw stored pairs, in the same shape that LoadImpl takes in.
        /// </summary>
        IEnumerable<KeyValuePair<string, object>> Data { get; }
        
        #endregion

        #region Load+Save

        void Save(Action<bool> callback = null);
        void Load(Action<bool> callback = null);
        
        #endregion

        #region Getters+Setters

        bool HasKey(string key);
        
        bool DeleteKey(string key);
        void DeleteAll();

        bool SetString(string key, string value);
        string GetString(string key, string defaultVal = null);

        bool SetInt(string key, int value);
        int GetInt(string key, int defaultVal = default);

        bool SetFloat(string key, float value);
        float GetFloat(string key, float defaultVal = default);

        bool SetByte(string key, byte value);
        byte GetByte(string key, byte defaultVal = default);

        bool SetBool(string key, bool value);
        bool GetBool(string key, bool defaultVal = default);

        bool SetVector2(string key, Vector2 value);
        Vector2 GetVector2(string key, Vector2 defaultVal = default);
        
        bool SetVector3(string key, Vector3 value);
        Vector3 GetVector3(string key, Vector3 defaultVal = default);
        
        bool SetVector4(string key, Vector4 value);
        Vector4 GetVector4(string key, Vector4 defaultVal = default);

        bool SetQuaternion(string key, Quaternion value);
        Quaternion GetQuaternion(string key, Quaternion defaultVal = default);

        bool SetColor(string key, Color value);
        Color GetColor(string key, Color defaultVal = default);

        bool SetDateTime(string key, DateTime value);
        DateTime GetDateTime(string key, DateTime defaultVal = default);

        bool SetTransform(string key, Transform value, TransformPersistenceSettings settings = null);
        /// <summary>
        /// This writes into the given Transform instead of returning one; the result says whether
        /// stored data was found and applied.
        /// </summary>
        bool GetTransform(string key, Transform transform, TransformPersistenceSettings settings = null);

        /// <summary>
        /// In PersistenceModel these go through JSON text, except that a Transform passed to Set is
        /// stored the same way as with SetTransform.
        /// </summary>
        bool Set<T>(string key, T value);
        T Get<T>(string key, T defaultVal = default);

        #endregion

        #region Not Public

        /// <summary>
        /// Replaces all stored pairs, marks the save loaded and clean, then raises Loading,
        /// LateLoading and Loaded in that order.
        /// </summary>
        [Obsolete("DO NOT USE (Only for internal purposes)")]
        void LoadImpl(IEnumerable<KeyValuePair<string, object>> data);
        
        /// <summary>
        /// Raises Saving before the save is checked for changes and written.
        /// </summary>
        [Obsolete("DO NOT USE (Only for internal purposes)")]
        void OnSaving();

        /// <summary>
        /// Raises Saved after storage has been written.
        /// </summary>
        [Obsolete("DO NOT USE (Only for internal purposes)")]
        void SaveImpl(bool success);
        
        /// <summary>
        /// In PersistenceModel this only raises Deleted.
        /// </summary>
        [Obsolete("DO NOT USE (Only for internal purposes)")]
        void OnDeleted();

        #endregion
    }
}
