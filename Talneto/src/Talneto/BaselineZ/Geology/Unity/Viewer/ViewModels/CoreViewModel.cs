using Talneto.BaselineZ.Geology.Core.Objects.Interfaces;

namespace Talneto.BaselineZ.Geology.Unity.Viewer.ViewModels
{
    /// <summary>
    /// A core as the viewer shows it.
    /// </summary>
    public class CoreViewModel
    {
        public CoreViewModel(ICore item)
        {
            Item = item;
        }

        public ICore Item { get; }
    }
}
