// Stand-in for the Unity player's native side: the loaded scene's root objects and the link through which the host (examples/SceneHost) hears what scripts do to objects.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    /// <summary>
    /// What the host does when scripts change objects: Changed after a component is added, an
    /// object is activated, deactivated, re-parented or cloned, or a Behaviour is enabled or
    /// disabled; Destroying before an object or component goes.
    /// </summary>
    internal interface IEngineHost
    {
        void Changed(GameObject gameObject);
        void Destroying(Object obj);
    }

    internal static class Engine
    {
        private static readonly List<GameObject> s_Roots = new List<GameObject>();

        internal static IEngineHost Host;

        /// <summary>
        /// The scene's root objects in creation order. Every new GameObject starts as one, as in
        /// Unity; the host takes its prefabs (assets) out.
        /// </summary>
        internal static List<GameObject> Roots
        {
            get { lock (s_Roots) return s_Roots.ToList(); }
        }

        internal static void AddRoot(GameObject gameObject)
        {
            lock (s_Roots)
            {
                if (!s_Roots.Contains(gameObject))
                    s_Roots.Add(gameObject);
            }
        }

        internal static void RemoveRoot(GameObject gameObject)
        {
            lock (s_Roots) s_Roots.Remove(gameObject);
        }

        internal static bool IsInScene(GameObject gameObject)
        {
            var root = gameObject.transform.root.gameObject;
            lock (s_Roots) return s_Roots.Contains(root);
        }

        internal static void Changed(GameObject gameObject)
        {
            Host?.Changed(gameObject);
        }

        internal static void Destroying(Object obj)
        {
            Host?.Destroying(obj);
        }

        /// <summary>
        /// Empties the scene and puts the engine's static state back as at start-up.
        /// </summary>
        internal static void Reset()
        {
            lock (s_Roots) s_Roots.Clear();
            Host = null;
            Input.Reset();
            Resources.Reset();
            SceneManagement.SceneManager.Reset();
            Display.Reset();
            Screen.Reset();
            Cursor.Reset();
            Time.Reset();
            Debug.Reset();
            XR.InputDevices.Reset();
            XR.Management.XRGeneralSettings.Reset();
        }
    }
}
