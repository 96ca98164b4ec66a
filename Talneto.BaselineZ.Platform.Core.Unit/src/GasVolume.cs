using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using UnitsNet.Units;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;

using UnitsNet;
using UnitsNet.InternalHelpers;

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    /// <summary>
    ///     Gas volume is the volume a gas occupies.
    /// </summary>
    public struct GasVolume : IQuantity<GasVolumeUnit>, IEquatable<GasVolume>, IComparable, IComparable<GasVolume>, IConvertible
    {
        /// <summary>
        /// The numeric value this quantity was constructed with.
        /// </summary>
        private readonly double _value;

        /// <summary>
        /// The unit this quantity was constructed with.
        /// </summary>
        private readonly GasVolumeUnit? _unit;

        /// <summary>
        /// The order of these assignments matters. BaseUnit must be set before MaxValue, MinValue
        /// and Zero are built from it. Zero and BaseDimensions must be set before Info, which
        /// receives both, or Info would capture default values.
        /// </summary>
        static GasVolume()
        {
            BaseUnit = GasVolumeUnit.CubicMeter;
            // These bounds are in cubic metres, so converting them to units with a factor below
            // one overflows.
            MaxValue = new GasVolume(double.MaxValue, BaseUnit);
            MinValue = new GasVolume(double.MinValue, BaseUnit);
            // Undefined marks this as a quantity outside the built-in set of QuantityType values.
            // Type and ToType return this same value.
            QuantityType = QuantityType.Undefined;
            // Undefined is excluded so the list holds only units a GasVolume can be constructed
            // with.
            Units = Enum.GetValues(typeof(GasVolumeUnit)).Cast<GasVolumeUnit>().Except(new GasVolumeUnit[]{ GasVolumeUnit.Undefined }).ToArray();
            // Zero is in cubic metres, which matches the value a default instance reports.
            Zero = new GasVolume(0, BaseUnit);
            // One in the first (length) slot and zero elsewhere makes the dimension length cubed,
            // the same as any volume.
            BaseDimensions = new BaseDimensions(3, 0, 0, 0, 0, 0, 0);
            // Every unit is registered with BaseUnits.Undefined, so none is tied to a set of SI
            // base units.
            Info = new QuantityInfo<GasVolumeUnit>("GasVolume",
                new UnitInfo<GasVolumeUnit>[]
                {
                    new UnitInfo<GasVolumeUnit>(GasVolumeUnit.BillionCubicFeet, "BillionCubicFeets", BaseUnits.Undefined),
                    new UnitInfo<GasVolumeUnit>(GasVolumeUnit.CubicFoot, "CubicFeet", BaseUnits.Undefined),
                    new UnitInfo<GasVolumeUnit>(GasVolumeUnit.CubicMeter, "CubicMeters", BaseUnits.Undefined),
                    new UnitInfo<GasVolumeUnit>(GasVolumeUnit.MillionCubicMeter, "MillionCubicMeters", BaseUnits.Undefined),
                    new UnitInfo<GasVolumeUnit>(GasVolumeUnit.MillionStandardCubicFeet, "MillionStandardCubicFeets", BaseUnits.Undefined),
                    new UnitInfo<GasVolumeUnit>(GasVolumeUnit.ThousandStandardCubicFeet, "ThousandStandardCubicFeets", BaseUnits.Undefined),
                    new UnitInfo<GasVolumeUnit>(GasVolumeUnit.TrillionCubicFoot, "TrillionCubicFeet", BaseUnits.Undefined),
                }, BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        /// Creates an instance of the quantity with the given numeric value and unit.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unit">The unit representation to construct this quantity with.</param>
        /// <exception cref="ArgumentException">
        /// If value is <see cref="double.NaN"/>, <see cref="double.PositiveInfinity"/> or <see cref="double.NegativeInfinity"/>.
        ///</exception>
        public GasVolume(double value, GasVolumeUnit unit)
        {
            // Rejecting Undefined here means Unit is never Undefined. The conversion switches rely
            // on this.
            if(unit == GasVolumeUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", "unit");
        
            // Every constructor path validates the value, so a GasVolume never holds NaN or
            // infinity. Each arithmetic operator that builds a new instance inherits this check.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }
    
        /// <summary>
        /// Creates an instance of the quantity with the given numeric value in the <see cref="BaseUnit" />.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unitSystem">The unit system to create the quantity with.</param>
        /// <exception cref="ArgumentNullException">
        /// If unitSystem is null.
        /// </exception>
        /// <exception cref="ArgumentException">
        /// If value is NaN or Infinity.
        /// </exception>
        /// <exception cref="ArgumentException">
        /// If no units were found for the given UnitSystem.
        /// </exception>
        public GasVolume(double value, UnitSystem unitSystem)
        {
            if(unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));
        
            // Only the first matching unit is used. When several units match, their order in Info
            // decides which one is chosen.
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
        
            // The value is validated before the unit lookup, so a NaN value reports a value error
            // even when the unit system also has no match.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = firstUnitInfo?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }
    
        #region Static Properties

        /// <summary>
        ///     Information about this quantity.
        /// </summary>
        public static QuantityInfo<GasVolumeUnit> Info { get; }

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///    The base unit of GasVolume, which is CubicMeter. All conversions go via this value.
        /// </summary>
        public static GasVolumeUnit BaseUnit { get; }

        /// <summary>
        ///     Represents the largest possible value of GasVolume.
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static GasVolume MaxValue { get; }

        /// <summary>
        ///     Represents the smallest possible value of GasVolume.
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static GasVolume MinValue { get; }

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///     All units of measurement for the GasVolume quantity.
        /// </summary>
        public static GasVolumeUnit[] Units { get; }

        /// <summary>
        ///     Returns a GasVolume with a value of 0 in the BaseUnit CubicMeter.
        /// </summary>
        public static GasVolume Zero { get; }

        #endregion

        #region Properties

        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        public double Value => _value;
        QuantityValue IQuantity.Value => _value;

        Enum IQuantity.Unit => Unit;
    
        /// <summary>
        ///     The unit this quantity was constructed with -or- <see cref="BaseUnit" /> if default constructor was used.
        /// </summary>
        public GasVolumeUnit Unit => _unit.GetValueOrDefault(BaseUnit);

       /// <summary>
        ///     The <see cref="QuantityInfo" /> of this quantity.
        /// </summary>
        public QuantityInfo<GasVolumeUnit> QuantityInfo => Info;

        /// <summary>
        ///     The <see cref="QuantityInfo" /> of this quantity.
        /// </summary>
        QuantityInfo IQuantity.QuantityInfo => Info;
        
        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        public QuantityType Type => QuantityType.Undefined;
        
        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public BaseDimensions Dimensions => BaseDimensions;

        #endregion

        #region Conversion Properties
        
        /// <summary>
        ///     Get GasVolume in BillionCubicFeets.
        /// </summary>
        public double BillionCubicFeets => As(GasVolumeUnit.BillionCubicFeet);

        /// <summary>
        ///     Get GasVolume in CubicFeet.
        /// </summary>
        public double CubicFeet => As(GasVolumeUnit.CubicFoot);

        /// <summary>
        ///     Get GasVolume in CubicMeters.
        /// </summary>
        public double CubicMeters => As(GasVolumeUnit.CubicMeter);

        /// <summary>
        ///     Get GasVolume in MillionCubicMeters.
        /// </summary>
        public double MillionCubicMeters => As(GasVolumeUnit.MillionCubicMeter);

        /// <summary>
        ///     Get GasVolume in MillionStandardCubicFeets.
        /// </summary>
        public double MillionStandardCubicFeets => As(GasVolumeUnit.MillionStandardCubicFeet);

        /// <summary>
        ///     Get GasVolume in ThousandStandardCubicFeets.
        /// </summary>
        public double ThousandStandardCubicFeets => As(GasVolumeUnit.ThousandStandardCubicFeet);

        /// <summary>
        ///     Get GasVolume in TrillionCubicFeet.
        /// </summary>
        public double TrillionCubicFeet => As(GasVolumeUnit.TrillionCubicFoot);
        #endregion

        #region Static Methods
        
        /// <summary>
        ///     Gets an abbreviated string representation of the specified unit.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>String representation of the given unit.</returns>
        public static string GetAbbreviation(GasVolumeUnit unit)
        {
            // A null provider is passed on, so the default culture applies.
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        /// Gets an abbreviated string representation of the specified unit.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        /// <returns>String representation of the given unit.</returns>
        public static string GetAbbreviation(GasVolumeUnit unit, IFormatProvider provider)
        {
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        /// <summary>
        ///     Creates a <see cref="GasVolume" /> from <see cref="GasVolume.BillionCubicFeets" />.
        /// </summary>
        public static GasVolume FromBillionCubicFeets(QuantityValue billioncubicfeets)
        {
            // The QuantityValue is narrowed to double before validation, so any precision beyond
            // double is lost here.
            double value = (double) billioncubicfeets;
            return new GasVolume(value, GasVolumeUnit.BillionCubicFeet);
        }
        /// <summary>
        ///     Creates a <see cref="GasVolume" /> from <see cref="GasVolume.CubicFeet" />.
        /// </summary>
        public static GasVolume FromCubicFeet(QuantityValue cubicfeet)
        {
            double value = (double) cubicfeet;
            return new GasVolume(value, GasVolumeUnit.CubicFoot);
        }
        /// <summary>
        ///     Creates a <see cref="GasVolume" /> from <see cref="GasVolume.CubicMeters" />.
        /// </summary>
        public static GasVolume FromCubicMeters(QuantityValue cubicmeters)
        {
            double value = (double) cubicmeters;
            return new GasVolume(value, GasVolumeUnit.CubicMeter);
        }
        /// <summary>
        ///     Creates a <see cref="GasVolume" /> from <see cref="GasVolume.MillionCubicMeters" />.
        /// </summary>
        public static GasVolume FromMillionCubicMeters(QuantityValue millioncubicmeters)
        {
            double value = (double) millioncubicmeters;
            return new GasVolume(value, GasVolumeUnit.MillionCubicMeter);
        }
        /// <summary>
        ///     Creates a <see cref="GasVolume" /> from <see cref="GasVolume.MillionStandardCubicFeets" />.
        /// </summary>
        public static GasVolume FromMillionStandardCubicFeets(QuantityValue millionstandardcubicfeets)
        {
            double value = (double) millionstandardcubicfeets;
            return new GasVolume(value, GasVolumeUnit.MillionStandardCubicFeet);
        }
        /// <summary>
        ///     Creates a <see cref="GasVolume" /> from <see cref="GasVolume.ThousandStandardCubicFeets" />.
        /// </summary>
        public static GasVolume FromThousandStandardCubicFeets(QuantityValue thousandstandardcubicfeets)
        {
            double value = (double) thousandstandardcubicfeets;
            return new GasVolume(value, GasVolumeUnit.ThousandStandardCubicFeet);
        }
        /// <summary>
        ///     Creates a <see cref="GasVolume" /> from <see cref="GasVolume.TrillionCubicFeet" />.
        /// </summary>
        public static GasVolume FromTrillionCubicFeet(QuantityValue trillioncubicfeet)
        {
            double value = (double) trillioncubicfeet;
            return new GasVolume(value, GasVolumeUnit.TrillionCubicFoot);
        }

        #endregion
        #region Static Factory Methods


        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="GasVolumeUnit" /> to <see cref="GasVolume" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>GasVolume unit value.</returns>
        public static GasVolume From(QuantityValue value, GasVolumeUnit fromUnit)
        {
            // Parse and TryParse pass this method as the factory that receives the parsed number
            // and unit.
            return new GasVolume((double)value, fromUnit);
        }

        #endregion
        #region Static Parse Methods

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;" and
        ///     return the parsed quantity.
        /// </summary>
        /// <example>
        ///     Length.Parse("5.5 m", new CultureInfo("en-US"));
        ///     Length.Parse("5,5 m", new CultureInfo("de-DE"));
        /// </example>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <returns>The parsed quantity.</returns>
        /// <exception cref="FormatException">If the string could not be parsed.</exception>
        public static GasVolume Parse(string str)
        {
            // A null provider is passed on, so the current culture is used for the number and the
            // unit.
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;" and
        ///     return the parsed quantity.
        /// </summary>
        /// <example>
        ///     Length.Parse("5.5 m", new CultureInfo("en-US"));
        ///     Length.Parse("5,5 m", new CultureInfo("de-DE"));
        /// </example>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        /// <returns>The parsed quantity.</returns>
        /// <exception cref="FormatException">If the string could not be parsed.</exception>
        public static GasVolume Parse(string str, IFormatProvider provider)
        {
            // Parsing of the number and unit is delegated. The result is built through From, so
            // the same constructor checks apply.
            return QuantityParser.Default.Parse<GasVolume, GasVolumeUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, out GasVolume result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, IFormatProvider provider, out GasVolume result)
        {
            // A string that parses but has an invalid value still reaches the constructor through
            // From.
            return QuantityParser.Default.TryParse<GasVolume, GasVolumeUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {unit}</param>
        /// <returns>The parsed unit.</returns>
        public static GasVolumeUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        /// Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        /// <returns>The parsed unit.</returns>
        public static GasVolumeUnit ParseUnit(string str, IFormatProvider provider)
        {
            return UnitParser.Default.Parse<GasVolumeUnit>(str, provider);
        }

        /// <summary>
        /// Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {unit}</param>
        /// <param name="unit">Resulting unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, out GasVolumeUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        /// Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        /// <param name="unit">Resulting unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, IFormatProvider provider, out GasVolumeUnit unit)
        {
            return UnitParser.Default.TryParse<GasVolumeUnit>(str, provider, out unit);
        }

        #endregion
        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static GasVolume operator -(GasVolume right)
        {
            // Negation keeps the unit, and the value always stays finite.
            return new GasVolume(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="GasVolume"/> from adding two <see cref="GasVolume"/>.</summary>
        public static GasVolume operator +(GasVolume left, GasVolume right)
        {
            // The result takes the left operand's unit, and the right operand is converted into
            // it. For example, 1 MMscf + 500 Mscf: 500 × 28.316846592 = 14158.423296 m³, then ÷
            // 28316.846592 = 0.5, giving 1.5 MMscf.
            return new GasVolume(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="GasVolume"/> from subtracting two <see cref="GasVolume"/>.</summary>
        public static GasVolume operator -(GasVolume left, GasVolume right)
        {
            return new GasVolume(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="GasVolume"/> from multiplying value and <see cref="GasVolume"/>.</summary>
        public static GasVolume operator *(double left, GasVolume right)
        {
            // Scaling keeps the operand's unit. A product that overflows to infinity makes the
            // constructor throw.
            return new GasVolume(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="GasVolume"/> from multiplying value and <see cref="GasVolume"/>.</summary>
        public static GasVolume operator *(GasVolume left, double right)
        {
            return new GasVolume(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="GasVolume"/> from dividing by value.</summary>
        public static GasVolume operator /(GasVolume left, double right)
        {
            // A zero divisor gives an infinite or NaN value. The constructor rejects these, so
            // dividing by 0 throws ArgumentException instead of returning a value.
            return new GasVolume(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing by value.</summary>
        public static double operator /(GasVolume left, GasVolume right)
        {
            // Both sides go through cubic metres, so the units cancel and a plain ratio is
            // returned. No GasVolume is built here, so a zero divisor yields Infinity or NaN
            // instead of an exception.
            return left.CubicMeters / right.CubicMeters;
        }

        #endregion
        #region Equality / IComparable

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(GasVolume left, GasVolume right)
        {
            // All relational operators convert the right operand into the left operand's unit, so
            // a rounding step falls on the right side only.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(GasVolume left, GasVolume right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(GasVolume left, GasVolume right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(GasVolume left, GasVolume right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(GasVolume left, GasVolume right)
        {
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(GasVolume left, GasVolume right)
        {
            return !(left == right);
        }

        /// <inheritdoc />
        public int CompareTo(object obj)
        {
            // A null argument throws here instead of sorting first, so collections holding boxed
            // nulls cannot be sorted with this comparer.
            if (obj is null) throw new ArgumentNullException(nameof(obj));
            if(!(obj is GasVolume objGasVolume))
                throw new ArgumentException("Expected type GasVolume.", nameof(obj));

            return CompareTo(objGasVolume);
        }

        /// <inheritdoc />
        public int CompareTo(GasVolume other)
        {
            // The other value is converted into this instance's unit before comparing. The result
            // is consistent with the relational operators, which also convert into the left
            // operand's unit.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }
        
        /// <summary>
        /// Determines whether the specified <see cref="System.Object" />, is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="System.Object" /> to compare with this instance.</param>
        /// <returns>
        ///   <c>true</c> if the specified <see cref="System.Object" /> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(object obj)
        {
            if (obj is null || !(obj is GasVolume objGasVolume)) return false;

            return Equals(objGasVolume);
        }

        /// <inheritdoc />
        public bool Equals(GasVolume other)
        {
            // This is exact double equality after converting into this instance's unit, so
            // conversion rounding can make volumes that are equal on paper compare unequal. Use
            // the tolerance overload for values that have been through conversions.
            return _value.Equals(other.GetValueAs(this.Unit));
        }

        /// <summary>
        ///     Compare equality to another GasVolume within the given absolute or relative tolerance.
        /// </summary>
        /// <param name="other">The other quantity to compare to.</param>
        /// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
        /// <param name="comparisonType">The comparison type: either relative or absolute.</param>
        /// <returns>True if the absolute difference between the two values is not greater than the specified relative or absolute tolerance.</returns>
        public bool Equals(GasVolume other, double tolerance, ComparisonType comparisonType)
        {
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");
        
            double thisValue = this.Value;
            // Other is converted into this instance's unit, so an absolute tolerance is read in
            // this instance's unit. For example, with this value in CubicMeter, a tolerance of 1
            // means 1 m³.
            double otherValueConverted = other.As(this.Unit);
            return UnitsNet.Comparison.Equals(thisValue, otherValueConverted, tolerance, comparisonType);
        }

        /// <inheritdoc />
        bool IQuantity.Equals(IQuantity other, IQuantity tolerance)
        {
            return other is GasVolume otherGasVolume && tolerance is GasVolume toleranceGasVolume && Math.Abs(Value - otherGasVolume.As(Unit)) <= toleranceGasVolume.As(Unit);
        }

        /// <summary>Returns the hash code for this instance.</summary>
        /// <returns>A 32-bit signed integer that is the hash code for this instance.</returns>
        public override int GetHashCode()
        {
            return new { Info.Name, Value = GetValueInBaseUnit() }.GetHashCode();
        }

        #endregion

        #region Conversion Methods

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(GasVolumeUnit unit)
        {
            // When the unit matches, the stored value is returned as is, with no trip through base
            // units.
            if (Unit == unit)
                return Convert.ToDouble(Value);
        
            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <summary>
        ///     Converts this GasVolume to another GasVolume with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A GasVolume with the specified unit.</returns>
        public GasVolume ToUnit(GasVolumeUnit unit)
        {
            var convertedValue = GetValueAs(unit);
            // The converted value is checked again by the constructor. A huge value can overflow
            // to infinity in the new unit and throw. For example, double.MaxValue m³ divided by
            // 0.028316846592 to get cubic feet is infinite.
            return new GasVolume(convertedValue, unit);
        }

        /// <summary>
        ///     Converts the current value + unit to the base unit.
        ///     This is typically the first step in converting from one unit to another.
        /// </summary>
        /// <returns>The value in the base unit representation.</returns>
        private double GetValueInBaseUnit()
        {
            // Multiplication by the large factors can overflow. A TrillionCubicFoot value above
            // about 6.3e297 becomes infinite in cubic metres.
            switch(Unit)
            {
                // The factors are exact multiples of 0.3048³ = 0.028316846592 m³ per cubic foot.
                // For example, 1 MMscf = 1e6 × 0.028316846592 = 28316.846592 m³. Standard and
                // plain cubic feet use the same factor, so no temperature or pressure correction
                // is applied here.
                case GasVolumeUnit.BillionCubicFeet: return _value*2.8316846592e+7;
                case GasVolumeUnit.CubicFoot: return (_value*0.028316846592);
                case GasVolumeUnit.CubicMeter: return _value;
                case GasVolumeUnit.MillionCubicMeter: return _value*1e+6;
                case GasVolumeUnit.MillionStandardCubicFeet: return _value*28316.846592;
                case GasVolumeUnit.ThousandStandardCubicFeet: return _value*28.316846592;
                case GasVolumeUnit.TrillionCubicFoot: return _value*2.8316846592e+10;
                default:
                    // This is reachable only for an enum value missing from the switch, because
                    // the constructors reject Undefined.
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        /// Always returns a new instance in cubic metres, even if the unit is already CubicMeter.
        /// </summary>
        internal GasVolume ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new GasVolume(baseUnitValue, BaseUnit);
        }

        /// <summary>
        /// Converts in two steps, through cubic metres, so each converted value takes two rounded
        /// floating-point operations. When the source and target units match, it returns the stored
        /// value unchanged, with no rounding.
        /// </summary>
        private double GetValueAs(GasVolumeUnit unit)
        {
            if (Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            // The switch is on the target unit, while the switch in GetValueInBaseUnit is on this
            // instance's unit. A new unit must be added to both switches, and to Info, or
            // conversions to it throw NotImplementedException.
            switch(unit)
            {
                case GasVolumeUnit.BillionCubicFeet: return (baseUnitValue) / 2.8316846592e+7;
                case GasVolumeUnit.CubicFoot: return baseUnitValue / 0.028316846592;
                case GasVolumeUnit.CubicMeter: return (baseUnitValue);
                case GasVolumeUnit.MillionCubicMeter: return (baseUnitValue) / 1e+6;
                case GasVolumeUnit.MillionStandardCubicFeet: return (baseUnitValue) / 28316.846592;
                case GasVolumeUnit.ThousandStandardCubicFeet: return (baseUnitValue) / 28.316846592;
                case GasVolumeUnit.TrillionCubicFoot: return (baseUnitValue) / 2.8316846592e+10;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        #endregion

        #region ToString Methods

        /// <summary>
        ///     Get default string representation of value and unit.
        /// </summary>
        /// <returns>String representation.</returns>
        public override string ToString()
        {
            // This uses CurrentUICulture, not CurrentCulture, for the number format.
            return ToString("g");
        }

       /// <summary>
        ///     Get string representation of value and unit. Using current culture for number formatting and the specified number
        ///     of significant digits after the radix point.
        /// </summary>
        /// <returns>String representation.</returns>
        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        ///     Get string representation of value and unit. Using current culture for number formatting and the specified number
        ///     of significant digits after the radix point.
        /// </summary>
        /// <param name="provider">
        ///     Format to use for localization and number formatting. Defaults to
        ///     <see cref="CultureInfo.CurrentUICulture" /> if null.
        /// </param>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            // The format string is derived from the value itself, so the number of shown digits
            // depends on its magnitude.
            string format = UnitFormatter.GetFormat(Value, significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="provider">
        ///     Format to use for localization and number formatting. Defaults to
        ///     <see cref="CultureInfo.CurrentUICulture" /> if null.
        /// </param>
        /// <param name="format">
        ///     The format string:
        ///     First argument is the numeric value.
        ///     Second argument is the unit abbreviation.
        ///     Example:
        ///     "{0} {1}" ==> "1234.5 unit"
        ///     The format specifier for the numeric value can be set with digitsBeforeRadix and digitsAfterRadix.
        /// </param>
        /// <param name="args">Provides an object that formats or converts values to strings.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if (format == null) throw new ArgumentNullException(nameof(format));
            if (args == null) throw new ArgumentNullException(nameof(args));

            // A null provider falls back to CurrentUICulture, like the other formatting overloads.
            provider = provider ?? CultureInfo.CurrentUICulture;

            double value = Convert.ToDouble(Value);
            object[] formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
            return string.Format(provider, format, formatArgs);
        }

        /// <summary>
        ///     Get string representation of value and unit using the specified format.
        /// </summary>
        /// <returns>String representation.</returns>
        public string ToString(string format)
        {
            // This formats with CurrentUICulture. Pass a provider to format for a specific
            // culture.
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        ///     Get string representation of value formatted for the specified culture.
        /// </summary>
        /// <param name="format">The format specifier.</param>
        /// <param name="provider">Format to use for localization</param>
        /// <returns>String representation of value formatted for the current culture.</returns>
        public string ToString(string format, IFormatProvider provider)
        {
            return QuantityFormatter.Format(this, format, provider);
        }

        #endregion

        #region IConvertible Members

        /// <summary>Returns the <see cref="System.TypeCode" /> for value type <see cref="System.Double" />.</summary>
        TypeCode IConvertible.GetTypeCode()
        {
            // Object, not Double, is returned because this struct is not itself a primitive.
            return TypeCode.Object;
        }

        /// <inheritdoc />
        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(GasVolume)} to bool is not supported.");
        }

        /// <inheritdoc />
        byte IConvertible.ToByte(IFormatProvider provider)
        {
            // Narrowing conversions use the raw value in its current unit, not cubic metres.
            // Convert rounds to the nearest integer, with ties to even, and throws
            // OverflowException when the value is out of the target range.
            return Convert.ToByte(_value);
        }

        /// <inheritdoc />
        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(GasVolume)} to char is not supported.");
        }
        
        /// <inheritdoc />
        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(GasVolume)} to DateTime is not supported.");
        }
        
        /// <inheritdoc />
        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            // Convert.ToDecimal throws OverflowException for values beyond the decimal range,
            // which this type allows up to double.MaxValue.
            return Convert.ToDecimal(_value);
        }

        /// <inheritdoc />
        double IConvertible.ToDouble(IFormatProvider provider)
        {
            return Convert.ToDouble(_value);
        }

        /// <inheritdoc />
        short IConvertible.ToInt16(IFormatProvider provider)
        {
            return Convert.ToInt16(_value);
        }

        /// <inheritdoc />
        int IConvertible.ToInt32(IFormatProvider provider)
        {
            return Convert.ToInt32(_value);
        }

        /// <inheritdoc />
        long IConvertible.ToInt64(IFormatProvider provider)
        {
            return Convert.ToInt64(_value);
        }

        /// <inheritdoc />
        sbyte IConvertible.ToSByte(IFormatProvider provider)
        {
            return Convert.ToSByte(_value);
        }

        /// <inheritdoc />
        float IConvertible.ToSingle(IFormatProvider provider)
        {
            return Convert.ToSingle(_value);
        }

        /// <inheritdoc />
        string IConvertible.ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <inheritdoc />
        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            // Only this type and its metadata types are supported. Numeric targets go through the
            // typed IConvertible members instead.
            if(conversionType == typeof(GasVolume))
            {
                return this;
            }
            else if(conversionType == typeof(GasVolumeUnit))
            {
                return Unit;
            }
            else if(conversionType == typeof(QuantityType))
            {
                return QuantityType;
            }
            else if(conversionType == typeof(QuantityInfo))
            {
                return Info;
            }
            else if(conversionType == typeof(BaseDimensions))
            {
                return BaseDimensions;
            }

            throw new InvalidCastException($"Converting {typeof(GasVolume)} to {conversionType} is not supported.");
        }
        
        /// <inheritdoc />
        ushort IConvertible.ToUInt16(IFormatProvider provider)
        {
            return Convert.ToUInt16(_value);
        }

        /// <inheritdoc />
        uint IConvertible.ToUInt32(IFormatProvider provider)
        {
            return Convert.ToUInt32(_value);
        }

        /// <inheritdoc />
        ulong IConvertible.ToUInt64(IFormatProvider provider)
        {
            return Convert.ToUInt64(_value);
        }

        #endregion

        double IQuantity.As(Enum unit)
        {
            // Only GasVolumeUnit is accepted. A unit of another quantity throws rather than being
            // converted.
            if(!(unit is GasVolumeUnit unitAsGasVolumeUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(GasVolumeUnit)} is supported.", nameof(unit));

            return As(unitAsGasVolumeUnit);
        }

        /// <summary>
        ///     Converts the current value of this <see cref="GasVolume"/> instance to the value in the first unit
        ///     belonging to the specified set of <paramref name="unitSystem"/>.
        /// </summary>
        /// <param name="unitSystem">The unit system to create the quantity with.</param>
        /// <returns>Value converted to the first unit of the set.</returns>
        public double As(UnitSystem unitSystem)
        {
            if(unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

            // As in the constructor, the first matching unit in Info's order is used, and having
            // no match is an error rather than falling back to BaseUnit.
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            
            if(firstUnitInfo == null) 
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return As(firstUnitInfo.Value);
        }
        
        IQuantity IQuantity.ToUnit(Enum unit)
        {
            // Only GasVolumeUnit is accepted, as in As(Enum).
            if(!(unit is GasVolumeUnit unitAsGasVolumeUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(GasVolumeUnit)} is supported.", nameof(unit));

            return this.ToUnit(unitAsGasVolumeUnit);
        }

        /// <summary>
        ///     Converts the current instance to an instance with the first unit
        ///     belonging to the specified <paramref name="unitSystem"/>.
        /// </summary>
        /// <param name="unitSystem">The unit system to create the quantity with.</param>
        /// <returns>A <see cref="GasVolume"/> in the first unit of the specified <paramref name="unitSystem"/>.</returns>
        public GasVolume ToUnit(UnitSystem unitSystem)
        {
            if(unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            if(firstUnitInfo == null) 
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return this.ToUnit(firstUnitInfo.Value);
        }

        IQuantity IQuantity.ToUnit(UnitSystem unitSystem)
        {
            return this.ToUnit(unitSystem);
        }

        IQuantity<GasVolumeUnit> IQuantity<GasVolumeUnit>.ToUnit(GasVolumeUnit unit)
        {
            return this.ToUnit(unit);
        }
        
        IQuantity<GasVolumeUnit> IQuantity<GasVolumeUnit>.ToUnit(UnitSystem unitSystem)
        {
            return this.ToUnit(unitSystem);
        }
    }
}
