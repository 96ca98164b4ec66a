// Units of StressRatio, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum StressRatioUnit
    {
        Undefined = 0,
        MegapascalPerMegapascal = 1,
        One = 2,
        PascalPerPascal = 3,
        Percent = 4,
        PoundForcePerSquareInchPerPoundForcePerSquareInch = 5,
    }
}
