/*
 * Checks unit lookup by name within a quantity, and the significance JewelUnitSignificances gives
 * to a pair of quantity and unit.
 */
using Talneto.BaselineZ.Platform.Core.UnitSystems;
using UnitsNet;
using UnitsNet.Units;
using Xunit;

namespace Talneto.Tests.Units
{
    public class JewelUnitMapperTests
    {
        [Fact]
        public void FindsAUnitByItsExactJewelNameUnderItsQuantity()
        {
            var mapper = new JewelUnitMapper();

            Assert.Equal(EnergyUnit.Kilojoule, mapper.FindUnit("KJ", Energy.Info));
            // Names are matched case-sensitively and only under the quantity given; a null
            // quantity finds nothing.
            Assert.Null(mapper.FindUnit("kj", Energy.Info));
            Assert.Null(mapper.FindUnit("KJ", Length.Info));
            Assert.Null(mapper.FindUnit("KJ", null));
        }

        [Fact]
        public void OnlyTheListedRatioUnitsAreSignificant()
        {
            var significances = new JewelUnitSignificances();

            Assert.Equal(1 << 26, significances.GetSignificance(Ratio.Info, RatioUnit.PartPerMillion));
            Assert.Equal(0, significances.GetSignificance(Ratio.Info, RatioUnit.Percent));
            // The same unit under another quantity has no significance, so it is the pair that
            // decides.
            Assert.Equal(0, significances.GetSignificance(MassFraction.Info, RatioUnit.PartPerMillion));
        }
    }
}
