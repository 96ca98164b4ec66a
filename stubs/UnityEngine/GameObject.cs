// Stand-in for the Unity engine's UnityEngine.GameObject: name, tag, active state, its Transform and components, found by type on the object and its children.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        private readonly List<Component> m_Components = new List<Component>();
        internal bool m_ActiveSelf = true;

        public GameObject() : this("New Game Object")
        {
        }

        /// <summary>
        /// A new object is a root of the loaded scene, as in Unity.
        /// </summary>
        public GameObject(string name)
        {
            this.name = name;
            transform = (Transform)Attach(new Transform());
            Engine.AddRoot(this);
        }

        public Transform transform { get; }

        /// <summary>
        /// "MainCamera" marks the camera that Camera.main returns.
        /// </summary>
        public string tag { get; set; } = "Untagged";

        public bool activeSelf
        {
            get { return m_ActiveSelf; }
        }

        public bool activeInHierarchy
        {
            get { return m_ActiveSelf && (transform.parent is null || transform.parent.gameObject.activeInHierarchy); }
        }

        internal IReadOnlyList<Component> Components
        {
            get { return m_Components.ToList(); }
        }

        public void SetActive(bool value)
        {
            if (m_ActiveSelf == value)
                return;
            m_ActiveSelf = value;
            Engine.Changed(this);
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        /// <summary>
        /// Components named by the type's [RequireComponent] are added first when missing.
        /// </summary>
        public Component AddComponent(Type componentType)
        {
            foreach (RequireComponent required in componentType.GetCustomAttributes(typeof(RequireComponent), true))
            {
                if (GetComponent(required.m_Type0) is null)
                    AddComponent(required.m_Type0);
            }
            var component = Attach((Component)Activator.CreateInstance(componentType, true));
            Engine.Changed(this);
            return component;
        }

        internal Component Attach(Component component)
        {
            component.m_GameObject = this;
            m_Components.Add(component);
            return component;
        }

        internal void Detach(Component component)
        {
            m_Components.Remove(component);
        }

        public T GetComponent<T>()
        {
            return m_Components.OfType<T>().FirstOrDefault();
        }

        public Component GetComponent(Type type)
        {
            return m_Components.FirstOrDefault(type.IsInstanceOfType);
        }

        public T[] GetComponents<T>()
        {
            return m_Components.OfType<T>().ToArray();
        }

        /// <summary>
        /// Searches this object first, then its children depth first; objects inactive in the
        /// hierarchy are skipped unless includeInactive.
        /// </summary>
        public T GetComponentInChildren<T>(bool includeInactive = false)
        {
            return GetComponentsInChildren<T>(includeInactive).FirstOrDefault();
        }

        public Component GetComponentInChildren(Type type, bool includeInactive = false)
        {
            return GetComponentsInChildren<Component>(includeInactive).FirstOrDefault(type.IsInstanceOfType);
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive = false)
        {
            var found = new List<T>();
            Collect(this, includeInactive, found);
            return found.ToArray();
        }

        private static void Collect<T>(GameObject gameObject, bool includeInactive, List<T> found)
        {
            if (!includeInactive && !gameObject.activeInHierarchy)
                return;
            found.AddRange(gameObject.m_Components.OfType<T>());
            foreach (var child in gameObject.transform.Children)
                Collect(child.gameObject, includeInactive, found);
        }
    }
}
