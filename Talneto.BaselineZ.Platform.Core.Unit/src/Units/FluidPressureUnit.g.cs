// Units of FluidPressure, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum FluidPressureUnit
    {
        Undefined = 0,
        GramForcePerHundredSquareCentimeter = 1,
        Kilopascal = 2,
        Pascal = 3,
        PoundForcePerHundredSquareFoot = 4,
        PoundForcePerSquareInch = 5,
    }
}
