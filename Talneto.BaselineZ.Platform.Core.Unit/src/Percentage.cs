using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using UnitsNet;
using UnitsNet.Units;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
using UnitsNet.InternalHelpers;




 namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
	/// <summary>
	/// A percentage or ratio. A percent (symbol: %) is a number or ratio expressed as a fraction of 100. It is often denoted using the percent sign, "%", although the abbreviations "pct.", "pct" and sometimes "pc" are also used.
	/// </summary>
	/// <remarks>
	/// https://en.wikipedia.org/wiki/Percentage
	/// </remarks>
	public struct Percentage : IQuantity<PercentageUnit>, IQuantity, IFormattable, IEquatable<Percentage>, IComparable, IComparable<Percentage>, IConvertible
	{
		private readonly double _value;

		/// <summary>
		/// Null only in a default-initialized struct, which never passes through a constructor;
		/// Unit then falls back to BaseUnit, so default(Percentage) reads as 0 in One.
		/// </summary>
		private readonly PercentageUnit? _unit;

		/// <summary>
		/// Order matters: BaseUnit must be assigned before MaxValue, MinValue and Zero are built
		/// from it, and Zero before Info, which takes Zero as an argument.
		/// </summary>
		static Percentage()
		{
			BaseUnit = PercentageUnit.One;
			MaxValue = new Percentage(double.MaxValue, BaseUnit);
			MinValue = new Percentage(double.MinValue, BaseUnit);
			QuantityType = QuantityType.Undefined;
			// Undefined is left out because the constructor rejects it, so Units lists only units
			// a value can actually carry.
			Units = Enum.GetValues(typeof(PercentageUnit)).Cast<PercentageUnit>().Except(new PercentageUnit[]{ PercentageUnit.Undefined }).ToArray();
			Zero = new Percentage(0, BaseUnit);
			BaseDimensions = BaseDimensions.Dimensionless;
			Info = new QuantityInfo<PercentageUnit>("Percentage",
                new UnitInfo<PercentageUnit>[] {
                    new UnitInfo<PercentageUnit>(PercentageUnit.One, "Ones", BaseUnits.Undefined),
                    new UnitInfo<PercentageUnit>(PercentageUnit.Percent, "Percents", BaseUnits.Undefined),
                },
			    BaseUnit, Zero, BaseDimensions);
		}
		
		

		/// <summary>
		///     Creates an instance.
		/// </summary>
		/// <param name="value">The numeric value for the quantity</param>
		/// <param name="unit">The unit of measurement</param>
		public Percentage(double value, PercentageUnit unit)
		{
			// Undefined is the only enum member refused here; every other unit is accepted as
			// given.
			if(unit == Talneto.BaselineZ.Platform.Core.UnitSystems.Units.PercentageUnit.Undefined)
				throw new ArgumentException("The quantity can not be created with an undefined unit.", "unit");

			// Every instance, including results of arithmetic and conversion, passes through this
			// check, so an invalid number is reported when the value is created, not later when it
			// is used.
			_value = Guard.EnsureValidNumber(value, nameof(value));
			_unit = unit;
		}
	/// <summary>
		///     Creates an instance.
		/// </summary>
		/// <param name="value">The numeric value for ths quantity</param>
		/// <param name="unitSystem">The unit system containing the proper unit</param>
		public Percentage(double value, UnitSystem unitSystem)
		{
			if (unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));
			// The first matching unit is taken if the system's base units match more than one.
			var unitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

			_value = Guard.EnsureValidNumber(value, nameof(value));
			// The value is checked before the unit lookup, so an invalid number is reported even
			// when the unit system also has no matching unit.
			_unit = unitInfo?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
		}

		/// <summary>
        ///     Information about this quantity and the units it supports.
        /// </summary>
		public static QuantityInfo<PercentageUnit> Info { get; }

		/// <summary>
        ///     The <see cref="BaseDimensions"/> of this quantity.
        /// </summary>
		public static BaseDimensions BaseDimensions { get; }

		/// <summary>
		/// The base unit of Percentage, which is One. All conversions go via this value.
		/// </summary>
		public static PercentageUnit BaseUnit { get; }

		/// <summary>
		/// Represents the largest possible value of Percentage
		/// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
		public static Percentage MaxValue { get; }

		/// <summary>
		/// Represents the smallest possible value of Percentage
		/// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
		public static Percentage MinValue { get; }

		/// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
		[Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
		public static QuantityType QuantityType { get; }

		/// <summary>
		///     All units of measurement for the Percentage quantity.
		/// </summary>
		public static PercentageUnit[] Units { get; }

		/// <summary>
		/// Gets an instance of this quantity with a value of 0 in the base unit One.
		/// </summary>
		public static Percentage Zero { get; }

		/// <inheritdoc />
		public double Value => _value;

		QuantityValue IQuantity.Value => _value;

		/// <inheritdoc />
		Enum IQuantity.Unit => Unit;

		/// <inheritdoc />
		public PercentageUnit Unit => _unit.GetValueOrDefault(BaseUnit);

		/// <inheritdoc />
		public QuantityInfo<PercentageUnit> QuantityInfo => Info;

		/// <inheritdoc />
		QuantityInfo IQuantity.QuantityInfo => Info;

		/// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
		public QuantityType Type => QuantityType.Undefined;

        /// <summary>
        ///     The <see cref="BaseDimensions"/> of this quantity.
        /// </summary>
		public BaseDimensions Dimensions => BaseDimensions;

		
		#region Conversion Properties

		/// <summary>
		///     Get Percentage in Ones.
		/// </summary>
		public double Ones => As(PercentageUnit.One);

		/// <summary>
		///     Get Percentage in Percents.
		/// </summary>
		public double Percents => As(PercentageUnit.Percent);

		#endregion

		#region Static Methods

		/// <summary>
		///     Gets the abbreviation for a PercentageUnit.
		/// </summary>
		/// <param name="unit">PercentageUnit unit value.</param>
		/// <returns>Unit abbreviation string.</returns>
		public static string GetAbbreviation(PercentageUnit unit)
		{
			return GetAbbreviation(unit, null);
		}

		/// <summary>
		///     Gets the abbreviation for a PercentageUnit.
		/// </summary>
		/// <param name="unit">PercentageUnit unit value.</param>
		/// <param name="provider">Format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
		/// <returns>Unit abbreviation string.</returns>
		public static string GetAbbreviation(PercentageUnit unit, IFormatProvider provider)
		{
		    return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
		}

		/// <summary>
		///     Creates a <see cref="Percentage" /> from <see cref="Percentage.Ones" />.
		/// </summary>
		public static Percentage FromOnes(QuantityValue ones)
		{
			// The QuantityValue is reduced to double, so the stored value has double precision
			// whatever was passed in.
			return new Percentage((double)ones, PercentageUnit.One);
		}
		
		/// <summary>
		///     Creates a <see cref="Percentage" /> from <see cref="Percentage.Percents" />.
		/// </summary>
		public static Percentage FromPercents(QuantityValue percents)
		{
			return new Percentage((double)percents, PercentageUnit.Percent);
		}

		/// <summary>
		///     Creates a <see cref="Percentage" /> from the specified <see cref="PercentageUnit" />.
		/// </summary>
		public static Percentage From(QuantityValue value, PercentageUnit fromUnit)
		{
			return new Percentage((double)value, fromUnit);
		}

        #endregion
        #region Parsing

        /// <summary>
        ///     Parse a string with optional unit string.
        /// </summary>
        /// <param name="str">
        ///     Examples: "1.5", "1.5 Ones"
        ///     Can be an abbreviation or full unit name.
        /// </param>
        public static Percentage Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with optional unit string. Uses <see cref="CultureInfo.CurrentCulture"/>.
        /// </summary>
        /// <param name="str">
        ///     Examples: "1.5", "1.5 Ones"
        ///     Can be an abbreviation or full unit name.
        /// </param>
        public static Percentage Parse(string str, IFormatProvider provider)
        {
            // From is handed to the parser as the factory, so a parsed value goes through the same
            // constructor checks as one built directly.
            return QuantityParser.Default.Parse<Percentage, PercentageUnit>(str, provider, From);
        }

        /// <summary>
		///     Try to parse a string with or without unit. Uses <see cref="CultureInfo.CurrentCulture"/>.
        /// </summary>
        /// <param name="str">
        ///     Examples: "1.5", "1.5 Ones"
        ///     Can be an abbreviation or full unit name.
        /// </param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful.</returns>
        public static bool TryParse(string str, out Percentage result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
		///     Try to parse a string with or without unit.
        /// </summary>
        /// <param name="str">
        ///     Examples: "1.5", "1.5 Ones"
        ///     Can be an abbreviation or full unit name.
        /// </param>
        /// <param name="provider">
		///     The format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture"/> if null.
		/// </param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful.</returns>
        public static bool TryParse(string str, IFormatProvider provider, out Percentage result)
        {
           return QuantityParser.Default.TryParse<Percentage, PercentageUnit>(str, provider, From, out result);
        }

	/// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     Examples: "Ones", "%"
        ///     Can be an abbreviation or full unit name.
        /// </param>
        public static PercentageUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string. Uses <see cref="CultureInfo.CurrentCulture"/>.
        /// </summary>
        /// <param name="str">
        ///     Examples: "Ones", "%"
        ///     Can be an abbreviation or full unit name.
        /// </param>
        public static PercentageUnit ParseUnit(string str, IFormatProvider provider)
        {
            return UnitParser.Default.Parse<PercentageUnit>(str, provider);
        }

	/// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     Examples: "Ones", "%"
        ///     Can be an abbreviation or full unit name.
        /// </param>
        /// <param name="unit">Resulting unit if successful.</param>
        /// <returns>True if successful.</returns>
        public static bool TryParseUnit(string str, out PercentageUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     Examples: "Ones", "%"
        ///     Can be an abbreviation or full unit name.
        /// </param>
        /// <param name="provider">
	///     The format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture"/> if null.
	/// </param>
        /// <param name="unit">Resulting unit symbol if successful.</param>
        /// <returns>True if successful.</returns>
        public static bool TryParseUnit(string str, IFormatProvider provider, out PercentageUnit unit)
        {
            return UnitParser.Default.TryParse<PercentageUnit>(str, provider, out unit);
        }

        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
		public static Percentage operator -(Percentage right)
		{
			return new Percentage(-right.Value, right.Unit);
		}		

		///<summary>Get <see cref="Percentage"/> from adding two <see cref="Percentage"/>.</summary>
		public static Percentage operator +(Percentage left, Percentage right)
		{
			// The result takes the left operand's unit, with the right converted into it: 50
			// Percent + 0.25 One gives 50 + 25 = 75 Percent. Swapping the operands gives the same
			// amount as 0.75 One.
			return new Percentage(left.Value + right.GetValueAs(left.Unit), left.Unit);
		}

		///<summary>Get <see cref="Percentage"/> from subtracting two <see cref="Percentage"/>.</summary>
        public static Percentage operator -(Percentage left, Percentage right)
		{
			// As with addition, the result is in the left operand's unit: 0.5 One - 10 Percent
			// gives 0.5 - 0.1 = 0.4 One.
			return new Percentage(left.Value - right.GetValueAs(left.Unit), left.Unit);
		}

		///<summary>Get <see cref="Percentage"/> from multiplying value and <see cref="Percentage"/>.</summary>
		public static Percentage operator *(double left, Percentage right)
		{
			// Scaling keeps the unit: 2 * 30 Percent is 60 Percent, not a value in One.
			return new Percentage(left * right.Value, right.Unit);
		}

		///<summary>Get <see cref="Percentage"/> from multiplying value and <see cref="Percentage"/>.</summary>
		public static Percentage operator *(Percentage left, double right)
		{
			return new Percentage(left.Value * right, left.Unit);
		}

		///<summary>Get <see cref="Percentage"/> from dividing by value.</summary>
		public static Percentage operator /(Percentage left, double right)
		{
			// The unit is kept and only the number is scaled. A zero divisor produces infinity,
			// which is passed to the constructor's number check like any other value.
			return new Percentage(left.Value / right, left.Unit);
		}	

		///<summary>Get ratio value from dividing <see cref="Percentage"/> by <see cref="Percentage"/>.</summary>
		public static double operator /(Percentage left, Percentage right)
		{
			// Both sides go through Ones, so the units cancel: 50 Percent / 0.25 One is 0.5 / 0.25
			// = 2. The result is a plain double, so a zero right side yields infinity or NaN here
			// instead of an exception.
			return (left.Ones) / (right.Ones);
		}
		
		#endregion
		
		#region Equality / IComparable
		
		/// <summary>Returns true if less or equal to.</summary>
		public static bool operator <=(Percentage left, Percentage right)
		{
			// Comparisons convert the right operand into the left's unit, so 50 Percent and 0.5
			// One compare on the same scale.
			return left.Value <= right.GetValueAs(left.Unit);
		}

		/// <summary>Returns true if greater than or equal to.</summary>
		public static bool operator >=(Percentage left, Percentage right)
		{
			return left.Value >= right.GetValueAs(left.Unit);
		}

		/// <summary>Returns true if less than.</summary>
		public static bool operator <(Percentage left, Percentage right)
		{
			return left.Value < right.GetValueAs(left.Unit);
		}

		/// <summary>Returns true if greater than.</summary>
		public static bool operator >(Percentage left, Percentage right)
		{
			return left.Value > right.GetValueAs(left.Unit);
		}	

		/// <summary>Returns true if exactly equal.</summary>
		public static bool operator ==(Percentage left, Percentage right)
		{
			// Exact floating-point equality after unit conversion. The conversion can round, so
			// values that are equal on paper may compare unequal when their units differ; the
			// tolerance overload of Equals avoids this.
			return left.Equals(right);
		}

		/// <summary>Returns true if not exactly equal.</summary>
		public static bool operator !=(Percentage left, Percentage right)
		{
			return !(left == right);
		}
		
		/// <inheritdoc />
		public int CompareTo(object obj)
		{
			// A null argument throws instead of sorting first, and any other type throws as well.
			if(obj is null) throw new ArgumentNullException(nameof(obj));
			if(!(obj is Percentage objTyped)) throw new ArgumentException("Expected type Percentage.", nameof(obj));
			return CompareTo(objTyped);
		}

		/// <inheritdoc />
		public int CompareTo(Percentage other)
		{
			// The other value is converted into this instance's unit before comparing, so the sign
			// of the result does not depend on the units used.
			return _value.CompareTo(other.GetValueAs(this.Unit));
		}

		/// <summary>
		/// Compare equality to another Percentage within the given absolute or relative tolerance.
		/// </summary>	
		/// <param name="other">The other quantity to compare to.</param>	
		/// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>	
		/// <param name="comparisonType">The comparison type: either relative or absolute.</param>	
		/// <returns>True if the current quantity is equal to the other quantity within the given tolerance.</returns>	
		public bool Equals(Percentage other, double tolerance, ComparisonType comparisonType)
		{	
			// A negative tolerance is refused before any conversion is made.
			if(tolerance < 0)	
				throw new ArgumentOutOfRangeException("tolerance", "Tolerance must be greater than or equal to 0.");	

			// The other value is converted into this instance's unit, so an absolute tolerance is
			// read in that unit: 0.5 is half a percent when this is in Percent, but half of One
			// when this is in One.
			double thisValue = this.Value;	
			double otherValueInThisUnits = other.As(this.Unit);	

			return UnitsNet.Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);	
		}

		bool IQuantity.Equals(IQuantity other, IQuantity tolerance) => other is Percentage otherQuantity && tolerance is Percentage toleranceQuantity && Math.Abs(Value - otherQuantity.As(Unit)) <= toleranceQuantity.As(Unit);


		/// <inheritdoc />
		public override bool Equals(object obj)
		{
			// Anything that is not a boxed Percentage, including null, is unequal instead of
			// throwing.
			if(obj is null || !(obj is Percentage otherQuantity)) return false;

			return Equals(otherQuantity);
		}

		/// <inheritdoc />
		public bool Equals(Percentage other)
		{
			return _value.Equals(other.GetValueAs(this.Unit));
		}
		
		/// <inheritdoc />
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
		public double As(PercentageUnit unit)
		{
			// Same unit returns the stored value directly, skipping the base-unit round trip.
			if (Unit == unit)
				return Convert.ToDouble(Value);

			var converted = GetValueAs(unit);
			return Convert.ToDouble(converted);
		}

		/// <summary>
		///     Converts this Percentage to another Percentage with the unit representation <paramref name="unit" />.
		/// </summary>
		/// <returns>A Percentage with the specified unit.</returns>
		public Percentage ToUnit(PercentageUnit unit)
		{
			// The converted value goes through the constructor again, so it gets the same number
			// check as any new instance.
			var convertedValue = GetValueAs(unit);
			return new Percentage(convertedValue, unit);
		}

		/// <summary>
		/// Convert to the specified <see cref="UnitSystem"/>.
		/// </summary>
		/// <param name="unitSystem">The unit system to convert to.</param>
		/// <returns>Value converted to the specified unit system.</returns>
		/// <exception cref="ArgumentNullException">The unit system cannot be null.</exception>
		/// <exception cref="ArgumentException">No units were found for the given unit system, or the unit system is invalid.</exception>
		public double As(UnitSystem unitSystem)
		{
			if (unitSystem == null)
				throw new ArgumentNullException(nameof(unitSystem));

			// Only the first unit found for the system's base units is used; no match throws the
			// same ArgumentException as the constructor.
			var unitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
			if(unitInfo != null)
			    return As(unitInfo.Value);

			throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
		}

		/// <summary>
		/// Converts this Percentage to another Percentage with the unit representation <paramref name="unit" />.
		/// </summary>
		/// <returns>A Percentage with the specified unit.</returns>
		public Percentage ToUnit(UnitSystem unitSystem)
		{
			if (unitSystem == null)
				throw new ArgumentNullException(nameof(unitSystem));

			var unitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
			if(unitInfo != null)
				return ToUnit(unitInfo.Value);

			throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
		}
		
		/// <inheritdoc />
		double IQuantity.As(Enum unit)
		{
			// Only PercentageUnit is accepted; an enum from another quantity throws instead of
			// being converted.
			if(!(unit is PercentageUnit unitAsPercentageUnit))
				throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(PercentageUnit)} is supported.", nameof(unit));

			return As(unitAsPercentageUnit);
		}

        /// <inheritdoc />
        IQuantity IQuantity.ToUnit(Enum unit)
        {
            if(!(unit is PercentageUnit unitAsPercentageUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(PercentageUnit)} is supported.", nameof(unit));

            return ToUnit(unitAsPercentageUnit);
        }

	/// <inheritdoc />
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);
	
        /// <inheritdoc />
        IQuantity<PercentageUnit> IQuantity<PercentageUnit>.ToUnit(PercentageUnit unit) => ToUnit(unit);

	/// <inheritdoc />
        IQuantity<PercentageUnit> IQuantity<PercentageUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);


        /// <summary>
        /// Scales the stored value to One, e.g. 25 Percent gives 25 * 0.01 = 0.25. A new
        /// PercentageUnit member needs a case here and in GetValueAs, or conversions to and from it
        /// throw NotImplementedException.
        /// </summary>
        private double GetValueInBaseUnit()
        {
            switch(Unit)
            {
                case PercentageUnit.One: return _value;
                case PercentageUnit.Percent: return _value * 0.01;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        /// Yields an equal quantity re-expressed in One, e.g. 40 Percent becomes 0.4 One.
        /// </summary>
        internal Percentage ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new Percentage(baseUnitValue, BaseUnit);
        }

        /// <summary>
        /// Converts in two steps through One, e.g. 0.25 One to Percent is 0.25 / 0.01 = 25. When
        /// the units already match, the stored value is returned as is, with no rounding from the
        /// round trip.
        /// </summary>
        private double GetValueAs(PercentageUnit unit)
        {
            if (Unit == unit) return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch(unit)
            {
                case PercentageUnit.One: return baseUnitValue;
                case PercentageUnit.Percent: return baseUnitValue / 0.01;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        /// <inheritdoc cref="object.ToString()" />
	    public override string ToString()
	    {
		    // "g" with CurrentUICulture; see ToString(string, IFormatProvider) for the other unit
		    // letters.
		    return ToString("g");
	    }

	    /// <inheritdoc cref="ToString(IFormatProvider)" />
	    public string ToString(IFormatProvider provider)
	    {
		    return ToString("g", provider);
	    }

        /// <inheritdoc cref="ToString(IFormatProvider,string,object[])" />
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            var value = Convert.ToDouble(Value);
            // The format is derived from the value as well as the digit count, so two values with
            // the same digit count can get different format strings.
            var format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);

            return ToString(provider, format);
        }

        /// <summary>
        /// Represents the string using the given formatting and the supplied format provider.
        /// </summary>
        /// <param name="provider">The format provider to use for lookup. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <param name="format">String specifying the format in which to display the current value.</param>
        /// <param name="args">Additional arguments for the format string.</param>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if (format == null)
                throw new ArgumentNullException(nameof(format));
            if (args == null)
                throw new ArgumentNullException(nameof(args));

            // A null provider falls back to the UI culture, not CurrentCulture.
            provider = provider ?? CultureInfo.CurrentUICulture;

            var value = Convert.ToDouble(Value);
            var formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
            return string.Format(provider, format, formatArgs);
        }

        /// <inheritdoc cref="ToString(string,IFormatProvider)"/>
        public string ToString(string format)
        {
            // Uses CurrentUICulture, so the output can differ from number formatting that follows
            // CurrentCulture.
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        ///     <para>Represents the number as a string. Lower and upper case "g" format gives invariant result in the format "1.0E-2", based on <see cref="GlobalConfiguration.DefaultCulture"/>, for different unit types.</para>
        ///     <para>The value can be displayed in other units by appending the following case-insenstive prefixes:</para>
        ///     <para></para>
        ///     <para>- "o" or "O" -&gt; Ones</para>
        ///     <para>- "p" or "P" -&gt; Percents</para>
        /// </summary>
        /// <param name="format">String representation of the format to use.</param>
        /// <param name="provider">The format provider to use for lookup. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        public string ToString(string format, IFormatProvider provider)
        {
            return QuantityFormatter.Format(this, format, provider);
        }

        /// <summary>
        /// Object, because this is a composite value with no primitive type code of its own.
        /// </summary>
        TypeCode IConvertible.GetTypeCode()
        {
            return TypeCode.Object;
        }

        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(Percentage)} to bool is not supported.");
        }

        byte IConvertible.ToByte(IFormatProvider provider)
        {
            // The numeric IConvertible members convert the stored number in its own unit, not in
            // One: 50 Percent gives 50, while 0.5 One gives 0 because Convert rounds half to even.
            // A value outside the target type's range throws OverflowException.
            return Convert.ToByte(_value);
        }

        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(Percentage)} to char is not supported.");
        }

        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(Percentage)} to DateTime is not supported.");
        }

        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            // Like the other numeric conversions, this uses the stored value in its current unit.
            return Convert.ToDecimal(_value);
        }

        double IConvertible.ToDouble(IFormatProvider provider)
        {
            return Convert.ToDouble(_value);
        }

        short IConvertible.ToInt16(IFormatProvider provider)
        {
            return Convert.ToInt16(_value);
        }

        int IConvertible.ToInt32(IFormatProvider provider)
        {
            return Convert.ToInt32(_value);
        }

        long IConvertible.ToInt64(IFormatProvider provider)
        {
            return Convert.ToInt64(_value);
        }

        sbyte IConvertible.ToSByte(IFormatProvider provider)
        {
            return Convert.ToSByte(_value);
        }

        float IConvertible.ToSingle(IFormatProvider provider)
        {
            return Convert.ToSingle(_value);
        }

        string IConvertible.ToString(IFormatProvider provider)
        {
            // Same text as ToString("g", provider).
            return ToString("g", provider);
        }

        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            // Only these target types are supported; every other type, including the numeric ones
            // reached through ToType, throws InvalidCastException.
            if (conversionType == typeof(Percentage))
                return this;
            else if(conversionType == typeof(PercentageUnit))
                return Unit;
            else if(conversionType == typeof(QuantityType))
                return QuantityType;
            else if(conversionType == typeof(QuantityInfo))
                return Info;
            else if(conversionType == typeof(BaseDimensions))
                return BaseDimensions;
            else
                throw new InvalidCastException($"Converting {typeof(Percentage)} to {conversionType} is not supported.");
        }

        ushort IConvertible.ToUInt16(IFormatProvider provider)
        {
            return Convert.ToUInt16(_value);
        }

        uint IConvertible.ToUInt32(IFormatProvider provider)
        {
            return Convert.ToUInt32(_value);
        }

        ulong IConvertible.ToUInt64(IFormatProvider provider)
        {
            return Convert.ToUInt64(_value);
        }
		#endregion
	}
}
