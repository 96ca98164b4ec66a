// Units of SaltConcentration, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum SaltConcentrationUnit
    {
        Undefined = 0,
        GramPerCubicCentimeter = 1,
        KilogramPerCubicMeter = 2,
        PoundPerBarrel = 3,
    }
}
