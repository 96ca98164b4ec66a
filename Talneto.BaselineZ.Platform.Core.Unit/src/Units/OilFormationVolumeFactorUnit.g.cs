// Units of OilFormationVolumeFactor, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum OilFormationVolumeFactorUnit
    {
        Undefined = 0,
        CubicCentimeterPerCubicCentimeter = 1,
        CubicFootPerCubicFoot = 2,
        CubicMeterPerCubicMeter = 3,
        One = 4,
        ReservoirBarrelPerStockTankBarrel = 5,
    }
}
