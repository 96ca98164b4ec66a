// Stand-in for the Unity engine's UnityEngine.Input and KeyCode: the keyboard as the host drives it, a key "down" only in the frame it was pressed.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Input
    {
        private static readonly HashSet<KeyCode> s_Held = new HashSet<KeyCode>();
        private static readonly HashSet<KeyCode> s_Down = new HashSet<KeyCode>();

        public static bool GetKey(KeyCode key)
        {
            return s_Held.Contains(key);
        }

        public static bool GetKeyDown(KeyCode key)
        {
            return s_Down.Contains(key);
        }

        internal static void Press(KeyCode key)
        {
            if (s_Held.Add(key))
                s_Down.Add(key);
        }

        internal static void Release(KeyCode key)
        {
            s_Held.Remove(key);
        }

        internal static void EndFrame()
        {
            s_Down.Clear();
        }

        internal static void Reset()
        {
            s_Held.Clear();
            s_Down.Clear();
        }
    }

    public enum KeyCode
    {
        H,
        LeftControl,
        RightControl
    }
}
