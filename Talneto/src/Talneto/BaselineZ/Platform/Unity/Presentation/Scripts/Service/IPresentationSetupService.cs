using System;

namespace Talneto.BaselineZ.Platform.Unity.Presentation.Scripts.Service
{
    /// <summary>
    /// The presentation state of the room the user is in: whether it is a presentation room,
    /// whether the user may edit it, and the role the user has chosen.
    /// </summary>
    public interface IPresentationSetupService
    {
        bool CanEdit { get; }

        bool IsPresentationRoom { get; }

        /// <summary>
        /// Setting a different role raises PresentationRoleChanged.
        /// </summary>
        PresentationRole SelectedPresentationRole { get; set; }

        /// <summary>
        /// Raised once the room's states have been read.
        /// </summary>
        event Action RoomStatesInitialized;

        event Action<PresentationRole> PresentationRoleChanged;
    }
}
