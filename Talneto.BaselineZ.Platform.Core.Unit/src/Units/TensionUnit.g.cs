// Units of Tension, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum TensionUnit
    {
        Undefined = 0,
        DynePerCubicCentimeter = 1,
        KilopascalPerCentimeter = 2,
        PascalPerFoot = 3,
        PascalPerMeter = 4,
        PoundForcePerSquareInchPerFoot = 5,
        PoundForcePerSquareInchPerMeter = 6,
    }
}
