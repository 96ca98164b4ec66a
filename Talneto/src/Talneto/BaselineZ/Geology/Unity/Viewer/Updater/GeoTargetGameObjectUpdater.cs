namespace Talneto.BaselineZ.Geology.Unity.Viewer.Updater
{
    /// <summary>
    /// Keeps a geo target's scene object in line with its view model; bound transient, so each
    /// viewed target has its own.
    /// </summary>
    public class GeoTargetGameObjectUpdater
    {
    }
}
