/*
 * Checks that PetroleumEngineeringQuantitiesUnitAbbreviations.Initialize registers abbreviations
 * in UnitsNet's default cache and parser for en-US, for both lookup and parsing. The class shares
 * the Abbreviations collection with the other tests that register abbreviations.
 */
using System.Globalization;
using Talneto.BaselineZ.Platform.Core.UnitSystems;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
using UnitsNet;
using Xunit;

namespace Talneto.Tests.Units
{
    // UnitsNet's abbreviation cache is not safe for registrations from parallel tests.
    [Collection("Abbreviations")]
    public class AbbreviationTests
    {
        [Fact]
        public void InitializeRegistersTheTableAbbreviations()
        {
            var culture = new CultureInfo("en-US");
            PetroleumEngineeringQuantitiesUnitAbbreviations.Initialize();

            Assert.Equal("ft", UnitAbbreviationsCache.Default.GetDefaultAbbreviation(DepthAndElevationUnit.Foot, culture));
            Assert.Equal("deg", UnitAbbreviationsCache.Default.GetDefaultAbbreviation(AzimuthUnit.Degrees, culture));
            // A unit can carry several abbreviations, and both come back in this order.
            Assert.Equal(new[] { "1/DEGK", "1/K" }, UnitAbbreviationsCache.Default.GetUnitAbbreviations(InverseTemperatureUnit.PerKelvin, culture));
            Assert.Equal(DepthAndElevationUnit.UsSurveyFoot, UnitParser.Default.Parse<DepthAndElevationUnit>("ftUS", culture));
            // The non-generic Parse takes the unit enum as a Type.
            Assert.Equal(AzimuthUnit.Radian, UnitParser.Default.Parse("rad", typeof(AzimuthUnit), culture));
        }
    }
}
