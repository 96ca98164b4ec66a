using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Talneto.BaselineZ.Client.Data.Repository;
using Talneto.BaselineZ.Platform.Core.Cloud.Api;

namespace Talneto.BaselineZ.Platform.Core.Cloud.Repository
{
    /// <summary>
    /// Uploads content to a cloud url through the API's link.
    /// </summary>
    public sealed class RepositoryUnityClient
    {
        private readonly OpenApiRestClient m_api;

        public RepositoryUnityClient(OpenApiRestClient api)
        {
            this.m_api = api;
        }

        /// <summary>
        /// PUTs the content's stream to the url, with its content type; a length of 0 or less is
        /// taken as not known.
        /// </summary>
        public async Task WriteAsync(Uri url, RepositoryContent content)
        {
            using (var data = await content.GetData())
            using (var request = new HttpRequestMessage(HttpMethod.Put, url) { Content = new StreamContent(data) })
            {
                request.Content.Headers.ContentType = MediaTypeHeaderValue.Parse(content.ContentType);
                if (content.Length > 0)
                    request.Content.Headers.ContentLength = content.Length;
                (await this.m_api.RestClient.SendAsync(request)).Dispose();
            }
        }
    }
}
