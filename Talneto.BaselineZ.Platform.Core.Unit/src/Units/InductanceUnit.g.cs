// Units of Inductance, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum InductanceUnit
    {
        Undefined = 0,
        Henry = 1,
    }
}
