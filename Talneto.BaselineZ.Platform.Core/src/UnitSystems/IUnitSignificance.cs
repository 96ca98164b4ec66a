/*
 * Gives an integer significance for a unit of a given UnitsNet quantity.
 */
using System;
using UnitsNet;

namespace Talneto.BaselineZ.Platform.Core.UnitSystems
{
    public interface IUnitSignificance
    {
        int GetSignificance(QuantityInfo quantityInfo, Enum unit);
    }
}
