/*
 * Immutable record that pairs an abbreviation and a name with the UnitsNet quantity they map to,
 * as listed by IQuantityMapper.MappedQuantities.
 */
using UnitsNet;

namespace Talneto.BaselineZ.Platform.Core.UnitSystems
{
    public sealed class MappedQuantity
    {
        /// <summary>
        /// Stores the arguments as given, with no null checks.
        /// </summary>
        public MappedQuantity(string abbreviation, string name, QuantityInfo quantity) 
        {
            Abbreviation = abbreviation;
            Name = name;
            Quantity = quantity;
        }

        public string Abbreviation { get; }

        public string Name { get; }

        public QuantityInfo Quantity { get; }
    }
}
