// Units of CriticalTemperature, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum CriticalTemperatureUnit
    {
        Undefined = 0,
        DegreeCelsius = 1,
        DegreeFahrenheit = 2,
        DegreeRankine = 3,
        Kelvin = 4,
    }
}
