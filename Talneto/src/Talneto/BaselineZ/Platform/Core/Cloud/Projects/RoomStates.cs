/*
 * Lists, fetches and starts room states for one project. Each result is a RoomState bound to the
 * same client and project.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Talneto.BaselineZ.Client.Data.Repository;
using Talneto.BaselineZ.Platform.Core.Cloud.Api;
using Talneto.BaselineZ.Platform.Core.Cloud.Repository;

using RoomStateModel = Talneto.BaselineZ.Platform.Core.Cloud.Api.Models.RoomStateModel;

namespace Talneto.BaselineZ.Platform.Core.Cloud.Projects
{
    public class RoomStates
    {
        private readonly OpenApiRestClient m_api;
        private readonly CloudProject m_project;
        private readonly IRepositoryService m_repository;

        public RoomStates(OpenApiRestClient api, CloudProject project, IRepositoryService repository)
        {
            this.m_api = api ?? throw new ArgumentNullException("api");
            this.m_project = project ?? throw new ArgumentNullException("project");
            // Unlike the other arguments, repository is not checked for null, but CreateNew calls
            // it.
            this.m_repository = repository;
        }

        public async Task<List<RoomState>> GetStates()
        {
            return (await this.m_api.RoomStates.GetStates(this.m_project.Id, null)).Select(x => new RoomState(x, this.m_api, this.m_project)).ToList();
        }
        public async Task<RoomState> GetLatest()
        {
            // Any failure, such as a failed request, gives null instead of an exception.
            try
            {
                return new RoomState(await this.m_api.RoomStates.GetLatest(this.m_project.Id), this.m_api, this.m_project);
            }
            catch
            {
                return null;
            }
        }
        public async Task<RoomState> CreateNew(string name)
        {
            // The new state is built only locally, with no Id, and reaches the server on its first
            // SaveAsync. It is tagged with the head commit hash, or with null when there is no
            // head commit.
            var head = await this.m_repository.GetHeadCommit(this.m_project.Id);

            return new RoomState(new Api.Models.RoomStateModel
            {
                Name = name,
                CommitHash = head?.Hash.ToString()
            }, this.m_api, this.m_project);
        }
    }
}
