using System;

namespace Talneto.BaselineZ.Platform.Unity.Services.Interfaces
{
    /// <summary>
    /// The kind of long-running work under way, and an event when it changes.
    /// </summary>
    public interface IProgressMonitorService
    {
        ProgressType ProgressType { get; }

        event Action<ProgressType> ProgressTypeUpdated;
    }
}
