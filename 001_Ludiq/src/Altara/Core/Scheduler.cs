using System;
using UnityEngine.SceneManagement;
using Altara.Threading.Asynchronous.Scheduler;

namespace Altara.Core
{
    /// <summary>
    /// Recurring work on the main thread: RunOnUpdate actions run every frame and RunOnDestroy
    /// actions once when the scene's MainScheduler is destroyed (one is made when the scene has
    /// none).
    /// </summary>
    public static class Scheduler
    {
        private static IMainSchedulerService watched;
        private static Scene disposedIn;

        /// <summary>
        /// False while the scene whose scheduler was destroyed is being torn down, so no work is
        /// added then; true again once another scene is active or a new scheduler runs.
        /// </summary>
        public static bool IsActive => !MainSchedulerService.Instance.IsDisposed || SceneManager.GetActiveScene() != disposedIn;

        public static void RunOnUpdate(Action action)
        {
            Service.RunOnUpdate(action);
        }

        public static void RunOnDestroy(Action action)
        {
            Service.RunOnDestroy(action);
        }

        private static IMainSchedulerService Service
        {
            get
            {
                // Touching the scheduler puts one in the scene; its Awake replaces a disposed service.
                _ = MainScheduler.Instance;

                var service = MainSchedulerService.Instance;
                if (service != watched)
                {
                    watched = service;
                    service.RunOnDestroy(() => disposedIn = SceneManager.GetActiveScene());
                }
                return service;
            }
        }
    }
}
