// Units of KFactor, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum KFactorUnit
    {
        Undefined = 0,
        Hertz = 1,
        PerMicrosecond = 2,
        PerMillisecond = 3,
        PerSecond = 4,
    }
}
