using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Talneto.BaselineZ.Client.Data.Repository;
using Talneto.BaselineZ.Platform.Core.Objects;

namespace Talneto.BaselineZ.Platform.Core.Cloud.Processors
{
    /// <summary>
    /// Imports repository blobs of the kinds it handles as project items; the one with the
    /// highest Affinity is asked first.
    /// </summary>
    public interface IProcessor
    {
        double Affinity { get; }

        bool CanHandle(IRepositoryBlob blob, ProcessorContext context);

        Task<IEnumerable<IItem>> Import(IRepositoryBlob root, ProcessorContext context, IProgress<long> progress);

        RepositoryMetadata GetMetadata(IRepositoryBlob blob);
    }
}
