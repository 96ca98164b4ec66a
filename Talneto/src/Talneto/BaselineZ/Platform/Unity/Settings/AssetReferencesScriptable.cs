using UnityEngine;

namespace Talneto.BaselineZ.Platform.Unity.Settings
{
    /// <summary>
    /// The prefabs the app's scripts clone (an asset in the app, filled in the editor), bound as
    /// one instance.
    /// </summary>
    public class AssetReferencesScriptable
    {
        /// <summary>
        /// One core log: a MeshFilter and a MeshRenderer.
        /// </summary>
        public GameObject CoreLog;
    }
}
