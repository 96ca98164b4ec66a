/*
 * Resolves a quantity name to a UnitsNet QuantityInfo and exposes every abbreviation and name
 * mapping the mapper holds.
 */
using System.Collections.Generic;
using UnitsNet;

namespace Talneto.BaselineZ.Platform.Core.UnitSystems
{
    public interface IQuantityMapper 
    {
        QuantityInfo FindQuantity(string name, QuantityFindOptions findOptions);
        IEnumerable<MappedQuantity> MappedQuantities { get; }
    }
}
