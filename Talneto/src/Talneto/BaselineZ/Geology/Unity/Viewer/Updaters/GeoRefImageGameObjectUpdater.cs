namespace Talneto.BaselineZ.Geology.Unity.Viewer.Updaters
{
    /// <summary>
    /// Keeps a geo-referenced image's scene object in line with its view model; bound transient,
    /// so each viewed image has its own.
    /// </summary>
    public class GeoRefImageGameObjectUpdater
    {
    }
}
