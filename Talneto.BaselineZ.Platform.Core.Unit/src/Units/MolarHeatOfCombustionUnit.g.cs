// Units of MolarHeatOfCombustion, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum MolarHeatOfCombustionUnit
    {
        Undefined = 0,
        BritishThermalUnitPerMole = 1,
        BritishThermalUnitPerPoundMole = 2,
        BritishThermalUnitThermochemicalPerMole = 3,
        BritishThermalUnitThermochemicalPerPoundMole = 4,
        CaloriePerMole = 5,
        CalorieThermochemicalPerMole = 6,
        JoulePerMole = 7,
        KilocaloriePerMole = 8,
        KilocalorieThermochemicalPerMole = 9,
        KilojoulePerMole = 10,
    }
}
