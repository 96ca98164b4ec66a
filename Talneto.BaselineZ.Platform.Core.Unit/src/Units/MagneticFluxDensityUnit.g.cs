// Units of MagneticFluxDensity, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum MagneticFluxDensityUnit
    {
        Undefined = 0,
        Gauss = 1,
        Microtesla = 2,
        Nanotesla = 3,
        Tesla = 4,
    }
}
