// Units of KFactorTime, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum KFactorTimeUnit
    {
        Undefined = 0,
        FootPerMillisecondPerMicrosecond = 1,
        FootPerMillisecondPerMillisecond = 2,
        FootPerMillisecondPerSecond = 3,
        FootPerSecondPerMicrosecond = 4,
        FootPerSecondPerMillisecond = 5,
        FootPerSecondPerSecond = 6,
        MeterPerMillisecondPerMicrosecond = 7,
        MeterPerMillisecondPerMillisecond = 8,
        MeterPerMillisecondPerSecond = 9,
        MeterPerSecondPerMicrosecond = 10,
        MeterPerSecondPerMillisecond = 11,
        MeterPerSecondPerSecond = 12,
        MeterPerSecondSquared = 13,
    }
}
