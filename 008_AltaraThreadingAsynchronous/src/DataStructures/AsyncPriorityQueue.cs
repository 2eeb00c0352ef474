using System;
using System.Collections.Generic;

namespace Altara.Threading.Asynchronous.DataStructures
{
    /// <summary>
    /// Thread-safe priority queue
    /// </summary>
    /// <typeparam name="TItem">Value type</typeparam>
    /// <typeparam name="TSort">Key type</typeparam>
    internal class AsyncPriorityQueue<TItem, TSort>
    {
        /// <summary>
        /// Items live in the dictionary and their order in the queue; removing from the dictionary
        /// alone cancels an item without scanning the queue.
        /// </summary>
        private Dictionary<Guid, TItem> search;
        private Queue<Guid> queue;
        private readonly object searchLock = new object();
        private readonly object queueLock = new object();

        /// <summary>
        /// Reads the queue without a lock, so outside queueLock the result is only a snapshot.
        /// </summary>
        public bool IsEmpty => queue.Count == 0;

        public AsyncPriorityQueue()
        {
            search = new Dictionary<Guid, TItem>();
            queue = new Queue<Guid>();
        }

        /// <summary>
        /// Enqueue an item
        /// </summary>
        /// <param name="item">Item to enqueue</param>
        /// <returns>Newly created <see cref="Guid"/> of the enqueued item</returns>
        public Guid Enqueue(TItem item)
        {
            // queueLock is always taken before searchLock, and every method keeps that order to
            // avoid deadlock.
            lock (queueLock)
            {
                var guid = Guid.NewGuid();
                lock (searchLock)
                {
                    // Added to the dictionary before its id is queued, so a dequeued id always had
                    // an entry.
                    search.Add(guid, item);
                }
                queue.Enqueue(guid);
                return guid;
            }
        }

        /// <summary>
        /// Dequeue an item (FIFO) or <paramref name="defaultVal"/> if the queue is empty
        /// </summary>
        /// <param name="defaultVal">Value returned if there are no items in the queue</param>
        /// <returns>The next item in the queue or <paramref name="defaultVal"/> if queue is empty</returns>
        public TItem DequeueOrDefault(TItem defaultVal)
        {
            lock (queueLock)
            {
                // Ids whose entries were removed are skipped here, which drains the holes left by
                // Remove.
                while (!IsEmpty)
                {
                    Guid guid = queue.Dequeue();

                    TItem ret;
                    lock (searchLock)
                    {
                        if (search.TryGetValue(guid, out ret))
                        {
                            search.Remove(guid);
                            return ret;
                        }
                    }
                }

                return defaultVal;
            }
        }

        /// <summary>
        /// Remove item in the queue (this may leave "holes" that will use a little extra memory)
        /// </summary>
        public bool Remove(Guid key)
        {
            lock (searchLock)
            {
                // Only the dictionary entry goes; the id stays queued until a dequeue discards it.
                return search.Remove(key);
            }
        }

        /// <summary>
        /// Remove all items in the queue
        /// </summary>
        public void Clear()
        {
            lock (queueLock)
            {
                // Only the order queue is cleared; remaining dictionary entries are never dequeued
                // again.
                queue.Clear();
            }
        }
    }
}
