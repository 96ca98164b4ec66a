/*
 * Finds every quantity struct in the unit assembly by reflection, and sends a fixed value through
 * each of its units to the base unit and back. Every mismatch is collected before a single
 * assertion, so one run reports every unit that fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnitsNet;
using Xunit;

namespace Talneto.Tests.Units
{
    public class QuantityRoundTripTests
    {
        private const double Value = 1.234;

        /// <summary>
        /// Every unit of every quantity struct in 001: a value taken to the base unit and back is the value.
        /// </summary>
        [Fact]
        public void EveryUnitOfEveryQuantityRoundTrips()
        {
            var failures = new List<string>();
            // The assembly is loaded by name, and only value types implementing UnitsNet's
            // IQuantity are tested.
            var quantityTypes = Assembly.Load("Talneto.BaselineZ.Platform.Core.Unit").GetTypes()
                .Where(t => t.IsValueType && typeof(IQuantity).IsAssignableFrom(t));

            foreach (var type in quantityTypes)
            {
                var info = (QuantityInfo)type.GetProperty("Info", BindingFlags.Public | BindingFlags.Static).GetValue(null);
                foreach (var unitInfo in info.UnitInfos)
                {
                    // The From overload is chosen by the unit enum's own type, so each quantity
                    // gets its matching From(QuantityValue, TUnit).
                    var from = type.GetMethod("From", new[] { typeof(QuantityValue), unitInfo.Value.GetType() });
                    var quantity = (IQuantity)from.Invoke(null, new object[] { (QuantityValue)Value, unitInfo.Value });
                    var back = quantity.ToUnit(info.BaseUnitInfo.Value).As(unitInfo.Value);
                    // The tolerance is relative: 1e-9 × 1.234 ≈ 1.23e-9. The negated <= also
                    // counts a NaN result as a failure.
                    if (!(Math.Abs(back - Value) <= 1e-9 * Value))
                    {
                        failures.Add($"{type.Name}.{unitInfo.Value}: {back}");
                    }
                }
            }

            Assert.Empty(failures);
        }
    }
}
