// Units of Curvature, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum CurvatureUnit
    {
        Undefined = 0,
        DegreePerFoot = 1,
        DegreePerHundredFeet = 2,
        DegreePerMeter = 3,
        DegreePerTenMeter = 4,
        DegreePerThirtyFeet = 5,
        DegreePerThirtyMeter = 6,
        RadianPerFoot = 7,
        RadianPerMeter = 8,
    }
}
