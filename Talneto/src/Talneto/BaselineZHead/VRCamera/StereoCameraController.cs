/*
 * When a second display is connected, sends the secondary camera to it, and keeps that camera
 * rendering only while the chosen scene is active and the PC UI is closed. Otherwise the camera is
 * blanked. It is blanked by switching its clear flags and culling mask rather than by disabling
 * it. Skybox clear flags serve as the record of whether it is currently rendering. Each frame,
 * Update compares the wanted state with that record and switches only when they differ.
 */
using Talneto.BaselineZ.Platform.Unity.Services;
using NaughtyAttributes;
using UnityEngine;
using UnityEngine.SceneManagement;
using Zenject;

namespace Talneto.BaselineZHead.VRCamera
{
    public class StereoCameraController : MonoBehaviour
    {
        [SerializeField] private Camera m_mainCamera;
        [SerializeField] private Camera m_secondaryCamera;
        [Scene] [SerializeField] private string m_sceneToEnableSecondCamera;

        private IMenusActiveService m_menusActiveService;
        
        /// <summary>
        /// Stays false until the first active-scene change, so the second camera stays blank until
        /// a scene switch brings in the chosen scene.
        /// </summary>
        private bool m_allowSecondCamera;

        [Inject]
        private void Construct(IMenusActiveService menusActiveService)
        {
            m_menusActiveService = menusActiveService;
        }
        
        private void Awake()
        {
            // With a single display, the secondary camera keeps its configured target display, but
            // Update still blanks and restores it.
            if (Display.displays.Length > 1)
            {
                m_secondaryCamera.targetDisplay = 1;
                Display.displays[1].Activate();
                // Confined keeps the cursor inside the game window while two displays are in use.
                Cursor.lockState = CursorLockMode.Confined;
                // The main window takes the first display's resolution; the second display renders
                // at its own.
                Screen.SetResolution(Display.displays[0].systemWidth, Display.displays[0].systemHeight, true);
                Display.displays[1].SetRenderingResolution(Display.displays[1].systemWidth, Display.displays[1].systemHeight);
            }

            SceneManager.activeSceneChanged += OnActiveSceneChanged;
        }
        
        private void Update()
        {
            // For example, opening the PC UI while the camera shows the skybox blanks it; closing
            // the UI in the chosen scene restores it on the next frame.
            bool isDefaultCamera = m_secondaryCamera.clearFlags == CameraClearFlags.Skybox;
            if ((m_menusActiveService.IsPCUIActive || !m_allowSecondCamera) && isDefaultCamera)
            {
                ToggleSecondCamera(false);
                return;
            }
            
            if (!m_menusActiveService.IsPCUIActive && m_allowSecondCamera && !isDefaultCamera)
            {
                ToggleSecondCamera(true);
            }
        }
        
        
        private void OnDestroy()
        {
            SceneManager.activeSceneChanged -= OnActiveSceneChanged;
        }
        
        private void ToggleSecondCamera(bool isActive)
        {
            if (isActive)
            {
                m_secondaryCamera.clearFlags = CameraClearFlags.Skybox;
                // ~0 renders every layer; the blank state below renders none, leaving only the
                // solid clear color.
                m_secondaryCamera.cullingMask = ~0;
                return;
            }
            
            m_secondaryCamera.clearFlags = CameraClearFlags.SolidColor;
            m_secondaryCamera.cullingMask = 0;
        }
        
        
        private void OnActiveSceneChanged(Scene oldActiveScene, Scene newActiveScene)
        {
            m_allowSecondCamera = newActiveScene.name == m_sceneToEnableSecondCamera;
        }
    }
}
