/*
 * Calls registered callbacks with the distance between pairs of GameObjects, spreading the work
 * across updates. Listeners are grouped per unordered pair under a 64-bit key built from both
 * instance ids. Each scheduled update evaluates a capped number of pairs round robin, invokes
 * their callbacks and caches the distance for GetDistance. The static entry points reach a lazily
 * created singleton. Destroying either object of a pair drops all of that pair's listeners.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Altara.Core;

namespace Altara.Scheduling {
    public class DistanceEventService : IDisposable {
        private static DistanceEventService _instance = null;
        /// <summary>
        /// Created on demand, with the same logging and null-return on failure as the other
        /// services.
        /// </summary>
        private static DistanceEventService Instance {
            get {
                if(_instance == null) {
                    try {
                        _instance = new DistanceEventService();
                    } catch (Exception e) {
                        _instance = null;
                        Debug.LogException(e);
                    }
                }

                return _instance;
            }
        }

        /// <summary>
        /// Keyed by pair key; the cache keeps the last computed distance for GetDistance while the
        /// pair has listeners.
        /// </summary>
        private Dictionary<long, DistanceEventCalculator> listeners = new Dictionary<long, DistanceEventCalculator>();
        private Dictionary<long, float> distanceCache = new Dictionary<long, float>();
        /// <summary>
        /// Snapshot of the listener keys used for the round robin. Null means it is stale, and it
        /// is rebuilt on the next GetNextKey call.
        /// </summary>
        private long[] keys;
        private int maxEventsPerUpdate;
        private int idx;

        /// <summary>
        /// Only Instance constructs this. The per-update limit is read once.
        /// </summary>
        private DistanceEventService() {
            maxEventsPerUpdate = DistanceManager.Instance.MaxEventsPerUpdate;
            Scheduler.RunOnUpdate(ScheduledUpdate);
            Scheduler.RunOnDestroy(Dispose);
        }

        /// <summary>
        /// Scheduler.IsActive is checked before Instance is touched, so no new service is built
        /// once the scheduler is gone.
        /// </summary>
        public static void AddListener(GameObject go1, GameObject go2, Action<float> callback) {
            if (Scheduler.IsActive) {
                Instance.AddListenerImpl(go1, go2, callback);
            } else {
                Debug.LogWarning("DistanceEventService.AddListener is not allowed during scene destruction");
            }
        }

        /// <summary>
        /// Silently does nothing while the scheduler is inactive.
        /// </summary>
        public static void RemoveListener(GameObject go1, GameObject go2, Action<float> callback) {
            if(Scheduler.IsActive) {
                Instance.RemoveListenerImpl(go1, go2, callback);
            }
        }

        /// <summary>
        /// Returns false when the scheduler is inactive or the pair had no listeners.
        /// </summary>
        public static bool RemoveAllListeners(GameObject go1, GameObject go2) {
            return Scheduler.IsActive ? Instance.RemoveAllListenersImpl(GetKey(go1, go2)) : false;
        }

        /// <summary>
        /// Unlike the other entry points, this does not check Scheduler.IsActive and may create the
        /// service.
        /// </summary>
        public static float GetDistance(GameObject go1, GameObject go2) {
            // Falls back to a direct distance for pairs not yet computed by the update loop, or no
            // longer listened to.
            if(!Instance.distanceCache.TryGetValue(GetKey(go1, go2), out float distance)) {
                distance = Vector3.Distance(go1.transform.position, go2.transform.position);
            }

            return distance;
        }

        /// <summary>
        /// Only the listener map is released; the distance cache remains.
        /// </summary>
        public void Dispose() {
            listeners.Clear();
            listeners = null;
            _instance = null;
        }

        private void ScheduledUpdate() {
            // Example: limit 2 with three pairs. One update evaluates keys[0] and keys[1], and the
            // next evaluates keys[2] and then keys[0].
            var size = Mathf.Min(maxEventsPerUpdate, listeners.Count);
            long key;
            for (int i = 0; i < size; ++i) {
                key = GetNextKey();
                // Replaces the cache entry and calls that pair's callbacks; a pair whose last
                // callback removed itself keeps no entry.
                float distance = listeners[key].CalculateDistance();
                if (listeners.ContainsKey(key)) distanceCache[key] = distance;
            }
        }

        /// <summary>
        /// The first callback for a pair creates its calculator and registers destroy hooks on both
        /// objects. Later callbacks only join the existing set.
        /// </summary>
        private void AddListenerImpl(GameObject go1, GameObject go2, Action<float> callback) {
            long key = GetKey(go1, go2);

            // The struct is copied out of the dictionary, but the copy shares the same callback
            // HashSet, so Add through it reaches the stored entry.
            if (!listeners.TryGetValue(key, out DistanceEventCalculator dist)) {
                dist = new DistanceEventCalculator(go1.transform, go2.transform);
                listeners.Add(key, dist);
                MarkIteratorDirty();

                go1.WhenDestroyed(() => RemoveAllListenersImpl(key));
                go2.WhenDestroyed(() => RemoveAllListenersImpl(key));
            }

            if (!dist.Contains(callback)) {
                dist.Add(callback);
            } else {
                Debug.LogErrorFormat("Duplicate Distance Listener: {0}", callback.ToString());
            }
        }

        /// <summary>
        /// Removing the last callback drops the pair and its cached distance. An unknown pair or
        /// callback only logs an error.
        /// </summary>
        private void RemoveListenerImpl(GameObject go1, GameObject go2, Action<float> callback) {
            if (listeners.TryGetValue(GetKey(go1, go2), out DistanceEventCalculator dist)) {
                if(!dist.Remove(callback)) {
                    Debug.LogErrorFormat("Distance Listener not found: {0}", callback.ToString());
                }

                if(dist.Count == 0) {
                    listeners.Remove(GetKey(go1, go2));
                    distanceCache.Remove(GetKey(go1, go2));
                    MarkIteratorDirty();
                }
            } else {
                Debug.LogErrorFormat(go1, "Distance Listeners not found for Game Object pair ({0},{1})",
                    go1.name, go2.name);
            }
        }

        /// <summary>
        /// The cache entry is removed even if the pair is absent. The null check covers destroy
        /// hooks that fire after Dispose has cleared listeners.
        /// </summary>
        private bool RemoveAllListenersImpl(long key) {
            MarkIteratorDirty();
            distanceCache.Remove(key);
            return listeners == null ? false : listeners.Remove(key);
        }

        private void MarkIteratorDirty() {
            keys = null;
        }

        /// <summary>
        /// The cursor is wrapped against the live count before any rebuild, so after a change it
        /// indexes the new key array.
        /// </summary>
        private long GetNextKey() {
            if (idx >= listeners.Count) {
                idx = 0;
            }

            if (keys == null) {
                keys = listeners.Keys.ToArray();
            }

            var key = keys[idx];
            ++idx;

            return key;
        }

        /// <summary>
        /// Both ids, the smaller in the high half, so argument order does not matter and each pair
        /// has its own key; e.g. ids 3 and 4 give (3 &lt;&lt; 32) | 4.
        /// </summary>
        private static long GetKey(GameObject go1, GameObject go2) => GetKey(go1.GetInstanceID(), go2.GetInstanceID());

        /// <summary>
        /// The (uint) cast stops a negative low id from sign-extending over the high half; for
        /// example, id2 = -1 fills only the low 32 bits.
        /// </summary>
        private static long GetKey(int id1, int id2) => id1 <= id2 ? ((long)id1 << 32) | (uint)id2 : GetKey(id2, id1);

        /// <summary>
        /// Value type holding references; copies share the transforms and the callback set.
        /// </summary>
        private struct DistanceEventCalculator {
            private Transform t1;
            private Transform t2;
            private HashSet<Action<float>> callbacks;

            public int Count => callbacks.Count;

            internal DistanceEventCalculator(Transform t1, Transform t2) {
                this.t1 = t1;
                this.t2 = t2;
                this.callbacks = new HashSet<Action<float>>();
            }

            internal float CalculateDistance() {
                var distance = Vector3.Distance(t1.position, t2.position);
 
                // Iterating a snapshot lets a callback add or remove callbacks during the loop
                // without breaking the enumeration.
                foreach(var callback in callbacks.ToArray()) {
                    callback(distance);
                }

                return distance;
            }

            internal void Add(Action<float> callback) {
                callbacks.Add(callback);
            }

            internal bool Contains(Action<float> callback) {
                return callbacks.Contains(callback);
            }

            internal bool Remove(Action<float> callback) {
                return callbacks.Remove(callback);
            }
        }
    }
}
