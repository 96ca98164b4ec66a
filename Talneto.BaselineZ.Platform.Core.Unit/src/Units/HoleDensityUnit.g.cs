// Units of HoleDensity, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum HoleDensityUnit
    {
        Undefined = 0,
        HolesPerFoot = 1,
        HolesPerMeter = 2,
        ReciprocalMeter = 3,
    }
}
