// Units of TemperatureDifference, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum TemperatureDifferenceUnit
    {
        Undefined = 0,
        DegreeRankine = 1,
        DegreeCelsius = 2,
        DegreeFahrenheit = 3,
        Kelvin = 4,
    }
}
