// Units of EffectiveStressRatio, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum EffectiveStressRatioUnit
    {
        Undefined = 0,
        One = 1,
        PascalPerPascal = 2,
        Percent = 3,
        PoundForcePerSquareInchPerPoundForcePerSquareInch = 4,
    }
}
