/*
 * Storage formats a property's values can use, from compressed floats through integers to Bool,
 * each with a fixed explicit number.
 */
namespace Talneto.BaselineZ.Platform.Core.PropertyTemplates
{
    public enum PropertyValueType
    {
        Float8Compressed = 0,
        Float16Compressed = 1,
        Float32 = 2,
        Float64 = 3,
        Int32 = 4,
        Int16 = 5,
        Int8 = 6,
        Bool = 7,
        UnsignedByte = 8,
        UnsignedShort = 9
    }
}
