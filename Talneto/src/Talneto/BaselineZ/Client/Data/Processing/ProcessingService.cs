using System.Collections.Generic;

namespace Talneto.BaselineZ.Client.Data.Processing
{
    /// <summary>
    /// Holds the processing steps it was made with.
    /// </summary>
    public sealed class ProcessingService : IProcessingService
    {
        public ProcessingService(IProcessor[] processors)
        {
            this.Processors = processors;
        }

        public IReadOnlyList<IProcessor> Processors { get; }
    }
}
