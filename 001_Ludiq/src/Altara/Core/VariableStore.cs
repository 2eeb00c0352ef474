/*
 * Stores values of any type under string keys, with one combined callback per key; Set stores a
 * value and calls that key's callbacks only when it changed, and Get returns a value only as the
 * type it was stored as.
 */
using System;
using System.Collections.Generic;

namespace Altara.Core
{
    /// <summary>
    /// The values and listeners behind GlobalVars and SceneVars.
    /// </summary>
    public class VariableStore : IVariableStore
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();
        private readonly Dictionary<string, Action> listeners = new Dictionary<string, Action>();

        public T Get<T>(string key, T defaultValue)
        {
            // A stored null or a value of another type fails the type test, so an int stored under
            // "hp" and read as long gives defaultValue.
            if (key != null && values.TryGetValue(key, out object value) && value is T typed)
            {
                return typed;
            }
            return defaultValue;
        }

        /// <summary>
        /// The key's listeners are called only when the value differs from the one stored.
        /// </summary>
        public void Set<T>(string key, T value)
        {
            if (values.TryGetValue(key, out object old) && Equals(old, value))
            {
                return;
            }
            values[key] = value;

            // Removing a key's last listener leaves null under the key, hence the check.
            if (listeners.TryGetValue(key, out Action callbacks) && callbacks != null)
            {
                callbacks();
            }
        }

        public void AddListener(string key, Action callback)
        {
            listeners.TryGetValue(key, out Action callbacks);
            // A key with no entry yields null, and null plus callback is just callback.
            listeners[key] = callbacks + callback;
        }

        public void RemoveListener(string key, Action callback)
        {
            if (listeners.TryGetValue(key, out Action callbacks))
            {
                listeners[key] = callbacks - callback;
            }
        }
    }
}
