// Units of AcousticImpedance, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum AcousticImpedanceUnit
    {
        Undefined = 0,
        GramPerCubicalCentimeterTimesFeetPerSecond = 1,
        KilogramPerCubicMeterTimesMeterPerSecond = 2,
        KilopascalSecondPerMeter = 3,
        NewtonSecondPerCubicMeter = 4,
        PascalSecondPerMeter = 5,
    }
}
