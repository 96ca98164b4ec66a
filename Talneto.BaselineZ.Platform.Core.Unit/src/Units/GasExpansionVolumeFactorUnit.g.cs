// Units of GasExpansionVolumeFactor, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum GasExpansionVolumeFactorUnit
    {
        Undefined = 0,
        CubicFootPerCubicFoot = 1,
        CubicMeterPerCubicMeter = 2,
        MillionStandardCubicFeetPerReservoirBarrel = 3,
        One = 4,
        StandardCubicFootPerReservoirBarrel = 5,
    }
}
