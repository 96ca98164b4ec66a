// Stand-in for the Unity engine's UnityEngine.Events.UnityEvent, UnityEvent<T0> and UnityAction delegates: listeners added, removed and called in order by Invoke.
using System;
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public delegate void UnityAction<T0>(T0 arg0);

    public delegate void UnityAction<T0, T1>(T0 arg0, T1 arg1);

    public abstract class UnityEventBase
    {
        private readonly List<Delegate> m_Listeners = new List<Delegate>();

        protected void Add(Delegate listener)
        {
            m_Listeners.Add(listener);
        }

        /// <summary>
        /// Removes every registration of the same method on the same target.
        /// </summary>
        protected void Remove(Delegate listener)
        {
            m_Listeners.RemoveAll(registered => registered.Equals(listener));
        }

        /// <summary>
        /// A snapshot: listeners added or removed while invoking take effect on the next Invoke.
        /// </summary>
        protected Delegate[] Listeners
        {
            get { return m_Listeners.ToArray(); }
        }

        public void RemoveAllListeners()
        {
            m_Listeners.Clear();
        }
    }

    public class UnityEvent : UnityEventBase
    {
        public void AddListener(UnityAction call)
        {
            Add(call);
        }

        public void RemoveListener(UnityAction call)
        {
            Remove(call);
        }

        public void Invoke()
        {
            foreach (UnityAction listener in Listeners)
                listener();
        }
    }

    public class UnityEvent<T0> : UnityEventBase
    {
        public void AddListener(UnityAction<T0> call)
        {
            Add(call);
        }

        public void RemoveListener(UnityAction<T0> call)
        {
            Remove(call);
        }

        public void Invoke(T0 arg0)
        {
            foreach (UnityAction<T0> listener in Listeners)
                listener(arg0);
        }
    }
}
