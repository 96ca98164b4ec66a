using System;
using UnityEngine;

namespace Talneto.BaselineZ.Platform.Unity.Utils
{
    /// <summary>
    /// The app's logging calls; each one writes through UnityEngine.Debug.
    /// </summary>
    public static class DebugTools
    {
        public static void LogWarning(string message)
        {
            Debug.LogWarning(message);
        }

        public static void LogError(string message)
        {
            Debug.LogError(message);
        }

        public static void LogException(Exception exception)
        {
            Debug.LogException(exception);
        }
    }
}
