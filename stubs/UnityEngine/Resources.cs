// Stand-in for the Unity engine's UnityEngine.Resources: Load finds what the host registered under a path, as Unity finds assets in Resources folders.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Resources
    {
        private static readonly Dictionary<string, Object> s_Assets = new Dictionary<string, Object>();

        /// <summary>
        /// Null when nothing is registered under the path.
        /// </summary>
        public static Object Load(string path)
        {
            return s_Assets.TryGetValue(path, out var asset) ? asset : null;
        }

        internal static void Register(string path, Object asset)
        {
            s_Assets[path] = asset;
        }

        internal static void Reset()
        {
            s_Assets.Clear();
        }
    }
}
