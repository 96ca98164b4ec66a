// Units of InverseTemperature, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum InverseTemperatureUnit
    {
        Undefined = 0,
        OneMillionthPerDegreeCelsius = 1,
        OneMillionthPerDegreeFahrenheit = 2,
        OneMillionthPerDegreeRankine = 3,
        OneMillionthPerKelvin = 4,
        OneThousandthPerDegreeCelsius = 5,
        OneThousandthPerDegreeFahrenheit = 6,
        OneThousandthPerDegreeRankine = 7,
        OneThousandthPerKelvin = 8,
        PerDegreeCelsius = 9,
        PerDegreeFahrenheit = 10,
        PerDegreeRankine = 11,
        PerKelvin = 12,
    }
}
