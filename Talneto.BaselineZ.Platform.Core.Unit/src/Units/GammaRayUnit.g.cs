// Units of GammaRay, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum GammaRayUnit
    {
        Undefined = 0,
        GApi = 1,
    }
}
