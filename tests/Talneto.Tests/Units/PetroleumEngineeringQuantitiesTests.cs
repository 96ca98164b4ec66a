/*
 * Checks the static PetroleumEngineeringQuantities entry points: creating a quantity from a unit
 * enum, a quantity info or a parsed string, refusing UnitsNet's own quantities, and the ByName
 * table. Parsing needs the abbreviations registered, so the class joins the Abbreviations
 * collection.
 */
using System;
using System.Globalization;
using Talneto.BaselineZ.Platform.Core.UnitSystems;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
using UnitsNet;
using UnitsNet.Units;
using Xunit;

namespace Talneto.Tests.Units
{
    // UnitsNet's abbreviation cache is not safe for registrations from parallel tests.
    [Collection("Abbreviations")]
    public class PetroleumEngineeringQuantitiesTests
    {
        [Fact]
        public void QuantitiesAreCreatedFromAUnitAnInfoOrAString()
        {
            var culture = new CultureInfo("en-US");
            PetroleumEngineeringQuantitiesUnitAbbreviations.Initialize();

            Assert.True(PetroleumEngineeringQuantities.TryFrom(1500, DepthAndElevationUnit.Foot, out IQuantity depth));
            Assert.Equal(DepthAndElevation.FromFeet(1500), depth);
            Assert.True(PetroleumEngineeringQuantities.TryFrom(30, AzimuthUnit.Degrees, out IQuantity azimuth));
            Assert.Equal(Azimuth.From(30, AzimuthUnit.Degrees), azimuth);

            // A value of 0 gives Zero, and other values are taken in the quantity's base unit.
            Assert.Equal(DepthAndElevation.Zero, PetroleumEngineeringQuantities.FromQuantityInfo(DepthAndElevation.Info, 0));
            Assert.Equal(Azimuth.From(2, Azimuth.BaseUnit), PetroleumEngineeringQuantities.FromQuantityInfo(Azimuth.Info, 2));

            // TryParse reuses the out variables declared by TryFrom above.
            Assert.True(PetroleumEngineeringQuantities.TryParse(culture, typeof(DepthAndElevation), "1500 ft", out depth));
            Assert.Equal(DepthAndElevation.FromFeet(1500), depth);
            Assert.True(PetroleumEngineeringQuantities.TryParse(culture, typeof(Azimuth), "30 deg", out azimuth));
            Assert.Equal(Azimuth.From(30, AzimuthUnit.Degrees), azimuth);
        }

        [Fact]
        public void WhatIsNoPetroleumQuantityIsRefused()
        {
            // Length and its units belong to UnitsNet, so every entry point refuses them.
            Assert.False(PetroleumEngineeringQuantities.TryFrom(1, LengthUnit.Meter, out IQuantity quantity));
            Assert.Null(quantity);
            // Even with a null culture, the call returns false rather than throwing.
            Assert.False(PetroleumEngineeringQuantities.TryParse(null, typeof(Length), "1 m", out quantity));
            Assert.Null(quantity);
            Assert.Throws<ArgumentException>(() => PetroleumEngineeringQuantities.FromQuantityInfo(Length.Info, 1));
        }

        [Fact]
        public void ByNameHoldsEveryQuantityUnderItsName()
        {
            // The table holds 136 quantities, each stored under its own Name.
            Assert.Equal(136, PetroleumEngineeringQuantities.ByName.Count);
            foreach (var entry in PetroleumEngineeringQuantities.ByName)
                Assert.Equal(entry.Key, entry.Value.Name);
        }
    }
}
