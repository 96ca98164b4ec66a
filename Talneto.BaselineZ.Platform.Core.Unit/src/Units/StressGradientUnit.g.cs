// Units of StressGradient, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum StressGradientUnit
    {
        Undefined = 0,
        BarPerMeter = 1,
        GramPerCubicCentimeter = 2,
        KilogramForcePerCubicMeter = 3,
        KilopascalPerMeter = 4,
        PascalPerMeter = 5,
        PoundForcePerBarrel = 6,
        PoundForcePerCubicFoot = 7,
        PoundForcePerCubicInch = 8,
        PoundForcePerSquareInchPerFoot = 9,
    }
}
