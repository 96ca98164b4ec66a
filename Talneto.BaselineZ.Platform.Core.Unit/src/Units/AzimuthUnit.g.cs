// Units of Azimuth, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum AzimuthUnit
    {
        Undefined = 0,
        Degrees = 1,
        Radian = 2,
    }
}
