// Units of LiquidVolumetricFlowRate, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum LiquidVolumetricFlowRateUnit
    {
        Undefined = 0,
        BarrelPerDay = 1,
        BarrelPerHour = 2,
        BarrelPerMinute = 3,
        CubicCentimeterPerMinute = 4,
        CubicMeterPerDay = 5,
        CubicMeterPerSecond = 6,
        GallonPerMinute = 7,
        MillionCubicMeterPerDay = 8,
        ReservoirBarrelPerDay = 9,
        ThousandBarrelPerDay = 10,
        ThousandReservoirBarrelPerDay = 11,
    }
}
