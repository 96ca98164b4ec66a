// Stand-in for the Unity engine's UnityEngine.Time: the time since the scene started, moved on by the host at the start of each frame.
namespace UnityEngine
{
    public static class Time
    {
        private static double s_Time;

        /// <summary>
        /// Seconds of frame time since the scene started; it stays the same during a frame.
        /// </summary>
        public static float time
        {
            get { return (float)s_Time; }
        }

        internal static void Advance(float deltaTime)
        {
            s_Time += deltaTime;
        }

        internal static void Reset()
        {
            s_Time = 0;
        }
    }
}
