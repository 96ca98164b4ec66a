/*
 * Finds a unit enum value from a unit name for a given quantity, using a static lookup keyed first
 * by quantity and then by name. Only energy is mapped, with two names, and any unknown quantity or
 * name returns null.
 */
using System;
using System.Collections.Generic;
using UnitsNet;
using UnitsNet.Units;

namespace Talneto.BaselineZ.Platform.Core.UnitSystems
{
    public partial class JewelUnitMapper : IUnitMapper
    {
        /// <summary>
        /// The inner dictionaries use the default string comparer, so names are case-sensitive:
        /// "KJ" matches but "kJ" returns null.
        /// </summary>
        private static readonly IReadOnlyDictionary<QuantityInfo, Dictionary<string, Enum>> _unitByJewelUnitNameByQuantity = new Dictionary<QuantityInfo, Dictionary<string, Enum>>
        {
            {
                Energy.Info,
                new Dictionary<string, Enum>()
                {
                    { "KJ", EnergyUnit.Kilojoule },
                    { "Mcal", EnergyUnit.Megacalorie },
                }
            }
        };

        public Enum FindUnit(string abbreviation, QuantityInfo quantity)
        {
            // A null quantity returns early because looking up a null key in a Dictionary throws.
            if (quantity == null)
            {
                return null;
            }

            if (!_unitByJewelUnitNameByQuantity.TryGetValue(quantity, out Dictionary<string, Enum> unitByJewelUnitName))
            {
                return null;
            }

            if (!unitByJewelUnitName.TryGetValue(abbreviation, out Enum unit))
            {
                return null;
            }

            return unit;
        }

    }
}
