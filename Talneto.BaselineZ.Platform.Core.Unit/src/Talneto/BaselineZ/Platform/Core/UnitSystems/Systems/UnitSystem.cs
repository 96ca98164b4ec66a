using System;
using System.Collections.Generic;
using UnitsNet;

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Systems
{
    /// <summary>
    /// A named unit system that gives one unit per quantity. It lives in a namespace of its own so
    /// that it does not hide UnitsNet.UnitSystem from the quantity files.
    /// </summary>
    public sealed class UnitSystem : IUnitSystem
    {
        private readonly Dictionary<QuantityInfo, Enum> _unitByQuantity;

        public UnitSystem(string name, Dictionary<QuantityInfo, Enum> unitByQuantity)
        {
            Name = name;
            _unitByQuantity = unitByQuantity;
        }

        public string Name { get; }

        public Enum GetUnit(QuantityInfo quantity)
        {
            // A quantity the system does not list, or null, has no unit here.
            if (quantity == null || !_unitByQuantity.TryGetValue(quantity, out Enum unit))
            {
                return null;
            }

            return unit;
        }
    }
}
