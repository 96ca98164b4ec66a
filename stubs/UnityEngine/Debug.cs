// Stand-in for the Unity engine's UnityEngine.Debug: warnings, errors and exceptions written to the console, and passed to the host.
using System;

namespace UnityEngine
{
    public static class Debug
    {
        internal static event Action<string> Logged;

        public static void LogWarning(object message)
        {
            Write("Warning: " + message);
        }

        public static void LogError(object message)
        {
            Write("Error: " + message);
        }

        public static void LogException(Exception exception)
        {
            Write("Exception: " + exception);
        }

        private static void Write(string line)
        {
            Console.WriteLine(line);
            Logged?.Invoke(line);
        }

        internal static void Reset()
        {
            Logged = null;
        }
    }
}
