/*
 * Drives the finish-presentation button through a scene host whose container holds the real
 * services, with a project already set so a close has something to remove. The first test shows
 * the branch the button takes: with edit rights in a presentation room it switches the role back
 * to creator, and without them it closes the project. The second test registers a close handler
 * that clicks the button again while the close is running. It checks that this does not start a
 * second close, and that a click after the component is disabled and re-enabled closes again. The
 * Project and Closer properties resolve from the container on each read, so they always show
 * current state.
 */
using System;
using System.Collections.Generic;
using Assets.Talneto.BaselineZPlatform.Installers;
using Talneto.BaselineZ.Platform.Core.Objects;
using Talneto.BaselineZ.Platform.HEAD.Systems.Presentation.Scripts;
using Talneto.BaselineZ.Platform.Unity.Presentation.Scripts.Service;
using Talneto.BaselineZ.Platform.Unity.Services;
using Talneto.BaselineZ.Platform.Unity.Services.Interfaces;
using Talneto.BaselineZPlatform.Platform.Unity.Services.Interfaces;
using Talneto.Host;
using UnityEngine.UI;
using Xunit;

namespace Talneto.Tests.App
{
    /// <summary>
    /// The finish button and the project closing it rests on.
    /// </summary>
    [Collection(SceneHostCollection.Name)]
    public class FinishPresentationButtonTests
    {
        private readonly SceneHost m_host = new SceneHost();
        /// <summary>
        /// One entry per handler call, recording the handler index, whether a close was in progress
        /// and whether the project was still set at that moment.
        /// </summary>
        private readonly List<string> m_calls = new List<string>();

        public FinishPresentationButtonTests()
        {
            m_host.Install(m_host.CreateObject<ServicesInstaller>("Scene Context"));
            // The concrete ProjectService is set here, while the Project property reads back
            // through IProjectService; the asserts on Project rely on both resolving to this one
            // service.
            m_host.Container.Resolve<ProjectService>().Project = new OpenProject();
        }

        private IProject Project
        {
            get { return m_host.Container.Resolve<IProjectService>().Project; }
        }

        private IProjectOpenAndCloseService Closer
        {
            get { return m_host.Container.Resolve<IProjectOpenAndCloseService>(); }
        }

        /// <summary>
        /// Binds the handler as an IProjectCloseHandler instance; the optional action runs after
        /// the entry is recorded, so it can act mid-close.
        /// </summary>
        private void BindHandler(int index, Action onClose = null)
        {
            m_host.Container.Bind<IProjectCloseHandler>().FromInstance(new Handler(index, () =>
            {
                // For handler 1, called while a close runs and before the project is cleared, this
                // records "1 closing, project open".
                m_calls.Add(index + (Closer.IsClosingProject ? " closing" : " idle") + (Project == null ? ", no project" : ", project open"));
                onClose?.Invoke();
            }));
        }

        [Fact]
        public void AnEditorInAPresentationRoomGoesBackToCreatorAnyoneElseClosesTheProject()
        {
            var presentation = m_host.Container.Resolve<PresentationSetupService>();
            presentation.IsPresentationRoom = true;
            presentation.CanEdit = true;
            presentation.SelectedPresentationRole = PresentationRole.MODERATOR;
            var button = m_host.CreateObject<FinishPresentationButton>("Finish").GetComponent<Button>();
            m_host.Start();

            // With edit rights as moderator, the click only moves the role to creator, so the
            // project stays open.
            button.onClick.Invoke();
            Assert.Equal(PresentationRole.CREATOR, presentation.SelectedPresentationRole);
            Assert.NotNull(Project);

            // The same click without edit rights takes the closing branch and clears the project.
            presentation.CanEdit = false;
            button.onClick.Invoke();
            Assert.Null(Project);
        }

        [Fact]
        public void AClickClosesOnceEvenDuringACloseOrAfterTheButtonIsReEnabled()
        {
            var finish = m_host.CreateObject<FinishPresentationButton>("Finish");
            var button = finish.GetComponent<Button>();
            // The handler clicks the button again from inside the close, so any second close would
            // add a second entry.
            BindHandler(1, () => button.onClick.Invoke());
            m_host.Start();

            button.onClick.Invoke();
            // One entry: the nested click during the close did not start another close.
            Assert.Single(m_calls);

            // Toggling enabled re-arms the button, so the next click closes again and the list
            // grows to two entries.
            finish.enabled = false;
            finish.enabled = true;
            button.onClick.Invoke();
            Assert.Equal(2, m_calls.Count);
        }

        /// <summary>
        /// Minimal close handler: it reports the given index as its callback index and runs the
        /// given action when the project closes.
        /// </summary>
        private sealed class Handler : IProjectCloseHandler
        {
            private readonly Action m_onClose;

            public Handler(int index, Action onClose)
            {
                ProjectCloseCallbackIndex = index;
                m_onClose = onClose;
            }

            public int ProjectCloseCallbackIndex { get; }

            public void OnProjectClose()
            {
                m_onClose();
            }
        }

        /// <summary>
        /// Minimal IProject with a fixed id and name, enough for the project services to treat a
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
