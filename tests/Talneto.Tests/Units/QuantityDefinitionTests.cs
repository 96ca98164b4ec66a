/*
 * Checks one conversion per quantity against its unit definition, with each expected value written
 * as that definition's arithmetic. The third argument of Assert.Equal is the number of decimal
 * places both values are rounded to before comparing.
 */
using System;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
using Xunit;

namespace Talneto.Tests.Units
{
    public class QuantityDefinitionTests
    {
        [Fact]
        public void UnitsConvertAsTheirDefinitionsSay()
        {
            // A Rankine degree is 5/9 of a kelvin, so a difference of 9 °R is 9 × 5/9 = 5 K.
            Assert.Equal(5, TemperatureDifference.From(9, TemperatureDifferenceUnit.DegreeRankine).As(TemperatureDifferenceUnit.Kelvin), 9);
            Assert.Equal(Math.PI, PlaneAngle.From(180, PlaneAngleUnit.Degrees).As(PlaneAngleUnit.Radian), 9);
            Assert.Equal(6894.757293168, RockStrength.From(1, RockStrengthUnit.PoundForcePerSquareInch).As(RockStrengthUnit.Pascal), 6);
            Assert.Equal(0.5, StressRatio.From(50, StressRatioUnit.Percent).As(StressRatioUnit.One), 9);
            Assert.Equal(1.0, Gravity.From(10, GravityUnit.DApi).As(GravityUnit.One), 9);
            Assert.Equal(10, Gravity.From(1, GravityUnit.One).As(GravityUnit.DApi), 9);
            // Since 1 °R = 5/9 K, one per Rankine degree is 1 / (5/9) = 1.8 per kelvin.
            Assert.Equal(1.8, InverseTemperature.From(1, InverseTemperatureUnit.PerDegreeRankine).As(InverseTemperatureUnit.PerKelvin), 9);
            // The expected value is joules per BTU over moles per pound-mole, about 2.326 J/mol.
            Assert.Equal(1055.05585262 / 453.59237, MolarEnthalpy.From(1, MolarEnthalpyUnit.BritishThermalUnitPerPoundMole).As(MolarEnthalpyUnit.JoulePerMole), 9);
            // The expected value is cubic metres per barrel over cubic metres per cubic foot,
            // about 5.615.
            Assert.Equal(0.158987294928 / 0.028316846592, GasFormationVolumeFactor.From(1, GasFormationVolumeFactorUnit.ReservoirBarrelPerStandardCubicFoot).As(GasFormationVolumeFactorUnit.CubicMeterPerCubicMeter), 9);
        }
    }
}
