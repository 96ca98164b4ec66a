// Units of Stress, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum StressUnit
    {
        Undefined = 0,
        Bar = 1,
        KilogramForcePerSquareCentimeter = 2,
        KilogramForcePerSquareMeter = 3,
        Kilopascal = 4,
        Megapascal = 5,
        Pascal = 6,
        PoundForcePerSquareFeet = 7,
        PoundForcePerSquareFoot = 8,
        PoundForcePerSquareInch = 9,
        ThousandPoundForcePerSquareInch = 10,
    }
}
