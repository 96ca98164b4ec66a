// Units of Salinity, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum SalinityUnit
    {
        Undefined = 0,
        PartsPerMillion = 1,
    }
}
