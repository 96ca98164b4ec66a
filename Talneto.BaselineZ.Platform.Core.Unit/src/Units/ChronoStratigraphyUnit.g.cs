// Units of ChronoStratigraphy, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum ChronoStratigraphyUnit
    {
        Undefined = 0,
        MillionYears = 1,
        Second = 2,
    }
}
