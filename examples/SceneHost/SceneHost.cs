using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DG.Tweening;
using UnityEngine;
using UnityEngine.SceneManagement;
using Zenject;
using Object = UnityEngine.Object;

namespace Talneto.Host
{
    /// <summary>
    /// Does Unity's part for 003's scripts: one scene, a Zenject container, the lifecycle messages
    /// (Awake, OnEnable, Start, Update, LateUpdate, OnDisable, OnDestroy, found by reflection as
    /// Unity finds them), DOTween advanced each frame, and the keyboard, active scene, displays and
    /// Resources assets the scripts read. One host at a time: it resets the engine's static state
    /// when made.
    /// </summary>
    public sealed class SceneHost : IEngineHost
    {
        private const BindingFlags Declared = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        private readonly HashSet<MonoBehaviour> m_Awoken = new HashSet<MonoBehaviour>(ReferenceEqualityComparer.Instance);
        private readonly HashSet<MonoBehaviour> m_Enabled = new HashSet<MonoBehaviour>(ReferenceEqualityComparer.Instance);
        private readonly HashSet<MonoBehaviour> m_Started = new HashSet<MonoBehaviour>(ReferenceEqualityComparer.Instance);
        private bool m_Running;

        public SceneHost(string activeSceneName = "Main")
        {
            Engine.Reset();
            DOTween.KillAll();
            Photon.Pun.PhotonNetwork.Reset();
            Engine.Host = this;
            Debug.Logged += Log.Add;
            SceneManager.SetActiveScene(activeSceneName);
        }

        public DiContainer Container { get; } = new DiContainer();

        /// <summary>
        /// Seconds per frame, for tweens.
        /// </summary>
        public float DeltaTime { get; } = 1f / 60f;

        public int FrameCount { get; private set; }

        /// <summary>
        /// Every Debug line written while this host runs, exceptions thrown by lifecycle methods
        /// included.
        /// </summary>
        public List<string> Log { get; } = new List<string>();

        /// <summary>
        /// Told of every Awake, OnEnable, Start, OnDisable and OnDestroy call.
        /// </summary>
        public Action<string> Trace { get; set; }

        /// <summary>
        /// Setting it raises SceneManager.activeSceneChanged, as Unity does when another scene
        /// becomes active.
        /// </summary>
        public string ActiveSceneName
        {
            get { return SceneManager.GetActiveScene().name; }
            set { SceneManager.SetActiveScene(value); }
        }

        /// <summary>
        /// Gives each installer the container, then runs its InstallBindings.
        /// </summary>
        public void Install(params IInstaller[] installers)
        {
            foreach (var installer in installers)
            {
                Container.Inject(installer);
                installer.InstallBindings();
            }
        }

        /// <summary>
        /// A new scene object carrying a T (and what T requires).
        /// </summary>
        public T CreateObject<T>(string name = null, Transform parent = null) where T : Component
        {
            var gameObject = new GameObject(name ?? typeof(T).Name);
            if (parent != null)
                gameObject.transform.SetParent(parent, false);
            return gameObject.AddComponent<T>();
        }

        /// <summary>
        /// An object outside the scene, as a prefab asset is: it gets no lifecycle calls, but its
        /// clones (Object.Instantiate, Zenject) are scene objects.
        /// </summary>
        public GameObject CreatePrefab(string name)
        {
            var prefab = new GameObject(name);
            Engine.RemoveRoot(prefab);
            return prefab;
        }

        /// <summary>
        /// What Resources.Load(path) returns.
        /// </summary>
        public void AddResource(string path, Object asset)
        {
            Resources.Register(path, asset);
        }

        /// <summary>
        /// The key is held from the next frame on; GetKeyDown is true during that one frame.
        /// </summary>
        public void PressKey(KeyCode key)
        {
            Input.Press(key);
        }

        public void ReleaseKey(KeyCode key)
        {
            Input.Release(key);
        }

        /// <summary>
        /// Replaces the physical displays; the first one is active.
        /// </summary>
        public void SetDisplays(params (int width, int height)[] sizes)
        {
            Display.displays = sizes.Select((size, i) => new Display(size.width, size.height)).ToArray();
            Display.displays[0].Activate();
        }

        /// <summary>
        /// Loads the scene: injects every scene MonoBehaviour, then calls Awake and OnEnable object
        /// by object, then Start on the enabled ones.
        /// </summary>
        public void Start()
        {
            if (m_Running)
                return;
            foreach (var behaviour in SceneBehaviours())
                Container.Inject(behaviour);
            m_Running = true;
            foreach (var root in Engine.Roots)
                Sync(root);
            RunStarts();
        }

        /// <summary>
        /// Each frame: Start for newly enabled behaviours, Update, LateUpdate, tweens, then the
        /// frame's key presses end. Starts the scene first if Start was not called.
        /// </summary>
        public void RunFrames(int count)
        {
            Start();
            for (int i = 0; i < count; i++)
            {
                Time.Advance(DeltaTime);
                RunStarts();
                foreach (var behaviour in RunningBehaviours())
                {
                    if (m_Enabled.Contains(behaviour))
                        Call(behaviour, "Update");
                }
                foreach (var behaviour in RunningBehaviours())
                {
                    if (m_Enabled.Contains(behaviour))
                        Call(behaviour, "LateUpdate");
                }
                DOTween.ManualUpdate(DeltaTime, DeltaTime);
                Input.EndFrame();
                FrameCount++;
            }
        }

        private void RunStarts()
        {
            foreach (var behaviour in RunningBehaviours())
            {
                if (m_Enabled.Contains(behaviour) && m_Started.Add(behaviour))
                    Call(behaviour, "Start");
            }
        }

        private static List<MonoBehaviour> SceneBehaviours()
        {
            return Engine.Roots.SelectMany(root => root.GetComponentsInChildren<MonoBehaviour>(true)).ToList();
        }

        private List<MonoBehaviour> RunningBehaviours()
        {
            return SceneBehaviours().Where(m_Enabled.Contains).ToList();
        }

        void IEngineHost.Changed(GameObject gameObject)
        {
            if (m_Running)
                Sync(gameObject);
        }

        /// <summary>
        /// Brings each behaviour under the object in line with its state: Awake the first time its
        /// object is active in the scene, then OnEnable or OnDisable when it starts or stops
        /// running.
        /// </summary>
        private void Sync(GameObject gameObject)
        {
            foreach (var behaviour in gameObject.GetComponentsInChildren<MonoBehaviour>(true))
            {
                if (behaviour == null)
                    continue;
                if (IsLive(behaviour) && m_Awoken.Add(behaviour))
                    Call(behaviour, "Awake");
                bool run = IsLive(behaviour) && behaviour.enabled;
                if (run && m_Enabled.Add(behaviour))
                    Call(behaviour, "OnEnable");
                else if (!run && m_Enabled.Remove(behaviour))
                    Call(behaviour, "OnDisable");
            }
        }

        private static bool IsLive(MonoBehaviour behaviour)
        {
            return behaviour != null && behaviour.gameObject.activeInHierarchy && Engine.IsInScene(behaviour.gameObject);
        }

        void IEngineHost.Destroying(Object obj)
        {
            var behaviours = obj is GameObject gameObject
                ? gameObject.GetComponentsInChildren<MonoBehaviour>(true)
                : obj is MonoBehaviour single ? new[] { single } : new MonoBehaviour[0];
            foreach (var behaviour in behaviours)
            {
                if (m_Enabled.Remove(behaviour))
                    Call(behaviour, "OnDisable");
                if (m_Awoken.Remove(behaviour))
                    Call(behaviour, "OnDestroy");
                m_Started.Remove(behaviour);
            }
        }

        /// <summary>
        /// Calls the parameterless method of that name, private or not, declared nearest to the
        /// behaviour's own type. An exception is logged, as Unity does, and the frame goes on.
        /// </summary>
        private void Call(MonoBehaviour behaviour, string message)
        {
            MethodInfo method = null;
            for (var type = behaviour.GetType(); method == null && type != typeof(MonoBehaviour); type = type.BaseType)
                method = type.GetMethod(message, Declared, null, Type.EmptyTypes, null);
            if (method == null)
                return;
            if (message != "Update" && message != "LateUpdate")
                Trace?.Invoke(message + " " + behaviour.GetType().Name + " on '" + behaviour.gameObject.name + "'");
            try
            {
                method.Invoke(behaviour, null);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException);
            }
        }
    }
}
