using System.IO;
using UnityEngine;

namespace Talneto.BaselineZ.Platform.Core.Cloud.Projects
{
    /// <summary>
    /// Where a project's cloud files are cached on this device.
    /// </summary>
    public static class CloudPostItem
    {
        /// <summary>
        /// The project's sub folder under the app's cache folder, one folder per project id.
        /// </summary>
        public static string GetFolderName(CloudProject project, string subFolder)
        {
            return Path.Combine(Application.temporaryCachePath, "Projects", project.Id, subFolder);
        }
    }
}
