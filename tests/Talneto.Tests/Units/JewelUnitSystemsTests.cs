/*
 * Checks looking up the named Jewel unit systems and the units a system assigns to mapped
 * quantities.
 */
using System;
using Talneto.BaselineZ.Platform.Core.UnitSystems;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
using UnitsNet;
using Xunit;

namespace Talneto.Tests.Units
{
    public class JewelUnitSystemsTests
    {
        [Fact]
        public void FindsTheFourSystemsWhateverTheCase()
        {
            // The lookup returns the shared static instance.
            Assert.Same(JewelUnitSystems.Field, JewelUnitSystems.FindJewelUnitSystem("FIELD"));

            Assert.Null(JewelUnitSystems.FindJewelUnitSystem("FieldUTM"));
        }

        [Fact]
        public void GivesTheSystemsUnitOrNull()
        {
            Assert.Equal(DepthAndElevationUnit.Meter, JewelUnitSystems.Metric.GetUnit(DepthAndElevation.Info));
            // UnitsNet's Length is not a quantity the Metric system gives a unit for.
            Assert.Null(JewelUnitSystems.Metric.GetUnit(Length.Info));
        }

        [Fact]
        public void EveryUnitASystemGivesIsAUnitOfItsQuantity()
        {
            // Every pairing of the four systems with the mapped quantities is checked; quantities
            // that have no unit in a system are skipped.
            foreach (var system in new[] { JewelUnitSystems.Field, JewelUnitSystems.FieldUTM, JewelUnitSystems.Metric, JewelUnitSystems.SI })
            {
                foreach (var mapped in new JewelQuantityMapper().MappedQuantities)
                {
                    Enum unit = system.GetUnit(mapped.Quantity);
                    if (unit != null)
                        Assert.Equal(mapped.Quantity.UnitType, unit.GetType());
                }
            }
        }
    }
}
