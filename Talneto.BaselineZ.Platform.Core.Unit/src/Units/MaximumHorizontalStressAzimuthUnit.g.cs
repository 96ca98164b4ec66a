// Units of MaximumHorizontalStressAzimuth, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum MaximumHorizontalStressAzimuthUnit
    {
        Undefined = 0,
        Degrees = 1,
        Radian = 2,
    }
}
