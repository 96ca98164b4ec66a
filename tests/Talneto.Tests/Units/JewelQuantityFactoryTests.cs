/*
 * Checks that JewelQuantityFactory builds quantities from either UnitsNet's own types or the
 * petroleum quantities: by quantity info, by unit enum and by parsing. Factory is the shared
 * instance. The Compressibility alias points at the petroleum type, so UnitsNet's type is written
 * out in full.
 */
using System;
using System.Globalization;
using Talneto.BaselineZ.Platform.Core.UnitSystems;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
using UnitsNet;
using UnitsNet.Units;
using Xunit;
using Compressibility = Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.Compressibility;

namespace Talneto.Tests.Units
{
    // UnitsNet's abbreviation cache is not safe for registrations from parallel tests.
    [Collection("Abbreviations")]
    public class JewelQuantityFactoryTests
    {
        private static readonly JewelQuantityFactory Factory = JewelQuantityFactory.Instance;

        [Fact]
        public void FromQuantityInfoTriesUnitsNetFirstThenThePetroleumQuantities()
        {
            Assert.Equal(Length.FromMeters(2), Factory.FromQuantityInfo(Length.Info, 2));
            Assert.Equal(DepthAndElevation.FromMeters(2), Factory.FromQuantityInfo(DepthAndElevation.Info, 2));
            // UnitsNet has a Compressibility of its own: each info gives its own quantity.
            Assert.IsType<UnitsNet.Compressibility>(Factory.FromQuantityInfo(UnitsNet.Compressibility.Info, 2));
            Assert.IsType<Compressibility>(Factory.FromQuantityInfo(Compressibility.Info, 2));
            // A made-up info that uses Length's units still throws, so the unit type alone does
            // not pick a quantity.
            var unknown = new QuantityInfo("Unknown", typeof(LengthUnit), Length.Info.UnitInfos, LengthUnit.Meter, Length.Zero, Length.BaseDimensions);
            Assert.Throws<ArgumentException>(() => Factory.FromQuantityInfo(unknown, 2));
        }

        [Fact]
        public void TryFromTakesAUnitOfEitherSource()
        {
            Assert.True(Factory.TryFrom(3, LengthUnit.Foot, out IQuantity length));
            Assert.Equal(Length.FromFeet(3), length);
            // The same foot under DepthAndElevationUnit gives the petroleum quantity, not Length.
            Assert.True(Factory.TryFrom(3, DepthAndElevationUnit.Foot, out IQuantity depth));
            Assert.Equal(DepthAndElevation.FromFeet(3), depth);
            // Any enum that is not a unit fails and leaves the out value null.
            Assert.False(Factory.TryFrom(3, DayOfWeek.Monday, out IQuantity none));
            Assert.Null(none);
        }

        [Fact]
        public void TryParseReadsAQuantityOfEitherSource()
        {
            var culture = new CultureInfo("en-US");
            // Parsing needs the petroleum abbreviations registered first.
            PetroleumEngineeringQuantitiesUnitAbbreviations.Initialize();

            Assert.True(Factory.TryParse(culture, typeof(Length), "3 ft", out IQuantity length));
            Assert.Equal(Length.FromFeet(3), length);
            // A unit that is not a depth unit makes the parse fail.
            Assert.False(Factory.TryParse(culture, typeof(DepthAndElevation), "3 parsec", out _));
        }
    }
}
