// Stand-in for the Unity engine's UnityEngine.Mathf: the constants 003 uses.
namespace UnityEngine
{
    public static class Mathf
    {
        /// <summary>
        /// The smallest float above zero.
        /// </summary>
        public static readonly float Epsilon = float.Epsilon;
    }
}
