// Units of DepthAndElevation, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum DepthAndElevationUnit
    {
        Undefined = 0,
        BritishFootSearsOne9TwoTwo = 1,
        Centimeter = 2,
        Foot = 3,
        Inch = 4,
        Meter = 5,
        UsSurveyFoot = 6,
    }
}
