// Units of Fraction, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum FractionUnit
    {
        Undefined = 0,
        One = 1,
        PartsPerBillion = 2,
        PartsPerMillion = 3,
        PartsPerTrillion = 4,
        Percent = 5,
    }
}
