// Units of GasContent, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum GasContentUnit
    {
        Undefined = 0,
        CubicCentimeterPerGram = 1,
        CubicFootPerPound = 2,
        CubicMeterPerKilogram = 3,
        CubicMeterPerTonne = 4,
        StandardCubicFootPerLongTonne = 5,
        StandardCubicFootPerTonne = 6,
    }
}
