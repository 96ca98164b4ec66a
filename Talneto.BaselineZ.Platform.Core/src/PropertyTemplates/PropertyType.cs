/*
 * Marks whether a property's values are discrete or continuous; Discrete is zero.
 */
namespace Talneto.BaselineZ.Platform.Core.PropertyTemplates
{
    public enum PropertyType
    {
        Discrete = 0,
        Continuous = 1,
    }
}
