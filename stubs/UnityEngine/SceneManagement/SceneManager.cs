// Stand-in for the Unity engine's UnityEngine.SceneManagement.Scene and SceneManager: one loaded scene, active under the name the host sets, and activeSceneChanged when it changes.
using UnityEngine.Events;

namespace UnityEngine.SceneManagement
{
    /// <summary>
    /// Scenes compare by name; the default Scene is the invalid one, named null.
    /// </summary>
    public struct Scene
    {
        internal Scene(string name)
        {
            this.name = name;
        }

        public string name { get; }

        public static bool operator ==(Scene lhs, Scene rhs)
        {
            return lhs.name == rhs.name;
        }

        public static bool operator !=(Scene lhs, Scene rhs)
        {
            return lhs.name != rhs.name;
        }

        public override bool Equals(object other)
        {
            return other is Scene scene && this == scene;
        }

        public override int GetHashCode()
        {
            return name?.GetHashCode() ?? 0;
        }
    }

    public static class SceneManager
    {
        private static Scene s_Active;

        public static event UnityAction<Scene, Scene> activeSceneChanged;

        public static Scene GetActiveScene()
        {
            return s_Active;
        }

        /// <summary>
        /// The active scene when it has that name; any other name is not loaded and gives the
        /// invalid scene.
        /// </summary>
        public static Scene GetSceneByName(string name)
        {
            return s_Active.name == name ? s_Active : default;
        }

        internal static void SetActiveScene(string name)
        {
            var previous = s_Active;
            s_Active = new Scene(name);
            activeSceneChanged?.Invoke(previous, s_Active);
        }

        internal static void Reset()
        {
            s_Active = default;
            activeSceneChanged = null;
        }
    }
}
