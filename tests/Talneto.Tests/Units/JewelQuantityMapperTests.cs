/*
 * Checks how JewelQuantityMapper finds a quantity info by code or alias, with and without case
 * folding, and that its list of mapped quantities agrees with that lookup.
 */
using System.Linq;
using Talneto.BaselineZ.Platform.Core.UnitSystems;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities;
using UnitsNet;
using Xunit;

namespace Talneto.Tests.Units
{
    public class JewelQuantityMapperTests
    {
        private static readonly QuantityFindOptions IgnoreCase = new QuantityFindOptions { IgnoreCase = true };

        [Fact]
        public void TheExactPassComesBeforeTheCaseBlindOne()
        {
            var mapper = new JewelQuantityMapper();

            // Both c and C are codes, so an exact match wins even when case is ignored; the
            // case-blind pass runs only when no exact match exists.
            Assert.Same(Molarity.Info, mapper.FindQuantity("c", IgnoreCase));
            Assert.Same(HeatCapacity.Info, mapper.FindQuantity("C", IgnoreCase));
            // Default-constructed options match case exactly, so lower-case gor finds nothing.
            Assert.Null(mapper.FindQuantity("gor", new QuantityFindOptions()));
            Assert.Same(GasOilRatio.Info, mapper.FindQuantity("gor", IgnoreCase));
        }

        [Fact]
        public void AnAliasFindsItsQuantityAndNothingElseFindsNull()
        {
            var mapper = new JewelQuantityMapper();

            Assert.Same(PressureGradient.Info, mapper.FindQuantity("PG", QuantityFindOptions.Default));
            Assert.Null(mapper.FindQuantity(null, IgnoreCase));
            Assert.Null(mapper.FindQuantity("nope", IgnoreCase));
        }

        [Fact]
        public void MappedQuantitiesListEachCodeOnceWithItsName()
        {
            var mapper = new JewelQuantityMapper();
            var mapped = mapper.MappedQuantities.ToList();

            // No abbreviation appears twice.
            Assert.Equal(mapped.Count, mapped.Select(m => m.Abbreviation).Distinct().Count());
            var depth = Assert.Single(mapped, m => m.Abbreviation == "DE");
            Assert.Equal("depth & elevation", depth.Name);
            // Each listed code finds its own quantity with the default options.
            foreach (var m in mapped)
                Assert.Same(m.Quantity, mapper.FindQuantity(m.Abbreviation, QuantityFindOptions.Default));
        }
    }
}
