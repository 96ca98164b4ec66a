using System;
using System.Collections.Generic;
using System.Linq;
using Talneto.BaselineZ.Platform.Unity.Services;
using Talneto.BaselineZ.Platform.Unity.Services.Interfaces;
using Talneto.BaselineZPlatform.Platform.Unity.Services.Interfaces;

namespace Talneto.BaselineZPlatform.Platform.Unity.Services
{
    /// <summary>
    /// Closes the open project: clears it from the project service, then calls every bound
    /// IProjectCloseHandler in ascending ProjectCloseCallbackIndex (equal indexes in binding
    /// order). IsClosingProject is true from the start of a close until its handlers have run.
    /// </summary>
    public class ProjectOpenAndCloseService : IProjectOpenAndCloseService
    {
        private readonly ProjectService m_projectService;
        private readonly List<IProjectCloseHandler> m_closeHandlers;

        public ProjectOpenAndCloseService(ProjectService projectService, List<IProjectCloseHandler> closeHandlers)
        {
            m_projectService = projectService;
            m_closeHandlers = closeHandlers;
        }

        public bool IsClosingProject { get; private set; }

        /// <summary>
        /// The room (networking) and lobby (scene loading) lie outside this slice, so leaveRoom and
        /// returnToLobby do not change the close here.
        /// </summary>
        public void CloseProject(Action onClosed, bool leaveRoom, bool returnToLobby)
        {
            IsClosingProject = true;
            try
            {
                m_projectService.Project = null;
                foreach (var handler in m_closeHandlers.OrderBy(handler => handler.ProjectCloseCallbackIndex))
                {
                    handler.OnProjectClose();
                }
            }
            finally
            {
                IsClosingProject = false;
            }
            onClosed?.Invoke();
        }
    }
}
