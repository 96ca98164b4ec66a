// Units of JerkAccelerationSpeed, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum JerkAccelerationSpeedUnit
    {
        Undefined = 0,
        CentimeterPerSecondCubed = 1,
        FootPerMillisecondCubed = 2,
        FootPerSecondCubed = 3,
        MeterPerMillisecondCubed = 4,
        MeterPerSecondCubed = 5,
    }
}
