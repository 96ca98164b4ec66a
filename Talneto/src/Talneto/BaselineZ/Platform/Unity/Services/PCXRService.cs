using Talneto.BaselineZ.Platform.Unity.Services.Interfaces;

namespace Talneto.BaselineZ.Platform.Unity.Services
{
    /// <summary>
    /// Holds the desktop session's XR mode; a session starts outside XR.
    /// </summary>
    public class PCXRService : IPCXRService
    {
        public XRMode ActiveXRMode { get; set; } = XRMode.DISABLED;
    }
}
