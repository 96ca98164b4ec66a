using System;

namespace Talneto.BaselineZ.Platform.Unity.Presentation.Scripts.Service
{
    /// <summary>
    /// Holds the room's presentation state. What a room offers is decided by the room side, which
    /// sets this state; the service raises the events when it changes.
    /// </summary>
    public class PresentationSetupService : IPresentationSetupService
    {
        private PresentationRole m_selectedPresentationRole = PresentationRole.NONE;

        public event Action RoomStatesInitialized;

        public event Action<PresentationRole> PresentationRoleChanged;

        public bool CanEdit { get; set; }

        public bool IsPresentationRoom { get; set; }

        public PresentationRole SelectedPresentationRole
        {
            get { return m_selectedPresentationRole; }
            set
            {
                if (m_selectedPresentationRole == value)
                {
                    return;
                }
                m_selectedPresentationRole = value;
                PresentationRoleChanged?.Invoke(value);
            }
        }

        /// <summary>
        /// Called by the room side once the room's states have been read.
        /// </summary>
        public void OnRoomStatesInitialized()
        {
            RoomStatesInitialized?.Invoke();
        }
    }
}
