// Units of OilGasRatio, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum OilGasRatioUnit
    {
        Undefined = 0,
        CubicCentimeterPerCubicCentimeter = 1,
        CubicFootPerCubicFoot = 2,
        CubicMeterPerCubicMeter = 3,
        One = 4,
        StandardCubicFootPerStockTankBarrel = 5,
        ThousandStandardCubicFeetPerStockTankBarrel = 6,
    }
}
