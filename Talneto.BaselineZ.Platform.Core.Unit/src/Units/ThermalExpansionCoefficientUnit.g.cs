// Units of ThermalExpansionCoefficient, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum ThermalExpansionCoefficientUnit
    {
        Undefined = 0,
        OneMillionthPerDegreeCelsius = 1,
        OneMillionthPerDegreeFahrenheit = 2,
        OneMillionthPerDegreeRankine = 3,
        OneMillionthPerKelvin = 4,
        PerDegreeCelsius = 5,
        PerDegreeFahrenheit = 6,
        PerDegreeRankine = 7,
        PerKelvin = 8,
    }
}
