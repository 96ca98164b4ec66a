// Units of EffectiveKh, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum EffectiveKhUnit
    {
        Undefined = 0,
        CubicMeter = 1,
        MillidarcyCentimeter = 2,
        MillidarcyFoot = 3,
        MillidarcyMeter = 4,
        SquareMicrometerMeter = 5,
    }
}
