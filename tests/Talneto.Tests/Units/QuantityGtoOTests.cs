/*
 * Checks conversions for a set of quantities against their unit definitions, one assertion each,
 * at the decimal places each expected value is written to.
 */
using Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
using Xunit;

namespace Talneto.Tests.Units
{
    public class QuantityGtoOTests
    {
        /// <summary>
        /// Quantities G–O convert as their units are defined.
        /// </summary>
        [Fact]
        public void QuantitiesConvertAsTheirUnitsAreDefined()
        {
            // 0.158987294928 m³ is the barrel's full definition, so the test compares all 12
            // places.
            Assert.Equal(0.158987294928, LiquidVolume.From(1, LiquidVolumeUnit.Barrel).As(LiquidVolumeUnit.CubicMeter), 12);
            Assert.Equal(1 / 0.028316846592, GasVolume.From(1, GasVolumeUnit.CubicMeter).As(GasVolumeUnit.CubicFoot), 9);
            Assert.Equal(119.826427, MudWeight.From(1, MudWeightUnit.PoundPerUSGallon).As(MudWeightUnit.KilogramPerCubicMeter), 6);
            Assert.Equal(119.826427, OilDensity.From(1, OilDensityUnit.PoundPerGallon).As(OilDensityUnit.KilogramPerCubicMeter), 6);
            // This conversion is not a single factor: 30.03 / 0.876 is about 34.3, but 34.2 /
            // 0.854 is about 40. So it is checked both ways, against values rounded to 2 and 3
            // places.
            Assert.Equal(30.03, OilGravity.From(0.876, OilGravityUnit.One).As(OilGravityUnit.DApi), 2);
            Assert.Equal(0.854, OilGravity.From(34.2, OilGravityUnit.DApi).As(OilGravityUnit.One), 3);
            // The Eq unit holds the speed whose reciprocal is the quantity: 1.234 cm/h is 0.01234
            // m in 3600 s, giving 3600 / 0.01234 ≈ 291734 s/m.
            Assert.Equal(3600 / (0.01 * 1.234), InverseVelocity.From(1.234, InverseVelocityUnit.CentimeterPerHourEq).As(InverseVelocityUnit.SecondPerMeter), 6);
            // 2 s/m is 0.5 m/s, which is 0.5 / 0.3048 ≈ 1.6404 ft/s.
            Assert.Equal(1 / (0.3048 * 2), InverseVelocity.From(2, InverseVelocityUnit.SecondPerMeter).As(InverseVelocityUnit.FootPerSecondEq), 12);
        }
    }
}
