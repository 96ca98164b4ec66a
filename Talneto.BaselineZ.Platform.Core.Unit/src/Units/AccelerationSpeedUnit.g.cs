// Units of AccelerationSpeed, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum AccelerationSpeedUnit
    {
        Undefined = 0,
        CentimeterPerSecondCubed = 1,
        FootPerMillisecondCubed = 2,
        FootPerSecondCubed = 3,
        MeterPerMillisecondCubed = 4,
        MeterPerSecondCubed = 5,
    }
}
