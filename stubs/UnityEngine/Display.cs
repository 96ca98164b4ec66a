// Stand-in for the Unity engine's UnityEngine.Display, Screen, Cursor and CursorLockMode: the physical displays the host sets up, the screen resolution and the cursor state.
namespace UnityEngine
{
    public class Display
    {
        /// <summary>
        /// One display until the host sets up more; the first one is always active.
        /// </summary>
        public static Display[] displays = { new Display(1920, 1080) { active = true } };

        internal Display(int systemWidth, int systemHeight)
        {
            this.systemWidth = systemWidth;
            this.systemHeight = systemHeight;
        }

        public int systemWidth { get; }
        public int systemHeight { get; }
        public bool active { get; private set; }
        public int renderingWidth { get; private set; }
        public int renderingHeight { get; private set; }

        public void Activate()
        {
            active = true;
        }

        public void SetRenderingResolution(int w, int h)
        {
            renderingWidth = w;
            renderingHeight = h;
        }

        internal static void Reset()
        {
            displays = new[] { new Display(1920, 1080) { active = true } };
        }
    }

    public static class Screen
    {
        public static int width { get; private set; }
        public static int height { get; private set; }

        static Screen()
        {
            Reset();
        }

        public static void SetResolution(int width, int height, bool fullscreen)
        {
            Screen.width = width;
            Screen.height = height;
        }

        internal static void Reset()
        {
            SetResolution(1920, 1080, true);
        }
    }

    public static class Cursor
    {
        public static bool visible { get; set; } = true;
        public static CursorLockMode lockState { get; set; }

        internal static void Reset()
        {
            visible = true;
            lockState = CursorLockMode.None;
        }
    }

    public enum CursorLockMode
    {
        None,
        Locked,
        Confined
    }
}
