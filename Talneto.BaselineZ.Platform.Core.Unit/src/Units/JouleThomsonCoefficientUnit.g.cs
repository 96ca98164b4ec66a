// Units of JouleThomsonCoefficient, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum JouleThomsonCoefficientUnit
    {
        Undefined = 0,
        DegreeRankinPerPoundForcePerSquareInch = 1,
        DegreeRankinPerThousandPoundForcePerSquareInch = 2,
        KelvinPerBar = 3,
        KelvinPerMegapascal = 4,
        KelvinPerPascal = 5,
    }
}
