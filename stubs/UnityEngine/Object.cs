// Stand-in for the Unity engine's UnityEngine.Object: name, Instantiate (clones a GameObject with its children and components, serialized fields copied shallowly), Destroy, and == null for destroyed objects.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.Events;

namespace UnityEngine
{
    public class Object
    {
        private string m_Name;
        internal bool m_Destroyed;

        public virtual string name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        /// <summary>
        /// A destroyed object compares equal to null, as in Unity.
        /// </summary>
        public static bool operator ==(Object x, Object y)
        {
            bool xNull = x is null || x.m_Destroyed;
            bool yNull = y is null || y.m_Destroyed;
            if (xNull || yNull)
                return xNull && yNull;
            return ReferenceEquals(x, y);
        }

        public static bool operator !=(Object x, Object y)
        {
            return !(x == y);
        }

        public override bool Equals(object other)
        {
            return other is Object o ? this == o : other is null && m_Destroyed;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override string ToString()
        {
            return name + " (" + GetType().FullName + ")";
        }

        public static T Instantiate<T>(T original) where T : Object
        {
            return Instantiate(original, null, false);
        }

        /// <summary>
        /// A GameObject or component is cloned with its whole object: children, components, and the
        /// components' serialized fields (public or [SerializeField]), copied shallowly except that
        /// references into the cloned hierarchy point at the clone's counterparts and UnityEvents
        /// start empty. Other objects are copied member by member.
        /// </summary>
        public static T Instantiate<T>(T original, Transform parent, bool worldPositionStays = false) where T : Object
        {
            if (original is null)
                throw new ArgumentException("The Object you want to instantiate is null.");

            var sourceObject = original as GameObject ?? (original as Component)?.gameObject;
            if (sourceObject is null)
                return (T)original.MemberwiseClone();

            var map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
            var clone = CloneTree(sourceObject, map);
            foreach (var pair in map)
            {
                if (pair.Key is Component && !(pair.Key is Transform))
                    CopySerializedFields(pair.Key, pair.Value, map);
            }
            clone.name = sourceObject.name + "(Clone)";
            if (!(parent is null))
                clone.transform.SetParentInternal(parent, worldPositionStays);
            Engine.Changed(clone);
            return (T)map[original];
        }

        private static GameObject CloneTree(GameObject source, Dictionary<Object, Object> map)
        {
            var copy = new GameObject(source.name);
            copy.m_ActiveSelf = source.activeSelf;
            copy.tag = source.tag;
            copy.transform.CopyLocal(source.transform);
            map[source] = copy;
            map[source.transform] = copy.transform;
            foreach (var component in source.Components)
            {
                if (component is Transform)
                    continue;
                map[component] = copy.Attach((Component)Activator.CreateInstance(component.GetType(), true));
            }
            foreach (var child in source.transform.Children)
            {
                var childCopy = CloneTree(child.gameObject, map);
                childCopy.transform.SetParentInternal(copy.transform, false);
            }
            return copy;
        }

        private static void CopySerializedFields(Object from, Object to, Dictionary<Object, Object> map)
        {
            for (var type = from.GetType(); type != typeof(Object); type = type.BaseType)
            {
                foreach (var field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (field.IsInitOnly || field.IsDefined(typeof(NonSerializedAttribute), false))
                        continue;
                    if (!field.IsPublic && !field.IsDefined(typeof(SerializeField), true))
                        continue;
                    // The clone keeps the fresh event its own initializer made: runtime listeners
                    // are not copied.
                    if (typeof(UnityEventBase).IsAssignableFrom(field.FieldType))
                        continue;
                    field.SetValue(to, Remap(field.GetValue(from), map));
                }
            }
        }

        private static object Remap(object value, Dictionary<Object, Object> map)
        {
            if (value is Object obj)
                return map.TryGetValue(obj, out var mapped) ? mapped : obj;
            if (value is Array array && typeof(Object).IsAssignableFrom(array.GetType().GetElementType()))
            {
                var copy = (Array)array.Clone();
                for (int i = 0; i < copy.Length; i++)
                    copy.SetValue(Remap(copy.GetValue(i), map), i);
                return copy;
            }
            return value;
        }

        /// <summary>
        /// The first active T in the loaded scene, searched root by root, or null.
        /// </summary>
        public static T FindObjectOfType<T>() where T : Object
        {
            foreach (var root in Engine.Roots)
            {
                var found = root.GetComponentInChildren<T>();
                if (!(found is null))
                    return found;
            }
            return null;
        }

        /// <summary>
        /// Takes effect at once (Unity waits for the end of the frame): OnDisable and OnDestroy run
        /// through the host, then the object and, for a GameObject, its children and components
        /// compare equal to null.
        /// </summary>
        public static void Destroy(Object obj)
        {
            if (obj is null || obj.m_Destroyed || obj is Transform)
                return;
            Engine.Destroying(obj);
            if (obj is GameObject gameObject)
            {
                if (gameObject.transform.parent is null)
                    Engine.RemoveRoot(gameObject);
                else
                    gameObject.transform.DetachFromParent();
                MarkDestroyed(gameObject);
            }
            else if (obj is Component component)
            {
                component.gameObject.Detach(component);
                component.m_Destroyed = true;
            }
            else
            {
                obj.m_Destroyed = true;
            }
        }

        private static void MarkDestroyed(GameObject gameObject)
        {
            gameObject.m_Destroyed = true;
            foreach (var component in gameObject.Components)
                component.m_Destroyed = true;
            foreach (var child in gameObject.transform.Children)
                MarkDestroyed(child.gameObject);
        }
    }
}
