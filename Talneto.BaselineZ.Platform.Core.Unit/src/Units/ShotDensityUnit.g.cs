// Units of ShotDensity, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum ShotDensityUnit
    {
        Undefined = 0,
        ReciprocalMeter = 1,
        ShotsPerFoot = 2,
        ShotsPerMeter = 3,
    }
}
