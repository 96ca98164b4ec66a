/*
 * Checks that BaselineZPCControllerManager enables one of its two players according to the
 * controller type setting while the room scene is active, and neither elsewhere. Each test builds
 * a new host with the services installer, a manager wired by field name to a mouse player and a
 * controller player, and the ControllerTypeSetting from the resolved device settings service. It
 * then changes the setting or the active scene name and reads which players are enabled.
 */
using Assets.Talneto.BaselineZPlatform.Installers;
using Talneto.BaselineZ.Platform.Unity.Services.Interfaces;
using Talneto.BaselineZHead.ControllerInput;
using Talneto.BaselineZHead.Systems.XR.Scripts;
using Talneto.Host;
using UnityEngine;
using Xunit;

namespace Talneto.Tests.App
{
    /// <summary>
    /// Sharing SceneHostCollection makes xUnit run these tests one at a time with the other scene
    /// host tests.
    /// </summary>
    [Collection(SceneHostCollection.Name)]
    public class BaselineZPCControllerManagerTests
    {
        /// <summary>
        /// The name given here is the same as the m_roomScene value set on the manager below.
        /// </summary>
        private readonly SceneHost m_host = new SceneHost("Room");
        private readonly BaselineZPCControllerManager m_manager;
        private readonly OpenXRPlayer m_mouse;
        private readonly OpenXRPCControllerPlayer m_controller;
        private readonly Setting<int> m_setting;

        public BaselineZPCControllerManagerTests()
        {
            m_host.Install(m_host.CreateObject<ServicesInstaller>("Scene Context"));
            m_manager = m_host.CreateObject<BaselineZPCControllerManager>("PC Players");
            m_mouse = m_host.CreateObject<OpenXRPlayer>("Mouse Player");
            m_controller = m_host.CreateObject<OpenXRPCControllerPlayer>("Controller Player");
            // The private fields are filled by name before Start, and each Set returns its target
            // so the calls chain.
            m_manager.Set("m_roomScene", "Room").Set("m_playerMouseController", m_mouse).Set("m_playerController", m_controller);
            m_setting = m_host.Container.Resolve<IDeviceSettingsService>().Settings.ControllerTypeSetting;
        }

        private string Players()
        {
            // Both states are folded into one string: "mouse", "controller", "mousecontroller"
            // when both are on, or "" when neither is.
            return (m_mouse.enabled ? "mouse" : "") + (m_controller.enabled ? "controller" : "");
        }

        [Fact]
        public void OnePlayerRunsForTheSettingOnlyInTheRoom()
        {
            // With the setting still at its initial value, one frame after Start the mouse player
            // is the only one expected to be on.
            m_host.Start();
            m_host.RunFrames(1);
            Assert.Equal("mouse", Players());

            // No frame runs between the change and the assertion, so the manager is expected to
            // react during the assignment itself.
            m_setting.Value = 1;
            Assert.Equal("controller", Players());

            // Leaving the room turns both players off, and the setting change that follows keeps
            // them off.
            m_host.ActiveSceneName = "Lobby";
            Assert.Equal("", Players());

            m_setting.Value = 0;
            Assert.Equal("", Players());

            // Coming back to the room applies the current value 0, so the mouse player returns.
            m_host.ActiveSceneName = "Room";
            Assert.Equal("mouse", Players());
        }

        [Fact]
        public void UnknownControllerTypeLeavesThePlayersAsTheyWere()
        {
            // Value 2 is set before Start, and neither player is expected to be on after Start.
            m_setting.Value = 2;
            m_host.Start();
            Assert.Equal("", Players());

            m_setting.Value = 1;
            // After 1 selects the controller, -1 is expected to leave it as it was.
            m_setting.Value = -1;
            Assert.Equal("controller", Players());
        }

        [Fact]
        public void DestroyedManagerNoLongerFollowsSettingOrScene()
        {
            m_host.Start();
            // No frame runs after Start, so the mouse state asserted below comes from Start alone;
            // the later setting and scene changes must not alter it.
            Object.Destroy(m_manager);

            m_setting.Value = 1;
            m_host.ActiveSceneName = "Lobby";

            Assert.Equal("mouse", Players());
        }
    }
}
