using Talneto.BaselineZ.Geology.Unity.ColorSets;

namespace Talneto.BaselineZ.Geology.Unity.Services.Interfaces
{
    /// <summary>
    /// The app's colour sets, by the names property templates and logs give them.
    /// </summary>
    public interface IColorSetService
    {
        bool TryFindColorSet(string name, out ColorSet colorSet);
    }
}
