/*
 * Shows the controller models that match the connected right-hand XR device and drives that
 * model's Animator each frame from the device's buttons, stick, trigger and grip. Update does
 * nothing while OVRManager reports itself initialized. Until a model pair is chosen, each frame
 * reads the device list and matches the right-hand device's name against known substrings. Once a
 * pair is chosen, by detection or by the inspector button, detection stops for good and only the
 * animator update runs.
 */
using System.Collections.Generic;
using System.Linq;
using NaughtyAttributes;
using UnityEngine;
using UnityEngine.Serialization;
using UnityEngine.XR;

namespace Talneto.BaselineZHead.Systems.XR
{
    public class OpenXROculusControllerHelper : MonoBehaviour
    {
        /// <summary>
        /// QuestAndRiftS is not in the name map, so it can only be picked manually and then falls
        /// to the default branch that shows the Quest 2 pair.
        /// </summary>
        protected enum ControllerType
        {
            QuestAndRiftS = 1,
            Rift = 2,
            Quest2 = 3,
            Vive = 4
        }

        public GameObject m_modelOculusTouchRiftLeftController;
        public GameObject m_modelOculusTouchRiftRightController;

        public GameObject m_modelOculusTouchQuest2LeftController;
        public GameObject m_modelOculusTouchQuest2RightController;

        public GameObject m_modelViveLeftController;
        public GameObject m_modelViveRightController;

        /// <summary>
        /// NaughtyAttributes draws this as an inspector button. Because it sets the initialized
        /// flag, automatic detection no longer replaces the manual choice.
        /// </summary>
        [Button("Set override controllers")]
        private void SetControllerModelManual()
        {
            InitializeControllerModels(ManualControllerType);
        }

        [EnumFlags]
        protected ControllerType ManualControllerType;

        private Animator m_animator;

        private ControllerType m_activeControllerType = ControllerType.Quest2;

        private bool m_controllerModelsInitialized;
        private InputDevice m_inputDevice;

        /// <summary>
        /// Reused list that InputDevices.GetDevices refills on each detection attempt.
        /// </summary>
        private List<InputDevice> m_lastDevices = new List<InputDevice>();

        /// <summary>
        /// Keys are tested as substrings of the device name in the dictionary's enumeration order
        /// and the first hit wins; a device named with "Touch" and no "Rift" maps to Quest2.
        /// </summary>
        private Dictionary<string, ControllerType> m_controllerNameToType =
            new Dictionary<string, ControllerType>
            {
                { "Rift", ControllerType.Rift },
                { "Touch", ControllerType.Quest2 },
                { "Vive", ControllerType.Vive }
            };

        void Awake()
        {
        }

        private void Update()
        {
            if (OVRManager.OVRManagerinitialized)
                return;

            TryGetControllerType();
            UpdateAnimator();
        }

        private void TryGetControllerType()
        {
            if (m_controllerModelsInitialized)
                return;

            // Get current input devices.
            InputDevices.GetDevices(m_lastDevices);

            // With no right-hand device this is the default InputDevice, which is not valid, so no
            // key matches and detection is retried next frame.
            m_inputDevice = m_lastDevices.FirstOrDefault(x =>
                x.characteristics.HasFlag(InputDeviceCharacteristics.Right));
            string key = m_controllerNameToType.Keys.FirstOrDefault(k => m_inputDevice.isValid && m_inputDevice.name.Contains(k));
            if (key != null)
                InitializeControllerModels(m_controllerNameToType[key]);
        }

        /// <summary>
        /// All six models are hidden first so that only the chosen pair ends up visible, whichever
        /// pair was shown before.
        /// </summary>
        private void InitializeControllerModels(ControllerType type)
        {
            m_activeControllerType = type;
            m_modelOculusTouchRiftLeftController.SetActive(false);
            m_modelOculusTouchRiftRightController.SetActive(false);
            m_modelOculusTouchQuest2LeftController.SetActive(false);
            m_modelOculusTouchQuest2RightController.SetActive(false);
            m_modelViveLeftController.SetActive(false);
            m_modelViveRightController.SetActive(false);
            m_controllerModelsInitialized = true;

            SetControllerModelAndAnimator();
        }

        /// <summary>
        /// Does nothing until a model pair has been chosen. Buttons become 1 or 0, axes pass
        /// through unchanged, and the parameter names must match those defined on the model's
        /// Animator.
        /// </summary>
        private void UpdateAnimator()
        {
            if (m_animator == null)
                return;

            m_inputDevice.TryGetFeatureValue(CommonUsages.primaryButton, out bool primaryButtonValue);
            m_inputDevice.TryGetFeatureValue(CommonUsages.secondaryButton, out bool secondaryButtonValue);
            m_inputDevice.TryGetFeatureValue(CommonUsages.menuButton, out bool menuButtonValue);
            m_inputDevice.TryGetFeatureValue(CommonUsages.primary2DAxis, out Vector2 joystick);
            m_inputDevice.TryGetFeatureValue(CommonUsages.trigger, out float trigger);
            m_inputDevice.TryGetFeatureValue(CommonUsages.grip, out float grip);

            m_animator.SetFloat("Button 1", primaryButtonValue ? 1.0f : 0.0f);
            m_animator.SetFloat("Button 2", secondaryButtonValue ? 1.0f : 0.0f);
            m_animator.SetFloat("Button 3", menuButtonValue ? 1.0f : 0.0f);
            m_animator.SetFloat("Joy X", joystick.x);
            m_animator.SetFloat("Joy Y", joystick.y);
            m_animator.SetFloat("Trigger", trigger);
            m_animator.SetFloat("Grip", grip);
        }

        private void SetControllerModelAndAnimator()
        {
            // Quest and Rift S have no models of their own and show the Quest 2 pair.
            var (left, right) = m_activeControllerType switch
            {
                ControllerType.Rift => (m_modelOculusTouchRiftLeftController, m_modelOculusTouchRiftRightController),
                ControllerType.Vive => (m_modelViveLeftController, m_modelViveRightController),
                _ => (m_modelOculusTouchQuest2LeftController, m_modelOculusTouchQuest2RightController)
            };
            left.SetActive(true);
            right.SetActive(true);
            // Only the right model's Animator is driven, fed by the right-hand device found during
            // detection.
            m_animator = right.GetComponentInChildren<Animator>();
        }
    }
}
