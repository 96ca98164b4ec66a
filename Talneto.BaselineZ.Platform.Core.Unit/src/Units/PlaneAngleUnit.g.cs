// Units of PlaneAngle, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum PlaneAngleUnit
    {
        Undefined = 0,
        Degrees = 1,
        Gradian = 2,
        Arcminute = 3,
        Radian = 4,
        Arcsecond = 5,
    }
}
