/*
 * Inspector-editable scheduler options, exposed to code only through read-only properties: a
 * per-frame time budget, whether total frame time counts against it, and the log thresholds for
 * both kinds of build.
 */
using UnityEngine;

namespace Altara.Threading.Asynchronous.Scheduler
{
    [System.Serializable]
    public class SchedulerSetting
    {
        public int MaxFrameTimeMS => maxFrameTimeMS;
        public bool IncludeTotalFrameTime => includeTotalFrameTime;

        public LogLevel LogLevelDev => logLevelDev;
        public LogLevel LogLevelRelease => logLevelRelease;

        [Tooltip("How much time (milliseconds) allowed per frame for instantiating objects (0 = Unlimited)")]
        [SerializeField, Range(0, 100)]
        private int maxFrameTimeMS = 4;
        [Tooltip("If enabled: will instantiate less objects when frame rate is low")]
        [SerializeField]
        private bool includeTotalFrameTime = false;
        /// <summary>
        /// These defaults match the Debug class's own starting thresholds, so logging behaves the
        /// same before and after the settings are applied.
        /// </summary>
        [Header("Logging"), Tooltip("Log level while in Editor or Development Build"), SerializeField]
        private LogLevel logLevelDev = LogLevel.Warnings;
        [Tooltip("Log level while in Release Build"), SerializeField]
        private LogLevel logLevelRelease = LogLevel.Errors;
    }
}
