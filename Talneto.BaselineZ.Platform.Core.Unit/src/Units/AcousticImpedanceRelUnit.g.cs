// Units of AcousticImpedanceRel, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum AcousticImpedanceRelUnit
    {
        Undefined = 0,
        One = 1,
    }
}
