// Units of PumpPressure, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum PumpPressureUnit
    {
        Undefined = 0,
        Bar = 1,
        Kilopascal = 2,
        Megapascal = 3,
        Pascal = 4,
        PoundForcePerSquareInch = 5,
    }
}
