// Units of RockModulus, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum RockModulusUnit
    {
        Undefined = 0,
        Gigapascal = 1,
        KilogramForcePerSquareCentimeter = 2,
        KilogramForcePerSquareMeter = 3,
        Kilopascal = 4,
        Megapascal = 5,
        MegapoundForcePerSquareInch = 6,
        Pascal = 7,
        PoundForcePerSquareFeet = 8,
        PoundForcePerSquareFoot = 9,
        PoundForcePerSquareInch = 10,
    }
}
