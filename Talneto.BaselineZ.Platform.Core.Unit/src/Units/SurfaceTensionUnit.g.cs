// Units of SurfaceTension, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum SurfaceTensionUnit
    {
        Undefined = 0,
        KilogramForcePerMeter = 1,
        NewtonPerMeter = 2,
        PoundForcePerFoot = 3,
    }
}
