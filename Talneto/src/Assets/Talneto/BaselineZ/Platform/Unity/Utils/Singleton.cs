using UnityEngine;

namespace Assets.Talneto.BaselineZ.Platform.Unity.Utils
{
    /// <summary>
    /// The one T in the loaded scene; when there is none, a new object carrying a T is made.
    /// </summary>
    public static class Singleton<T> where T : MonoBehaviour
    {
        public static T Instance
        {
            get
            {
                // Looked up each time, so an instance from a scene that has gone is never returned.
                T instance = Object.FindObjectOfType<T>();
                if (instance == null)
                {
                    instance = new GameObject(typeof(T).Name).AddComponent<T>();
                }
                return instance;
            }
        }
    }
}
