using System;
using System.Collections.Generic;

namespace Altara.Core
{
    /// <summary>
    /// Keyed store of items with create, read, update and delete. The writes are virtual so a
    /// subclass can act on every change, and Modified is raised after each change to the store.
    /// </summary>
    public class CrudService<TKey, TValue>
    {
        public event EventHandler Modified;

        private readonly Dictionary<TKey, TValue> items = new Dictionary<TKey, TValue>();

        public IEnumerable<TValue> Values => items.Values;

        #region Read

        /// <summary>
        /// A null or unknown key gives the default value (null for reference types).
        /// </summary>
        public TValue Get(TKey key)
        {
            TryGetValue(key, out TValue value);
            return value;
        }

        public bool Contains(TKey key)
        {
            return key != null && items.ContainsKey(key);
        }

        public bool TryGetValue(TKey key, out TValue value)
        {
            if (key == null)
            {
                value = default;
                return false;
            }
            return items.TryGetValue(key, out value);
        }

        #endregion
        #region Write

        /// <summary>
        /// Refuses a null key or one already stored, returning false and leaving the store as it was.
        /// </summary>
        public virtual bool Add(TKey key, TValue value)
        {
            if (key == null || items.ContainsKey(key))
            {
                return false;
            }

            items.Add(key, value);
            OnModified();
            return true;
        }

        /// <summary>
        /// Returns false when the key is not stored.
        /// </summary>
        public virtual bool Remove(TKey key)
        {
            if (key == null || !items.Remove(key))
            {
                return false;
            }

            OnModified();
            return true;
        }

        /// <summary>
        /// Replaces the item stored under the key, or stores it when the key is new.
        /// </summary>
        public virtual void Update(TKey key, TValue value)
        {
            if (key == null)
            {
                throw new ArgumentNullException(nameof(key));
            }

            items[key] = value;
            OnModified();
        }

        public virtual void Clear()
        {
            items.Clear();
            OnModified();
        }

        #endregion

        private void OnModified()
        {
            Modified?.Invoke(this, EventArgs.Empty);
        }
    }
}
