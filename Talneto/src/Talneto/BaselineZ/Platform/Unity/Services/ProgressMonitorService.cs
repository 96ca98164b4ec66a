using System;
using Talneto.BaselineZ.Platform.Unity.Services.Interfaces;

namespace Talneto.BaselineZ.Platform.Unity.Services
{
    /// <summary>
    /// Holds the kind of work under way; the loaders and savers set it, and a change raises
    /// ProgressTypeUpdated.
    /// </summary>
    public class ProgressMonitorService : IProgressMonitorService
    {
        private ProgressType m_progressType = ProgressType.NONE;

        public event Action<ProgressType> ProgressTypeUpdated;

        public ProgressType ProgressType
        {
            get { return m_progressType; }
            set
            {
                if (m_progressType == value)
                {
                    return;
                }
                m_progressType = value;
                ProgressTypeUpdated?.Invoke(value);
            }
        }
    }
}
