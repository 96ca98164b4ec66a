// Units of MolarVolume, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum MolarVolumeUnit
    {
        Undefined = 0,
        CubicCentimeterPerKilomole = 1,
        CubicCentimeterPerMole = 2,
        CubicFootPerKilomole = 3,
        CubicFootPerMole = 4,
        CubicFootPerPoundMole = 5,
        CubicMeterPerKilomole = 6,
        CubicMeterPerMole = 7,
        LiterPerKilomole = 8,
        LiterPerMole = 9,
    }
}
