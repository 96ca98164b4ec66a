// Units of BitNozzleDiameter, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum BitNozzleDiameterUnit
    {
        Undefined = 0,
        Inch = 1,
        InchBy3Two = 2,
        Meter = 3,
        Millimeter = 4,
    }
}
