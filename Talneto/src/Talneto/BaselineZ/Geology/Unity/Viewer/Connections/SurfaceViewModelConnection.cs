namespace Talneto.BaselineZ.Geology.Unity.Viewer.Connections
{
    /// <summary>
    /// Connects one surface view model to its scene object; bound transient, so each viewed surface
    /// has its own.
    /// </summary>
    public class SurfaceViewModelConnection
    {
    }
}
