using System;
using System.Collections.Generic;

namespace Talneto.BaselineZ.Platform.Unity.Services.Interfaces
{
    /// <summary>
    /// One setting's value; ValueChanged tells of each change with the new value, not of a set to
    /// the same value.
    /// </summary>
    public class Setting<T>
    {
        private T m_value;

        public event Action<T> ValueChanged;

        public T Value
        {
            get { return m_value; }
            set
            {
                if (EqualityComparer<T>.Default.Equals(m_value, value))
                    return;
                m_value = value;
                ValueChanged?.Invoke(value);
            }
        }
    }
}
