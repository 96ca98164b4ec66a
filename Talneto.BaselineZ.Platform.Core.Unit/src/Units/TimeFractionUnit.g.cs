// Units of TimeFraction, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum TimeFractionUnit
    {
        Undefined = 0,
        DayPerDay = 1,
        HourPerHour = 2,
        One = 3,
        Percent = 4,
        SecondPerSecond = 5,
    }
}
