// Units of AxialVelocity, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum AxialVelocityUnit
    {
        Undefined = 0,
        FootPerHour = 1,
        FootPerSecond = 2,
        MeterPerHour = 3,
        MeterPerSecond = 4,
    }
}
