// Stand-in for the Unity engine: the console log, written to standard output.
using System;

namespace UnityEngine
{
    public static class Debug
    {
        public static void Log(object message) => Console.Out.WriteLine(message ?? "Null");
        public static void LogWarning(object message) => Console.Out.WriteLine("Warning: " + (message ?? "Null"));
        public static void LogError(object message) => Console.Out.WriteLine("Error: " + (message ?? "Null"));

        // Exceptions from lifecycle messages, Invokes and coroutines are logged, not thrown, as Unity does.
        internal static void LogException(Exception e) => LogError(e.GetType().Name + ": " + e.Message + Environment.NewLine + e.StackTrace);
    }
}
