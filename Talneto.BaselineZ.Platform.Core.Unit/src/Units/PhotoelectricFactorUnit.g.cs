// Units of PhotoelectricFactor, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum PhotoelectricFactorUnit
    {
        Undefined = 0,
        BarnsPerElectron = 1,
        One = 2,
    }
}
