/*
 * Checks BaselineZPCXRController. Ctrl+H in the VR scene is expected to initialize XR through the
 * XR manager's loaders, set IPCXRService.ActiveXRMode and show the controller rig. Pressing it
 * again turns XR off and puts the camera and eye field of view back. Other tests check what the
 * shortcut needs, the case with no loader, forcing the desktop at start, and cursor visibility.
 * Each test builds a services scene, a main camera with an Eye child, a ControllerHandManager
 * wired to the rig object, and the controller wired to "VR" and that hand manager.
 */
using System.Threading;
using Assets.Talneto.BaselineZPlatform.Installers;
using Talneto.BaselineZ.Platform.Unity.Services;
using Talneto.BaselineZ.Platform.Unity.Services.Interfaces;
using Talneto.BaselineZHead.Systems.ControllerInput;
using Talneto.BaselineZHead.Systems.XR.Scripts;
using Talneto.Host;
using UnityEngine;
using UnityEngine.XR.Management;
using Xunit;

namespace Talneto.Tests.App
{
    /// <summary>
    /// xUnit runs tests in one collection one at a time, which matters here because
    /// XRGeneralSettings.Instance and Cursor.visible are static and every test changes them.
    /// </summary>
    [Collection(SceneHostCollection.Name)]
    public class BaselineZPCXRControllerTests
    {
        /// <summary>
        /// Desk is where the camera stands before XR starts, and Headset is a different pose it is
        /// moved to while XR is on. Both resets are expected to return it to Desk.
        /// </summary>
        private static readonly Vector3 Desk = new Vector3(0f, 1.6f, -4f);
        private static readonly Vector3 Headset = new Vector3(0.5f, 1.7f, -3f);

        private readonly SceneHost m_host = new SceneHost("VR");
        private readonly Camera m_camera;
        private readonly Camera m_eye;
        private readonly GameObject m_rig = new GameObject("Controllers and Hands");
        private readonly IPCXRService m_pcXR;
        /// <summary>
        /// Each test adds its own loader to this shared manager, and the no-loader test relies on
        /// none being present.
        /// </summary>
        private readonly XRManagerSettings m_xr = XRGeneralSettings.Instance.Manager;

        public BaselineZPCXRControllerTests()
        {
            m_host.Install(m_host.CreateObject<ServicesInstaller>("Scene Context"));
            m_camera = m_host.CreateObject<Camera>("Main Camera");
            // The tag is what makes Camera.main return this camera.
            m_camera.gameObject.tag = "MainCamera";
            m_eye = m_host.CreateObject<Camera>("Eye", m_camera.transform);
            var hands = m_host.CreateObject<ControllerHandManager>("Controller Hand Manager").Set("m_controllersAndHands", m_rig);
            m_host.CreateObject<BaselineZPCXRController>("PC XR").Set("m_vrCompatibleScene", "VR").Set("m_controllerHandManager", hands);
            m_pcXR = m_host.Container.Resolve<IPCXRService>();
        }

        /// <summary>
        /// H is released first so the press below is a fresh key-down, even if an earlier step left
        /// H held. Control goes down before H and stays down for one frame, then is released, which
        /// leaves H held.
        /// </summary>
        private void CtrlH(KeyCode control = KeyCode.LeftControl)
        {
            m_host.ReleaseKey(KeyCode.H);
            m_host.PressKey(control);
            m_host.PressKey(KeyCode.H);
            m_host.RunFrames(1);
            m_host.ReleaseKey(control);
        }

        [Fact]
        public void CtrlHStartsAndStopsXRAndPlayerResetPutsTheCameraBack()
        {
            // With a loader present, initialization can complete. Without one, the no-loader test
            // expects failure.
            m_xr.loaders.Add(new XRLoader());
            m_host.Start();
            m_camera.transform.position = Desk;

            CtrlH();
            Assert.Equal(XRMode.ENABLED, m_pcXR.ActiveXRMode);
            Assert.True(m_xr.isInitializationComplete);
            Assert.True(m_rig.activeSelf);

            m_camera.transform.position = Headset;
            // This asserts that ResetPlayer on the concrete DeviceSettingsService puts the camera
            // back at Desk while XR is still on.
            m_host.Container.Resolve<DeviceSettingsService>().ResetPlayer();
            Assert.Equal(Desk, m_camera.transform.position);

            m_camera.transform.position = Headset;
            // The field of view is set to 100 so the test can show that leaving XR restores 60.
            m_eye.fieldOfView = 100f;
            CtrlH();
            Assert.Equal(XRMode.DISABLED, m_pcXR.ActiveXRMode);
            Assert.False(m_xr.isInitializationComplete);
            Assert.Equal(Desk, m_camera.transform.position);
            Assert.Equal(60f, m_eye.fieldOfView);
            // The rig is expected to go inactive, but not necessarily by the time CtrlH returns,
            // so the test polls for up to 5000 ms.
            Assert.True(SpinWait.SpinUntil(() => !m_rig.activeSelf, 5000));
        }

        [Fact]
        public void ShortcutNeedsControlAndTheVRScene()
        {
            m_xr.loaders.Add(new XRLoader());
            m_host.Start();

            // H is pressed alone and a frame is run, and that must not start XR.
            m_host.PressKey(KeyCode.H);
            m_host.RunFrames(1);
            Assert.Equal(XRMode.DISABLED, m_pcXR.ActiveXRMode);

            // Outside the scene named in m_vrCompatibleScene, Ctrl+H has no effect. Right Control
            // then works the same as Left Control.
            m_host.ActiveSceneName = "Lobby";
            CtrlH();
            Assert.Equal(XRMode.DISABLED, m_pcXR.ActiveXRMode);

            m_host.ActiveSceneName = "VR";
            CtrlH(KeyCode.RightControl);
            Assert.Equal(XRMode.ENABLED, m_pcXR.ActiveXRMode);
        }

        [Fact]
        public void WithoutALoaderXRStaysOffWithAnErrorButControllersShow()
        {
            // No loader was added, so initialization is expected to fail with a logged
            // "Initializing XR Failed". The mode stays DISABLED, yet the rig is still shown.
            m_host.Start();

            CtrlH();

            Assert.Equal(XRMode.DISABLED, m_pcXR.ActiveXRMode);
            Assert.Contains(m_host.Log, line => line.Contains("Initializing XR Failed"));
            Assert.True(m_rig.activeSelf);
        }

        [Fact]
        public void StartsOnTheDesktopEvenWhenXRCameUpOnItsOwn()
        {
            m_xr.loaders.Add(new XRLoader());
            // XR is brought up and the mode reported ENABLED before Start, and Start is expected
            // to shut XR down and report DISABLED.
            m_xr.InitializeLoaderSync();
            m_pcXR.ActiveXRMode = XRMode.ENABLED;

            m_host.Start();

            Assert.False(m_xr.isInitializationComplete);
            Assert.Equal(XRMode.DISABLED, m_pcXR.ActiveXRMode);
        }

        [Fact]
        public void CursorComesBackOnlyOutsideXR()
        {
            m_xr.loaders.Add(new XRLoader());
            m_host.Start();
            CtrlH();
            // The cursor is hidden and one frame is run in each mode. Inside XR it stays hidden,
            // and after leaving XR the controller is expected to show it again.
            Cursor.visible = false;
            m_host.RunFrames(1);
            Assert.False(Cursor.visible);

            CtrlH();
            Cursor.visible = false;
            m_host.RunFrames(1);
            Assert.True(Cursor.visible);
        }
    }
}
