using System.Net.Http;
using System.Threading.Tasks;
using Talneto.BaselineZ.Platform.Core.Cloud.Api.Models;

namespace Talneto.BaselineZ.Platform.Core.Cloud.Api
{
    /// <summary>
    /// A presentation's steps and the one snapshot each step holds, under
    /// /api/v2/rooms/{project}/presentations/{presentation}/steps.
    /// </summary>
    public sealed class RoomPresentationsApi
    {
        private readonly IRestClient m_client;

        public RoomPresentationsApi(IRestClient client)
        {
            this.m_client = client;
        }

        private static string Steps(string projectId, string presentationId)
        {
            return "/api/v2/rooms/" + RestJson.Segment(projectId) + "/presentations/" + RestJson.Segment(presentationId) + "/steps";
        }

        private static string StepState(string projectId, string presentationId, string stepId)
        {
            return Steps(projectId, presentationId) + "/" + RestJson.Segment(stepId) + "/state";
        }

        /// <summary>
        /// Creates the step when it has no id, else replaces it; the answer carries its id.
        /// </summary>
        public Task<RoomPresentationStepModel> PostSteps(string projectId, string presentationId, RoomPresentationStepModel step)
        {
            return this.m_client.SendAsync<RoomPresentationStepModel>(HttpMethod.Post, Steps(projectId, presentationId), step);
        }

        /// <summary>
        /// Stores the snapshot as the step's state, replacing any it had.
        /// </summary>
        public Task<RoomStateModel> PostState(string projectId, string presentationId, string stepId, RoomStateModel state)
        {
            return this.m_client.SendAsync<RoomStateModel>(HttpMethod.Post, StepState(projectId, presentationId, stepId), state);
        }

        public Task DeleteState(string projectId, string presentationId, string stepId)
        {
            return this.m_client.SendAsync(HttpMethod.Delete, StepState(projectId, presentationId, stepId));
        }
    }
}
