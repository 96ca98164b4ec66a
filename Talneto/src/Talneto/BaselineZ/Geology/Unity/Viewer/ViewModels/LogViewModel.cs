using Talneto.BaselineZ.Geology.Core.Objects.Interfaces;

namespace Talneto.BaselineZ.Geology.Unity.Viewer.ViewModels
{
    /// <summary>
    /// A log of a well bore as the viewer shows it.
    /// </summary>
    public class LogViewModel
    {
        public LogViewModel(ILog item)
        {
            Item = item;
        }

        public ILog Item { get; }
    }
}
