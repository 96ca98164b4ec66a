// Units of Gravity, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum GravityUnit
    {
        Undefined = 0,
        DApi = 1,
        One = 2,
    }
}
