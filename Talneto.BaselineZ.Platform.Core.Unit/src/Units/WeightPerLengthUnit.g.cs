// Units of WeightPerLength, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum WeightPerLengthUnit
    {
        Undefined = 0,
        KilogramForcePerMeter = 1,
        NewtonPerMeter = 2,
        PoundForcePerFoot = 3,
    }
}
