// Units of PressureGradient, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum PressureGradientUnit
    {
        Undefined = 0,
        BarPerMeter = 1,
        DynePerCubicCentimeter = 2,
        GramPerCubicCentimeter = 3,
        GramPerCubicCentimeterEq = 4,
        KilogramForcePerCubicMeter = 5,
        KilogramPerCubicMeterEq = 6,
        KilogramPerSquareCentimeterPerFootEq = 7,
        KilogramPerSquareCentimeterPerMeterEq = 8,
        KilopascalPerCentimeter = 9,
        KilopascalPerFoot = 10,
        KilopascalPerMeter = 11,
        MegapascalPerMeter = 12,
        PascalPerFoot = 13,
        PascalPerMeter = 14,
        PoundForcePerBarrel = 15,
        PoundForcePerCubicFoot = 16,
        PoundForcePerCubicInch = 17,
        PoundForcePerGallon = 18,
        PoundForcePerSquareInchPerFoot = 19,
        PoundForcePerSquareInchPerMeter = 20,
        PoundPerCubicFootEq = 21,
        PoundPerCubicInchEq = 22,
        TonPerCubicMeterEq = 23,
    }
}
