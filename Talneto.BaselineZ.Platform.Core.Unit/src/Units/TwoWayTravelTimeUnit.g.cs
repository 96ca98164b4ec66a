// Units of TwoWayTravelTime, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum TwoWayTravelTimeUnit
    {
        Undefined = 0,
        Microsecond = 1,
        Millisecond = 2,
        Minute = 3,
        Second = 4,
    }
}
