// Units of VolumeExpansionFactor, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum VolumeExpansionFactorUnit
    {
        Undefined = 0,
        CubicFootPerCubicFoot = 1,
        CubicMeterPerCubicMeter = 2,
        MillionStandardCubicFeetPerReservoirBarrel = 3,
        One = 4,
        StandardCubicFootPerReservoirCubicFoot = 5,
        StockTankBarrelPerReservoirBarrel = 6,
    }
}
