/*
 * Reads a project's head commit through the shared API client and treats a missing head as no
 * commit rather than as an error.
 */
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Talneto.BaselineZ.Client.Data.Repository;
using Talneto.BaselineZ.Platform.Core.Cloud.Api;

namespace Talneto.BaselineZ.Platform.Core.Cloud.Repository
{
    /// <summary>
    /// Reads a project's repository through the cloud API, under /api/v2/repositories/{project}.
    /// </summary>
    public sealed class RepositoryService : IRepositoryService
    {
        private readonly OpenApiRestClient m_api;

        public RepositoryService(OpenApiRestClient api)
        {
            this.m_api = api;
        }

        public async Task<RepositoryCommit> GetHeadCommit(string projectId)
        {
            try
            {
                // Segment escapes the id so that it stays one path segment.
                return await this.m_api.RestClient.SendAsync<RepositoryCommit>(HttpMethod.Get, "/api/v2/repositories/" + RestJson.Segment(projectId) + "/head");
            }
            catch (HttpRequestException e) when (e.StatusCode == HttpStatusCode.NotFound)
            {
                // Only 404 maps to null; any other error status, and any network failure, still
                // throws to the caller.
                return null;
            }
        }
    }
}
