/*
 * Picks once which object service backs the static instantiation calls: the scheduled one when a
 * MainScheduler is in the scene, otherwise the synchronous one, after logging an error.
 */
using UnityEngine;
using Altara.Threading.Asynchronous.Scheduler;

namespace Altara.Threading.Asynchronous
{
    internal static class AOS
    {
        private static object _instanceLock = new object();
        private static IAsyncObjectService _instance = null;

        public static IAsyncObjectService Instance
        {
            get
            {
                if (_instance == null)
                {
                    // The second null check inside the lock stops two threads that both saw null
                    // from each building a service.
                    lock (_instanceLock)
                    {
                        if (_instance == null)
                        {
                            _instance = Init();
                        }
                    }
                }

                return _instance;
            }
        }

        private static IAsyncObjectService Init()
        {
            if (Object.FindObjectOfType<MainScheduler>() != null)
            {
                return new AsyncObjectService();
            }
            else
            {
                Debug.LogError("MainScheduler is missing in scene. Reverting to synchronous behaviour");
                return new SyncObjectService();
            }
        }
    }
}
