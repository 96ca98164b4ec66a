// Units of DrillingExponent, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum DrillingExponentUnit
    {
        Undefined = 0,
        One = 1,
    }
}
