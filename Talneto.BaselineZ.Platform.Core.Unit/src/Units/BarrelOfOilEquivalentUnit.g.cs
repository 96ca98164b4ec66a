// Units of BarrelOfOilEquivalent, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum BarrelOfOilEquivalentUnit
    {
        Undefined = 0,
        BarrelOfOilEquivalent = 1,
        MillionBarrelsOfOilEquivalent = 2,
        ThousandBarrelsOfOilEquivalent = 3,
    }
}
