namespace Talneto.BaselineZ.Platform.Unity.Services.Interfaces
{
    /// <summary>
    /// Whether a desktop session is in XR now.
    /// </summary>
    public interface IPCXRService
    {
        XRMode ActiveXRMode { get; set; }
    }
}
