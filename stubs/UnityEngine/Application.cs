// Stand-in for the Unity engine's UnityEngine.Application: the app's cache folder, kept between runs as Unity keeps it.
using System.IO;

namespace UnityEngine
{
    public static class Application
    {
        /// <summary>
        /// A per-app folder under the system's temporary folder.
        /// </summary>
        public static string temporaryCachePath
        {
            get { return Path.Combine(Path.GetTempPath(), "Talneto", "Cache"); }
        }
    }
}
