/*
 * Base types for processors that fetch repository blobs and turn them into items. CanHandle
 * matches a blob by content type, and the typed bases take that content type from the data mapping
 * registered for T. Import runs in a fixed order. First it downloads every required part in byte
 * ranges, reporting progress for each range. Then the subclass's ImportAsync builds the items, and
 * last ProcessorWeight is reported. GetMetadata adds up the sizes of the same required parts, and
 * ProcessorContext keeps the project and root tree while With swaps in a subtree.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Talneto.BaselineZ.Client.Data.Processing;
using Talneto.BaselineZ.Client.Data.Repository;
using Talneto.BaselineZ.Platform.Core.Objects;
using Talneto.BaselineZ.Platform.Core.Cloud.Repository;
using Talneto.BaselineZ.Platform.Unity.Utils;

namespace Talneto.BaselineZ.Platform.Core.Cloud.Processors
{
    /// <summary>
    /// Matches blobs by content type only and leaves the import step abstract.
    /// ProcessorBase&lt;T&gt;, by contrast, reads and casts the object first.
    /// </summary>
    public abstract class BufferProcessorBase<T> : ProcessorBase
    {
        private readonly BaselineZ.Data.DataTypeMapping m_mapping;

        protected BufferProcessorBase(Type itemType, string description) : base(itemType, description)
        {
            // The mapping is looked up once per instance, at construction, keyed by T. Its
            // ContentType is what CanHandle compares against.
            this.m_mapping = BaselineZ.Data.DataMapping.Default[typeof(T)];
        }
        public override bool CanHandle(IRepositoryBlob blob, ProcessorContext context)
        {
            // The comparison ignores case, so a blob whose content type differs from the mapping
            // only in casing still matches.
            return string.Equals(blob.ContentType, this.m_mapping.ContentType, StringComparison.OrdinalIgnoreCase);
        }
    }
    
    public abstract class ProcessorBase<T> : ProcessorBase
    {
        private readonly BaselineZ.Data.DataTypeMapping m_mapping;

        protected ProcessorBase(Type itemType, string description) : base(itemType, description)
        {
            this.m_mapping = BaselineZ.Data.DataMapping.Default[typeof(T)];
        }

        protected override async Task<IEnumerable<IItem>> ImportAsync(IRepositoryBlob root, ProcessorContext context)
        {
            // The result of ReadObject is cast to T, so an object of another type throws
            // InvalidCastException here, before the subclass sees it.
            var data = (T)(await root.ReadObject());

            return await this.ImportAsync(root, data, context);
        }

        protected abstract Task<IEnumerable<IItem>> ImportAsync(IRepositoryBlob blob, T data, ProcessorContext context);

        public override bool CanHandle(IRepositoryBlob blob, ProcessorContext context)
        {
            return string.Equals(blob.ContentType, this.m_mapping.ContentType, StringComparison.OrdinalIgnoreCase);
        }
    }
    public abstract class ProcessorBase : IProcessor
    {
        private readonly Type m_itemType;
        private readonly string m_description;

        protected ProcessorBase(Type itemType, string description)
        {
            this.m_itemType = itemType;
            this.m_description = description;
        }

        public double Affinity
        {
            get;
            protected set;
        }

        public int ProcessorWeight
        {
            get;
            protected set;
        }

        protected virtual IEnumerable<ProcessorPart> GetParts(IRepositoryBlob root)
        {
            return Enumerable.Empty<ProcessorPart>();
        }

        /// <summary>
        /// Progress values are increments, not totals: Download reports the byte count of each
        /// range as it is requested, and the ProcessorWeight report follows the import. An
        /// exception from Download or ImportAsync propagates, and the weight is then never
        /// reported.
        /// </summary>
        public async Task<IEnumerable<IItem>> Import(IRepositoryBlob root, ProcessorContext context, IProgress<long> progress)
        {
            await this.Download(root, progress);

            var result = await this.ImportAsync(root, context);

            progress.Report(this.ProcessorWeight);

            return result;
        }

        public RepositoryMetadata GetMetadata(IRepositoryBlob blob)
        {
            // Size counts the root blob plus each part from GetParts that is non-null, not
            // optional and has a blob. With the default GetParts this is just root.ContentLength.
            var size = this.GetParts(blob)
                           .Concat(new[] { ProcessorPart.For(blob) })
                           .Where(x => x != null && x.Optional == false && x.Blob != null)
                           .Sum(x => x.Blob.ContentLength);

            return new RepositoryMetadata
            {
                ContentType = blob.ContentType,
                ItemType = this.m_itemType,
                Description = this.m_description,
                Size = size
            };
        }

        private async Task Download(IRepositoryBlob root, IProgress<long> progress)
        {
            // The root blob is appended as a required part after whatever the subclass lists, so a
            // processor with no extra parts still downloads its root.
            var parts = this.GetParts(root).Concat(new[] { ProcessorPart.For(root) })
                .Where(x => x != null && x.Optional == false).ToList();
            // Nothing runs at this point; the async lambdas start only when Task.WhenAll
            // enumerates the sequence.
            var downloadParts = parts.Select(async (part) =>
            {
                var blob = part.Blob;
                if (blob == null) return;
                var size = blob.ContentLength;
                long start = 0;
                long end = 0;
                // loops is incremented before each stride is computed, so the first range uses
                // loops = 2.
                int loops = 1;

                // Trace for a 20000-byte blob with the 8192-byte stride: the ranges are 0 to 8192,
                // 8192 to 16384, then 16384 to 20000, clipped at ContentLength. They report 8192,
                // 8192 and 3616, which sum to the blob size. A zero-length blob makes no request.
                while (end < size)
                {
                    loops++;
                    end = Math.Min(blob.ContentLength, start + CalculateStride(ref loops));
                    // Stops if the range would be empty. That happens when blob.ContentLength,
                    // which is read again here, is no longer above start.
                    if (start >= end) break;
                    progress.Report(end - start);
                    (await blob.ReadAsync(default, new ContentRange(start, end))).Close();
                    // start moves on by the same stride just used, so it lands on this range's end
                    // unless the range was clipped at the blob's length.
                    start = start + CalculateStride(ref loops);
                }
            });

            // Each attempt enumerates the parts again, so a retry starts the downloads anew.
            Func<Task> downloadAll = () => Task.WhenAll(downloadParts);

            await DownloadWithRetries(0);

            // Makes up to six attempts in all: with retries 0 through 4 a failure is logged and
            // tried again, and the failure at retries = 5 is rethrown to the caller of Import.
            async Task DownloadWithRetries(int retries = 0)
            {
                try
                {
                    // Task.Run moves the whole set of downloads off the calling context. The parts
                    // run concurrently, so progress reports from different parts interleave.
                    await Task.Run(async () =>
                    {
                        await downloadAll();
                    });
                }
                catch (Exception e)
                {
                    DebugTools.LogException(e);

                    if (retries < 5)
                    {
                        await DownloadWithRetries(retries + 1);
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }

        private static long CalculateStride(ref int loops)
        {
            // The stride is 2 shifted left by 12 plus loops/100. That gives 8192 bytes while loops
            // is below 100 and 16384 from 100 to 199, doubling with each further 100 loops.
            return 2<<(12 + (loops/100));
        }

        public abstract bool CanHandle(IRepositoryBlob blob, ProcessorContext context);
        protected abstract Task<IEnumerable<IItem>> ImportAsync(IRepositoryBlob blob, ProcessorContext context);
    }

    public sealed class ProcessorContext
    {
        /// <summary>
        /// Root and Tree start as the same tree; With later replaces only Tree.
        /// </summary>
        public ProcessorContext(IProject project, IRepositoryTree root)
        {
            this.Project = project;
            this.Root = root;
            this.Tree = root;
        }

        public ProcessorContext(ProcessorContext context, IRepositoryTree tree)
        {
            this.Project = context.Project;
            this.Root = context.Root;
            this.Tree = tree;
        }

        public IProject Project { get; }
        public IRepositoryTree Root { get; }
        public IRepositoryTree Tree { get; }

        /// <summary>
        /// Returns a new context instead of changing this one, so the caller's context keeps its
        /// own tree.
        /// </summary>
        public ProcessorContext With(IRepositoryTree subTree)
        {
            return new ProcessorContext(this, subTree);
        }
    }
    
    public sealed class ProcessorPart
    {
        public IRepositoryBlob Blob { get; private set; }
        public bool Optional { get; private set; }

        /// <summary>
        /// Parts are required by default. Optional parts are skipped by both Download and
        /// GetMetadata.
        /// </summary>
        public static ProcessorPart For(IRepositoryBlob blob, bool optional = false)
        {
            return new ProcessorPart
            {
                Blob = blob,
                Optional = optional
            };
        }
    }
}
