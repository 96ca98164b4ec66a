// Units of VolumetricFlowRateInTools, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum VolumetricFlowRateInToolsUnit
    {
        Undefined = 0,
        CubicCentimeterPerSecond = 1,
        CubicInchPerSecond = 2,
        CubicMeterPerSecond = 3,
    }
}
