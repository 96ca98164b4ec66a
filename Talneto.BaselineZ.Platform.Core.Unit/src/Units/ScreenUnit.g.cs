// Units of Screen, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum ScreenUnit
    {
        Undefined = 0,
        Centimeter = 1,
        Inch = 2,
        Millimeter = 3,
        Pixels = 4,
        Points = 5,
    }
}
