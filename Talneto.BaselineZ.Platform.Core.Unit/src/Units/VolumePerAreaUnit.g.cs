// Units of VolumePerArea, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum VolumePerAreaUnit
    {
        Undefined = 0,
        BillionCubicFeetPerAcre = 1,
        BillionCubicFeetPerHundredAcres = 2,
        BillionCubicFeetPerSection = 3,
        Centimeter = 4,
        CubicFootPerSquareFoot = 5,
        CubicMeterPerSquareMeter = 6,
        Foot = 7,
        Inch = 8,
        Meter = 9,
        MillionBarrelsPerAcre = 10,
        MillionBarrelsPerSection = 11,
        MillionBarrelsPerSquareKilometer = 12,
        MillionCubicFeetPerAcre = 13,
        MillionCubicFeetPerSection = 14,
        MillionCubicFeetPerSquareKilometer = 15,
        ThousandBarrelsPerAcre = 16,
        ThousandBarrelsPerSquareKilometer = 17,
        ThousandCubicFeetPerAcre = 18,
        ThousandCubicFeetPerSquareKilometer = 19,
    }
}
