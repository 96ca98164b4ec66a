namespace Talneto.BaselineZ.Geology.Unity.Viewer.Updater
{
    /// <summary>
    /// Keeps a 2D seismic line's scene object in line with its view model; bound transient, so
    /// each viewed line has its own.
    /// </summary>
    public class SeismicLine2DGameObjectUpdater
    {
    }
}
