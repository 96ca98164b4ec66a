// Units of MolarHeatCapacity, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum MolarHeatCapacityUnit
    {
        Undefined = 0,
        BritishThermalUnitPerPoundMoleDegreeRankin = 1,
        JoulePerMoleKelvin = 2,
    }
}
