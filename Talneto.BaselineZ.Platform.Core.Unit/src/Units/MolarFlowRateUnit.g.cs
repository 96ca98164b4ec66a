// Units of MolarFlowRate, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum MolarFlowRateUnit
    {
        Undefined = 0,
        KilomolePerDay = 1,
        MolePerDay = 2,
        MolePerSecond = 3,
        PoundMolePerDay = 4,
        PoundMolePerSecond = 5,
    }
}
