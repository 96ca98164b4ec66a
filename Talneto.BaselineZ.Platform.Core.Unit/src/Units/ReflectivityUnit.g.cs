// Units of Reflectivity, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum ReflectivityUnit
    {
        Undefined = 0,
        One = 1,
    }
}
