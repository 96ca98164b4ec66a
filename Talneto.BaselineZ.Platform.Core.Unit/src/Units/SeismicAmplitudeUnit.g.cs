// Units of SeismicAmplitude, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum SeismicAmplitudeUnit
    {
        Undefined = 0,
        One = 1,
    }
}
