// Stand-in for Zenject's factories: IFactory, PlaceholderFactory (Create passes its arguments on, injected into the new object), PrefabFactory, and the binder BindFactory returns (FromComponentInNewPrefab, FromFactory, AsTransient).
using System;
using System.Collections.Generic;
using Object = UnityEngine.Object;

namespace Zenject
{
    public interface IFactory<out TValue>
    {
        TValue Create();
    }

    public interface IFactory<in TParam1, out TValue>
    {
        TValue Create(TParam1 param);
    }

    internal interface IPlaceholderFactory
    {
        Func<object[], object> Provider { set; }
    }

    /// <summary>
    /// Gets its way of building from the BindFactory that bound it; unbound, Create throws.
    /// </summary>
    public class PlaceholderFactory<TValue> : IFactory<TValue>, IPlaceholderFactory
    {
        private Func<object[], object> m_Provider;

        Func<object[], object> IPlaceholderFactory.Provider
        {
            set { m_Provider = value; }
        }

        public virtual TValue Create()
        {
            if (m_Provider == null)
                throw new ZenjectException("Factory '" + GetType() + "' was not bound with BindFactory.");
            return (TValue)m_Provider(new object[0]);
        }
    }

    public class PlaceholderFactory<TParam1, TValue> : IFactory<TParam1, TValue>, IPlaceholderFactory
    {
        private Func<object[], object> m_Provider;

        Func<object[], object> IPlaceholderFactory.Provider
        {
            set { m_Provider = value; }
        }

        public virtual TValue Create(TParam1 param)
        {
            if (m_Provider == null)
                throw new ZenjectException("Factory '" + GetType() + "' was not bound with BindFactory.");
            return (TValue)m_Provider(new object[] { param });
        }
    }

    /// <summary>
    /// Creates a T by cloning the prefab it is given, injected.
    /// </summary>
    public class PrefabFactory<T> : IFactory<Object, T>
    {
        [Inject] private DiContainer m_Container;

        public virtual T Create(Object prefab)
        {
            return m_Container.InstantiatePrefabForComponent<T>(prefab);
        }
    }

    public abstract class FactoryBinderBase
    {
        private readonly Type m_ValueType;
        private readonly Type[] m_ParamTypes;

        internal FactoryBinderBase(DiContainer container, Type valueType, Type[] paramTypes)
        {
            Container = container;
            m_ValueType = valueType;
            m_ParamTypes = paramTypes;
            Strategy = args => Container.Instantiate(m_ValueType, Args(args));
        }

        internal DiContainer Container { get; }

        internal Func<object[], object> Strategy { get; set; }

        internal object Create(object[] args)
        {
            return Strategy(args);
        }

        /// <summary>
        /// Each Create argument is offered as its declared parameter type, so a null one is skipped.
        /// </summary>
        internal Arg[] Args(object[] args)
        {
            var typed = new List<Arg>();
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] != null)
                    typed.Add(new Arg { Type = m_ParamTypes[i], Value = args[i] });
            }
            return typed.ToArray();
        }

        /// <summary>
        /// Each Create clones the prefab, injects it (the arguments into the new TValue) and returns
        /// the clone's TValue component.
        /// </summary>
        protected void FromComponentInNewPrefabInternal(Object prefab)
        {
            Strategy = args => Container.InstantiatePrefabForComponent(m_ValueType, prefab, Args(args));
        }
    }

    public class FactoryBinder<TValue> : FactoryBinderBase
    {
        internal FactoryBinder(DiContainer container) : base(container, typeof(TValue), new Type[0])
        {
        }

        public FactoryBinder<TValue> FromComponentInNewPrefab(Object prefab)
        {
            FromComponentInNewPrefabInternal(prefab);
            return this;
        }

        /// <summary>
        /// Create is handed to one TFactory, built and injected on first use.
        /// </summary>
        public FactoryBinder<TValue> FromFactory<TFactory>() where TFactory : IFactory<TValue>
        {
            TFactory factory = default;
            bool built = false;
            Strategy = args =>
            {
                if (!built)
                {
                    factory = Container.Instantiate<TFactory>();
                    built = true;
                }
                return factory.Create();
            };
            return this;
        }

        /// <summary>
        /// Every Create builds a new object, which is what a factory does without it too.
        /// </summary>
        public FactoryBinder<TValue> AsTransient()
        {
            return this;
        }
    }

    public class FactoryBinder<TParam1, TValue> : FactoryBinderBase
    {
        internal FactoryBinder(DiContainer container) : base(container, typeof(TValue), new[] { typeof(TParam1) })
        {
        }

        public FactoryBinder<TParam1, TValue> FromComponentInNewPrefab(Object prefab)
        {
            FromComponentInNewPrefabInternal(prefab);
            return this;
        }

        /// <summary>
        /// Create(param) is handed to one TFactory, built and injected on first use.
        /// </summary>
        public FactoryBinder<TParam1, TValue> FromFactory<TFactory>() where TFactory : IFactory<TParam1, TValue>
        {
            TFactory factory = default;
            bool built = false;
            Strategy = args =>
            {
                if (!built)
                {
                    factory = Container.Instantiate<TFactory>();
                    built = true;
                }
                return factory.Create((TParam1)args[0]);
            };
            return this;
        }

        /// <summary>
        /// Every Create builds a new object, which is what a factory does without it too.
        /// </summary>
        public FactoryBinder<TParam1, TValue> AsTransient()
        {
            return this;
        }
    }
}
