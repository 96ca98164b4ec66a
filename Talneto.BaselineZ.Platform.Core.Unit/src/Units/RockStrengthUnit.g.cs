// Units of RockStrength, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum RockStrengthUnit
    {
        Undefined = 0,
        Bar = 1,
        Gigapascal = 2,
        Kilopascal = 3,
        Megapascal = 4,
        Pascal = 5,
        PoundForcePerSquareFeet = 6,
        PoundForcePerSquareInch = 7,
        ThousandPoundForcePerSquareInch = 8,
    }
}
