// Units of VolumeLiquidCumulative, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum VolumeLiquidCumulativeUnit
    {
        Undefined = 0,
        Barrel = 1,
        BillionCubicFeet = 2,
        CubicFoot = 3,
        CubicMeter = 4,
        MillionBarrels = 5,
        MillionCubicMeter = 6,
        MillionStandardCubicFeet = 7,
        ThousandBarrels = 8,
        ThousandStandardCubicFeet = 9,
        TrillionCubicFoot = 10,
    }
}
