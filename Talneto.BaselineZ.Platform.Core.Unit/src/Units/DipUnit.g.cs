// Units of Dip, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum DipUnit
    {
        Undefined = 0,
        Degrees = 1,
        Radian = 2,
    }
}
