namespace Talneto.BaselineZ.Platform.Unity.Services.Interfaces
{
    /// <summary>
    /// The settings kept per device.
    /// </summary>
    public class DeviceSettings
    {
        /// <summary>
        /// Which input the PC player uses, as a number BaselineZInputSettings knows.
        /// </summary>
        public Setting<int> ControllerTypeSetting { get; } = new Setting<int>();
    }
}
