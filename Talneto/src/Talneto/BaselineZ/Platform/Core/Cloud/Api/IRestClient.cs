using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Talneto.BaselineZ.Platform.Core.Cloud.Api
{
    /// <summary>
    /// The HTTP link to the cloud API server at BaseUrl (an absolute url with no trailing slash).
    /// </summary>
    public interface IRestClient
    {
        string BaseUrl { get; }

        /// <summary>
        /// Throws HttpRequestException, carrying the status code, when the server answers with an
        /// error status.
        /// </summary>
        Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken = default);
    }
}
