// Units of VolumeFraction, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum VolumeFractionUnit
    {
        Undefined = 0,
        BarrelPerBarrel = 1,
        CubicFootPerCubicFoot = 2,
        CubicMeterPerCubicMeter = 3,
        One = 4,
        Percent = 5,
    }
}
