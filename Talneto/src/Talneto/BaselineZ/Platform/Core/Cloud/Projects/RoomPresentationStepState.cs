/*
 * Stores a room state under a presentation step instead of as a standalone state. It reuses
 * RoomState's model and client but sends saves and deletes to the presentation-step endpoints.
 */
using System.Threading.Tasks;
using Talneto.BaselineZ.Platform.Core.Cloud.Api;
using Talneto.BaselineZ.Platform.Core.Cloud.Api.Models;

namespace Talneto.BaselineZ.Platform.Core.Cloud.Projects
{
    public class RoomPresentationStepState : RoomState
    {
        private readonly RoomPresentation _presentation;
        private readonly RoomPresentationStep _step;

        public RoomPresentationStepState(RoomStateModel model, OpenApiRestClient api, CloudProject project, RoomPresentation presentation, RoomPresentationStep step) : base(model, api, project)
        {
            this._presentation = presentation;
            this._step = step;
        }

        public override async Task SaveAsync()
        {
            // The state is posted under the step's Id, so a step that has not been saved yet is
            // saved first to get one.
            if (string.IsNullOrWhiteSpace(this._step.Model.Id))
            {
                await this._step.SaveAsync();
            }

            this.Model = await this.m_api.RoomPresentations.PostState(this.m_project.Id, this._presentation.Id, this._step.Model.Id, this.Model);
        }

        public override async Task DeleteAsync()
        {
            if (!string.IsNullOrWhiteSpace(this.Model.Id))
            {
                // Deletes by step Id, not state Id. Afterwards Model is null, so reading Id throws
                // NullReferenceException.
                await this.m_api.RoomPresentations.DeleteState(this.m_project.Id, this._presentation.Id, this._step.Model.Id);
            }

            this.Model = null;
        }
    }
}
