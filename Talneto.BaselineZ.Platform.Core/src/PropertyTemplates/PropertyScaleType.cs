/*
 * Scale choices for a property, each with a fixed explicit number, with Normal as zero.
 */
namespace Talneto.BaselineZ.Platform.Core.PropertyTemplates
{
    public enum PropertyScaleType
    {
        Normal = 0,
        Linear = 1,
        Logarithmic = 2,
        Reverse = 3,
        Geometric = 4,
        LogarithmicReversed = 5
    }
}
