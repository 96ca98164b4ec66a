// Units of GasVolumetricFlowRate, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum GasVolumetricFlowRateUnit
    {
        Undefined = 0,
        CubicCentimeterPerMinute = 1,
        CubicFootPerDay = 2,
        CubicFootPerSecond = 3,
        CubicMeterPerDay = 4,
        CubicMeterPerSecond = 5,
        MillionCubicFootPerDay = 6,
        MillionCubicMeterPerDay = 7,
        MillionStandardCubicFeetPerDay = 8,
        ThousandCubicFootPerDay = 9,
        ThousandStandardCubicFeetPerDay = 10,
    }
}
