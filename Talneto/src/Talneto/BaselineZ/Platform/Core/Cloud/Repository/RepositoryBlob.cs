/*
 * Fetches a blob's bytes over HTTP, whole or by range, and copies each range that comes back
 * complete into one buffer sized to ContentLength. Keep records the filled spans, and WholeKept
 * checks that they join from 0 to ContentLength with no gap. Once they do, ReadAsync serves a
 * whole-blob read from memory without a request, and ReadObject deserializes through that same
 * read.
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
using Talneto.BaselineZ.Platform.Core.Cloud.Api;

namespace Talneto.BaselineZ.Platform.Core.Cloud.Repository
{
    /// <summary>
    /// A blob of a project's repository, read from /api/v2/repositories/{project}/blobs/{hash};
    /// ranges are asked for with an HTTP Range header. The bytes of the ranges read are kept, and a
    /// read of the whole blob takes them once they cover it.
    /// </summary>
    public sealed class RepositoryBlob : IRepositoryBlob
    {
        private readonly IRestClient m_client;
        private readonly string m_url;
        /// <summary>
        /// Spans of m_bytes already filled, with exclusive ends; locking this list also guards
        /// m_bytes.
        /// </summary>
        private readonly List<ContentRange> m_kept = new List<ContentRange>();
        private byte[] m_bytes;

        public RepositoryBlob(IRestClient client, string projectId, string hash, string contentType, long contentLength)
        {
            this.m_client = client;
            this.m_url = client.BaseUrl + "/api/v2/repositories/" + RestJson.Segment(projectId) + "/blobs/" + RestJson.Segment(hash);
            this.ContentType = contentType;
            this.ContentLength = contentLength;
        }

        public string ContentType { get; }

        public long ContentLength { get; }

        public async Task<Stream> ReadAsync(CancellationToken cancellationToken, ContentRange range = null)
        {
            // Only a whole-blob read uses the kept bytes, and a range read always goes to the
            // server. The stream wraps the buffer read-only, without a copy.
            if (range == null && this.WholeKept())
                return new MemoryStream(this.m_bytes, false);
            using (var request = new HttpRequestMessage(HttpMethod.Get, this.m_url))
            {
                // ContentRange ends are exclusive but the header's are inclusive: Start 0 and End
                // 100 ask for bytes=0-99.
                if (range != null)
                    request.Headers.Range = new RangeHeaderValue(range.Start, range.End - 1);
                using (var response = await this.m_client.SendAsync(request, cancellationToken))
                {
                    var bytes = await response.Content.ReadAsByteArrayAsync(cancellationToken);
                    // Kept only when the answer has exactly the expected length, the range clipped
                    // to the blob's end: Start 90, End 200 and ContentLength 150 keep 60 bytes. A
                    // shorter or longer answer is returned but not kept.
                    if (range != null && range.Start + bytes.Length == Math.Min(range.End, this.ContentLength))
                        this.Keep(range.Start, bytes);
                    return new MemoryStream(bytes);
                }
            }
        }

        private void Keep(long start, byte[] bytes)
        {
            lock (this.m_kept)
            {
                // Created at full length on the first keep, so each range is copied to its own
                // offset.
                this.m_bytes = this.m_bytes ?? new byte[this.ContentLength];
                Array.Copy(bytes, 0, this.m_bytes, start, bytes.Length);
                this.m_kept.Add(new ContentRange(start, start + bytes.Length));
            }
        }

        private bool WholeKept()
        {
            lock (this.m_kept)
            {
                long end = 0;
                // Walks the spans by start and extends the covered end while each one starts at or
                // before it: [0,50) and [50,100) reach 100, which is whole for length 100, while
                // [0,40) and [60,100) stop at 40.
                foreach (var range in this.m_kept.OrderBy(x => x.Start))
                    if (range.Start <= end)
                        end = Math.Max(end, range.End);
                return this.m_bytes != null && end == this.ContentLength;
            }
        }

        /// <summary>
        /// The blob's JSON read as the mapped data type; throws NotSupportedException when no type
        /// is mapped to the content type.
        /// </summary>
        public async Task<object> ReadObject()
        {
            // A null from Find means no mapping and throws before any bytes are read.
            var mapping = DataMapping.Default.Find(this.ContentType)
                ?? throw new NotSupportedException("No data type is mapped to '" + this.ContentType + "'.");
            using (var stream = await this.ReadAsync(default))
            {
                return await JsonSerializer.DeserializeAsync(stream, mapping.DataType, RestJson.Options);
            }
        }
    }
}
