// Units of LiquidProductivityIndex, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum LiquidProductivityIndexUnit
    {
        Undefined = 0,
        BarrelPerDayPerPoundForcePerSquareInch = 1,
        CubicCentimeterPerHourPerAtmosphere = 2,
        CubicMeterPerDayPerBar = 3,
        CubicMeterPerDayPerKilopascal = 4,
        CubicMeterPerSecondPerPascal = 5,
        StandardCubicFootPerDayPerPoundForcePerSquareInch = 6,
    }
}
