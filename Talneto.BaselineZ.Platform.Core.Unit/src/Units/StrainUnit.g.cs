// Units of Strain, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum StrainUnit
    {
        Undefined = 0,
        MeterPerMeter = 1,
        Micro = 2,
        MicrometerPerMeter = 3,
        Milli = 4,
        MillimeterPerMeter = 5,
        Nano = 6,
        NanometerPerMeter = 7,
        One = 8,
        Percent = 9,
    }
}
