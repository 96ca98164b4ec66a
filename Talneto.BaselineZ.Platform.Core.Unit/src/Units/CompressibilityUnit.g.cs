// Units of Compressibility, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum CompressibilityUnit
    {
        Undefined = 0,
        PerBar = 1,
        PerKilopascal = 2,
        PerMegapoundForcePerSquareInch = 3,
        PerPascal = 4,
        PerPoundForcePerSquareInch = 5,
    }
}
