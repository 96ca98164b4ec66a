using System;
using System.IO;
using System.Threading.Tasks;

namespace Talneto.BaselineZ.Client.Data.Repository
{
    /// <summary>
    /// Content to upload: its type, its length (0 when not known ahead) and the stream to send,
    /// opened only when it is sent.
    /// </summary>
    public sealed class RepositoryContent
    {
        public RepositoryContent(string contentType, long length, Func<Task<Stream>> getData)
        {
            this.ContentType = contentType;
            this.Length = length;
            this.GetData = getData;
        }

        public string ContentType { get; }

        public long Length { get; }

        public Func<Task<Stream>> GetData { get; }
    }
}
