// Units of Transmissibility, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum TransmissibilityUnit
    {
        Undefined = 0,
        BarrelPerDayCentipoisePerPsi = 1,
        CubicCentimeterPerHourCentipoisePerAtmosphere = 2,
        CubicMeter = 3,
        CubicMeterPerDayCentipoisePerAtmosphere = 4,
        CubicMeterPerDayCentipoisePerBar = 5,
        MillidarcyCentimeter = 6,
        MillidarcyFoot = 7,
        MillidarcyMeter = 8,
        SquareMicrometerMeter = 9,
    }
}
