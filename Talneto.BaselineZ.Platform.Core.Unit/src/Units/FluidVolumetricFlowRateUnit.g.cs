// Units of FluidVolumetricFlowRate, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum FluidVolumetricFlowRateUnit
    {
        Undefined = 0,
        BarrelPerDay = 1,
        BarrelPerHour = 2,
        BarrelPerMinute = 3,
        CubicFootPerDay = 4,
        CubicFootPerSecond = 5,
        CubicMeterPerDay = 6,
        CubicMeterPerSecond = 7,
        GallonPerMinute = 8,
        MillionCubicMeterPerDay = 9,
        MillionStandardCubicFeetPerDay = 10,
        ThousandBarrelPerDay = 11,
        ThousandStandardCubicFeetPerDay = 12,
    }
}
