/*
 * Lets a desktop session switch XR on and off with Ctrl+H while the VR-compatible scene is active.
 * The component starts with XR stopped. Starting XR records the desktop camera pose, initializes
 * the XR loader and starts its subsystems. Stopping XR tears these down, resets the cameras' field
 * of view and aspect, and puts the camera back at the recorded pose. The mode is reported through
 * IPCXRService, and the controller hands are shown or hidden to match. A player reset from the
 * device settings snaps the camera back to the recorded pose.
 */
using System.Threading.Tasks;
using Talneto.BaselineZ.Platform.Unity.Services.Interfaces;
using Talneto.BaselineZ.Platform.Unity.Utils;
using Talneto.BaselineZHead.Systems.ControllerInput;
using NaughtyAttributes;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Serialization;
using UnityEngine.XR.Management;
using Zenject;

namespace Talneto.BaselineZHead.Systems.XR.Scripts
{
    public class BaselineZPCXRController : MonoBehaviour
    {
        [SerializeField] [Scene] private string m_vrCompatibleScene;
        [SerializeField] private ControllerHandManager m_controllerHandManager;

        private Camera m_mainCamera;
        private XRManagerSettings m_xrManager;
        
        private IPCXRService m_pcXRService;
        private IDeviceSettingsService m_deviceSettingsService;
        
        /// <summary>
        /// Serialized starting values, overwritten with the camera's pose each time XR starts;
        /// StopXR and OnPlayerReset move the camera back here.
        /// </summary>
        [SerializeField] private Vector3 m_defaultPCCameraPosition = Vector3.zero;
        [SerializeField] private Vector3 m_defaultPCCameraRotation = Vector3.zero;
        
        [Inject]
        private void Construct(IPCXRService pcXRService, IDeviceSettingsService deviceSettingsService)
        {
            m_pcXRService = pcXRService;
            m_deviceSettingsService = deviceSettingsService;
        }
        
        private void Awake()
        {
            m_deviceSettingsService.PlayerReset += OnPlayerReset;

            m_xrManager = XRGeneralSettings.Instance.Manager;
            m_mainCamera = Camera.main;
            
            // Runs at startup so the scene begins with XR subsystems stopped and ActiveXRMode set
            // to DISABLED.
            StopXR();
        }
        
        private void Update()
        {
            // Runs in every scene, before the scene check below, so the cursor reappears whenever
            // XR mode is disabled.
            if (m_pcXRService.ActiveXRMode == XRMode.DISABLED && Cursor.visible == false)
            {
                Cursor.visible = true;
            }
            
            if (SceneManager.GetActiveScene() != SceneManager.GetSceneByName(m_vrCompatibleScene))
            {
                return;
            }
            
            if (Input.GetKey(KeyCode.LeftControl) || Input.GetKey(KeyCode.RightControl))
            {
                if (Input.GetKeyDown(KeyCode.H))
                {
                    // Whether the loader has finished initializing decides which way the shortcut
                    // toggles.
                    if (m_xrManager.isInitializationComplete)
                    {
                        StopXR();
                    }
                    else
                    {
                        StartXR();
                    }
                }
            }
        }
        
        private void OnDestroy()
        {
            m_deviceSettingsService.PlayerReset -= OnPlayerReset;
        }
        
        
        /// <summary>
        /// Only flips the reported mode; it does not start or stop any XR subsystem.
        /// </summary>
        [Button]
        private void TestPCXR()
        {
            m_pcXRService.ActiveXRMode = m_pcXRService.ActiveXRMode == XRMode.DISABLED ? XRMode.ENABLED : XRMode.DISABLED;
        }
        
        private void StartXR()
        {
            // The pose is captured before XR starts so StopXR can return the camera to where the
            // desktop view was.
            m_defaultPCCameraPosition = m_mainCamera.transform.position;
            m_defaultPCCameraRotation = m_mainCamera.transform.eulerAngles;

            m_xrManager.InitializeLoaderSync();
            
            // With no active loader, the subsystems are not started and the mode stays as it was,
            // but the hands below are still shown.
            if (m_xrManager.activeLoader == null)
            {
                DebugTools.LogError("Initializing XR Failed. Check Editor or Player log for details.");
            }
            else
            {
                m_xrManager.StartSubsystems();
                m_pcXRService.ActiveXRMode = XRMode.ENABLED;
            }

            if (m_controllerHandManager != null)
            {
                m_controllerHandManager.ShowControllersOrHands = true;
            }
        }
        
        private async void StopXR()
        {
            m_xrManager.StopSubsystems();
            m_xrManager.DeinitializeLoader();
            
            foreach (Camera cam in m_mainCamera.gameObject.GetComponentsInChildren<Camera>())
            {
                // 60 degrees of vertical field of view, with the aspect taken from the screen
                // again.
                cam.fieldOfView = 60f;
                cam.ResetAspect();
            }
            
            m_pcXRService.ActiveXRMode = XRMode.DISABLED;
            
            // Uses Unity's approximate Vector3 comparison. The pose is re-applied every 50 ms
            // until the position reads back as the stored one, and only then are the hands hidden.
            while (m_mainCamera.transform.position != m_defaultPCCameraPosition)
            {
                m_mainCamera.transform.position = m_defaultPCCameraPosition;
                m_mainCamera.transform.eulerAngles = m_defaultPCCameraRotation;
                
                await Task.Delay(50);
            }

            if (m_controllerHandManager != null)
            {
                m_controllerHandManager.ShowControllersOrHands = false;
            }
        }
        
        private void OnPlayerReset()
        {
            m_mainCamera.transform.position = m_defaultPCCameraPosition;
            m_mainCamera.transform.eulerAngles = m_defaultPCCameraRotation;
        }
    }
}
