namespace Talneto.BaselineZ.Geology.Unity.Application
{
    /// <summary>
    /// Timings of the UI animations.
    /// </summary>
    public class AnimationSettings
    {
        /// <summary>
        /// Seconds to wait before a panel is shown again, so it does not come up mid-animation.
        /// </summary>
        public float ShowPanelDelay { get; set; } = 0.5f;
    }
}
