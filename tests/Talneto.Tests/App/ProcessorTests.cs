/*
 * Tests the colour-set import among the cloud processors. The processor service must list
 * processors by descending Affinity. Exactly one of them accepts a colour-set blob whatever the
 * case of its content type, and it imports a JSON colour set, null colours included. Downloads go
 * in consecutive byte ranges: 8192 bytes for the first 98, then 16384, with the remainder last.
 * Each range's length is reported as progress, and a final 100 follows. A failing range read is
 * logged and retried, up to six attempts in all. RequestLog records the Range headers of real
 * requests, and FakeBlob records the ranges asked of it and throws on its first FailedReads reads.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Talneto.BaselineZ.Client.Data.Repository;
using Talneto.BaselineZ.Data;
using Talneto.BaselineZ.Data.Domain;
using Talneto.BaselineZ.Platform.Core.Cloud.Api;
using Talneto.BaselineZ.Platform.Core.Cloud.Processors;
using Talneto.BaselineZ.Platform.Core.Cloud.Repository;
using Talneto.BaselineZ.Platform.Core.Graphics;
using Talneto.BaselineZ.Platform.Core.Objects;
using Xunit;

namespace Talneto.Tests.App
{
    [Collection(SceneHostCollection.Name)]
    public class ProcessorTests
    {
        /// <summary>
        /// The content type the default data mapping gives ColorSetT; FakeBlob reports it, and the
        /// first test upper-cases it.
        /// </summary>
        private static readonly string ColourSetType = DataMapping.Default[typeof(ColorSetT)].ContentType;
        /// <summary>
        /// The processors under test get a context with no project.
        /// </summary>
        private static readonly ProcessorContext Context = new ProcessorContext((IProject)null, null);

        [Fact]
        public async Task TheColourSetImportHandlesItsTypeInAnyCaseReadsTheBlobAndImportsItsColours()
        {
            using var scene = new CloudScene();
            var processors = scene.Resolve<IProcessorService>().Get().ToList();
            Assert.Equal(processors.OrderByDescending(x => x.Affinity), processors);
            // Serialised with web defaults; the second colour is null to check that a null entry
            // imports as null.
            var data = JsonSerializer.SerializeToUtf8Bytes(new ColorSetT
            {
                Name = "Facies",
                Colors = { new ColorT { R = 1, G = 0.5f, B = 0.25f, A = 1 }, null }
            }, new JsonSerializerOptions(JsonSerializerDefaults.Web));
            var project = scene.NewProject().Id;
            // Stores the bytes under the new project and returns the hash the blob is addressed
            // by.
            var hash = scene.Server.Commit(project, data);
            var client = new RequestLog(scene.Api.RestClient);
            // The upper-cased content type shows that CanHandle compares types case-insensitively.
            var blob = new RepositoryBlob(client, project, hash, ColourSetType.ToUpperInvariant(), data.Length);

            // Single with a predicate fails unless exactly one processor accepts the blob.
            var processor = Assert.Single(processors, x => x.CanHandle(blob, Context));
            Assert.IsType<ColorSetProcessor>(processor);
            Assert.False(processor.CanHandle(new RepositoryBlob(scene.Api.RestClient, project, hash, "text/plain", data.Length), Context));
            Assert.Equal(data.Length, processor.GetMetadata(blob).Size);
            var progress = new ProgressLog();

            var set = Assert.IsType<ColorSet>(Assert.Single(await processor.Import(blob, Context, progress)));

            Assert.Equal("Facies", set.Name);
            Assert.Equal(new[] { 1f, 0.5f, 0.25f, 1f }, new[] { set.Colors[0].Red, set.Colors[0].Green, set.Colors[0].Blue, set.Colors[0].Alpha });
            Assert.Null(set.Colors[1]);
            // The progress values are the length of each range read, here one range of the whole
            // data, followed by a final 100.
            Assert.Equal(new long[] { data.Length, 100 }, progress.Values);
            // The import reads the bytes of the ranged download, not the whole blob again.
            Assert.NotNull(Assert.Single(client.Ranges));
        }

        [Fact]
        public async Task AFailingDownloadIsLoggedAndReadAgainOnEachOfTheFiveRetriesThenFailsTheImport()
        {
            using var scene = new CloudScene();
            // Six failing reads cover the first attempt and all five retries, so the import throws
            // the IOException and each failure is logged once.
            var blob = new FakeBlob(20000) { FailedReads = 6 };

            var error = await Assert.ThrowsAsync<IOException>(() => ColourSetImport(scene).Import(blob, Context, new ProgressLog()));

            Assert.Equal(6, scene.Host.Log.Count(x => x.StartsWith("Exception:") && x.Contains(error.Message)));
            Assert.Equal(6, blob.Reads.Count);
        }

        [Fact]
        public async Task ARetryRecoversFromADownloadThatFailedOnce()
        {
            using var scene = new CloudScene();
            // For 20000 bytes, one failed read and then three ranges of 8192, 8192 and 3616 make
            // four reads.
            var blob = new FakeBlob(20000) { FailedReads = 1 };

            var items = await ColourSetImport(scene).Import(blob, Context, new ProgressLog());

            Assert.Single(items);
            Assert.Equal(4, blob.Reads.Count);
        }

        [Fact]
        public async Task RangesAre8192BytesForTheFirst98ThenDoubleEvery100()
        {
            using var scene = new CloudScene();
            // This length is 2441221 bytes: 98 ranges of 8192, then 100 of 16384, then 5 left
            // over.
            var blob = new FakeBlob(98 * 8192L + 100 * 16384L + 5);
            var progress = new ProgressLog();

            await ColourSetImport(scene).Import(blob, Context, progress);

            var sizes = Enumerable.Repeat(8192L, 98).Concat(Enumerable.Repeat(16384L, 100)).Append(5L).ToList();
            Assert.Equal(sizes, blob.Reads.Select(x => x.End - x.Start));
            // Each range starts where the previous one ended: End minus Start is its length, with
            // no gap or overlap.
            Assert.Equal(blob.Reads.Skip(1).Select(x => x.Start), blob.Reads.Select(x => x.End).SkipLast(1));
            Assert.Equal(sizes.Append(100L), progress.Values);
        }

        /// <summary>
        /// Picks the colour-set processor from the registered ones; Single throws unless exactly
        /// one is registered.
        /// </summary>
        private static IProcessor ColourSetImport(CloudScene scene)
        {
            return scene.Resolve<IProcessorService>().Get().OfType<ColorSetProcessor>().Single();
        }

        private sealed class ProgressLog : IProgress<long>
        {
            public readonly List<long> Values = new List<long>();

            public void Report(long value)
            {
                // Reports are added under a lock, so reports from several threads cannot corrupt
                // the list.
                lock (Values)
                    Values.Add(value);
            }
        }

        /// <summary>
        /// Passes requests on to the client and records the Range header of each.
        /// </summary>
        private sealed class RequestLog : IRestClient
        {
            private readonly IRestClient m_client;

            public RequestLog(IRestClient client)
            {
                m_client = client;
            }

            public List<RangeHeaderValue> Ranges { get; } = new List<RangeHeaderValue>();

            public string BaseUrl => m_client.BaseUrl;

            public Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken = default)
            {
                // Records the Range header of every request, null when there is none, before
                // forwarding it unchanged.
                lock (Ranges)
                    Ranges.Add(request.Headers.Range);
                return m_client.SendAsync(request, cancellationToken);
            }
        }

        /// <summary>
        /// A colour-set blob of the given length that records the ranges read, or fails them.
        /// </summary>
        private sealed class FakeBlob : IRepositoryBlob
        {
            public FakeBlob(long length)
            {
                ContentLength = length;
            }

            public int FailedReads { get; set; }

            public List<ContentRange> Reads { get; } = new List<ContentRange>();

            public string ContentType => ColourSetType;

            public long ContentLength { get; }

            /// <summary>
            /// Each call records its range before failing, so failed reads are counted too; the
            /// first FailedReads calls throw, and any later call returns an empty stream.
            /// </summary>
            public Task<Stream> ReadAsync(CancellationToken cancellationToken, ContentRange range = null)
            {
                lock (Reads)
                {
                    Reads.Add(range);
                    if (Reads.Count <= FailedReads)
                        throw new IOException("connection reset");
                }
                return Task.FromResult<Stream>(new MemoryStream());
            }

            public Task<object> ReadObject()
            {
                return Task.FromResult<object>(new ColorSetT { Name = "Facies" });
            }
        }
    }
}
