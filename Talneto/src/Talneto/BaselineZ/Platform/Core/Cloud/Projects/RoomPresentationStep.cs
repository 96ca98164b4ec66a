using System;
using System.Threading.Tasks;
using Talneto.BaselineZ.Platform.Core.Cloud.Api;
using Talneto.BaselineZ.Platform.Core.Cloud.Api.Models;

namespace Talneto.BaselineZ.Platform.Core.Cloud.Projects
{
    /// <summary>
    /// Client wrapper around one step of a presentation.
    /// </summary>
    public class RoomPresentationStep
    {
        private readonly OpenApiRestClient m_api;
        private readonly CloudProject m_project;
        private readonly RoomPresentation m_presentation;

        public RoomPresentationStep(RoomPresentationStepModel model, OpenApiRestClient api, CloudProject project, RoomPresentation presentation)
        {
            this.m_api = api ?? throw new ArgumentNullException("api");
            this.m_project = project ?? throw new ArgumentNullException("project");
            this.m_presentation = presentation ?? throw new ArgumentNullException("presentation");
            this.Model = model ?? throw new ArgumentNullException("model");
        }

        public RoomPresentationStepModel Model { get; private set; }

        /// <summary>
        /// Creates the step on the server when it has no id, else updates it.
        /// </summary>
        public async Task SaveAsync()
        {
            this.Model = await this.m_api.RoomPresentations.PostSteps(this.m_project.Id, this.m_presentation.Id, this.Model);
        }
    }
}
