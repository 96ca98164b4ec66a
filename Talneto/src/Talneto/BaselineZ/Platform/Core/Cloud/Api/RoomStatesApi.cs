using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Talneto.BaselineZ.Platform.Core.Cloud.Api.Models;

namespace Talneto.BaselineZ.Platform.Core.Cloud.Api
{
    /// <summary>
    /// A project's room snapshots, under /api/v2/rooms/{project}/states.
    /// </summary>
    public sealed class RoomStatesApi
    {
        private readonly IRestClient m_client;

        public RoomStatesApi(IRestClient client)
        {
            this.m_client = client;
        }

        private static string States(string projectId)
        {
            return "/api/v2/rooms/" + RestJson.Segment(projectId) + "/states";
        }

        private static string State(string projectId, string stateId)
        {
            return States(projectId) + "/" + RestJson.Segment(stateId);
        }

        /// <summary>
        /// Every snapshot, or with a commit hash only those made at that commit.
        /// </summary>
        public Task<List<RoomStateModel>> GetStates(string projectId, string commitHash)
        {
            var query = commitHash == null ? string.Empty : "?commitHash=" + RestJson.Segment(commitHash);
            return this.m_client.SendAsync<List<RoomStateModel>>(HttpMethod.Get, States(projectId) + query);
        }

        /// <summary>
        /// The snapshot saved last; throws (404) when the project has none.
        /// </summary>
        public Task<RoomStateModel> GetLatest(string projectId)
        {
            return this.m_client.SendAsync<RoomStateModel>(HttpMethod.Get, States(projectId) + "/latest");
        }

        /// <summary>
        /// Creates the snapshot; the answer carries its new id.
        /// </summary>
        public Task<RoomStateModel> PostStates(string projectId, RoomStateModel model)
        {
            return this.m_client.SendAsync<RoomStateModel>(HttpMethod.Post, States(projectId), model);
        }

        public Task<RoomStateModel> PostByStateId(string projectId, string stateId, RoomStateModel model)
        {
            return this.m_client.SendAsync<RoomStateModel>(HttpMethod.Post, State(projectId, stateId), model);
        }

        public Task DeleteByStateId(string projectId, string stateId)
        {
            return this.m_client.SendAsync(HttpMethod.Delete, State(projectId, stateId));
        }

        /// <summary>
        /// The names of the snapshot's files.
        /// </summary>
        public Task<List<string>> GetFiles(string projectId, string stateId)
        {
            return this.m_client.SendAsync<List<string>>(HttpMethod.Get, State(projectId, stateId) + "/files");
        }
    }
}
