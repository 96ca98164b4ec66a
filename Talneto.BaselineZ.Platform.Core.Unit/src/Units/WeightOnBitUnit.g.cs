// Units of WeightOnBit, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum WeightOnBitUnit
    {
        Undefined = 0,
        Dyne = 1,
        KilogramForce = 2,
        KilopoundForce = 3,
        Newton = 4,
        PoundForce = 5,
        TonneForce = 6,
    }
}
