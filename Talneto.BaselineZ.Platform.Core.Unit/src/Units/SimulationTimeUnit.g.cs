// Units of SimulationTime, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum SimulationTimeUnit
    {
        Undefined = 0,
        Day = 1,
        Hour = 2,
        Minute = 3,
        Month = 4,
        Second = 5,
        Week = 6,
        Year = 7,
    }
}
