// Units of AmountOfSubstanceFraction, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum AmountOfSubstanceFractionUnit
    {
        Undefined = 0,
        MolePerMole = 1,
        One = 2,
        Percent = 3,
    }
}
