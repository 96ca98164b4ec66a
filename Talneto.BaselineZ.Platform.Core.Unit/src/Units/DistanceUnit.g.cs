// Units of Distance, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum DistanceUnit
    {
        Undefined = 0,
        BritishChainSearsOne9TwoTwo = 1,
        BritishChainSearsOne9TwoTwoTruncated = 2,
        BritishFootSearsOne9TwoTwo = 3,
        BritishYardSearsOne9TwoTwo = 4,
        ClarkesFoot = 5,
        ClarkesLink = 6,
        ClarkesYard = 7,
        Foot = 8,
        GermanLegalMeter = 9,
        GoldCoastFoot = 10,
        IndianYard = 11,
        Kilometer = 12,
        Link = 13,
        Meter = 14,
        Mile = 15,
        UsSurveyFoot = 16,
        Yard = 17,
    }
}
