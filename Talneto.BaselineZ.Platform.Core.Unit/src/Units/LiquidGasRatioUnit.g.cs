// Units of LiquidGasRatio, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum LiquidGasRatioUnit
    {
        Undefined = 0,
        CubicCentimeterPerCubicCentimeter = 1,
        CubicFootPerCubicFoot = 2,
        CubicMeterPerCubicMeter = 3,
        One = 4,
        StockTankBarrelPerMillionStandardCubicFeet = 5,
        StockTankBarrelPerStandardCubicFoot = 6,
        StockTankBarrelPerThousandStandardCubicFeet = 7,
    }
}
