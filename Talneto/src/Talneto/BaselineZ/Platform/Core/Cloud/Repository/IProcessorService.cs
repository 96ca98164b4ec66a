using System.Collections.Generic;
using Talneto.BaselineZ.Client.Data.Processing;
using IProcessor = Talneto.BaselineZ.Platform.Core.Cloud.Processors.IProcessor;

namespace Talneto.BaselineZ.Platform.Core.Cloud.Repository
{
    /// <summary>
    /// The app's blob importers, highest affinity first, and its data processing.
    /// </summary>
    public interface IProcessorService
    {
        IEnumerable<IProcessor> Get();

        IProcessingService GetProcessingService();
    }
}
