// Units of SlotDensity, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum SlotDensityUnit
    {
        Undefined = 0,
        ReciprocalMeter = 1,
        SlotsPerFoot = 2,
        SlotsPerMeter = 3,
    }
}
