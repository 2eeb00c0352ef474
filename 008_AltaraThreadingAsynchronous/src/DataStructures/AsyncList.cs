using System;
using System.Collections.Generic;

namespace Altara.Threading.Asynchronous.DataStructures
{
    /// <summary>
    /// Thread-safe <see cref="List{T}"/> implementation
    /// </summary>
    public class AsyncList<T>
    {
        /// <summary>
        /// Every access takes _lock, so ForEach never sees a concurrent Clear.
        /// </summary>
        private List<T> data = new List<T>();
        private readonly object _lock = new object();

        /// <summary>
        /// Add an entry at the end of the list
        /// </summary>
        public void Add(T item)
        {
            lock (_lock)
            {
                data.Add(item);
            }
        }

        /// <summary>
        /// Remove all entries in the list
        /// </summary>
        public void Clear()
        {
            lock (_lock)
            {
                data.Clear();
            }
        }

        /// <summary>
        /// Iterate through all entries and execute <paramref name="action"/> with each iteration
        /// </summary>
        /// <param name="action">Action to invoke with each iteration through the list</param>
        public void ForEach(Action<T> action)
        {
            lock (_lock)
            {
                for (int i = 0; i < data.Count; i++)
                {
                    // The action runs while the lock is held; an action that calls back into this
                    // list from another thread will wait for ForEach to finish.
                    action.Invoke(data[i]);
                }
            }
        }
    }
}
