// Units of CriticalPressure, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum CriticalPressureUnit
    {
        Undefined = 0,
        Atmosphere = 1,
        Bar = 2,
        CentimeterWater4C = 3,
        KilogramForcePerSquareCentimeter = 4,
        KilogramForcePerSquareMeter = 5,
        Kilopascal = 6,
        Megapascal = 7,
        Millibar = 8,
        MillimeterMercury0C = 9,
        Pascal = 10,
        PoundForcePerSquareFeet = 11,
        PoundForcePerSquareInch = 12,
        Torr = 13,
    }
}
