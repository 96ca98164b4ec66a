// Units of GasDensity, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum GasDensityUnit
    {
        Undefined = 0,
        BarPerMeterEq = 1,
        GramPerCubicCentimeter = 2,
        KilogramPerCubicMeter = 3,
        KilopascalPerMeterEq = 4,
        PoundForcePerSquareInchPerFoot = 5,
        PoundPerCubicFoot = 6,
        PoundPerCubicInch = 7,
        SpecificGravityToAir = 8,
    }
}
