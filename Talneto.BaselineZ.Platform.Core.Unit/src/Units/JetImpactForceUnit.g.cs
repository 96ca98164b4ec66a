// Units of JetImpactForce, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum JetImpactForceUnit
    {
        Undefined = 0,
        KilonewtonPerSquareMeter = 1,
        NewtonPerSquareMeter = 2,
        Pascal = 3,
        PoundForcePerSquareInch = 4,
    }
}
