/*
 * Drives StereoCameraController inside a SceneHost to check when its second camera renders and
 * which display it uses when two are present. BuildScene installs the services, sets the
 * controller's private camera and scene fields, and then starts the host. xUnit creates a new
 * instance for each test, so every test gets a new host.
 */
using Assets.Talneto.BaselineZPlatform.Installers;
using Talneto.BaselineZ.Platform.Unity.Services;
using Talneto.BaselineZHead.VRCamera;
using Talneto.Host;
using UnityEngine;
using Xunit;

namespace Talneto.Tests.App
{
    [Collection(SceneHostCollection.Name)]
    public class StereoCameraControllerTests
    {
        private readonly SceneHost m_host = new SceneHost("Lobby");
        private Camera m_secondary;

        private void BuildScene()
        {
            m_host.Install(m_host.CreateObject<ServicesInstaller>("Scene Context"));
            var controller = m_host.CreateObject<StereoCameraController>("Stereo Cameras");
            m_secondary = m_host.CreateObject<Camera>("Second Camera", controller.transform);
            // The fields are set before Start so the controller sees them when it starts.
            controller.Set("m_mainCamera", m_host.CreateObject<Camera>("Main Camera", controller.transform));
            controller.Set("m_secondaryCamera", m_secondary);
            controller.Set("m_sceneToEnableSecondCamera", "Viewer");
            m_host.Start();
        }

        private bool SecondCameraShows
        {
            // Showing means clearing to the skybox and drawing every layer; ~0 sets every
            // culling-mask bit.
            get { return m_secondary.clearFlags == CameraClearFlags.Skybox && m_secondary.cullingMask == ~0; }
        }

        [Fact]
        public void TheSecondCameraBlanksWhileThePCUIIsUpOrOutsideItsScene()
        {
            BuildScene();
            var menus = m_host.Container.Resolve<IMenusActiveService>();

            m_host.RunFrames(1);
            // The host starts in Lobby rather than the configured Viewer scene, so the second
            // camera draws nothing.
            Assert.False(SecondCameraShows);
            Assert.Equal(0, m_secondary.cullingMask);
            m_host.ActiveSceneName = "Viewer";
            m_host.RunFrames(1);
            Assert.True(SecondCameraShows);
            menus.IsPCUIActive = true;
            m_host.RunFrames(1);
            Assert.False(SecondCameraShows);
            menus.IsPCUIActive = false;
            m_host.RunFrames(1);
            Assert.True(SecondCameraShows);
            m_host.ActiveSceneName = "Lobby";
            m_host.RunFrames(1);
            Assert.False(SecondCameraShows);
        }

        [Fact]
        public void WithTwoDisplaysTheSecondCameraGoesToTheSecondAtItsResolution()
        {
            // The displays are set before the scene starts so the controller finds both of them at
            // startup.
            m_host.SetDisplays((1920, 1080), (2560, 1440));
            BuildScene();

            Assert.Equal(1, m_secondary.targetDisplay);
            Assert.True(Display.displays[1].active);
            Assert.Equal((1920, 1080), (Screen.width, Screen.height));
            Assert.Equal((2560, 1440), (Display.displays[1].renderingWidth, Display.displays[1].renderingHeight));
            // The main screen keeps the first display's size while the second display renders at
            // its own size, and the cursor is confined.
            Assert.Equal(CursorLockMode.Confined, Cursor.lockState);
        }
    }
}
