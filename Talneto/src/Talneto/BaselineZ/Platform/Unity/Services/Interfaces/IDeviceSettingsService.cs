using System;

namespace Talneto.BaselineZ.Platform.Unity.Services.Interfaces
{
    /// <summary>
    /// The settings of this device, and the moment the user asks for the player to be put back
    /// where it started.
    /// </summary>
    public interface IDeviceSettingsService
    {
        DeviceSettings Settings { get; }

        event Action PlayerReset;
    }
}
