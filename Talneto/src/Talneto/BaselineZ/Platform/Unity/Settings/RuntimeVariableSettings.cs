using UnityEngine;

namespace Talneto.BaselineZ.Platform.Unity.Settings
{
    /// <summary>
    /// Values the app's panels read at run time: how long their moves take and how big a well-core
    /// panel is when shown and when its content is hidden.
    /// </summary>
    public class RuntimeVariableSettings
    {
        /// <summary>
        /// Seconds.
        /// </summary>
        public float AnimationLength { get; set; } = 0.3f;

        /// <summary>
        /// The scale a well-core panel's content shrinks to before it is hidden.
        /// </summary>
        public Vector3 HiddenWellCorePopUpContentSize { get; set; } = new Vector3(0.01f, 0.01f, 0.01f);

        /// <summary>
        /// The scale of a well-core panel sitting at its connection point.
        /// </summary>
        public Vector3 DefaultWellCorePopUpSize { get; set; } = new Vector3(0.5f, 0.5f, 0.5f);
    }
}
