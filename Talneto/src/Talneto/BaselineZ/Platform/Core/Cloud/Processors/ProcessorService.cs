/*
 * Finds processors by reflection over its own assembly, once at construction, and keeps them for
 * the life of the service. Concrete types of the two processor interfaces are each created through
 * their public parameterless constructor. One set is ordered by Affinity and returned by Get; the
 * other is passed to the ProcessingService that GetProcessingService returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talneto.BaselineZ.Platform.Core.Cloud.Repository;
using Talneto.BaselineZ.Client.Data.Processing;

namespace Talneto.BaselineZ.Platform.Core.Cloud.Processors
{
    internal sealed class ProcessorService : IProcessorService
    {
        private readonly IList<IProcessor> m_importers;
        private readonly ProcessingService m_processingService;

        public ProcessorService()
        {
            var assembly = typeof(ProcessorService).Assembly;

            this.m_importers = assembly.GetTypes()
                .Where(x => typeof(IProcessor).IsAssignableFrom(x))
                .Where(x => x.IsAbstract == false && x.IsInterface == false)
                .Select(x =>
                {
                    // A type that cannot be created this way, such as one without a public
                    // parameterless constructor, becomes null and OfType drops it. One failing
                    // type therefore does not stop discovery.
                    try
                    {
                        return (IProcessor)Activator.CreateInstance(x);
                    }
                    catch
                    {
                        return null;
                    }
                })
                .OfType<IProcessor>()
                .OrderByDescending(x => x.Affinity)
                .ToList();

            var processors = assembly.GetTypes()
                .Where(x => typeof(BaselineZ.Client.Data.Processing.IProcessor).IsAssignableFrom(x))
                .Where(x => x.IsAbstract == false && x.IsInterface == false)
                .Select(x =>
                {
                    try
                    {
                        return (BaselineZ.Client.Data.Processing.IProcessor)Activator.CreateInstance(x);
                    }
                    catch
                    {
                        return null;
                    }
                })
                .OfType<BaselineZ.Client.Data.Processing.IProcessor>()
                .ToArray();

            this.m_processingService = new ProcessingService(processors);
        }

        public IEnumerable<IProcessor> Get()
        {
            return this.m_importers.AsEnumerable();
        }

        public IProcessingService GetProcessingService()
        {
            return this.m_processingService;
        }
    }
}
