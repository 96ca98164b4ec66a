// Units of LiquidRatio, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum LiquidRatioUnit
    {
        Undefined = 0,
        One = 1,
        PartsPerMillion = 2,
        Percent = 3,
    }
}
