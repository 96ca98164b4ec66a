using UnityEngine;

namespace Talneto.BaselineZ.Platform.Unity.Settings
{
    /// <summary>
    /// The app's display settings (a settings asset in the app), bound as one instance.
    /// </summary>
    public class DisplaySettings
    {
        /// <summary>
        /// How strongly a log's normals shade it: x the least, y the most.
        /// </summary>
        public Vector2 LogNormalsStrength = new Vector2(0.3f, 1f);
    }
}
