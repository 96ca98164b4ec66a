using System;

namespace Talneto.BaselineZPlatform.Platform.Unity.Services.Interfaces
{
    /// <summary>
    /// Closes the open project. Callers check IsClosingProject so as not to start a second close
    /// while one runs.
    /// </summary>
    public interface IProjectOpenAndCloseService
    {
        bool IsClosingProject { get; }

        /// <summary>
        /// Closes the open project and tells the project-close handlers, then calls onClosed (may be
        /// null). leaveRoom and returnToLobby ask for the room and scene work that follows a close.
        /// </summary>
        void CloseProject(Action onClosed, bool leaveRoom, bool returnToLobby);
    }
}
