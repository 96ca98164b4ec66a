// Units of GasGravity, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum GasGravityUnit
    {
        Undefined = 0,
        One = 1,
    }
}
