// Units of MolarDensity, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum MolarDensityUnit
    {
        Undefined = 0,
        KilomolePerCubicFoot = 1,
        KilomolePerCubicMeter = 2,
        MolePerCubicFoot = 3,
        MolesPerCubicMeter = 4,
        MolesPerLiter = 5,
        PoundMolePerCubicFoot = 6,
    }
}
