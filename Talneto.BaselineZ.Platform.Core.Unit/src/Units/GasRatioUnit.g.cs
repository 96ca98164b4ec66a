// Units of GasRatio, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum GasRatioUnit
    {
        Undefined = 0,
        Euc = 1,
        GasUnitBhi = 2,
        GasUnitSperry = 3,
        One = 4,
        PartsPerMillion = 5,
        Percent = 6,
    }
}
