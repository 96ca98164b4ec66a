// Units of MolarEnthalpy, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum MolarEnthalpyUnit
    {
        Undefined = 0,
        BritishThermalUnitPerPoundMole = 1,
        JoulePerMole = 2,
    }
}
