// Units of Conductivity, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum ConductivityUnit
    {
        Undefined = 0,
        MhoPerCentimeter = 1,
        MhoPerMeter = 2,
        MillimhoPerMeter = 3,
        SiemensPerMeter = 4,
    }
}
