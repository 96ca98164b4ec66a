/*
 * Checks conversions of stress-, volume-, force- and gradient-type quantities against their unit
 * definitions, at the precision each expected value is written to.
 */
using Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
using Xunit;

namespace Talneto.Tests.Units
{
    public class QuantityPtoZTests
    {
        [Fact]
        public void ConvertsToTheUnitDefinitions()
        {
            Assert.Equal(6894.757, Stress.From(1, StressUnit.PoundForcePerSquareInch).As(StressUnit.Pascal), 3);
            Assert.Equal(6894.757, YoungsModulus.From(1, YoungsModulusUnit.PoundForcePerSquareInch).As(YoungsModulusUnit.Pascal), 3);
            // 6894.757 Pa per 0.3048 m gives about 22620.59 Pa/m.
            Assert.Equal(22620.59, PressureGradient.From(1, PressureGradientUnit.PoundForcePerSquareInchPerFoot).As(PressureGradientUnit.PascalPerMeter), 2);
            Assert.Equal(0.158987294928, VolumeFluidCumulative.From(1, VolumeFluidCumulativeUnit.Barrel).As(VolumeFluidCumulativeUnit.CubicMeter), 12);
            // One pound-force is 0.45359237 kg × 9.80665 m/s² = 4.4482216152605 N, which is exact
            // to the 13 places compared.
            Assert.Equal(4.4482216152605, WeightOnBit.From(1, WeightOnBitUnit.PoundForce).As(WeightOnBitUnit.Newton), 13);
            // A Fahrenheit degree is 5/9 K, and 100 ft is 30.48 m, so (5/9) / 30.48 ≈ 0.018226888
            // K/m.
            Assert.Equal(0.018226888, TemperatureGradient.From(1, TemperatureGradientUnit.DegreeFahrenheitPerHundredFoot).As(TemperatureGradientUnit.KelvinPerMeter), 9);
        }
    }
}
