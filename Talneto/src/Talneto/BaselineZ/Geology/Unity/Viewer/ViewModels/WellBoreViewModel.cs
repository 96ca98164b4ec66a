using System.Collections.Generic;
using System.Collections.ObjectModel;
using Talneto.BaselineZ.Platform.Core.Objects;

namespace Talneto.BaselineZ.Geology.Unity.Viewer.ViewModels
{
    /// <summary>
    /// A well bore as the viewer shows it: its logs, and the ids of those drawn beside its cores.
    /// </summary>
    public class WellBoreViewModel
    {
        public List<LogViewModel> Logs { get; } = new List<LogViewModel>();

        public ObservableCollection<ItemId> ActiveCoreLogs { get; } = new ObservableCollection<ItemId>();
    }
}
