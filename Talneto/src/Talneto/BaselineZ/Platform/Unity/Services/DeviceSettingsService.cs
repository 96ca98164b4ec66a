using System;
using Talneto.BaselineZ.Platform.Unity.Services.Interfaces;

namespace Talneto.BaselineZ.Platform.Unity.Services
{
    /// <summary>
    /// Holds this device's settings for the session; the settings panel changes them and asks for
    /// player resets.
    /// </summary>
    public class DeviceSettingsService : IDeviceSettingsService
    {
        public DeviceSettings Settings { get; } = new DeviceSettings();

        public event Action PlayerReset;

        /// <summary>
        /// Tells every listener to put the player back where it started.
        /// </summary>
        public void ResetPlayer()
        {
            PlayerReset?.Invoke();
        }
    }
}
