// Units of SpacialFrequency, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum SpacialFrequencyUnit
    {
        Undefined = 0,
        HolesPerFoot = 1,
        HolesPerMeter = 2,
        ReciprocalFoot = 3,
        ReciprocalMeter = 4,
        ShotsPerFoot = 5,
        ShotsPerMeter = 6,
        SlotsPerFoot = 7,
        SlotsPerMeter = 8,
    }
}
