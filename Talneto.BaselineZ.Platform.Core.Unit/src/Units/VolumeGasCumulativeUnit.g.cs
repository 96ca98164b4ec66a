// Units of VolumeGasCumulative, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum VolumeGasCumulativeUnit
    {
        Undefined = 0,
        BillionCubicFeet = 1,
        CubicFoot = 2,
        CubicMeter = 3,
        MillionCubicMeter = 4,
        MillionStandardCubicFeet = 5,
        ThousandStandardCubicFeet = 6,
        TrillionCubicFoot = 7,
    }
}
