/*
 * Turns each Unity instantiation request into an Async object whose work is queued on the main
 * scheduler and run later. Two maps are keyed by the Async object's Id: one holds the scheduler
 * item id, so a pending creation can be cancelled, and the other holds the finished instance. When
 * the queued action runs, it first checks that any parent given at request time still exists, and
 * cancels instead of instantiating if not. Subclasses can override how creations are queued and
 * cancelled.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Altara.Threading.Asynchronous.Scheduler;
using Altara.Threading.Tasks;

namespace Altara.Threading.Asynchronous
{
    internal class AsyncObjectService : IAsyncObjectService
    {
        private Dictionary<Guid, UnityEngine.Object> instances = new Dictionary<Guid, UnityEngine.Object>();
        private readonly object _instancesLock = new object();

        /// <summary>
        /// Maps an Async Id to the scheduler item that will create it. Entries are dropped when the
        /// creation runs or is cancelled, so only pending creations remain here.
        /// </summary>
        private Dictionary<Guid, Guid> schedulerIds = new Dictionary<Guid, Guid>();
        private readonly object _schedulerIdsLock = new object();

        public Async<T> Instantiate<T>(T original, Transform parent, bool worldPositionStays) where T : UnityEngine.Object
        {
            Func<T> instantiation = () =>
            {
                return UnityEngine.Object.Instantiate(original, parent, worldPositionStays);
            };

            return InstantiateAsync(parent, original, instantiation);
        }

        public Async<T> Instantiate<T>(T original, Vector3 position, Quaternion rotation, Transform parent) where T : UnityEngine.Object
        {
            Func<T> instantiation = () =>
            {
                return UnityEngine.Object.Instantiate(original, position, rotation, parent);
            };

            return InstantiateAsync(parent, original, instantiation);
        }

        private Async<T> InstantiateAsync<T>(Transform parent, T original, Func<T> instantiation) where T : UnityEngine.Object
        {
            // The Async object wraps the creation but is not started here; Start is called later,
            // inside the queued action on the scheduler.
            Async<T> asyncObj = new Async<T>(() => instantiation.Invoke());

            // Recorded now because the parent may be destroyed before the queued action runs;
            // Unity's overloaded null check then reports the captured Transform as null.
            bool hadParent = parent != null;

            EnqueueCreation(asyncObj.Id, () =>
            {
                if (VerifyParent(hadParent, parent))
                {
                    asyncObj.Start();
                    T result = asyncObj.Result;
                    AddInstance(asyncObj.Id, result);

                    lock (_schedulerIdsLock)
                    {
                        schedulerIds.Remove(asyncObj.Id);
                    }
                }
                else
                {
                    Debug.LogWarning("[AsyncScheduler] Parent was destroyed preventing instantiation (Parent.OnDestroy should have called Async.Destroy on children)");
                    CancelCreation(asyncObj.Id);
                }
            });

            return asyncObj;
        }

        /// <summary>
        /// Fails only when a parent was given and has since been destroyed; with no parent at all,
        /// instantiation always proceeds.
        /// </summary>
        private bool VerifyParent(bool hadParent, Transform parent)
        {
            /*
             * You want to go to (InstantiateAsync)
             * 
             *      hadParent = true
             *      parent = null
             * 
             *      ((true && parent != null) || !hadParent) 
             *      (false || !true) 
             *      (false || false) 
             *      return false
             *       
             */

            return
                (hadParent && parent != null) || //Is parent still in scene?
                !hadParent; //If it never had a parent, no problem
        }

        private void AddInstance(Guid id, UnityEngine.Object instance)
        {
            lock (_instancesLock)
            {
                instances.Add(id, instance);
            }
        }

        protected virtual void EnqueueCreation(Guid id, Action action)
        {
            // The id is stored only after Run returns. The sync subclass overrides this method and
            // never adds entries, so its later removals and lookups find nothing.
            Guid schedulerId = MainSchedulerService.Instance.Run(action);

            lock (_schedulerIdsLock)
            {
                schedulerIds.Add(id, schedulerId);
            }
        }

        /// <summary>
        /// Cancel a scheduled creation
        /// </summary>
        /// <param name="id">Id of the async object</param>
        protected virtual bool CancelCreation(Guid id)
        {
            bool ret = false;

            lock (_schedulerIdsLock)
            {
                if (schedulerIds.TryGetValue(id, out Guid creationId))
                {
                    ret = MainSchedulerService.Instance.Cancel(creationId);
                    schedulerIds.Remove(id);
                }
            }

            if (ret)
            {
                Debug.Log($"[AsyncScheduler] Cancelled Instantiation of {id}");
            }

            return ret;
        }
    }
}
