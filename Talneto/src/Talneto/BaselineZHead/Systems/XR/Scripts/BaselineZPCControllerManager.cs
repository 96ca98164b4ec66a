/*
 * Enables at most one of the two player components, the controller-driven or the mouse-driven one,
 * according to the controller-type setting, and only while the room scene is active. It
 * re-evaluates whenever the setting changes or the active scene changes. Awake uses the
 * Zenject-injected settings service, so injection has to happen before Awake runs.
 */
using Talneto.BaselineZ.Platform.Unity.Services.Interfaces;
using Talneto.BaselineZHead.ControllerInput;
using Talneto.BaselineZPlatform.Systems.MenuPanels.SettingsPanel.Scripts;
using NaughtyAttributes;
using UnityEngine;
using UnityEngine.SceneManagement;
using Zenject;

namespace Talneto.BaselineZHead.Systems.XR.Scripts
{
    public class BaselineZPCControllerManager : MonoBehaviour
    {
        [SerializeField] [Scene] private string m_roomScene;
        [SerializeField] private OpenXRPlayer m_playerMouseController;
        [SerializeField] private OpenXRPCControllerPlayer m_playerController;
        
        private IDeviceSettingsService m_deviceSettingsService;
        private BaselineZInputSettings m_baselineZInputSettings;
        
        [Inject]
        private void Construct(IDeviceSettingsService deviceSettingsService, BaselineZInputSettings baselineZInputSettings)
        {
            m_deviceSettingsService = deviceSettingsService;
            m_baselineZInputSettings = baselineZInputSettings;
        }
        
        private void Awake()
        {
            // Both start disabled, so an unknown controller type leaves neither player running.
            m_playerMouseController.enabled = false;
            m_playerController.enabled = false;
            
            m_deviceSettingsService.Settings.ControllerTypeSetting.ValueChanged += OnControllerChanged;
            SceneManager.activeSceneChanged += OnActiveSceneChanged;
            
            OnControllerChanged(m_deviceSettingsService.Settings.ControllerTypeSetting.Value);
        }
        
        private void OnDestroy()
        {
            m_deviceSettingsService.Settings.ControllerTypeSetting.ValueChanged -= OnControllerChanged;
            SceneManager.activeSceneChanged -= OnActiveSceneChanged;
        }
        
        private void OnActiveSceneChanged(Scene oldActiveScene, Scene newActiveScene)
        {
            OnControllerChanged(m_deviceSettingsService.Settings.ControllerTypeSetting.Value);
        }
        
        /// <summary>
        /// In the room with a Mouse-type setting, only the mouse player is enabled; outside the
        /// room both are disabled. If TryGetInfo finds no entry for the value, both players keep
        /// whatever state they already had.
        /// </summary>
        private void OnControllerChanged(int controllerType)
        {
            // The Scene attribute stores a scene name, so the comparison is by name.
            bool isInRoom = SceneManager.GetActiveScene().name == m_roomScene;
            
            if (m_baselineZInputSettings.TryGetInfo(controllerType, out InputTypeInfo info))
            {
                m_playerController.enabled = isInRoom && info.Type == InputType.Controller;
                m_playerMouseController.enabled = isInRoom && info.Type == InputType.Mouse;
            }
        }
    }
}
