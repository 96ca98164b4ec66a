// Stand-in for the Unity engine's UnityEngine.Camera and CameraClearFlags: the camera settings 003 sets and reads, and Camera.main.
using System.Linq;

namespace UnityEngine
{
    public class Camera : Behaviour
    {
        [SerializeField] private CameraClearFlags m_ClearFlags = CameraClearFlags.Skybox;
        [SerializeField] private int m_CullingMask = ~0;
        [SerializeField] private int m_TargetDisplay;
        [SerializeField] private float m_FieldOfView = 60f;
        [SerializeField] private float m_Aspect = 16f / 9f;

        /// <summary>
        /// The first enabled camera in the scene on an active object tagged "MainCamera", or null.
        /// </summary>
        public static Camera main
        {
            get
            {
                return Engine.Roots
                    .SelectMany(root => root.GetComponentsInChildren<Camera>())
                    .FirstOrDefault(camera => camera.isActiveAndEnabled && camera.gameObject.tag == "MainCamera");
            }
        }

        public CameraClearFlags clearFlags
        {
            get { return m_ClearFlags; }
            set { m_ClearFlags = value; }
        }

        public int cullingMask
        {
            get { return m_CullingMask; }
            set { m_CullingMask = value; }
        }

        public int targetDisplay
        {
            get { return m_TargetDisplay; }
            set { m_TargetDisplay = value; }
        }

        public float fieldOfView
        {
            get { return m_FieldOfView; }
            set { m_FieldOfView = value; }
        }

        public float aspect
        {
            get { return m_Aspect; }
            set { m_Aspect = value; }
        }

        /// <summary>
        /// Back to the screen's width over height.
        /// </summary>
        public void ResetAspect()
        {
            m_Aspect = (float)Screen.width / Screen.height;
        }
    }

    public enum CameraClearFlags
    {
        Skybox = 1,
        SolidColor = 2
    }
}
