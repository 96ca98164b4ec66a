// Units of Intensity, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum IntensityUnit
    {
        Undefined = 0,
        KilowattPerSquareMeter = 1,
        MechanicalHorsepowerPerSquareInch = 2,
        WattPerSquareMeter = 3,
        WattPerSquareMillimeter = 4,
    }
}
