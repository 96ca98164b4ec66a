/*
 * Wraps one room state held on the cloud service for a project and keeps the latest server model
 * in Model. A save creates the state or updates it, depending on whether the model has an Id yet.
 * The server's reply replaces Model, so a new Id becomes visible. Files on a state are reached
 * through RoomStateFile handles, and each file operation needs a saved Id.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Talneto.BaselineZ.Platform.Core.Cloud.Api;
using Talneto.BaselineZ.Platform.Core.Cloud.Api.Models;
using Talneto.BaselineZ.Platform.Core.Cloud.Repository;
using RoomStateModel = Talneto.BaselineZ.Platform.Core.Cloud.Api.Models.RoomStateModel;

namespace Talneto.BaselineZ.Platform.Core.Cloud.Projects
{
    public class RoomState
    {
        protected readonly OpenApiRestClient m_api;
        protected readonly CloudProject m_project;

        /// <summary>
        /// All three arguments are required; a null one throws ArgumentNullException.
        /// </summary>
        public RoomState(RoomStateModel model, OpenApiRestClient api, CloudProject project)
        {
            this.m_api = api ?? throw new ArgumentNullException("api");
            this.m_project = project ?? throw new ArgumentNullException("project");
            this.Model = model ?? throw new ArgumentNullException("model");
        }

        public RoomStateModel Model
        {
            get;
            protected set;
        }
        public string Id
        {
            get { return this.Model.Id; }
        }

        public virtual async Task SaveAsync()
        {
            // A blank or whitespace Id means the state was never saved, so PostStates creates it.
            // Otherwise PostByStateId updates it.
            if (string.IsNullOrWhiteSpace(this.Model.Id))
            {
                this.Model = await this.m_api.RoomStates.PostStates(this.m_project.Id, this.Model);
            }
            else
            {
                this.Model = await this.m_api.RoomStates.PostByStateId(this.m_project.Id, this.Model.Id, this.Model);
            }
        }

        public virtual async Task DeleteAsync()
        {
            if (!string.IsNullOrWhiteSpace(this.Model.Id))
            {
                await this.m_api.RoomStates.DeleteByStateId(this.m_project.Id, this.Model.Id);
            }

            // Model is cleared even when no request was sent. From then on, Id and the methods
            // that read Model.Id throw NullReferenceException.
            this.Model = null;
        }

        public async Task<List<RoomStateFile>> GetFiles()
        {
            if (string.IsNullOrWhiteSpace(this.Model.Id))
            {
                return new List<RoomStateFile>();
            }
            // Any failure, in the listing call or while building the handles, becomes an empty
            // list, so an error looks the same as a state with no files.
            try
            {
                return (await this.m_api.RoomStates.GetFiles(this.m_project.Id, this.Model.Id)).Select(x => new RoomStateFile.RoomStateFileItem
                {
                    StateId = this.Model.Id,
                    File = x
                }).Select(x => new RoomStateFile(this.m_api.RestClient, this.m_project, x)).ToList();
            }
            catch
            {
                return new List<RoomStateFile>();
            }
        }
        /// <summary>
        /// Builds a handle without asking the server, so the named file may not exist. Returns null
        /// for an unsaved state.
        /// </summary>
        public RoomStateFile GetFile(string name)
        {
            if (string.IsNullOrWhiteSpace(this.Model.Id))
            {
                return null;
            }
            return new RoomStateFile(this.m_api.RestClient, this.m_project, new RoomStateFile.RoomStateFileItem
            {
                File = name,
                StateId = this.Model.Id
            });
        }
        public async Task<RoomStateFile> SaveFile(string fileName, string contentType, Func<Task<Stream>> getData)
        {
            if (string.IsNullOrWhiteSpace(this.Model.Id))
            {
                // The upload URL contains the state Id, so an unsaved state is saved first to get
                // one.
                await this.SaveAsync();
            }
            // Only the last path segment is used, so a name like dir/photo.png is stored as
            // photo.png.
            var file = Path.GetFileName(fileName);
            var repo = new RepositoryUnityClient(this.m_api);
            var url = new Uri(this.m_api.BaseUrl + "/api/v2/rooms/" + this.m_project.Id + "/states/" + this.Model.Id +
                              "/files/" + file);
            await repo.WriteAsync(url, new BaselineZ.Client.Data.Repository.RepositoryContent(contentType, 0, getData));
            return new RoomStateFile(this.m_api.RestClient, this.m_project, new RoomStateFile.RoomStateFileItem
            {
                StateId = this.Model.Id,
                File = file
            });
        }
    }
}
