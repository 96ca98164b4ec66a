// Units of MudWeight, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum MudWeightUnit
    {
        Undefined = 0,
        BarPerMeterEq = 1,
        GramPerCubicCentimeter = 2,
        KilogramPerCubicMeter = 3,
        KilogramPerSquareCentimeterPerFoot = 4,
        KilogramPerSquareCentimeterPerMeter = 5,
        KilopascalPerFootEq = 6,
        KilopascalPerMeterEq = 7,
        PascalPerMeterEq = 8,
        PoundForcePerSquareInchPerFoot = 9,
        PoundForcePerSquareInchPerMeter = 10,
        PoundPerBarrel = 11,
        PoundPerCubicFoot = 12,
        PoundPerCubicInch = 13,
        PoundPerGallon = 14,
        PoundPerUSGallon = 15,
        SpecificGravity = 16,
    }
}
