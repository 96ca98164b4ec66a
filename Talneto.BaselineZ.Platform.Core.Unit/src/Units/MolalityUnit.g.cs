// Units of Molality, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum MolalityUnit
    {
        Undefined = 0,
        KilomolePerKilogram = 1,
        MolePerKilogram = 2,
        MolePerPound = 3,
        PoundMolePerPound = 4,
    }
}
