// Units of LinearTime, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum LinearTimeUnit
    {
        Undefined = 0,
        Day = 1,
        Second = 2,
    }
}
