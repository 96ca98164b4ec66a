// Stand-in for the Unity engine's UnityEngine.Serialization.FormerlySerializedAsAttribute, the namespace's one type, so that `using UnityEngine.Serialization;` compiles.
using System;

namespace UnityEngine.Serialization
{
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    public class FormerlySerializedAsAttribute : Attribute
    {
        public FormerlySerializedAsAttribute(string oldName)
        {
        }
    }
}
