// Units of Enthalpy, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum EnthalpyUnit
    {
        Undefined = 0,
        BritishThermalUnit = 1,
        Joule = 2,
    }
}
