using System;

namespace Talneto.BaselineZ.Platform.Core.Attributes
{
    /// <summary>
    /// Marks a parameter, return value or member that is never null.
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue | AttributeTargets.Property | AttributeTargets.Method | AttributeTargets.Field)]
    public sealed class NotNullAttribute : Attribute
    {
    }
}
