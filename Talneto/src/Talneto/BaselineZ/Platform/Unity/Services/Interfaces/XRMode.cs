/*
 * The two XR states of a desktop session; PCXRService starts each session at DISABLED.
 */
namespace Talneto.BaselineZ.Platform.Unity.Services.Interfaces
{
    public enum XRMode
    {
        DISABLED,
        ENABLED
    }
}
