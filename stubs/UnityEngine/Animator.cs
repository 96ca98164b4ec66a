// Stand-in for the Unity engine's UnityEngine.Animator: float parameters kept by name.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Animator : Behaviour
    {
        private readonly Dictionary<string, float> m_Floats = new Dictionary<string, float>();

        public void SetFloat(string name, float value)
        {
            m_Floats[name] = value;
        }

        public float GetFloat(string name)
        {
            return m_Floats.TryGetValue(name, out var value) ? value : 0f;
        }
    }
}
