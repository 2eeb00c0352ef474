/*
 * Unity component that owns the scheduler service's lifetime: its Awake applies log levels and
 * initialises the service, its Update drives the service each frame, and its OnDestroy disposes
 * it. Only the first registered instance does this; later duplicates disable themselves.
 */
using UnityEngine;

namespace Altara.Threading.Asynchronous.Scheduler
{
    public class MainScheduler : MonoBehaviour
    {
        [SerializeField]
        private bool dontDestroyOnLoad = false;
        /// <summary>
        /// Scheduler settings
        /// </summary>
        [SerializeField]
        private SchedulerSetting settings;

        private static MainScheduler _instance;
        internal static MainScheduler Instance
        {
            get
            {
                // When no scheduler exists, one is created on a new GameObject; AddComponent runs
                // its Awake immediately.
                if (!_instance)
                {
                    GameObject go = new GameObject("[MainScheduler]");
                    _instance = go.AddComponent<MainScheduler>();
                }

                return _instance;
            }
        }

        private void Awake()
        {
            if (_instance) //Is there an existing instance of MainScheduler?
            {
                Debug.LogError("Duplicate MainScheduler in scene");

                enabled = false;
                return;
            }

            _instance = this;

            Debug.SetLogLevels(settings.LogLevelDev, settings.LogLevelRelease);

            // A service disposed by an earlier scheduler's OnDestroy is reset through Inject(null)
            // before Init, so a later scheduler can start over.
            if (MainSchedulerService.Instance.IsDisposed)
            {
                MainSchedulerService.Inject(null); //Reset MainSchedulerService
            }

            MainSchedulerService.Instance.Init(settings);

            if (dontDestroyOnLoad)
            {
                DontDestroyOnLoad(this);
            }
        }

        private void OnDestroy()
        {
            // A disabled duplicate must not clear the instance or dispose the service the active
            // scheduler still uses.
            if (_instance != this)
            {
                return;
            }

            _instance = null;

            MainSchedulerService.Instance.Dispose();
        }

        // Update is called once per frame
        private void Update()
        {
            MainSchedulerService.Instance.Update();
        }
    }
}
