// Units of Percentage, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum PercentageUnit
    {
        Undefined = 0,
        One = 1,
        Percent = 2,
    }
}
