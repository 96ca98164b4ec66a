// Units of NormalizedFluidDiffusivity, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum NormalizedFluidDiffusivityUnit
    {
        Undefined = 0,
        PerSecond = 1,
    }
}
