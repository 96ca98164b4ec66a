/*
 * Sends every request through one HttpClient held for the instance's life and turns any
 * non-success status into an exception, so callers only ever get successful responses.
 */
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Talneto.BaselineZ.Platform.Core.Cloud.Api
{
    /// <summary>
    /// IRestClient over one HttpClient.
    /// </summary>
    public sealed class HttpRestClient : IRestClient
    {
        private readonly HttpClient m_http = new HttpClient();

        public HttpRestClient(string baseUrl)
        {
            // Trailing slashes are dropped so that paths starting with '/' join cleanly: "root//"
            // becomes "root".
            this.BaseUrl = baseUrl.TrimEnd('/');
        }

        public string BaseUrl { get; }

        public async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken = default)
        {
            var response = await this.m_http.SendAsync(request, cancellationToken);
            if (!response.IsSuccessStatusCode)
            {
                // The failed response is disposed before the throw; a returned response belongs to
                // the caller, who must dispose it.
                response.Dispose();
                throw new HttpRequestException(request.Method + " " + request.RequestUri + " answered " + (int)response.StatusCode + ".", null, response.StatusCode);
            }
            return response;
        }
    }
}
