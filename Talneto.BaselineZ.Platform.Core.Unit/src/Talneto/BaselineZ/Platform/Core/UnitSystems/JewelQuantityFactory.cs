/*
 * Builds and parses quantities by trying UnitsNet's own quantities first and falling back to the
 * petroleum-engineering set. Initialize registers the petroleum unit abbreviations and installs no
 * factory. Callers reach both sets through the shared JewelQuantityFactory.Instance. Every lookup
 * has the same order: UnitsNet, then petroleum, then failure.
 */
using System;
using UnitsNet;

namespace Talneto.BaselineZ.Platform.Core.UnitSystems
{
    public static class Initialize
    {
        /// <summary>
        /// Runs the two setup steps in one call.
        /// </summary>
        public static void InitializeAll()
        {
            InitializeUnitsNetQuantityFactory();
            InitializeUnitAbbreviations();
        }

        public static void InitializeUnitsNetQuantityFactory()
        {
            // UnitsNet 5.75.1 has no replaceable factory, so nothing is installed: UnitsNet's own
            // Quantity.From/TryFrom/Parse still know only UnitsNet quantities, and petroleum
            // quantities are reached through JewelQuantityFactory.Instance.
        }

        public static void InitializeUnitAbbreviations()
        {
            PetroleumEngineeringQuantitiesUnitAbbreviations.Initialize();
        }
    }

    public sealed class JewelQuantityFactory
    {
        public static readonly JewelQuantityFactory Instance = new JewelQuantityFactory();

        public IQuantity FromQuantityInfo(QuantityInfo quantityInfo, QuantityValue value)
        {
            // Only infos found in Quantity.Infos are passed to UnitsNet, so petroleum infos go
            // straight to the petroleum set.
            var unitsNetQuantity = Array.IndexOf(Quantity.Infos, quantityInfo) >= 0 ? Quantity.FromQuantityInfo(quantityInfo, value) : null;
            if (unitsNetQuantity != null) return unitsNetQuantity;

            var petroleumQuantity = PetroleumEngineeringQuantities.FromQuantityInfo(quantityInfo, value);
            if (petroleumQuantity != null) return petroleumQuantity;

            throw new ArgumentException("unsupported quantityInfo obejct");
        }

        public bool TryFrom(QuantityValue value, Enum unit, out IQuantity quantity)
        {
            // UnitsNet is asked first, so it wins if both sets accept the same enum. A failed
            // first call does not matter, because the second call assigns quantity again.
            if (Quantity.TryFrom(value, unit, out quantity)) return true;
            if (PetroleumEngineeringQuantities.TryFrom(value, unit, out quantity)) return true;

            return false;
        }

        /// <summary>
        /// Throwing form of TryFrom, with the same lookup order.
        /// </summary>
        internal IQuantity From(QuantityValue value, Enum unit)
        {
            IQuantity quantity;
            if (TryFrom(value, unit, out quantity))
            {
                return quantity;
            }
            
            throw new ArgumentException(
                $"Unit value {unit} of type {unit.GetType()} is not a known unit enum type. Expected types like UnitsNet.Units.LengthUnit. Did you pass in a third-party enum type defined outside UnitsNet library?");
        }

        /// <summary>
        /// Static, unlike TryParse, but it tries the sets in the same order. It throws
        /// ArgumentException when neither set can parse the string.
        /// </summary>
        internal static IQuantity Parse(IFormatProvider formatProvider, Type quantityType, string quantityString)
        {
            IQuantity result;
            if (Quantity.TryParse(formatProvider, quantityType, quantityString, out result))
                return result;
            if (PetroleumEngineeringQuantities.TryParse(formatProvider, quantityType, quantityString, out result))
                return result;

            throw new ArgumentException($"Quantity string could not be parsed to quantity {quantityType}.");
        }

        public bool TryParse(IFormatProvider formatProvider, Type quantityType, string quantityString, out IQuantity quantity)
        {
            if (Quantity.TryParse(formatProvider, quantityType, quantityString, out quantity))
                return true;

            if (PetroleumEngineeringQuantities.TryParse(formatProvider, quantityType, quantityString, out quantity))
                return true;

            return false;
        }

        internal bool TryFrom(double value, Enum unit, out IQuantity quantity)
        {
            // NaN and infinities are rejected before the QuantityValue conversion. For example,
            // double.NaN returns false with a null quantity.
            if (double.IsNaN(value) || double.IsInfinity(value))
            {
                quantity = null;
                return false;
            }
            
            return TryFrom((QuantityValue)value, unit, out quantity);
        }


        internal IQuantity Parse(Type quantityType, string quantityString)
        {
            // A null provider leaves the choice of culture to the underlying parsers.
            return Parse(null, quantityType, quantityString);
        }
    }
}
