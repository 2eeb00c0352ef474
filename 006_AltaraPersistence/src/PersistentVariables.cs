/*
 * Reads and writes values in the current save under keys namespaced by this component's Id, so
 * several objects can use the same short key without clashing.
 */
namespace Altara.Persistence
{
    using UnityEngine;

    public class PersistentVariables : PersistentBehaviour
    {
        [SerializeField]
        private string keyFormat = "{0}.{1}";

        /// <summary>
        /// Data resolves to Saves.Current at call time, not to the save passed to LoadImpl or
        /// SaveImpl.
        /// </summary>
        private IPersistenceModel Data => Saves.Current;

        protected override bool LoadImpl(IPersistenceModel save)
        {
            // The setters below write values straight into the model, so there is nothing to copy
            // on load or save.
            return true;
        }

        protected override bool SaveImpl(IPersistenceModel save)
        {
            return true;
        }

        public bool HasKey(string key)
        {
            return Data.HasKey(GetKey(key));
        }

        public bool DeleteKey(string key)
        {
            return Data.DeleteKey(GetKey(key));
        }

        public bool SetString(string key, string value)
        {
            return Data.SetString(GetKey(key), value);
        }

        public string GetString(string key, string defaultVal = null)
        {
            return Data.GetString(GetKey(key), defaultVal);
        }

        public bool SetInt(string key, int value)
        {
            return Data.SetInt(GetKey(key), value);
        }

        public int GetInt(string key, int defaultVal = 0)
        {
            return Data.GetInt(GetKey(key), defaultVal);
        }

        public bool SetFloat(string key, float value)
        {
            return Data.SetFloat(GetKey(key), value);
        }

        public float GetFloat(string key, float defaultVal = 0)
        {
            return Data.GetFloat(GetKey(key), defaultVal);
        }

        public bool SetBool(string key, bool value)
        {
            return Data.SetBool(GetKey(key), value);
        }

        public bool GetBool(string key, bool defaultVal = false)
        {
            return Data.GetBool(GetKey(key), defaultVal);
        }

        private string GetKey(string key)
        {
            // With the default format, Id "abc" and key "hp" give "abc.hp".
            return string.Format(keyFormat, Id, key);
        }
    }
}
