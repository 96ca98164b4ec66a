// Units of OilDensity, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum OilDensityUnit
    {
        Undefined = 0,
        BarPerMeterEq = 1,
        DegreeApi = 2,
        GramPerCubicCentimeter = 3,
        KilogramPerCubicMeter = 4,
        KilopascalPerMeterEq = 5,
        PoundForcePerSquareInchPerFoot = 6,
        PoundPerCubicFoot = 7,
        PoundPerCubicInch = 8,
        PoundPerGallon = 9,
        SpecificGravityApiDef = 10,
    }
}
