// Units of FluidMobility, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum FluidMobilityUnit
    {
        Undefined = 0,
        DarcyPerCentipoise = 1,
        DarcyPerPascalSecond = 2,
        MillidarcyPerCentipoise = 3,
        MillidarcyPerPascalSecond = 4,
        SquareMeterPerPascalSecond = 5,
    }
}
