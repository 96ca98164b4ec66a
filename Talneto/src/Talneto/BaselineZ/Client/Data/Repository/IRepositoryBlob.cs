using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace Talneto.BaselineZ.Client.Data.Repository
{
    /// <summary>
    /// A file stored in a project's repository, of a known content type and length.
    /// </summary>
    public interface IRepositoryBlob
    {
        string ContentType { get; }

        long ContentLength { get; }

        /// <summary>
        /// The bytes of the range, or of the whole blob when range is null.
        /// </summary>
        Task<Stream> ReadAsync(CancellationToken cancellationToken, ContentRange range = null);

        /// <summary>
        /// The whole blob read as the data type that DataMapping gives its content type.
        /// </summary>
        Task<object> ReadObject();
    }
}
