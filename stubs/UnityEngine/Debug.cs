// Stand-in for UnityEngine.Debug (Unity engine): log lines "[Log] ...", "[Warning] ...", "[Error] ..." written to the console.
using System;

namespace UnityEngine
{
    public class Debug
    {
        /// <summary>A development build, so the game's debug-only logging runs.</summary>
        public static bool isDebugBuild
        {
            get { return true; }
        }

        private static void Write(string kind, object message)
        {
            Console.Out.WriteLine("[" + kind + "] " + (message == null ? "Null" : message.ToString()));
        }

        public static void Log(object message)
        {
            Write("Log", message);
        }

        public static void Log(object message, Object context)
        {
            // The context object is ignored here and in every overload that takes one. Unity uses
            // it to highlight that object when the console message is selected.
            Write("Log", message);
        }

        public static void LogFormat(string format, params object[] args)
        {
            Write("Log", string.Format(format, args));
        }

        public static void LogFormat(Object context, string format, params object[] args)
        {
            Write("Log", string.Format(format, args));
        }

        public static void LogWarning(object message)
        {
            Write("Warning", message);
        }

        public static void LogWarning(object message, Object context)
        {
            Write("Warning", message);
        }

        public static void LogError(object message)
        {
            Write("Error", message);
        }

        public static void LogError(object message, Object context)
        {
            Write("Error", message);
        }

        public static void LogErrorFormat(string format, params object[] args)
        {
            Write("Error", string.Format(format, args));
        }

        public static void LogErrorFormat(Object context, string format, params object[] args)
        {
            Write("Error", string.Format(format, args));
        }

        /// <summary>The exception with its stack trace, as an error line.</summary>
        public static void LogException(Exception exception)
        {
            Write("Error", exception);
        }
    }
}
