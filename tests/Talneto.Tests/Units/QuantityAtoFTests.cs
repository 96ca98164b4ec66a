/*
 * Checks the petroleum quantity types for conversion factors, parsing and formatting through the
 * registered abbreviations, arithmetic, comparison, hashing across units, and rejection of NaN.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Talneto.BaselineZ.Platform.Core.UnitSystems;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
using Xunit;

namespace Talneto.Tests.Units
{
    // UnitsNet's abbreviation cache is not safe for registrations from parallel tests.
    [Collection("Abbreviations")]
    public class QuantityAtoFTests
    {
        [Fact]
        public void ConversionsAgreeWithTheUnitDefinitions()
        {
            // The last argument is the number of decimal places compared; 1 ft is exactly 0.3048
            // m.
            Assert.Equal(0.3048, DepthAndElevation.FromFeet(1).Meters, 12);
            Assert.Equal(6894.757, FluidPressure.From(1, FluidPressureUnit.PoundForcePerSquareInch).As(FluidPressureUnit.Pascal), 3);
            Assert.Equal(0.158987294928, FluidVolume.From(1, FluidVolumeUnit.Barrel).As(FluidVolumeUnit.CubicMeter), 12);
            // The expected value is 3600 / 0.01234, about 291,734 s/m for 1.234 in the source
            // unit.
            Assert.Equal(3600 / (0.01 * 1.234), AcousticSlowness.From(1.234, AcousticSlownessUnit.CentimeterPerHourEq).As(AcousticSlownessUnit.SecondPerMeter), 6);
        }

        [Fact]
        public void ParseAndToStringUseTheAbbreviationTable()
        {
            var culture = new CultureInfo("en-US");
            PetroleumEngineeringQuantitiesUnitAbbreviations.Initialize();

            // The parsed quantity keeps the unit as written, not the base unit.
            var depth = DepthAndElevation.Parse("1500 ft", culture);

            Assert.Equal(1500, depth.Value);
            Assert.Equal(DepthAndElevationUnit.Foot, depth.Unit);
            // en-US formatting adds a group separator to 1500.
            Assert.Equal("1,500 ft", depth.ToString(culture));
        }

        [Fact]
        public void ArithmeticAndComparisonWorkAcrossUnits()
        {
            // The sum takes the left operand's unit: 1 m + 0.3048 m = 1.3048 m.
            var sum = DepthAndElevation.FromMeters(1) + DepthAndElevation.FromFeet(1);

            Assert.Equal(DepthAndElevationUnit.Meter, sum.Unit);
            Assert.Equal(1.3048, sum.Value, 12);
            // 3 ft is 0.9144 m, which is less than 1 m.
            Assert.True(DepthAndElevation.FromMeters(1) > DepthAndElevation.FromFeet(3));
            Assert.True(DepthAndElevation.FromMeters(0.3048) == DepthAndElevation.FromFeet(1));
        }

        [Fact]
        public void EqualQuantitiesInDifferentUnitsHashAlike()
        {
            // Equal amounts in different units hash alike, so each set keeps one element.
            Assert.Single(new HashSet<Displacement> { Displacement.FromMeters(1), Displacement.FromCentimeters(100) });
            Assert.Single(new HashSet<DepthAndElevation> { DepthAndElevation.FromMeters(0.3048), DepthAndElevation.FromFeet(1) });
        }

        [Fact]
        public void AnInvalidNumberIsRefused()
        {
            Assert.Throws<ArgumentException>(() => DepthAndElevation.FromMeters(double.NaN));
        }
    }
}
