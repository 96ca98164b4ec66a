using System.Collections.Generic;
using System.Threading.Tasks;
using Talneto.BaselineZ.Platform.Core.Objects;

namespace Talneto.BaselineZ.Geology.Core.Objects.Interfaces
{
    /// <summary>
    /// A well log: values along the bore by measured depth. A discrete log's values are indexes
    /// into its Classes.
    /// </summary>
    public interface ILog : IItem
    {
        bool IsDiscrete { get; }

        ILogSet LogSet { get; }

        IReadOnlyList<string> Classes { get; }

        /// <summary>
        /// The samples from start to end measured depth, both included, shallowest first.
        /// </summary>
        IReadOnlyList<LogSample> GetValuesInRange(double start, double end);

        /// <summary>
        /// Makes the log's values ready to draw; await it before reading them.
        /// </summary>
        Task EnsureLogRenderer();
    }
}
