/*
 * Tests the XR controller helper, which shows the controller model pair that matches the connected
 * right-hand device and feeds that device's input into the right model's Animator. The constructor
 * gives the helper six child models, one Animator object each, for Rift, Quest 2 and Vive left and
 * right. Shown lists the active models by name, and Trigger reads the "Trigger" float. The tests
 * connect devices by name and hand, run frames, and check which models remain and what the
 * animator received. They also check that an unknown name, a left-hand device alone or a running
 * Oculus runtime changes nothing.
 */
using System.Linq;
using Talneto.BaselineZHead.Systems.XR;
using Talneto.Host;
using UnityEngine;
using UnityEngine.XR;
using Xunit;

namespace Talneto.Tests.App
{
    [Collection(SceneHostCollection.Name)]
    public class OpenXROculusControllerHelperTests
    {
        private readonly SceneHost m_host = new SceneHost();
        private readonly OpenXROculusControllerHelper m_helper;

        public OpenXROculusControllerHelperTests()
        {
            m_helper = m_host.CreateObject<OpenXROculusControllerHelper>("Controller Models");
            m_helper.m_modelOculusTouchRiftLeftController = Model("Rift Left");
            m_helper.m_modelOculusTouchRiftRightController = Model("Rift Right");
            m_helper.m_modelOculusTouchQuest2LeftController = Model("Quest 2 Left");
            m_helper.m_modelOculusTouchQuest2RightController = Model("Quest 2 Right");
            m_helper.m_modelViveLeftController = Model("Vive Left");
            m_helper.m_modelViveRightController = Model("Vive Right");
        }

        private GameObject Model(string name)
        {
            return m_host.CreateObject<Animator>(name, m_helper.transform).gameObject;
        }

        private string Shown()
        {
            // GetComponentsInChildren without includeInactive skips inactive objects, so the
            // string names only the models still shown.
            return string.Join(", ", m_helper.GetComponentsInChildren<Animator>().Select(animator => animator.name));
        }

        private static float Trigger(GameObject model)
        {
            return model.GetComponent<Animator>().GetFloat("Trigger");
        }

        [Fact]
        public void ShowsTheConnectedControllerAndFeedsItsInputToTheAnimator()
        {
            // The name "Oculus Touch Controller - Right" selects the Quest 2 pair, hiding the
            // other four models.
            var device = InputDevices.Connect("Oculus Touch Controller - Right", InputDeviceCharacteristics.Right);
            device.SetFeatureValue(CommonUsages.trigger, 0.8f);
            device.SetFeatureValue(CommonUsages.primaryButton, true);
            device.SetFeatureValue(CommonUsages.primary2DAxis, new Vector2(0.5f, -1f));
            m_host.RunFrames(1);

            Assert.Equal("Quest 2 Left, Quest 2 Right", Shown());
            var animator = m_helper.m_modelOculusTouchQuest2RightController.GetComponent<Animator>();
            Assert.Equal(0.8f, animator.GetFloat("Trigger"));
            // The primary button's true arrives as 1 on "Button 1"; the secondary button was never
            // set, so "Button 2" stays 0.
            Assert.Equal(1f, animator.GetFloat("Button 1"));
            Assert.Equal(0f, animator.GetFloat("Button 2"));
            // The animator gets the axis's Y value, -1 here.
            Assert.Equal(-1f, animator.GetFloat("Joy Y"));

            // A later change reaches the animator on the next frame, so input is read every frame,
            // not only when the models are chosen.
            device.SetFeatureValue(CommonUsages.trigger, 0.1f);
            m_host.RunFrames(1);
            Assert.Equal(0.1f, animator.GetFloat("Trigger"));
        }

        [Fact]
        public void UnknownDeviceNameLeavesTheModelsAndFeedsNothing()
        {
            InputDevices.Connect("Windows Mixed Reality Controller", InputDeviceCharacteristics.Right).SetFeatureValue(CommonUsages.trigger, 0.5f);
            m_host.RunFrames(1);

            // Six names mean no model was hidden, and the trigger value was not passed on.
            Assert.Equal(6, Shown().Split(", ").Length);
            Assert.Equal(0f, Trigger(m_helper.m_modelOculusTouchQuest2RightController));
        }

        [Fact]
        public void WaitsForARightHandDevice()
        {
            // A left-hand device alone does not choose models, and nothing is logged while
            // waiting.
            InputDevices.Connect("Oculus Touch Controller - Left", InputDeviceCharacteristics.Left);
            m_host.RunFrames(2);
            Assert.Equal(6, Shown().Split(", ").Length);
            Assert.Empty(m_host.Log);

            // Once a right-hand device appears, this name picks the Rift pair and its trigger is
            // fed on the first frame.
            InputDevices.Connect("Oculus Rift Controller", InputDeviceCharacteristics.Right).SetFeatureValue(CommonUsages.trigger, 0.5f);
            m_host.RunFrames(1);
            Assert.Equal("Rift Left, Rift Right", Shown());
            Assert.Equal(0.5f, Trigger(m_helper.m_modelOculusTouchRiftRightController));
        }

        [Fact]
        public void DoesNothingWhileTheOculusRuntimeRuns()
        {
            InputDevices.Connect("Oculus Touch Controller - Right", InputDeviceCharacteristics.Right).SetFeatureValue(CommonUsages.trigger, 0.3f);
            // The flag is static, so the finally block clears it even if a frame throws, keeping
            // it from reaching other tests.
            OVRManager.OVRManagerinitialized = true;
            try
            {
                m_host.RunFrames(1);
            }
            finally
            {
                OVRManager.OVRManagerinitialized = false;
            }

            Assert.Equal(6, Shown().Split(", ").Length);
            Assert.Equal(0f, Trigger(m_helper.m_modelOculusTouchQuest2RightController));
        }
    }
}
