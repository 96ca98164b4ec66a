namespace Talneto.BaselineZ.Geology.Unity.Viewer.Updaters
{
    /// <summary>
    /// Keeps a surface's scene object in line with its view model; bound transient, so each viewed
    /// surface has its own.
    /// </summary>
    public class SurfaceGameObjectUpdater
    {
    }
}
