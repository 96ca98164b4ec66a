/*
 * Decides whether the head-mounted menus should be shown, keeps that answer in a flag, and raises
 * OnActive or OnDeactivate when it changes. The constructor wires it to presentation-room,
 * presentation-role, progress and room-placement events, so it reacts from the moment it is built.
 * Hiding is unconditional, while showing only happens when the selected presentation role is
 * moderator or none and no first-time-user flow is running. Closing a project schedules a delayed
 * re-check that shows the menus again once nothing is loading and no project is open.
 */
using System;
using Assets.Talneto.BaselineZ.Platform.Unity.Utils;
using Talneto.BaselineZ.Geology.Unity.Application;
using Talneto.BaselineZ.Platform.Unity.FirstTimeUser;
using Talneto.BaselineZ.Platform.Unity.Presentation.Scripts.Service;
using Talneto.BaselineZ.Platform.Unity.Services;
using Talneto.BaselineZ.Platform.Unity.Services.Interfaces;
using Talneto.BaselineZ.Platform.Unity.Utils;

namespace Talneto.BaselineZ.Platform.HEAD.Services
{
    public class MenusActiveOnHEADService : IMenusActiveService, IProjectCloseHandler, IProjectHandler
    {
        public event Action OnActive;
        public event Action OnDeactivate;
        
        private readonly IProgressMonitorService m_progressMonitor;
        private readonly IPresentationSetupService m_presentationService;
        private readonly IFirstTimeUserService m_firstTimeUserService;
        private readonly ISignInService m_signinService;
        private readonly IProjectService m_projectService;
        private readonly AnimationSettings m_animationSettings;
        private readonly IPlacementService m_placementService;
        
        /// <summary>
        /// Starts true, so the menus count as active before any event has arrived.
        /// </summary>
        private bool shouldMenuBeActive = true;
        public bool ShouldMenuBeActive => shouldMenuBeActive;
        
        public int ProjectCloseCallbackIndex => 0;


        /// <summary>
        /// Read each frame by StereoCameraController to blank the second camera; nothing in this
        /// class sets it.
        /// </summary>
        public bool IsPCUIActive { get; set; } = false;
        
        public MenusActiveOnHEADService(IProgressMonitorService progressMonitor
            , IPresentationSetupService presentationService
            , IFirstTimeUserService firstTimeUserService
            , ISignInService signinService
            , IProjectService projectService
            , AnimationSettings animationSettings
            , IPlacementService placementService)
        {
            m_progressMonitor = progressMonitor;
            m_presentationService = presentationService;
            m_firstTimeUserService = firstTimeUserService;
            m_signinService = signinService;
            m_projectService = projectService;
            m_animationSettings = animationSettings;
            m_placementService = placementService;
            
            // Every handler here takes effect immediately, so whichever event arrives last decides
            // the state.
            m_presentationService.RoomStatesInitialized += Activate; 
            m_presentationService.PresentationRoleChanged += PresentationRoleChanged;
            
            m_progressMonitor.ProgressTypeUpdated += OnProgressTypeUpdated;
            
            // Moving the room hides the menus and placing it shows them again, subject to the
            // checks in Activate.
            m_placementService.OnRepositionRoom += OnRepositionRoom;
            m_placementService.OnRoomPlaced += OnRoomPlaced;
        }
        
        private void OnRepositionRoom()
        {
            Deactivate();
        }
        
        private void OnRoomPlaced()
        {
            Activate();
        }

        /// <summary>
        /// The role argument is ignored and the service's SelectedPresentationRole is read instead.
        /// Switching to a visible role only shows the menus when a project is open and nothing is
        /// in progress; for example, becoming MODERATOR while LOADING leaves them hidden until the
        /// NONE progress update calls Activate.
        /// </summary>
        private void PresentationRoleChanged(PresentationRole role)
        {
            if (!IsVisibleBasedOnPresentationRole())
            {
                Deactivate();
                return;
            }
            
            if (m_projectService.Project == null || m_progressMonitor.ProgressType != ProgressType.NONE)
            {
                return;
            }
            
            Activate();
        }

        /// <summary>
        /// PRELOAD, LOADING and SAVING hide the menus and NONE tries to show them; any other
        /// progress type leaves the flag unchanged.
        /// </summary>
        private void OnProgressTypeUpdated(ProgressType type)
        {
            if (type == ProgressType.PRELOAD)
            {
                Deactivate();
            }
            
            if (type == ProgressType.LOADING)
            {
                Deactivate();
            }

            if (type == ProgressType.SAVING)
            {
                Deactivate();
            }


            if (type == ProgressType.NONE)
            {
                Activate();
            }
        }
        
        public bool IsVisibleBasedOnPresentationRole()
        {
            return m_presentationService.SelectedPresentationRole == PresentationRole.MODERATOR || m_presentationService.SelectedPresentationRole == PresentationRole.NONE;
        }

        /// <summary>
        /// Both gates are checked on every attempt, so a refused call leaves the flag and events
        /// untouched. The flag is set and OnActive raised even when the menus were already active.
        /// </summary>
        private void Activate()
        {
            if (!IsVisibleBasedOnPresentationRole() || m_firstTimeUserService.RunningFirstTimeUserFlow)
            {
                return;
            }

            shouldMenuBeActive = true;
            OnActive?.Invoke();
        }

        /// <summary>
        /// Not gated, so a hide request always wins over the role and first-time-user checks.
        /// </summary>
        private void Deactivate()
        {
            shouldMenuBeActive = false;
            OnDeactivate?.Invoke();
        }

        public void OnProjectClose()
        {
            // State is read again when the delay ends, because a new project or a progress
            // operation may have started while waiting.
            Singleton<UnityThreadHelperService>.Instance.InvokeAfterTime(m_animationSettings.ShowPanelDelay, () =>
            {
                if (m_progressMonitor.ProgressType == ProgressType.NONE && m_projectService.Project == null)
                {
                    Activate();
                }
            });
        }

        public void ForceActive(bool isForcedActive)
        {
            throw new NotImplementedException("This method is not implemented on HEAD");
        }
    }
}
