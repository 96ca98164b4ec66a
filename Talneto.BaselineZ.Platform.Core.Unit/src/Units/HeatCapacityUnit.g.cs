// Units of HeatCapacity, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum HeatCapacityUnit
    {
        Undefined = 0,
        BritishThermalUnitPerDegreeRankin = 1,
        JoulePerKelvin = 2,
    }
}
