/*
 * Exercises the popup controller and service through a hand-wired popup. A prefab builder keyed
 * "Saved" holds a title and message. The controller's object carries a CanvasGroup and a
 * composition whose title and message text fields are assigned by private field name. Tests run
 * frames on the host and read the group's alpha and the object's active flag to follow the
 * fade-in, the timed hide that deactivates the popup, a show that interrupts a hide, and a lookup
 * of an unknown key.
 */
using Assets.Talneto.BaselineZPlatform.Installers;
using Assets.Talneto.BaselineZPlatform.Platform.Unity.GenericPopUpSystem.Scripts;
using Assets.Talneto.BaselineZPlatform.Platform.Unity.GenericPopUpSystem.Scripts.Services;
using Talneto.Host;
using TMPro;
using UnityEngine;
using Xunit;

namespace Talneto.Tests.App
{
    [Collection(SceneHostCollection.Name)]
    public class GenericPopupControllerTests
    {
        private readonly SceneHost m_host = new SceneHost();
        private readonly GenericPopupController m_popup;
        private readonly CanvasGroup m_group;
        private readonly TMP_Text m_message;
        private readonly IGenericPopupService m_service;

        public GenericPopupControllerTests()
        {
            m_host.Install(m_host.CreateObject<ServicesInstaller>("Scene Context"));
            // The key "Saved" that the tests pass to ShowPopup matches this builder; its message
            // is what should appear in the message text.
            var saved = m_host.CreatePrefab("Saved").AddComponent<GenericPopupBuilder>();
            saved.Title = "Saved";
            saved.Message = "The room was saved.";
            m_popup = m_host.CreateObject<GenericPopupController>("Popup");
            m_group = m_popup.gameObject.AddComponent<CanvasGroup>();
            var composition = m_popup.gameObject.AddComponent<GenericPopupComposition>();
            m_message = m_host.CreateObject<TextMeshProUGUI>("Message", m_popup.transform);
            // Set assigns the private fields by name, since the controller and composition are not
            // built from a scene here.
            composition.Set("m_title", m_host.CreateObject<TextMeshProUGUI>("Title", m_popup.transform));
            composition.Set("m_message", m_message);
            m_popup.Set("m_genericPopupComposition", composition);
            m_popup.Set("popups", new[] { saved });
            m_popup.Set("canvasGroup", m_group);
            m_service = m_host.Container.Resolve<IGenericPopupService>();
            // Start runs only after all wiring; the first test expects the popup to begin
            // inactive.
            m_host.Start();
        }

        [Fact]
        public void AShownPopupFadesInThenHidesAndDeactivatesWhenItsFadeEnds()
        {
            Assert.False(m_popup.gameObject.activeSelf);

            Assert.True(m_service.ShowPopup("Saved"));
            Assert.Equal("The room was saved.", m_message.text);
            m_host.RunFrames(9);
            // After 9 frames the alpha lies between 0.4 and 0.6, so the fade-in is roughly half
            // done; 10 more frames reach full opacity.
            Assert.InRange(m_group.alpha, 0.4f, 0.6f);
            m_host.RunFrames(10);
            Assert.Equal(1f, m_group.alpha);

            // With a 0.5 hide, the popup is still active after 25 frames and inactive after 35,
            // with alpha back at 0 once the fade ends.
            m_service.HidePopup(0.5f);
            m_host.RunFrames(25);
            Assert.True(m_popup.gameObject.activeSelf);
            m_host.RunFrames(10);
            Assert.False(m_popup.gameObject.activeSelf);
            Assert.Equal(0f, m_group.alpha);
        }

        [Fact]
        public void AShowDuringAHideWins()
        {
            m_service.ShowPopup("Saved");
            m_host.RunFrames(20);
            m_service.HidePopup(0.3f);
            m_host.RunFrames(9);

            // This show arrives 9 frames into a 0.3 hide; 30 frames later the popup is still
            // active and opaque, so the pending hide did not deactivate it.
            m_service.ShowPopup("Saved");
            m_host.RunFrames(30);

            Assert.True(m_popup.gameObject.activeSelf);
            Assert.Equal(1f, m_group.alpha);
        }

        [Fact]
        public void AnUnknownPopupShowsNothing()
        {
            // An unknown key returns false, leaves the popup inactive and writes a log line naming
            // the key.
            Assert.False(m_service.ShowPopup("Missing"));

            m_host.RunFrames(20);
            Assert.False(m_popup.gameObject.activeSelf);
            Assert.Contains(m_host.Log, line => line.Contains("Missing"));
        }
    }
}
