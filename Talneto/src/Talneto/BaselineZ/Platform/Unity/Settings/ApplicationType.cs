namespace Talneto.BaselineZ.Platform.Unity.Settings
{
    /// <summary>
    /// Which build of the app is running: the headset app or the desktop one.
    /// </summary>
    public enum ApplicationType
    {
        HEAD,
        PC
    }
}
