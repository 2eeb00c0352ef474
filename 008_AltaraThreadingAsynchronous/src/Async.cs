using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using Altara.Threading.Asynchronous.Scheduler;
using Altara.Threading.Tasks;

namespace Altara.Threading.Asynchronous
{
    /// <summary>
    /// Entry point for scheduling work on the main thread; calls go through the main scheduler
    /// service, so they run within its per-frame budget.
    /// </summary>
    public static class Async
    {
        /// <summary>
        /// Destroys unity object (either GameObject or Component)
        /// </summary>
        /// <typeparam name="T">Type of object to destroy</typeparam>
        /// <param name="obj">Object to destroy (GameObject or Component)</param>
        public static ITask Destroy<T>(T obj) where T : UnityEngine.Object
        {
            // Compared with Unity's overloaded equality, so an object that is already destroyed is
            // rejected here as well as a true null.
            if (obj == null)
            {
                throw new ArgumentNullException($"{nameof(obj)}");
            }

            // The destroy call is deferred, so the object stays alive until the scheduler reaches
            // this task on a later update.
            return Run(() => UnityEngine.Object.Destroy(obj));
        }

        /// <summary>
        /// Asynchronously clones the original object and returns the clone.
        /// </summary>
        /// <typeparam name="T">Type to instantiate</typeparam>
        /// <param name="original">An existing object that you want to make a copy of.</param>
        /// <param name="parent">Parent that will be assigned to the new object.</param>
        /// <param name="worldPositionStays">When you assign a parent Object, pass true to position the new object directly at the same position it was in the world. Pass false to set the Object position relative to its new parent.</param>
        /// <returns>Clone of the original object. Returned as <see cref="Async{T}"/> as the instantiated objects will be executed when time permits.</returns>
        public static Async<T> Instantiate<T>(T original, Transform parent = null, bool worldPositionStays = true) where T : UnityEngine.Object
        {
            // AOS picks the service once; without a scheduler it falls back to synchronous
            // creation, and the returned object is then already finished.
            return AOS.Instance.Instantiate(original, parent, worldPositionStays);
        }

        /// <summary>
        /// Asynchronously clones the original object and returns the clone.
        /// </summary>
        /// <typeparam name="T">Type to instantiate</typeparam>
        /// <param name="original">An existing object that you want to make a copy of.</param>
        /// <param name="position">Position for the new object.</param>
        /// <param name="rotation">Orientation of the new object.</param>
        /// <param name="parent">Parent that will be assigned to the new object.</param>
        /// <returns>Clone of the original object. Returned as <see cref="Async{T}"/> as the instantiated objects will be executed when time permits.</returns>
        public static Async<T> Instantiate<T>(T original, Vector3 position, Quaternion rotation, Transform parent = null) where T : UnityEngine.Object
        {
            return AOS.Instance.Instantiate(original, position, rotation, parent);
        }

        /// <summary>
        /// Run action as a new task
        /// </summary>
        /// <param name="action">Action to run</param>
        public static ITask Run(Action action)
        {
            // The task is created before it is queued so the caller gets a handle it can continue
            // from or wait on.
            AsyncTask task = new AsyncTask(action);

            MainSchedulerService.Instance.Run(task);

            return task;
        }
    }
}
