// Units of CrossSection, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum CrossSectionUnit
    {
        Undefined = 0,
        SquareCentimeter = 1,
        SquareFoot = 2,
        SquareInch = 3,
        SquareMeter = 4,
        SquareMillimeter = 5,
    }
}
