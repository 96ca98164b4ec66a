/*
 * Resolves a unit name within a given quantity and returns the unit as a plain Enum value.
 */
using System;
using UnitsNet;

namespace Talneto.BaselineZ.Platform.Core.UnitSystems
{
    public interface IUnitMapper
    {
        Enum FindUnit(string name, QuantityInfo quantity);
    }
}
