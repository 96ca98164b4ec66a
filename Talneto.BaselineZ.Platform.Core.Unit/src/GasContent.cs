#nullable enable

using System;
using System.Globalization;
using System.Linq;
using UnitsNet;
using UnitsNet.Units;
using UnitsNet.InternalHelpers;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;

// ReSharper disable once CheckNamespace
namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
	// Disable missing XML comment warnings for the generated unit struct.
	#pragma warning disable 1591
	public struct GasContent : IQuantity<GasContentUnit>, IEquatable<GasContent>, IComparable, IComparable<GasContent>, IConvertible, IFormattable
	{
		/// <summary>
		/// The numeric value this quantity was constructed with.
		/// </summary>
		private readonly double _value;
	
		/// <summary>
		/// This is null only in default(GasContent), which skips every constructor. The Unit
		/// property then falls back to BaseUnit, so such a value reads as 0 m³/kg.
		/// </summary>
		private readonly GasContentUnit? _unit;

		/// <summary>
		/// The order of steps matters. BaseUnit must be set before MaxValue, MinValue and Zero are
		/// built from it, and Zero and BaseDimensions must be set before Info is built, since Info
		/// takes both.
		/// </summary>
		static GasContent()
        {
            BaseUnit = GasContentUnit.CubicMeterPerKilogram;
            // MaxValue and MinValue hold the extreme doubles in the base unit. Almost any
            // arithmetic on them overflows to infinity and is rejected by the constructor.
            MaxValue = new GasContent(double.MaxValue, BaseUnit);
            MinValue = new GasContent(double.MinValue, BaseUnit);
            // This is not one of the library's built-in quantities, so QuantityType is Undefined
            // here and in the Type property.
            QuantityType = QuantityType.Undefined;
            // Units comes from the enum minus Undefined, so a new enum member appears here
            // automatically. It still needs a UnitInfo entry below and conversion cases, or
            // converting it throws NotImplementedException.
            Units = Enum.GetValues(typeof(GasContentUnit)).Cast<GasContentUnit>().Except(new GasContentUnit[]{ GasContentUnit.Undefined }).ToArray();
            Zero = new GasContent(0, BaseUnit);
            // Volume per mass is length cubed over mass, so length has exponent 3 and mass has
            // exponent -1. All other dimensions are 0.
            BaseDimensions = new BaseDimensions(3, -1, 0, 0, 0, 0, 0);
            // The UnitSystem constructor and the As and ToUnit overloads that take a UnitSystem
            // pick a unit by matching the BaseUnits given here. When several units match, the
            // first in this array wins.
            Info = new QuantityInfo<GasContentUnit>("GasContent",
                new UnitInfo<GasContentUnit>[]
                {
                    new UnitInfo<GasContentUnit>(GasContentUnit.CubicCentimeterPerGram, "CubicCentimetersPerGram", BaseUnits.Undefined),
                    new UnitInfo<GasContentUnit>(GasContentUnit.CubicFootPerPound, "CubicFeetPerPound", BaseUnits.Undefined),
                    new UnitInfo<GasContentUnit>(GasContentUnit.CubicMeterPerKilogram, "CubicMetersPerKilogram", BaseUnits.Undefined),
                    new UnitInfo<GasContentUnit>(GasContentUnit.CubicMeterPerTonne, "CubicMetersPerTonne", BaseUnits.Undefined),
                    new UnitInfo<GasContentUnit>(GasContentUnit.StandardCubicFootPerLongTonne, "StandardCubicFeetPerLongTonne", BaseUnits.Undefined),
                    new UnitInfo<GasContentUnit>(GasContentUnit.StandardCubicFootPerTonne, "StandardCubicFeetPerTonne", BaseUnits.Undefined),
                },
                BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        ///     Creates the quantity with a value in the specified <paramref name="unit"/>.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unit">The unit representation to contruct this quantity with.</param>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public GasContent(double value, GasContentUnit unit)
        {
            // Undefined is rejected so that every constructed instance has a unit the conversion
            // switches handle.
            if(unit == GasContentUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            // NaN and infinities are rejected here. Any operator whose result overflows to
            // infinity or becomes NaN therefore throws ArgumentException from this line; for
            // example, MaxValue * 2 does.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        /// Creates the quantity with a value in the <see cref="BaseUnit"/> represented by 
        /// the specified <paramref name="unitSystem"/>.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unitSystem">The unit system to create the quantity wtih.</param>
        /// <exception cref="ArgumentNullException">
        ///     If unit system is null.
        /// </exception>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public GasContent(double value, UnitSystem unitSystem)
        {
            if(unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));
        
            // FirstOrDefault yields null when no unit matches. The null-conditional below turns
            // that into the ArgumentException.
            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            _value = Guard.EnsureValidNumber(value, nameof(value));
            // The value is checked before the unit lookup fails. So a NaN value combined with an
            // unmatched UnitSystem reports the value error, not the unit system error.
            _unit = units?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }
	
		#region Static Properties
	
		public static QuantityInfo<GasContentUnit> Info { get; }

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

	    /// <summary>
	    ///     The base unit of GasContent, which is CubicMeterPerKilogram. All conversions go via this value.
	    /// </summary>
		public static GasContentUnit BaseUnit { get; }

		/// <summary>
		///     Represents the largest possible value of GasContent
		/// </summary>
		[Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
		public static GasContent MaxValue { get; }

		/// <summary>
		///     Represents the smallest possible value of GasContent
		/// </summary>
		[Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
		public static GasContent MinValue { get; }

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///     All units of measurement for the GasContent quantity.
        /// </summary>
        public static GasContentUnit[] Units { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit CubicMeterPerKilogram.
        /// </summary>
        public static GasContent Zero { get; }

        #endregion

        #region Properties

        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        public double Value => _value;
        QuantityValue IQuantity.Value => _value;

        /// <summary>
        /// This returns Unit, not _unit, so callers through IQuantity also see BaseUnit for a
        /// default instance.
        /// </summary>
        Enum IQuantity.Unit => Unit;

        /// <summary>
        ///     The unit this quantity was constructed with -or- <see cref="BaseUnit" /> if default ctor was used.
        /// </summary>
        public GasContentUnit Unit => _unit ?? BaseUnit;

        /// <summary>
        ///     The <see cref="QuantityInfo{TUnitType}"/> of this quantity.
        /// </summary>
        public QuantityInfo<GasContentUnit> QuantityInfo => Info;

        /// <summary>
        ///     The <see cref="QuantityInfo"/> of this quantity.
        /// </summary>
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        ///     The <see cref="QuantityType" /> of this instance.
        /// </summary>
        public QuantityType Type => QuantityType.Undefined;

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this instance.
        /// </summary>
        public BaseDimensions Dimensions => BaseDimensions;

		#endregion

		#region Conversion Properties

		/// <summary>
		/// Each conversion property goes through As, which returns the stored value unchanged when
		/// the units already match.
		/// </summary>
		public double CubicCentimetersPerGram => As(GasContentUnit.CubicCentimeterPerGram);

		public double CubicFeetPerPound => As(GasContentUnit.CubicFootPerPound);

		public double CubicMetersPerKilogram => As(GasContentUnit.CubicMeterPerKilogram);

		public double CubicMetersPerTonne => As(GasContentUnit.CubicMeterPerTonne);

		public double StandardCubicFeetPerLongTonne => As(GasContentUnit.StandardCubicFootPerLongTonne);

		public double StandardCubicFeetPerTonne => As(GasContentUnit.StandardCubicFootPerTonne);

		#endregion

		#region Static Methods

	    /// <inheritdoc cref="GetAbbreviation(GasContentUnit,IFormatProvider)"/>
	    public static string GetAbbreviation(GasContentUnit unit)
	    {
	        return GetAbbreviation(unit, null);
	    }
	
	    /// <summary>
	    ///     Get unit abbreviation string.
	    /// </summary>
	    /// <param name="unit">Unit to get abbreviation for.</param>
	    /// <param name="provider">
	    ///     Format to use for localization and number formatting. Defaults to
	    ///     <see cref="CultureInfo.CurrentUICulture" /> if null.
	    /// </param>
	    /// <returns>Unit abbreviation string.</returns>
	    public static string GetAbbreviation(GasContentUnit unit, IFormatProvider? provider)
	    {
	        return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
	    }
	
		/// <summary>
		///     Creates a <see cref="GasContent"/> from <see cref="GasContentUnit.CubicCentimeterPerGram"/>.
		/// </summary>
		/// <exception cref="ArgumentException">
		///     If value is NaN or Infinity.
		/// </exception>
		public static GasContent FromCubicCentimetersPerGram(QuantityValue cubiccentimeterspergram)
		{
			// Decimal-backed input is narrowed to double here, so digits beyond double precision
			// are lost. The same applies to each From method below.
			double value = (double) cubiccentimeterspergram;
			return new GasContent(value, GasContentUnit.CubicCentimeterPerGram);
		}
		/// <summary>
		///     Creates a <see cref="GasContent"/> from <see cref="GasContentUnit.CubicFootPerPound"/>.
		/// </summary>
		/// <exception cref="ArgumentException">
		///     If value is NaN or Infinity.
		/// </exception>
		public static GasContent FromCubicFeetPerPound(QuantityValue cubicfeetperpound)
		{
			double value = (double) cubicfeetperpound;
			return new GasContent(value, GasContentUnit.CubicFootPerPound);
		}
		/// <summary>
		///     Creates a <see cref="GasContent"/> from <see cref="GasContentUnit.CubicMeterPerKilogram"/>.
		/// </summary>
		/// <exception cref="ArgumentException">
		///     If value is NaN or Infinity.
		/// </exception>
		public static GasContent FromCubicMetersPerKilogram(QuantityValue cubicmetersperkilogram)
		{
			double value = (double) cubicmetersperkilogram;
			return new GasContent(value, GasContentUnit.CubicMeterPerKilogram);
		}
		/// <summary>
		///     Creates a <see cref="GasContent"/> from <see cref="GasContentUnit.CubicMeterPerTonne"/>.
		/// </summary>
		/// <exception cref="ArgumentException">
		///     If value is NaN or Infinity.
		/// </exception>
		public static GasContent FromCubicMetersPerTonne(QuantityValue cubicmeterspertonne)
		{
			double value = (double) cubicmeterspertonne;
			return new GasContent(value, GasContentUnit.CubicMeterPerTonne);
		}
		/// <summary>
		///     Creates a <see cref="GasContent"/> from <see cref="GasContentUnit.StandardCubicFootPerLongTonne"/>.
		/// </summary>
		/// <exception cref="ArgumentException">
		///     If value is NaN or Infinity.
		/// </exception>
		public static GasContent FromStandardCubicFeetPerLongTonne(QuantityValue standardcubicfeetperlongtonne)
		{
			double value = (double) standardcubicfeetperlongtonne;
			return new GasContent(value, GasContentUnit.StandardCubicFootPerLongTonne);
		}
		/// <summary>
		///     Creates a <see cref="GasContent"/> from <see cref="GasContentUnit.StandardCubicFootPerTonne"/>.
		/// </summary>
		/// <exception cref="ArgumentException">
		///     If value is NaN or Infinity.
		/// </exception>
		public static GasContent FromStandardCubicFeetPerTonne(QuantityValue standardcubicfeetpertonne)
		{
			double value = (double) standardcubicfeetpertonne;
			return new GasContent(value, GasContentUnit.StandardCubicFootPerTonne);
		}

		/// <summary>
		///     Creates a <see cref="GasContent"/> from <see cref="QuantityValue"/> and
		///     a specified unit.
		/// </summary>
		/// <param name="value">The <see cref="QuantityValue"/> to construct this quantity with.</param>
		/// <param name="fromUnit">The <see cref="GasContentUnit"/> to create this quantity with.</param>
		/// <returns>A new instance of the <see cref="GasContent"/>.</returns>
		/// <exception cref="ArgumentException">
		///     If value is NaN or Infinity.
		/// </exception>
		public static GasContent From(QuantityValue value, GasContentUnit fromUnit)
		{
		    // The explicit cast narrows a decimal-backed QuantityValue to double before
		    // validation.
		    return new GasContent((double)value, fromUnit);
		}

		/// <summary>
		///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
		///     Eg. "5.5 m" or "5.5 m/s". If a second string is provided, it can be used to narrow
		///     culture for the string parsing, for example "de-DE" for German.
		/// </summary>
		/// <param name="str">String value.</param>
		/// <returns>An instance of <see cref="GasContent" />.</returns>
		/// <exception cref="System.ArgumentNullException">
		///     If <paramref name="str" /> is null
		/// </exception>
		/// <exception cref="System.ArgumentException">
		///     If <paramref name="str" /> is an empty string <para />
		///     -or- if <paramref name="str" /> can not be parsed
		/// </exception>
		public static GasContent Parse(string str)
		{
		    return Parse(str, null);
		}

		/// <summary>
		///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
		///     Eg. "5.5 m" or "5.5 m/s". If a second string is provided, it can be used to narrow
		///     culture for the string parsing, for example "de-DE" for German.
		/// </summary>
		/// <param name="str">String value.</param>
        /// <returns>An instance of <see cref="GasContent" />.</returns>
		/// <param name="provider">
		///     Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />
		///     if null.
		/// </param>
		/// <exception cref="System.ArgumentNullException">
		///     If <paramref name="str" /> is null
		/// </exception>
		/// <exception cref="System.ArgumentException">
		///     If <paramref name="str" /> is an empty string <para />
		///     -or- if <paramref name="str" /> can not be parsed
		/// </exception>
		public static GasContent Parse(string str, IFormatProvider? provider)
		{
		    // From is passed as the factory so that the parsed number and unit go through the same
		    // validation as the constructor.
		    return QuantityParser.Default.Parse<GasContent, GasContentUnit>(
                str,
                provider,
                From);
		}

		/// <summary>
		///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
		///     Eg. "5.5 m" or "5.5 m/s". If a second string is provided, it can be used to narrow
		///     culture for the string parsing, for example "de-DE" for German.
		/// </summary>
		/// <param name="str">String value.</param>
		/// <param name="result">Resulting unit quantity if successful.</param>
		/// <returns>Success flag.</returns>
		public static bool TryParse(string str, out GasContent result)
		{
		    return TryParse(str, null, out result);
		}

		/// <summary>
		///     Try to Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
		///     Eg. "5.5 m" or "5.5 m/s". If a second string is provided, it can be used to narrow
		///     culture for the string parsing, for example "de-DE" for German.
		/// </summary>
		/// <param name="str">String value.</param>
		/// <param name="provider">
		///     Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />
		///     if null.
		/// </param>
		/// <param name="result">Resulting unit quantity if successful.</param>
		/// <returns>Success flag.</returns>
		public static bool TryParse(string? str, IFormatProvider? provider, out GasContent result)
		{
            return QuantityParser.Default.TryParse<GasContent, GasContentUnit>(
                str,
                provider,
                From,
				out result);
		}

		/// <summary>
		///     Parse a unit string.
		/// </summary>
		/// <param name="str">String value to parse.</param>
		/// <returns>The parsed unit.</returns>
		/// <exception cref="ArgumentNullException">
		///     <paramref name="str" /> is <c>null</c> or empty string.
		/// </exception>
		/// <exception cref="UnitsNetException">
		///     Error parsing string.
		/// </exception>
		public static GasContentUnit ParseUnit(string str)
		{
			return ParseUnit(str, null);
		}

		/// <summary>
		///     Parse a unit string.
		/// </summary>
		/// <param name="str">String value to parse.</param>
		/// <param name="provider">
		///     Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if
		///     null.
		/// </param>
		/// <returns>The parsed unit.</returns>
		/// <exception cref="ArgumentNullException">
		///     The parsing <paramref name="provider" /> determined that
		///     <paramref name="str" /> is <c>null</c> or empty string.
		/// </exception>
		/// <exception cref="UnitsNetException">
		///     Error parsing string.
		/// </exception>
		public static GasContentUnit ParseUnit(string str, IFormatProvider? provider)
		{
			return UnitParser.Default.Parse<GasContentUnit>(str, provider);
		}

		/// <summary>
		///     Try to parse a unit string.
		/// </summary>
		/// <param name="str">String value to parse.</param>
		/// <param name="unit">The parsed unit if successful.</param>
		/// <returns><c>True</c> if successful.</returns>
		public static bool TryParseUnit(string str, out GasContentUnit unit)
		{
			return TryParseUnit(str, null, out unit);
		}

		/// <summary>
		///     Try to parse a unit string.
		/// </summary>
		/// <param name="str">String value to parse.</param>
		/// <param name="provider">
		///     Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if
		///     null.
		/// </param>
		/// <param name="unit">The parsed unit if successful.</param>
		/// <returns><c>True</c> if successful.</returns>
		public static bool TryParseUnit(string str, IFormatProvider? provider, out GasContentUnit unit)
		{
			return UnitParser.Default.TryParse<GasContentUnit>(str, provider, out unit);
		}
		#endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static GasContent operator -(GasContent right)
        {
            // Negation keeps the operand's unit and stored value sign-flipped, with no conversion.
            return new GasContent(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="GasContent"/> from adding two <see cref="GasContent"/>.</summary>
        public static GasContent operator +(GasContent left, GasContent right)
        {
            // The result keeps the left operand's unit, and right is converted into it. So 1 m³/kg
            // + 1000 m³/t gives 2 m³/kg, while 1000 m³/t + 1 m³/kg gives 2000 m³/t.
            return new GasContent(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="GasContent"/> from subtracting two <see cref="GasContent"/>.</summary>
        public static GasContent operator -(GasContent left, GasContent right)
        {
            // As with addition, the result is expressed in the left operand's unit.
            return new GasContent(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="GasContent"/> from multiplying value and <see cref="GasContent"/>.</summary>
        public static GasContent operator *(double left, GasContent right)
        {
            return new GasContent(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="GasContent"/> from multiplying value and <see cref="GasContent"/>.</summary>
        public static GasContent operator *(GasContent left, double right)
        {
            return new GasContent(left.Value * right, left.Unit);
        }

        /// <summary>
        ///     Get <see cref="GasContent"/> from dividing <see cref="GasContent"/> by value.
        /// </summary>
        public static GasContent operator /(GasContent left, double right)
        {
            // Dividing by 0 gives an infinity, or NaN when the value is also 0. The constructor
            // then rejects it with ArgumentException rather than DivideByZeroException.
            return new GasContent(left.Value / right, left.Unit);
        }

        /// <summary>
        ///     Get ratio value from dividing <see cref="GasContent"/> by <see cref="GasContent"/>.
        /// </summary>
        public static double operator /(GasContent left, GasContent right)
        {
            // Both sides are converted to the base unit, so the ratio has no unit. For example, 2
            // m³/kg / 500 m³/t is 2 / 0.5 = 4. A zero right side returns an infinity or NaN
            // unchecked, because no quantity is constructed here.
            return left.CubicMetersPerKilogram / right.CubicMetersPerKilogram;
        }
        #endregion

        #region Equality / IComparable

        public static bool operator <=(GasContent left, GasContent right)
        {
            // All four relational operators compare in the left operand's unit after converting
            // the right one.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        public static bool operator >=(GasContent left, GasContent right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        public static bool operator <(GasContent left, GasContent right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        public static bool operator >(GasContent left, GasContent right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        public static bool operator ==(GasContent left, GasContent right)
        {
            // Delegates to Equals, which is an exact comparison in the left operand's unit.
            return left.Equals(right);
        }

        public static bool operator !=(GasContent left, GasContent right)
        {
            return !(left == right);
        }

        public int CompareTo(object? obj)
        {
            // A null argument throws here instead of sorting before all values. A boxed value of
            // any other type throws ArgumentException.
            if(obj is null) throw new ArgumentNullException(nameof(obj));
            if(!(obj is GasContent objGasContent)) throw new ArgumentException("Expected type GasContent.", nameof(obj));
            return CompareTo(objGasContent);
        }

        public int CompareTo(GasContent other)
        {
            // This compares in this instance's unit, converting other into it.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <summary>
        ///     Checks if this quantity equals another quantity within the specified <paramref name="tolerance"/>.
        /// </summary>
        /// <param name="other">The other quantity to compare to.</param>
        /// <param name="tolerance">
        ///     The absolute or relative tolerance value. Must be greater than or equal to 0.
        /// </param>
        /// <param name="comparisonType">The comparison type: either relative or absolute.</param>
        /// <returns>True if both quantities are equal with the given <paramref name="tolerance"/>.</returns>
        public bool Equals(GasContent other, double tolerance, ComparisonType comparisonType)
        {
            // A tolerance of 0 is allowed and demands an exact match in this instance's unit.
            if (tolerance < 0)
                throw new ArgumentOutOfRangeException(nameof(tolerance), $"Tolerance must be greater than or equal to 0.");

            double thisValue = this.Value;
            // Both values are in this instance's unit, so an absolute tolerance is read in that
            // unit. A tolerance of 0.01 on an m³/t value means 0.01 m³/t.
            double otherValueInThisUnits = other.As(this.Unit);

            return Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
        }

        /// <inheritdoc />
        bool IQuantity.Equals(IQuantity other, IQuantity tolerance)
        {
            return other is GasContent otherGasContent && tolerance is GasContent toleranceGasContent && Math.Abs(Value - otherGasContent.As(Unit)) <= toleranceGasContent.As(Unit);
        }

        public override bool Equals(object obj)
        {
            // A null argument or a boxed value of another type yields false; it never throws.
            if(ReferenceEquals(null, obj)) return false;
            return obj is GasContent objGasContent && Equals(objGasContent);
        }

        public bool Equals(GasContent other)
        {
            // This is exact double equality after converting other into this unit. Values that
            // pick up rounding during conversion compare unequal, which the tolerance overload
            // allows for.
            return _value.Equals(other.GetValueAs(this.Unit));
        }

        /// <summary>
        ///     Returns the hash code for this instance.
        /// </summary>
        /// <returns>
        ///     A 32-bit signed integer that is the hash code for this instance.
        /// </returns>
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
        public double As(GasContentUnit unit)
        {
            // When the unit already matches, the stored value is returned without a round trip
            // through the base unit, so it stays exact.
            if (Unit == unit)
                return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }
        
        /// <summary>
        ///     Converts this GasContent to another GasContent with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A GasContent with the specified unit.</returns>
        public GasContent ToUnit(GasContentUnit unit)
        {
            // Converting to the current unit returns an equal quantity with the same stored value.
            var convertedValue = GetValueAs(unit);
            return new GasContent(convertedValue, unit);
        }

        /// <summary>
        ///     Converts this GasContent to another GasContent with the unit representation <paramref name="unit"/>.
        /// </summary>
        /// <param name="unit">The unit to convert to.</param>
        /// <returns>A GasContent with the specified unit.</returns>
        /// <exception cref="ArgumentException">
        ///     If <paramref name="unit"/> is not an instance of <see cref="GasContentUnit"/>. 
        /// </exception>
        IQuantity IQuantity.ToUnit(Enum unit)
        {
            if(!(unit is GasContentUnit unitAsGasContentUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(GasContentUnit)} is supported.", nameof(unit));
        
            return ToUnit(unitAsGasContentUnit);
        }
        
        /// <summary>
        /// Converts the current value + unit to the base unit specified by unitSystem.
        /// </summary>
        /// <exception cref="ArgumentNullException">
        /// Throws if <see cref="UnitSystem"/> is null.
        /// </exception>
        public double As(UnitSystem unitSystem)
        {
            if (unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

            // The first unit in Info whose BaseUnits match is used, as in the UnitSystem
            // constructor.
            var unit = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if(unit == null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return As(unit.Value);
        }

        /// <summary>
        /// Converts the value of this GasContent to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>The value in the specified unit.</returns>
        /// <exception cref="ArgumentException">
        ///     If <paramref name="unit"/> is not an instance of <see cref="GasContentUnit"/>. 
        /// </exception>
        double IQuantity.As(Enum unit)
        {
            if (!(unit is GasContentUnit unitAsGasContentUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(GasContentUnit)} is supported.", nameof(unit));

            return As(unitAsGasContentUnit);
        }

        /// <summary>
        ///     Converts this GasContent to the unit representation of the base unit specified by <paramref name="unitSystem"/>.
        /// </summary>
        /// <exception cref="ArgumentNullException">
        /// Throws if <see cref="UnitSystem"/> is null.
        /// </exception>
        public GasContent ToUnit(UnitSystem unitSystem)
        {
            if (unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

            var unit = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if(unit == null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return ToUnit(unit.Value);
        }

        /// <inheritdoc />
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        /// <inheritdoc />
        IQuantity<GasContentUnit> IQuantity<GasContentUnit>.ToUnit(GasContentUnit unit)
        {
            return ToUnit(unit);
        }

        /// <inheritdoc />
        IQuantity<GasContentUnit> IQuantity<GasContentUnit>.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        /// <summary>
        /// Converts the current value to the base unit.
        /// This is typically the first step in converting from one unit to another.
        /// </summary>
        private double GetValueInBaseUnit()
        {
            // This switches on Unit rather than _unit, so a default(GasContent) converts as 0 in
            // the base unit instead of failing on a null unit.
            switch(Unit)
            {
                // 1 cm³ is 1e-6 m³ and 1 g is 1e-3 kg, so 1 cm³/g becomes 0.001 m³/kg.
                case GasContentUnit.CubicCentimeterPerGram: return (_value*1e-6) / 1e-3;
                // One cubic foot is 0.028316846592 m³ and one pound is 0.45359237 kg, so 1 ft³/lb
                // becomes about 0.062428 m³/kg. This factor must match the one in GetValueAs, or
                // values will not round-trip.
                case GasContentUnit.CubicFootPerPound: return (_value*0.0283168465920000) / 4.5359237E-01;
                case GasContentUnit.CubicMeterPerKilogram: return _value;
                case GasContentUnit.CubicMeterPerTonne: return _value/1e3d;
                // One long ton is 1016.0469088 kg, so 1 standard ft³ per long ton is
                // 0.028316846592 / 1016.0469088, about 2.787e-5 m³/kg.
                case GasContentUnit.StandardCubicFootPerLongTonne: return (_value*0.0283168465920000) / 1.0160469088e3;
                // The standard cubic foot units use the same 0.028316846592 m³ volume factor as
                // CubicFootPerPound. Only the mass divisor differs: 1000 kg per tonne.
                case GasContentUnit.StandardCubicFootPerTonne: return (_value*0.0283168465920000) / 1e3d;
                // The constructors reject Undefined, and a default instance reads as BaseUnit, so
                // this is reached only by an enum member with no case here. Each new
                // GasContentUnit member needs a case in both switches and an entry in Info.
                default: throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }
  
        internal GasContent ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new GasContent(baseUnitValue, BaseUnit);
        }

        private double GetValueAs(GasContentUnit unit)
        {
            // This shortcut keeps same-unit reads exact and skips the base-unit step.
            if (Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch(unit)
            {
                // Dividing by 1e-6 and multiplying by 1e-3 is a net factor of 1000. For example,
                // 0.5 m³/kg becomes 500 cm³/g.
                case GasContentUnit.CubicCentimeterPerGram: return baseUnitValue / 1e-6 * 1e-3;
                // 2.8316846592E-02 here is the same value as 0.0283168465920000 in
                // GetValueInBaseUnit. The two spellings must stay equal, or converting to a unit
                // and back will drift.
                case GasContentUnit.CubicFootPerPound: return baseUnitValue / 2.8316846592E-02 * 4.5359237E-01;
                case GasContentUnit.CubicMeterPerKilogram: return baseUnitValue;
                case GasContentUnit.CubicMeterPerTonne: return baseUnitValue*1e3d;
                // This is the inverse of the long-ton case above: 1 m³/kg becomes 1016.0469088 /
                // 0.028316846592, about 35881.4 standard ft³ per long ton.
                case GasContentUnit.StandardCubicFootPerLongTonne: return baseUnitValue / 2.8316846592E-02 * 1.0160469088e3;
                case GasContentUnit.StandardCubicFootPerTonne: return baseUnitValue / 2.8316846592E-02 * 1e3d;
                // The message names the source unit through Unit and the requested target unit
                // through unit.
                default: throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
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
            return ToString("g");
        }

        /// <summary>
        ///     Get default string representation of value and unit in using the specified <paramref name="provider"/>.
        /// </summary>
        /// <param name="provider">
        ///     Format to use for localization and number formatting. Defaults to
        ///     <see cref="CultureInfo.CurrentUICulture" /> if null.
        /// </param>
        /// <returns>String representation.</returns>
        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        ///     Gets the default string representation of value and unit using the given format provider.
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
            var value = Convert.ToDouble(Value);
            string format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <summary>Obsolete. This method is deprecated and will be removed at a future release. Please use string.Format().</summary>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if (format == null)
                throw new ArgumentNullException(nameof(format));
            if (args == null)
                throw new ArgumentNullException(nameof(args));

            // A null provider falls back to the current UI culture for both number and unit
            // formatting.
            provider ??= CultureInfo.CurrentUICulture;

            var value = Convert.ToDouble(Value);
            object[] formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
            return string.Format(provider, format, formatArgs);
        }

        /// <inheritdoc cref="ToString(string,IFormatProvider)" />
        public string ToString(string? format)
        {
            return ToString(format, (IFormatProvider?) CultureInfo.CurrentUICulture);
        }
        
        /// <summary>
        ///     Gets the string representation of this instance in the specified format string to the current culture.
        /// </summary>
        /// <param name="format">
        ///     The format string.
        /// </param>
        /// <param name="provider">
        ///     Format to use for localization and number formatting. Defaults to
        ///     <see cref="CultureInfo.CurrentUICulture" /> if null.
        /// </param>
        /// <returns>The value and unit as a string in the current culture.</returns>
        public string ToString(string? format, IFormatProvider? provider)
        {
            return QuantityFormatter.Format(this, format, provider);
        }
        #endregion

        #region IConvertible Members

        /// <inheritdoc />
        TypeCode IConvertible.GetTypeCode()
        {
            return TypeCode.Object;
        }

        /// <inheritdoc />
        bool IConvertible.ToBoolean(IFormatProvider? provider)
        {
            throw new InvalidCastException($"Converting {typeof(GasContent)} to bool is not supported.");
        }

        /// <inheritdoc />
        byte IConvertible.ToByte(IFormatProvider? provider)
        {
            // The IConvertible numeric conversions use the value as stored in its own unit, not
            // the base unit. For example, 1500 m³/t gives 1500, not 1.5. Convert rounds to the
            // nearest integer and throws OverflowException when the value is out of the target
            // type's range.
            return Convert.ToByte(_value);
        }

        /// <inheritdoc />
        char IConvertible.ToChar(IFormatProvider? provider)
        {
            throw new InvalidCastException($"Converting {typeof(GasContent)} to char is not supported.");
        }

        /// <inheritdoc />
        DateTime IConvertible.ToDateTime(IFormatProvider? provider)
        {
            throw new InvalidCastException($"Converting {typeof(GasContent)} to DateTime is not supported.");
        }

        /// <inheritdoc />
        decimal IConvertible.ToDecimal(IFormatProvider? provider)
        {
            // Convert.ToDecimal throws OverflowException for doubles beyond the decimal range.
            return Convert.ToDecimal(_value);
        }

        /// <inheritdoc />
        double IConvertible.ToDouble(IFormatProvider? provider)
        {
            return Convert.ToDouble(_value);
        }

        /// <inheritdoc />
        short IConvertible.ToInt16(IFormatProvider? provider)
        {
            return Convert.ToInt16(_value);
        }

        /// <inheritdoc />
        int IConvertible.ToInt32(IFormatProvider? provider)
        {
            return Convert.ToInt32(_value);
        }

        /// <inheritdoc />
        long IConvertible.ToInt64(IFormatProvider? provider)
        {
            return Convert.ToInt64(_value);
        }

        /// <inheritdoc />
        sbyte IConvertible.ToSByte(IFormatProvider? provider)
        {
            return Convert.ToSByte(_value);
        }

        /// <inheritdoc />
        float IConvertible.ToSingle(IFormatProvider? provider)
        {
            return Convert.ToSingle(_value);
        }

        /// <inheritdoc />
        string IConvertible.ToString(IFormatProvider? provider)
        {
            return ToString("g", provider);
        }

        /// <inheritdoc />
        object IConvertible.ToType(Type conversionType, IFormatProvider? provider)
        {
            // Besides this type itself, only the unit and the static type metadata can be
            // produced. Every other target type throws InvalidCastException.
            if (conversionType == typeof(GasContent))
                return this;
            else if (conversionType == typeof(GasContentUnit))
                return Unit;
            else if (conversionType == typeof(QuantityType))
                return QuantityType;
            else if (conversionType == typeof(QuantityInfo))
                return Info;
            else if (conversionType == typeof(BaseDimensions))
                return BaseDimensions;
            else
                throw new InvalidCastException($"Converting {typeof(GasContent)} to {conversionType} is not supported.");
        }

        /// <inheritdoc />
        ushort IConvertible.ToUInt16(IFormatProvider? provider)
        {
            return Convert.ToUInt16(_value);
        }

        /// <inheritdoc />
        uint IConvertible.ToUInt32(IFormatProvider? provider)
        {
            return Convert.ToUInt32(_value);
        }

        /// <inheritdoc />
        ulong IConvertible.ToUInt64(IFormatProvider? provider)
        {
            return Convert.ToUInt64(_value);
        }
        #endregion
	}
}
