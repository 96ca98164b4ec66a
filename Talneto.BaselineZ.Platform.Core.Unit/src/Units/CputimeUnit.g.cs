// Units of Cputime, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum CputimeUnit
    {
        Undefined = 0,
        Hour = 1,
        Millisecond = 2,
        Minute = 3,
        Second = 4,
    }
}
