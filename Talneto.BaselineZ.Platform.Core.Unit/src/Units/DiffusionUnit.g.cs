// Units of Diffusion, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum DiffusionUnit
    {
        Undefined = 0,
        SquareCentimeterPerSecond = 1,
        SquareFootPerSecond = 2,
        SquareMeterPerSecond = 3,
    }
}
