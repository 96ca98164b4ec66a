/*
 * Builds request urls from BaseUrl plus a path, sends optional JSON bodies and reads JSON answers,
 * all with the same serializer options; error statuses come through as the exceptions
 * IRestClient.SendAsync throws.
 */
using System;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text.Json;
using System.Threading.Tasks;

namespace Talneto.BaselineZ.Platform.Core.Cloud.Api
{
    /// <summary>
    /// JSON calls (camelCase names) on the API's paths, which are relative to BaseUrl.
    /// </summary>
    internal static class RestJson
    {
        /// <summary>
        /// Web defaults: names are written in camelCase and matched without regard to case when
        /// read.
        /// </summary>
        internal static readonly JsonSerializerOptions Options = new JsonSerializerOptions(JsonSerializerDefaults.Web);

        internal static string Segment(string value)
        {
            // Escapes a value as one path or query segment: null becomes empty, and "a b/c"
            // becomes "a%20b%2Fc", so a slash cannot add a segment.
            return Uri.EscapeDataString(value ?? string.Empty);
        }

        internal static async Task<T> SendAsync<T>(this IRestClient client, HttpMethod method, string path, object body = null)
        {
            using (var response = await Send(client, method, path, body))
            {
                // The response is disposed only after its content has been read.
                return await response.Content.ReadFromJsonAsync<T>(Options);
            }
        }

        internal static async Task SendAsync(this IRestClient client, HttpMethod method, string path)
        {
            (await Send(client, method, path, null)).Dispose();
        }

        private static async Task<HttpResponseMessage> Send(IRestClient client, HttpMethod method, string path, object body)
        {
            // Paths must start with '/', since BaseUrl has no trailing slash.
            using (var request = new HttpRequestMessage(method, client.BaseUrl + path))
            {
                // With no body the request has no content; a body is serialized by its runtime
                // type, so a derived model's extra properties are sent too.
                if (body != null)
                    request.Content = JsonContent.Create(body, body.GetType(), options: Options);
                return await client.SendAsync(request);
            }
        }
    }
}
