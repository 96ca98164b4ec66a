/*
 * Creates quantities from numbers or text and converts between their units, always passing through
 * cubic meters. The factory methods and the parsers end in the constructor, which validates the
 * value. Parse and TryParse hand From to the UnitsNet parser as the factory callback. GetValueAs
 * multiplies the stored value by the source unit's factor and then divides by the target unit's
 * factor. Equality, comparison and arithmetic use GetValueAs, and the hash code uses
 * GetValueInBaseUnit.
 */
using System;
using JetBrains.Annotations;
using UnitsNet;
using UnitsNet.InternalHelpers;
using UnitsNet.Units;

// ReSharper disable once CheckNamespace
namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    public partial struct VolumeFluidCumulative
    {
        public static string GetAbbreviation(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit unit)
        {
            // A null provider leaves the choice of culture to UnitAbbreviationsCache.
            return GetAbbreviation(unit, null);
        }

        public static string GetAbbreviation(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit unit, [CanBeNull] IFormatProvider provider)
        {
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        /// <summary>
        /// Each From method casts the QuantityValue to double, and the constructor then rejects
        /// NaN, infinity and the Undefined unit.
        /// </summary>
        public static VolumeFluidCumulative FromBarrels(QuantityValue barrels)
        {
            return new VolumeFluidCumulative((double)barrels, Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit.Barrel);
        }
        public static VolumeFluidCumulative FromBillionCubicFeets(QuantityValue billioncubicfeets)
        {
            return new VolumeFluidCumulative((double)billioncubicfeets, Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit.BillionCubicFeet);
        }
        public static VolumeFluidCumulative FromCubicFeet(QuantityValue cubicfeet)
        {
            return new VolumeFluidCumulative((double)cubicfeet, Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit.CubicFoot);
        }
        public static VolumeFluidCumulative FromCubicMeters(QuantityValue cubicmeters)
        {
            return new VolumeFluidCumulative((double)cubicmeters, Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit.CubicMeter);
        }
        public static VolumeFluidCumulative FromMillionBarrels(QuantityValue millionbarrels)
        {
            return new VolumeFluidCumulative((double)millionbarrels, Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit.MillionBarrels);
        }
        public static VolumeFluidCumulative FromMillionCubicMeters(QuantityValue millioncubicmeters)
        {
            return new VolumeFluidCumulative((double)millioncubicmeters, Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit.MillionCubicMeter);
        }
        public static VolumeFluidCumulative FromMillionStandardCubicFeets(QuantityValue millionstandardcubicfeets)
        {
            return new VolumeFluidCumulative((double)millionstandardcubicfeets, Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit.MillionStandardCubicFeet);
        }
        public static VolumeFluidCumulative FromThousandBarrels(QuantityValue thousandbarrels)
        {
            return new VolumeFluidCumulative((double)thousandbarrels, Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit.ThousandBarrels);
        }
        public static VolumeFluidCumulative FromThousandStandardCubicFeets(QuantityValue thousandstandardcubicfeets)
        {
            return new VolumeFluidCumulative((double)thousandstandardcubicfeets, Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit.ThousandStandardCubicFeet);
        }
        public static VolumeFluidCumulative FromTrillionCubicFeet(QuantityValue trillioncubicfeet)
        {
            return new VolumeFluidCumulative((double)trillioncubicfeet, Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit.TrillionCubicFoot);
        }

        /// <summary>
        /// Used by the parsers as their factory, so a parsed number and unit pass the same checks
        /// as direct construction.
        /// </summary>
        public static VolumeFluidCumulative From(QuantityValue value, Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit fromUnit)
        {
            return new VolumeFluidCumulative((double)value, fromUnit);
        }

        public static VolumeFluidCumulative Parse(string str)
        {
            return Parse(str, null);
        }

        public static VolumeFluidCumulative Parse(string str, [CanBeNull] IFormatProvider provider)
        {
            // The parser splits the text into a number and a unit abbreviation, then calls From
            // with both.
            return QuantityParser.Default.Parse<VolumeFluidCumulative, Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit>(
                str,
                provider,
                From);
        }

        public static bool TryParse([CanBeNull] string str, out VolumeFluidCumulative result)
        {
            return TryParse(str, null, out result);
        }

        public static bool TryParse([CanBeNull] string str, [CanBeNull] IFormatProvider provider, out VolumeFluidCumulative result)
        {
            // Unlike Parse, this reports bad text by returning false.
            return QuantityParser.Default.TryParse<VolumeFluidCumulative, Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit>(
                str,
                provider,
                From,
                out result);
        }

        public static Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        public static Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit ParseUnit(string str, [CanBeNull] IFormatProvider provider)
        {
            // Parses a unit abbreviation alone, with no number, into the enum value.
            return UnitParser.Default.Parse<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit>(str, provider);
        }

        public static bool TryParseUnit(string str, out Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        public static bool TryParseUnit(string str, [CanBeNull] IFormatProvider provider, out Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit unit)
        {
            return UnitParser.Default.TryParse(str, provider, out unit);
        }

        /// <summary>
        /// Returns the value in cubic meters by multiplying by the size of one source unit in cubic
        /// meters. For example, 3 ThousandBarrels gives 3 × 158.987294928 = 476.961884784.
        /// </summary>
        private double GetValueInBaseUnit()
        {
            switch(Unit)
            {
                // Each thousand or million variant is the matching single unit's factor scaled by
                // 1e3 or 1e6. For example, the Barrel factor 0.158987294928 becomes 158987.294928
                // for MillionBarrels. The billion and trillion cubic-foot factors scale the
                // CubicFoot factor by 1e9 and 1e12.
                case Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit.Barrel: return _value * 0.158987294928;
                case Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit.BillionCubicFeet: return _value * 2.8316846592e+7;
                case Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit.CubicFoot: return _value * 0.028316846592;
                // CubicMeter is the base unit, so its value is returned unchanged.
                case Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit.CubicMeter: return _value;
                case Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit.MillionBarrels: return _value * 158987.294928;
                case Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit.MillionCubicMeter: return _value * 1e+6;
                case Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit.MillionStandardCubicFeet: return _value * 28316.846592;
                case Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit.ThousandBarrels: return _value * 158.987294928;
                case Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit.ThousandStandardCubicFeet: return _value * 28.316846592;
                case Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit.TrillionCubicFoot: return _value * 2.8316846592e+10;
                // This case is reached only by an enum value that no case lists. Undefined cannot
                // get here through the constructor, and a default struct reports BaseUnit.
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        /// Gives the same amount restated in CubicMeter. For example, 2 Barrels becomes
        /// 0.317974589856 CubicMeter.
        /// </summary>
        internal VolumeFluidCumulative ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new VolumeFluidCumulative(baseUnitValue, BaseUnit);
        }

        private double GetValueAs(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit unit)
        {
            // When the units match, the stored value comes back exactly, with no round trip
            // through cubic meters and so no floating-point drift.
            if(Unit == unit)
                return _value;

            // Any other pair of units converts in two steps through cubic meters, so each unit
            // needs just one factor rather than one factor per pair.
            var baseUnitValue = GetValueInBaseUnit();

            switch(unit)
            {
                // Each divisor matches the multiplier for the same unit in GetValueInBaseUnit. For
                // example, 2 Barrels → 0.317974589856 m³ → ÷ 158.987294928 = 0.002
                // ThousandBarrels.
                case Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit.Barrel: return baseUnitValue / 0.158987294928;
                case Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit.BillionCubicFeet: return baseUnitValue / 2.8316846592e+7;
                case Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit.CubicFoot: return baseUnitValue / 0.028316846592;
                // Converting to the base unit needs no division.
                case Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit.CubicMeter: return baseUnitValue;
                case Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit.MillionBarrels: return baseUnitValue / 158987.294928;
                case Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit.MillionCubicMeter: return baseUnitValue / 1e+6;
                case Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit.MillionStandardCubicFeet: return baseUnitValue / 28316.846592;
                case Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit.ThousandBarrels: return baseUnitValue / 158.987294928;
                case Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit.ThousandStandardCubicFeet: return baseUnitValue / 28.316846592;
                case Talneto.BaselineZ.Platform.Core.UnitSystems.Units.VolumeFluidCumulativeUnit.TrillionCubicFoot: return baseUnitValue / 2.8316846592e+10;
                default:
                    // This case is reached when the target unit has no case. The message names
                    // both the source unit and the target unit.
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }
    }
}
