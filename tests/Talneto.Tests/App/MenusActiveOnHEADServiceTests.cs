/*
 * Follows whether menus should be shown as the states behind that decision change. Those states
 * are loading progress, room placement, room-state initialisation, the presentation role, an open
 * project, the first-time-user flow and a project close with its delayed return. Every test shares
 * one scene host with the real services. Counters hooked to the menu service's activate and
 * deactivate events record how many of each were raised. After a close, the tests run frames to
 * step past the delay before the menus may return.
 */
using Assets.Talneto.BaselineZPlatform.Installers;
using Talneto.BaselineZ.Platform.Core.Objects;
using Talneto.BaselineZ.Platform.Unity.FirstTimeUser;
using Talneto.BaselineZ.Platform.Unity.Presentation.Scripts.Service;
using Talneto.BaselineZ.Platform.Unity.Services;
using Talneto.BaselineZ.Platform.Unity.Services.Interfaces;
using Talneto.BaselineZPlatform.Platform.Unity.Services.Interfaces;
using Talneto.Host;
using Xunit;

namespace Talneto.Tests.App
{
    [Collection(SceneHostCollection.Name)]
    public class MenusActiveOnHEADServiceTests
    {
        private readonly SceneHost m_host = new SceneHost();
        private readonly IMenusActiveService m_menus;
        private readonly ProgressMonitorService m_progress;
        private readonly PresentationSetupService m_presentation;
        private readonly PlacementService m_placement;
        private readonly ProjectService m_projects;
        /// <summary>
        /// Incremented by the OnActive and OnDeactivate handlers attached in the constructor,
        /// before the host starts.
        /// </summary>
        private int m_shows;
        private int m_hides;

        public MenusActiveOnHEADServiceTests()
        {
            m_host.Install(m_host.CreateObject<ServicesInstaller>("Scene Context"));
            m_menus = m_host.Container.Resolve<IMenusActiveService>();
            m_progress = m_host.Container.Resolve<ProgressMonitorService>();
            m_presentation = m_host.Container.Resolve<PresentationSetupService>();
            m_placement = m_host.Container.Resolve<PlacementService>();
            m_projects = m_host.Container.Resolve<ProjectService>();
            m_menus.OnActive += () => m_shows++;
            m_menus.OnDeactivate += () => m_hides++;
            m_host.Start();
        }

        [Fact]
        public void MenusFollowLoadingPlacementAndRoomStates()
        {
            // Any progress type other than NONE hides the menus; SAVING then PROCESSING keep them
            // hidden.
            m_progress.ProgressType = ProgressType.PRELOAD;
            Assert.False(m_menus.ShouldMenuBeActive);
            m_progress.ProgressType = ProgressType.NONE;
            Assert.True(m_menus.ShouldMenuBeActive);
            m_progress.ProgressType = ProgressType.SAVING;
            m_progress.ProgressType = ProgressType.PROCESSING;
            Assert.False(m_menus.ShouldMenuBeActive);
            m_progress.ProgressType = ProgressType.LOADING;
            Assert.False(m_menus.ShouldMenuBeActive);
            // Room-state initialisation turns the menus on even though the progress type is still
            // LOADING.
            m_presentation.OnRoomStatesInitialized();
            Assert.True(m_menus.ShouldMenuBeActive);
            m_placement.RepositionRoom();
            Assert.False(m_menus.ShouldMenuBeActive);
            m_placement.PlaceRoom();
            Assert.True(m_menus.ShouldMenuBeActive);
            // Over the whole sequence three OnActive and four OnDeactivate events are expected, so
            // the counts track raised events, not only visible changes.
            Assert.Equal((3, 4), (m_shows, m_hides));
        }

        [Fact]
        public void ARoleThatMayNotSeeMenusOrTheFirstTimeFlowKeepsThemHidden()
        {
            m_projects.Project = new OpenProject();
            // With a project open, the CREATOR role keeps menus hidden even after placing the room
            // and initialising room states.
            m_presentation.SelectedPresentationRole = PresentationRole.CREATOR;
            Assert.False(m_menus.ShouldMenuBeActive);
            m_placement.PlaceRoom();
            m_presentation.OnRoomStatesInitialized();
            Assert.False(m_menus.ShouldMenuBeActive);

            m_presentation.SelectedPresentationRole = PresentationRole.MODERATOR;
            Assert.True(m_menus.ShouldMenuBeActive);

            // The first-time-user flow keeps menus hidden through a full reposition, place and
            // loading cycle.
            m_host.Container.Resolve<FirstTimeUserService>().RunningFirstTimeUserFlow = true;
            m_placement.RepositionRoom();
            m_placement.PlaceRoom();
            m_progress.ProgressType = ProgressType.LOADING;
            m_progress.ProgressType = ProgressType.NONE;
            Assert.False(m_menus.ShouldMenuBeActive);
        }

        [Fact]
        public void AnAllowedRoleShowsMenusOnlyWithAProjectOpenAndNothingLoading()
        {
            // A role change alone does not show menus while no project is open.
            m_presentation.SelectedPresentationRole = PresentationRole.CREATOR;
            m_presentation.SelectedPresentationRole = PresentationRole.MODERATOR;
            Assert.False(m_menus.ShouldMenuBeActive);

            m_projects.Project = new OpenProject();
            m_progress.ProgressType = ProgressType.LOADING;
            // With a project open, LOADING together with role NONE still keeps menus hidden.
            m_presentation.SelectedPresentationRole = PresentationRole.NONE;
            Assert.False(m_menus.ShouldMenuBeActive);
        }

        [Fact]
        public void AfterACloseMenusComeBackOnceThePanelDelayHasPassed()
        {
            m_projects.Project = new OpenProject();
            // Repositioning hides the menus first, so the test can see them come back after the
            // close.
            m_placement.RepositionRoom();
            m_host.Container.Resolve<IProjectOpenAndCloseService>().CloseProject(null, true, true);

            // 25 frames after the close the menus are still hidden, and by 35 frames they are
            // back.
            m_host.RunFrames(25);
            Assert.False(m_menus.ShouldMenuBeActive);
            m_host.RunFrames(10);
            Assert.True(m_menus.ShouldMenuBeActive);
        }

        [Fact]
        public void AfterACloseMenusStayHiddenIfALoadStartsOrAProjectOpensDuringTheDelay()
        {
            var closer = m_host.Container.Resolve<IProjectOpenAndCloseService>();
            m_placement.RepositionRoom();
            closer.CloseProject(null, true, true);
            // A PRELOAD started during the delay keeps menus hidden past the 35 frames that were
            // enough in the previous test.
            m_progress.ProgressType = ProgressType.PRELOAD;
            m_host.RunFrames(35);
            Assert.False(m_menus.ShouldMenuBeActive);

            // Clears the progress and hides the menus again before the second close, so only the
            // project opened during the delay can keep them hidden.
            m_progress.ProgressType = ProgressType.NONE;
            m_placement.RepositionRoom();
            closer.CloseProject(null, true, true);
            m_projects.Project = new OpenProject();
            m_host.RunFrames(35);
            Assert.False(m_menus.ShouldMenuBeActive);
        }

        /// <summary>
        /// Minimal IProject with a fixed id and name, enough for the project service to report a
        /// project as open.
        /// </summary>
        private sealed class OpenProject : IProject
        {
            public ItemId ItemId { get; } = new ItemId("open-project");

            public string Name
            {
                get { return "Open project"; }
            }
        }
    }
}
