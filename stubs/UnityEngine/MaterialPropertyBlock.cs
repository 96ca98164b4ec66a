// Stand-in for the Unity engine's UnityEngine.MaterialPropertyBlock: per-renderer shader values by name (floats, ints, textures), kept as set, with no material or shader behind them.
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class MaterialPropertyBlock
    {
        private readonly Dictionary<string, object> m_Values = new Dictionary<string, object>();

        public void SetFloat(string name, float value)
        {
            m_Values[name] = value;
        }

        public void SetInt(string name, int value)
        {
            m_Values[name] = value;
        }

        public void SetTexture(string name, Texture2D value)
        {
            m_Values[name] = value;
        }

        /// <summary>
        /// 0 when the property is not set.
        /// </summary>
        public float GetFloat(string name)
        {
            return m_Values.TryGetValue(name, out var value) && value is float f ? f : 0f;
        }

        public int GetInt(string name)
        {
            return m_Values.TryGetValue(name, out var value) && value is int i ? i : 0;
        }

        public Texture2D GetTexture(string name)
        {
            return m_Values.TryGetValue(name, out var value) ? value as Texture2D : null;
        }

        public void Clear()
        {
            m_Values.Clear();
        }

        internal void CopyFrom(MaterialPropertyBlock other)
        {
            m_Values.Clear();
            foreach (var pair in other.m_Values)
                m_Values[pair.Key] = pair.Value;
        }
    }
}
