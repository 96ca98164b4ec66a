// Stand-in for Zenject's Zenject.DiContainer: bindings by contract type (To, FromInstance, AsSingle, AsTransient), factory bindings, Resolve, and injection of [Inject] constructors, fields, properties and methods, also into prefab clones.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Zenject
{
    public class DiContainer
    {
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        private readonly Dictionary<Type, List<Binding>> m_Bindings = new Dictionary<Type, List<Binding>>();
        private readonly Dictionary<Type, object> m_Singles = new Dictionary<Type, object>();
        private readonly HashSet<object> m_Injected = new HashSet<object>(ReferenceEqualityComparer.Instance);

        public ConcreteBinder<TContract> Bind<TContract>()
        {
            return new ConcreteBinder<TContract>(AddBinding(typeof(TContract)));
        }

        /// <summary>
        /// Binds TFactory; each Create builds a new TValue, by default through its constructor and
        /// [Inject] members.
        /// </summary>
        public FactoryBinder<TValue> BindFactory<TValue, TFactory>() where TFactory : PlaceholderFactory<TValue>
        {
            var binder = new FactoryBinder<TValue>(this);
            BindFactoryType(typeof(TFactory), binder);
            return binder;
        }

        /// <summary>
        /// Binds TFactory; Create(param) builds a new TValue with param injected into it.
        /// </summary>
        public FactoryBinder<TParam1, TValue> BindFactory<TParam1, TValue, TFactory>() where TFactory : PlaceholderFactory<TParam1, TValue>
        {
            var binder = new FactoryBinder<TParam1, TValue>(this);
            BindFactoryType(typeof(TFactory), binder);
            return binder;
        }

        private void BindFactoryType(Type factoryType, FactoryBinderBase binder)
        {
            var binding = AddBinding(factoryType);
            binding.Scope = Scope.Cached;
            binding.Create = () =>
            {
                var factory = (IPlaceholderFactory)Instantiate(factoryType);
                factory.Provider = binder.Create;
                return factory;
            };
        }

        private Binding AddBinding(Type contract)
        {
            if (!m_Bindings.TryGetValue(contract, out var list))
                m_Bindings[contract] = list = new List<Binding>();
            var binding = new Binding { Concrete = contract };
            list.Add(binding);
            return binding;
        }

        public TContract Resolve<TContract>()
        {
            return (TContract)Resolve(typeof(TContract));
        }

        /// <summary>
        /// The container resolves itself. Anything else needs exactly one binding.
        /// </summary>
        public object Resolve(Type contractType)
        {
            if (contractType == typeof(DiContainer))
                return this;
            // A List<T> not bound as such gets every binding of T, in order; empty when none.
            if (contractType.IsGenericType && contractType.GetGenericTypeDefinition() == typeof(List<>) && !m_Bindings.ContainsKey(contractType))
            {
                var all = (System.Collections.IList)Activator.CreateInstance(contractType);
                if (m_Bindings.TryGetValue(contractType.GetGenericArguments()[0], out var bound))
                {
                    foreach (var binding in bound.ToList())
                        all.Add(Provide(binding));
                }
                return all;
            }
            if (!m_Bindings.TryGetValue(contractType, out var list) || list.Count == 0)
                throw new ZenjectException("Unable to resolve '" + contractType + "': nothing is bound to it.");
            if (list.Count > 1)
                throw new ZenjectException("Unable to resolve '" + contractType + "': it is bound " + list.Count + " times.");
            return Provide(list[0]);
        }

        private object Provide(Binding binding)
        {
            if (binding.HasInstance)
            {
                Inject(binding.Instance);
                return binding.Instance;
            }
            switch (binding.Scope)
            {
                case Scope.Single:
                    if (!m_Singles.TryGetValue(binding.Concrete, out var single))
                        m_Singles[binding.Concrete] = single = New(binding);
                    return single;
                case Scope.Cached:
                    if (!binding.HasCached)
                    {
                        binding.Cached = New(binding);
                        binding.HasCached = true;
                    }
                    return binding.Cached;
                default:
                    return New(binding);
            }
        }

        private object New(Binding binding)
        {
            return binding.Create != null ? binding.Create() : Instantiate(binding.Concrete);
        }

        public T Instantiate<T>(IEnumerable<object> extraArgs = null)
        {
            return (T)Instantiate(typeof(T), extraArgs);
        }

        public object Instantiate(Type concreteType, IEnumerable<object> extraArgs = null)
        {
            return Instantiate(concreteType, Arg.From(extraArgs));
        }

        /// <summary>
        /// Uses the [Inject] constructor, or else the public one with the fewest parameters;
        /// parameters are taken from the extra arguments by type first, then resolved.
        /// </summary>
        internal object Instantiate(Type concreteType, IList<Arg> args)
        {
            if (concreteType.IsAbstract || concreteType.IsInterface)
                throw new ZenjectException("Cannot instantiate '" + concreteType + "': it is abstract.");
            if (typeof(Component).IsAssignableFrom(concreteType))
                throw new ZenjectException("Cannot instantiate component '" + concreteType + "' with new; use a prefab.");
            var constructors = concreteType.GetConstructors(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            var constructor = constructors.FirstOrDefault(c => c.IsDefined(typeof(InjectAttribute), false))
                ?? constructors.Where(c => c.IsPublic).OrderBy(c => c.GetParameters().Length).FirstOrDefault();
            object instance;
            if (constructor == null)
                instance = Activator.CreateInstance(concreteType);
            else
                instance = constructor.Invoke(constructor.GetParameters().Select(p => ResolveArg(p.ParameterType, args)).ToArray());
            Inject(instance, args);
            return instance;
        }

        public void Inject(object injectable, IEnumerable<object> extraArgs = null)
        {
            Inject(injectable, Arg.From(extraArgs));
        }

        /// <summary>
        /// Fills [Inject] fields and properties, then calls [Inject] methods, base classes first.
        /// An object is injected once per container; later calls leave it as it is.
        /// </summary>
        internal void Inject(object injectable, IList<Arg> args)
        {
            if (!m_Injected.Add(injectable))
                return;
            var types = new List<Type>();
            for (var type = injectable.GetType(); type != null && type != typeof(object); type = type.BaseType)
                types.Insert(0, type);
            foreach (var type in types)
            {
                foreach (var field in type.GetFields(Members).Where(f => f.IsDefined(typeof(InjectAttribute), false)))
                    field.SetValue(injectable, ResolveArg(field.FieldType, args));
                foreach (var property in type.GetProperties(Members).Where(p => p.IsDefined(typeof(InjectAttribute), false)))
                    property.SetValue(injectable, ResolveArg(property.PropertyType, args));
            }
            foreach (var type in types)
            {
                foreach (var method in type.GetMethods(Members).Where(m => m.IsDefined(typeof(InjectAttribute), false)))
                    method.Invoke(injectable, method.GetParameters().Select(p => ResolveArg(p.ParameterType, args)).ToArray());
            }
        }

        private object ResolveArg(Type type, IList<Arg> args)
        {
            foreach (var arg in args)
            {
                if (type.IsAssignableFrom(arg.Type))
                    return arg.Value;
            }
            return Resolve(type);
        }

        /// <summary>
        /// Clones the prefab (a GameObject, or a component's GameObject) and injects every
        /// MonoBehaviour in the clone before any of them wakes.
        /// </summary>
        public GameObject InstantiatePrefab(Object prefab, Transform parentTransform = null)
        {
            return InstantiatePrefab(prefab, parentTransform, null, new Arg[0], out _);
        }

        /// <summary>
        /// As InstantiatePrefab, returning the clone's first T; the extra arguments are injected
        /// into that component.
        /// </summary>
        public T InstantiatePrefabForComponent<T>(Object prefab, IEnumerable<object> extraArgs = null)
        {
            return (T)(object)InstantiatePrefabForComponent(typeof(T), prefab, Arg.From(extraArgs));
        }

        internal Component InstantiatePrefabForComponent(Type componentType, Object prefab, IList<Arg> args)
        {
            InstantiatePrefab(prefab, null, componentType, args, out var component);
            return component;
        }

        private GameObject InstantiatePrefab(Object prefab, Transform parent, Type componentType, IList<Arg> args, out Component component)
        {
            var original = prefab as GameObject ?? (prefab as Component)?.gameObject;
            if (original == null)
                throw new ZenjectException("Cannot instantiate prefab '" + prefab + "': it is not a GameObject or component.");

            // The clone is made under an inactive holder, so nothing in it wakes before injection.
            var holder = new GameObject("Prefab Holder");
            holder.SetActive(false);
            var clone = Object.Instantiate(original, holder.transform, false);
            component = null;
            if (componentType != null)
            {
                component = clone.GetComponentInChildren(componentType, true);
                if (component == null)
                    throw new ZenjectException("Prefab '" + original.name + "' has no '" + componentType + "' component.");
            }
            foreach (var behaviour in clone.GetComponentsInChildren<MonoBehaviour>(true))
                Inject(behaviour, ReferenceEquals(behaviour, component) ? args : new Arg[0]);
            clone.transform.SetParent(parent, false);
            Object.Destroy(holder);
            return clone;
        }
    }

    internal enum Scope
    {
        Transient,
        Cached,
        Single
    }

    internal sealed class Binding
    {
        internal Type Concrete;
        internal Scope Scope;
        internal Func<object> Create;
        internal object Instance;
        internal bool HasInstance;
        internal object Cached;
        internal bool HasCached;
    }

    /// <summary>
    /// An extra argument and the type it is offered as.
    /// </summary>
    internal struct Arg
    {
        internal Type Type;
        internal object Value;

        internal static IList<Arg> From(IEnumerable<object> values)
        {
            return (values ?? Enumerable.Empty<object>()).Where(v => v != null).Select(v => new Arg { Type = v.GetType(), Value = v }).ToList();
        }
    }

    /// <summary>
    /// What Bind returns: the concrete type or instance, then the scope. Without a scope every
    /// resolve builds a new object.
    /// </summary>
    public class ConcreteBinder<TContract>
    {
        private readonly Binding m_Binding;

        internal ConcreteBinder(Binding binding)
        {
            m_Binding = binding;
        }

        public ConcreteBinder<TContract> To<TConcrete>() where TConcrete : TContract
        {
            m_Binding.Concrete = typeof(TConcrete);
            return this;
        }

        /// <summary>
        /// The instance is injected the first time it is resolved.
        /// </summary>
        public ConcreteBinder<TContract> FromInstance(TContract instance)
        {
            m_Binding.Instance = instance;
            m_Binding.HasInstance = true;
            return this;
        }

        /// <summary>
        /// One object per concrete type, shared by every contract bound AsSingle to it.
        /// </summary>
        public ConcreteBinder<TContract> AsSingle()
        {
            m_Binding.Scope = Scope.Single;
            return this;
        }

        public ConcreteBinder<TContract> AsTransient()
        {
            m_Binding.Scope = Scope.Transient;
            return this;
        }
    }
}
