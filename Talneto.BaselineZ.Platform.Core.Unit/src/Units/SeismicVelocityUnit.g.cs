// Units of SeismicVelocity, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum SeismicVelocityUnit
    {
        Undefined = 0,
        FootPerMillisecond = 1,
        FootPerSecond = 2,
        MeterPerMillisecond = 3,
        MeterPerSecond = 4,
    }
}
