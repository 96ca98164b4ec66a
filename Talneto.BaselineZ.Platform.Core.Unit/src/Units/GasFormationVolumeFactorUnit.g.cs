// Units of GasFormationVolumeFactor, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum GasFormationVolumeFactorUnit
    {
        Undefined = 0,
        CubicCentimeterPerCubicCentimeter = 1,
        CubicFootPerCubicFoot = 2,
        CubicMeterPerCubicMeter = 3,
        One = 4,
        ReservoirBarrelPerStandardCubicFoot = 5,
        ReservoirBarrelPerThousandStandardCubicFeet = 6,
    }
}
