// Units of TemperatureGradient, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum TemperatureGradientUnit
    {
        Undefined = 0,
        DegreeCelciusPerFoot = 1,
        DegreeCelciusPerHundredMeter = 2,
        DegreeCelciusPerKilometer = 3,
        DegreeCelciusPerMeter = 4,
        DegreeFahrenheitPerFoot = 5,
        DegreeFahrenheitPerHundredFoot = 6,
        DegreeFahrenheitPerMeter = 7,
        DegreeRankinPerFoot = 8,
        KelvinPerMeter = 9,
    }
}
