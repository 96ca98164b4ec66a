// Units of ViscosityPressureDependence, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum ViscosityPressureDependenceUnit
    {
        Undefined = 0,
        CentipoisePerBar = 1,
        CentipoisePerKilogramForcePerSquareCentimeter = 2,
        CentipoisePerKilopascal = 3,
        CentipoisePerPoundForcePerSquareInch = 4,
        MillipascalSecondPerKilopascal = 5,
        PascalSecondPerPascal = 6,
    }
}
