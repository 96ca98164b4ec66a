// Units of InterfacialTension, numbered as PetroleumEngineeringQuantitiesUnitAbbreviations registers them.

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Units
{
    public enum InterfacialTensionUnit
    {
        Undefined = 0,
        DynePerCm = 1,
        PascalFoot = 2,
        PascalMeter = 3,
        PoundForcePerSquareInchFoot = 4,
        PoundForcePerSquareInchMeter = 5,
    }
}
