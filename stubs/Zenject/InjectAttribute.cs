// Stand-in for Zenject's Zenject.InjectAttribute: marks the constructor, fields, properties and methods the container fills.
using System;

namespace Zenject
{
    [AttributeUsage(AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter)]
    public class InjectAttribute : Attribute
    {
    }
}
