// Units of FractureWidth, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum FractureWidthUnit
    {
        Undefined = 0,
        Centimeter = 1,
        Foot = 2,
        Inch = 3,
        Meter = 4,
        Millimeter = 5,
    }
}
