/*
 * Wraps Unity logging with two thresholds, one for editor and development builds and one for
 * release builds, that filter messages by level. A message is printed when the current build's
 * threshold is at or above its level; exceptions always print.
 */
using System;
using UnityEngine;

namespace Altara.Threading.Asynchronous
{
    /// <summary>
    /// Log level for <see cref="Debug"/>
    /// </summary>
    public enum LogLevel
    {
        Exceptions = 0,
        Errors = 1,
        Warnings = 2,
        Info = 3
    }

    internal static class Debug
    {
        private static LogLevel _logLevelDev = LogLevel.Warnings;
        private static LogLevel _logLevelRelease = LogLevel.Errors;

        internal static void Log(string message)
        {
            if (VerifyLogLevel(LogLevel.Info))
            {
                UnityEngine.Debug.Log(message);
            }
        }

        internal static void LogWarning(string message)
        {
            if (VerifyLogLevel(LogLevel.Warnings))
            {
                UnityEngine.Debug.LogWarning(message);
            }
        }

        internal static void LogError(string message)
        {
            if (VerifyLogLevel(LogLevel.Errors))
            {
                UnityEngine.Debug.LogError(message);
            }
        }

        internal static void LogException(Exception exception)
        {
            UnityEngine.Debug.LogException(exception);
        }

        /// <summary>
        /// Called from the scheduler's Awake with inspector settings, replacing the defaults above
        /// for both kinds of build.
        /// </summary>
        internal static void SetLogLevels(LogLevel logLevelDev, LogLevel logLevelRelease)
        {
            _logLevelDev = logLevelDev;
            _logLevelRelease = logLevelRelease;
        }

        /// <summary>
        /// Example: with the default development threshold Warnings (2), warnings and errors pass
        /// but Info (3) messages are dropped.
        /// </summary>
        private static bool VerifyLogLevel(LogLevel level)
        {
            if (UnityEngine.Debug.isDebugBuild)
            {
                return _logLevelDev >= level;
            }
            else
            {
                return _logLevelRelease >= level;
            }
        }
    }
}
