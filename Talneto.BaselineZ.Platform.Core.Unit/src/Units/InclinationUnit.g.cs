// Units of Inclination, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum InclinationUnit
    {
        Undefined = 0,
        Degrees = 1,
        Radian = 2,
    }
}
