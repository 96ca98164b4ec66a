using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using UnitsNet;
using UnitsNet.InternalHelpers;
using UnitsNet.Units;
using JetBrains.Annotations;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
	/// <summary>
	///    Linear Time is a measurement of duration along a given axis.
	/// </summary>
	/// <remarks>
	///    For more information, see: https://en.wikipedia.org/wiki/Time
	/// </remarks>
	public struct LinearTime : IQuantity<LinearTimeUnit>, IQuantity, IFormattable, IEquatable<LinearTime>, IComparable, IComparable<LinearTime>, IConvertible
	{
		private readonly double _value;
		private readonly LinearTimeUnit? _unit;

		static LinearTime()
		{
			
			BaseDimensions = new BaseDimensions(0, 0, 1, 0, 0, 0, 0);
			
			Info = new QuantityInfo<LinearTimeUnit>("LinearTime",
				new UnitInfo<LinearTimeUnit>[]
				{
					new UnitInfo<LinearTimeUnit>(LinearTimeUnit.Day, "Days", BaseUnits.Undefined),
					new UnitInfo<LinearTimeUnit>(LinearTimeUnit.Second, "Seconds", BaseUnits.Undefined),
				},
				BaseUnit, Zero, BaseDimensions);
		}

		/// <summary>
		///     Creates an instance representing the quantity value in the given unit.
		/// </summary>
		/// <exception cref="ArgumentException">The quantity can not be created with <see cref="LinearTimeUnit.Undefined"/></exception>
		public LinearTime(double value, LinearTimeUnit unit)
		{
			if (unit == LinearTimeUnit.Undefined)
				throw new ArgumentException("The quantity can not be created with an undefined unit.", "unit");
			_unit = unit;
			
				_value = Guard.EnsureValidNumber(value, "value");
		}

		/// <summary>
		///     Creates an instance representing the quantity value using the unit system and its base unit.
		/// </summary>
		/// <param name="value">The value of this quantity.</param>
		/// <param name="unitSystem">The unit system to create the quantity in.</param>
		/// <exception cref="ArgumentNullException">The unit system is null.</exception>
		/// <exception cref="ArgumentException">No units were found for the given UnitSystem.</exception>
		[PublicAPI]
		public LinearTime(double value, UnitSystem unitSystem)
		{
			if(unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

			var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
			
				_value = Guard.EnsureValidNumber(value, "value");
			if(units is null)
				throw new ArgumentException("No units were found for the given UnitSystem.", "unitSystem");

			_unit = units.Value;
		}

		#region Static Properties

		/// <summary>
		///     Information about this quantity.
		/// </summary>
		public static QuantityInfo<LinearTimeUnit> Info { get; }

		/// <summary>
		///     The <see cref="BaseDimensions"/> of this quantity.
		/// </summary>
		public static BaseDimensions BaseDimensions { get; }

		/// <summary>
		///     The base unit of LinearTime.
		/// </summary>
		public static LinearTimeUnit BaseUnit { get; } = LinearTimeUnit.Second;

		/// <summary>
		///     Gets an instance of this quantity with a value of 0 in the base unit Second.
		/// </summary>
		/// <remarks>
		///     The size of this quantity is exactly 0 and the underlying unit is irrelevant to this particular
		///     value, thus being equal to all other values with the 
		///     same dimensions while being accessible using any compatible unit.
		/// </remarks>
		public static LinearTime Zero { get; } = new LinearTime(0, BaseUnit);
		/// <summary>
		///     Gets an instance of this quantity with the maximum value, in the base unit Second.
		/// </summary>
		[Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
		public static LinearTime MaxValue { get; } = new LinearTime(double.MaxValue, BaseUnit);
		/// <summary>
		///     Gets an instance of this quantity with the minimum value, in the base unit Second.
		/// </summary>
		[Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
		public static LinearTime MinValue { get; } = new LinearTime(double.MinValue, BaseUnit);
		/// <summary>
		///     The <see cref="QuantityType"/> of this quantity.
		/// </summary>
		[Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
		public static QuantityType QuantityType { get; } = QuantityType.Undefined;

		/// <summary>
		///     All units of measurement for the LinearTime quantity.
		/// </summary>
		public static LinearTimeUnit[] Units { get; } = Enum.GetValues(typeof(LinearTimeUnit)).Cast<LinearTimeUnit>().Except(new LinearTimeUnit[]{ LinearTimeUnit.Undefined }).ToArray();

		#endregion


		/// <summary>
		///     The numeric value this quantity was constructed with.
		/// </summary>
		public double Value => _value;
		QuantityValue IQuantity.Value => _value;
		
		Enum IQuantity.Unit => Unit;

		/// <summary>
		///     The unit this quantity was constructed with -or- <see cref="BaseUnit" /> if default instance.
		/// </summary>
		public LinearTimeUnit Unit => _unit.GetValueOrDefault(BaseUnit);

		/// <summary>
		///     Information about this quantity.
		/// </summary>
		public QuantityInfo<LinearTimeUnit> QuantityInfo => Info;

		QuantityInfo IQuantity.QuantityInfo => Info;

		/// <summary>
		///     The <see cref="UnitsNet.QuantityType" /> of this <see cref="LinearTime" />.
		/// </summary>
		public QuantityType Type => LinearTime.QuantityType;

		/// <summary>
		///     The <see cref="UnitsNet.BaseDimensions" /> of this <see cref="LinearTime" />.
		/// </summary>
		public BaseDimensions Dimensions => LinearTime.BaseDimensions;

		#region Conversion Properties
				/// <summary>
		///     Get LinearTime in Days.
		/// </summary>
		public double Days => As(LinearTimeUnit.Day);
		/// <summary>
		///     Get LinearTime in Seconds.
		/// </summary>
		public double Seconds => As(LinearTimeUnit.Second);

		#endregion

		#region Static Methods
		/// <summary>
		///     Get unit abbreviation string.
		/// </summary>
		/// <param name="unit">Unit to get abbreviation for.</param>
		/// <returns>Unit abbreviation string.</returns>
		public static string GetAbbreviation(LinearTimeUnit unit)
		{
			return GetAbbreviation(unit, null);
		}

		/// <summary>
		///     Get unit abbreviation string.
		/// </summary>
		/// <param name="unit">Unit to get abbreviation for.</param>
		/// <param name="provider">Format to use for localization. Defaults to <see cref="NumberFormatInfo.CurrentInfo" /> if null.</param>
		/// <returns>Unit abbreviation string.</returns>
		public static string GetAbbreviation(LinearTimeUnit unit, IFormatProvider? provider)
		{
			return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
		}
		/// <summary>
		///     Creates a <see cref="LinearTime" /> from <see cref="double" />.
		/// </summary>
		public static LinearTime FromDays(QuantityValue days)
		{
			double value = (double) days;
			return new LinearTime(value, LinearTimeUnit.Day);
		}
		/// <summary>
		///     Creates a <see cref="LinearTime" /> from <see cref="double" />.
		/// </summary>
		public static LinearTime FromSeconds(QuantityValue seconds)
		{
			double value = (double) seconds;
			return new LinearTime(value, LinearTimeUnit.Second);
		}

		/// <summary>
		///     Dynamically convert from value and unit enum <see name="LinearTimeUnit" /> to <see cref="LinearTime" />.
		/// </summary>
		/// <param name="value">Value to convert from.</param>
		/// <param name="fromUnit">Unit to convert from.</param>
		/// <returns>LinearTime unit value.</returns>
		public static LinearTime From(QuantityValue value, LinearTimeUnit fromUnit)
		{
			return new LinearTime((double)value, fromUnit);
		}


		#endregion

		#region Static Parse Methods

		/// <summary>
		///     Parse a string with one or more concatenated quantities and units into a new instance.
		///     Format is number + optional whitespace + unit abbreviation, i.e. "1.5 kg". To specify composite quantities, separate
		///     with space: "1.5 m/s", "1.5 m/s2".
		/// </summary>
		/// <exception cref="ArgumentException">
		///     Expected string to have one or more pairs of a number and a unit.<br />
		///     or<br />
		///     Failed to parse number.
		/// </exception>
		/// <exception cref="AmbiguousUnitParseException">More than one unit is represented by the specified unit abbreviation.</exception>
		/// <exception cref="UnitsNetException">
		///     If anything failed. Inspect Exception.InnerException for more details.
		///     <para />
		///     Note: Under Silverlight 4, any exception thrown during the parsing will result in an
		///     UnitsNetException being thrown and you must inspect InnerException to access the
		///     actual exception.
		/// </exception>
		public static LinearTime Parse(string str)
		{
			return Parse(str, null);
		}

		/// <summary>
		///     Parse a string with one or more concatenated quantities and units into a new instance.
		///     Format is number + optional whitespace + unit abbreviation, i.e. "1.5 kg". To specify composite quantities, separate
		///     with space: "1.5 m/s", "1.5 m/s2".
		/// </summary>
		/// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
		/// <param name="provider">
		///     Format to use for localization. Defaults to <see cref="NumberFormatInfo.CurrentInfo" /> if null.
		///     Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.
		/// </param>
		/// <exception cref="ArgumentException">
		///     Expected string to have one or more pairs of a number and a unit.<br />
		///     or<br />
		///     Failed to parse number.
		/// </exception>
		/// <exception cref="AmbiguousUnitParseException">More than one unit is represented by the specified unit abbreviation.</exception>
		/// <exception cref="UnitsNetException">
		///     If anything failed. Inspect Exception.InnerException for more details.
		///     <para />
		///     Note: Under Silverlight 4, any exception thrown during the parsing will result in an
		///     UnitsNetException being thrown and you must inspect InnerException to access the
		///     actual exception.
		/// </exception>
		public static LinearTime Parse(string str, IFormatProvider? provider)
		{
			return UnitsNet.QuantityParser.Default.Parse<LinearTime, LinearTimeUnit>(
				str,
				provider,
				From);
		}

		/// <summary>
		///     Try to parse a string with one or more concatenated quantities and units into a new instance.
		///     Format is number + optional whitespace + unit abbreviation, i.e. "1.5 kg". To specify composite quantities, separate
		///     with space: "1.5 m/s", "1.5 m/s2".
		/// </summary>
		/// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
		/// <param name="result">Resulting unit quantity if successful.</param>
		/// <returns>True if successful, otherwise false.</returns>
		/// <exception cref="AmbiguousUnitParseException">More than one unit is represented by the specified unit abbreviation.</exception>
		public static bool TryParse(string? str, out LinearTime result)
		{
			return TryParse(str, null, out result);
		}

		/// <summary>
		///     Try to parse a string with one or more concatenated quantities and units into a new instance.
		///     Format is number + optional whitespace + unit abbreviation, i.e. "1.5 kg". To specify composite quantities, separate
		///     with space: "1.5 m/s", "1.5 m/s2".
		/// </summary>
		/// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
		/// <param name="provider">
		///     Format to use for localization. Defaults to <see cref="NumberFormatInfo.CurrentInfo" /> if null.
		///     Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.
		/// </param>
		/// <param name="result">Resulting unit quantity if successful.</param>
		/// <returns>True if successful, otherwise false.</returns>
		/// <exception cref="AmbiguousUnitParseException">More than one unit is represented by the specified unit abbreviation.</exception>
		public static bool TryParse(string? str, IFormatProvider? provider, out LinearTime result)
		{
			return UnitsNet.QuantityParser.Default.TryParse<LinearTime, LinearTimeUnit>(
				str,
				provider,
				From,
				out result);
		}

		/// <summary>
		///     Parse a unit string.
		/// </summary>
		/// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
		/// <exception cref="AmbiguousUnitParseException">More than one unit is represented by the specified unit abbreviation.</exception>
		public static LinearTimeUnit ParseUnit(string str)
		{
			return ParseUnit(str, null);
		}

		/// <summary>
		///     Parse a unit string.
		/// </summary>
		/// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
		/// <param name="provider">
		///     Format to use for localization. Defaults to <see cref="NumberFormatInfo.CurrentInfo" /> if null.
		///     Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.
		/// </param>
		/// <exception cref="AmbiguousUnitParseException">More than one unit is represented by the specified unit abbreviation.</exception>
		public static LinearTimeUnit ParseUnit(string str, IFormatProvider? provider)
		{
			return UnitsNet.UnitParser.Default.Parse<LinearTimeUnit>(str, provider);
		}

		/// <summary>
		///     Try to parse a unit string.
		/// </summary>
		/// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
		/// <param name="unit">Resulting unit if successful.</param>
		/// <returns>True if successful, otherwise false.</returns>
		/// <exception cref="AmbiguousUnitParseException">More than one unit is represented by the specified unit abbreviation.</exception>
		public static bool TryParseUnit(string str, out LinearTimeUnit unit)
		{
			return TryParseUnit(str, null, out unit);
		}

		/// <summary>
		///     Try to parse a unit string.
		/// </summary>
		/// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
		/// <param name="provider">
		///     Format to use for localization. Defaults to <see cref="NumberFormatInfo.CurrentInfo" /> if null.
		///     Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.
		/// </param>
		/// <param name="unit">Resulting unit if successful.</param>
		/// <returns>True if successful, otherwise false.</returns>
		/// <exception cref="AmbiguousUnitParseException">More than one unit is represented by the specified unit abbreviation.</exception>
		public static bool TryParseUnit(string str, IFormatProvider? provider, out LinearTimeUnit unit)
		{
			return UnitsNet.UnitParser.Default.TryParse<LinearTimeUnit>(str, provider, out unit);
		}
		#endregion

		#region Arithmetic Operators

		/// <summary>Negate the value.</summary>
		public static LinearTime operator -(LinearTime right)
		{
			return new LinearTime(-right.Value, right.Unit);
		}

		/// <summary>Get <see cref="LinearTime"/> from adding two <see cref="LinearTime"/>.</summary>
		public static LinearTime operator +(LinearTime left, LinearTime right)
		{
			return new LinearTime(left.Value + right.GetValueAs(left.Unit), left.Unit);
		}

		/// <summary>Get <see cref="LinearTime"/> from subtracting two <see cref="LinearTime"/>.</summary>
		public static LinearTime operator -(LinearTime left, LinearTime right)
		{
			return new LinearTime(left.Value - right.GetValueAs(left.Unit), left.Unit);
		}

		/// <summary>Get <see cref="LinearTime"/> from multiplying value and <see cref="LinearTime"/>.</summary>
		public static LinearTime operator *(double left, LinearTime right)
		{
			return new LinearTime(left*right.Value, right.Unit);
		}

		/// <summary>Get <see cref="LinearTime"/> from multiplying value and <see cref="LinearTime"/>.</summary>
		public static LinearTime operator *(LinearTime left, double right)
		{
			return new LinearTime(left.Value*right, left.Unit);
		}

		/// <summary>Get <see cref="LinearTime"/> from dividing by value.</summary>
		public static LinearTime operator /(LinearTime left, double right)
		{
			return new LinearTime(left.Value/right, left.Unit);
		}
                        /// <summary>
        ///     Divide <see cref="LinearTime"/> by <see cref="LinearTime"/> and get their ratio.
        /// </summary>
        public static double operator /(LinearTime left, LinearTime right)
        {
            return left.Seconds / right.Seconds;
        }

		#endregion

		#region Comparison Operators

		/// <summary>Returns true if less or equal to.</summary>
		public static bool operator <=(LinearTime left, LinearTime right)
		{
			return left.Value <= right.GetValueAs(left.Unit);
		}

		/// <summary>Returns true if greater than or equal to.</summary>
		public static bool operator >=(LinearTime left, LinearTime right)
		{
			return left.Value >= right.GetValueAs(left.Unit);
		}

		/// <summary>Returns true if less than.</summary>
		public static bool operator <(LinearTime left, LinearTime right)
		{
			return left.Value < right.GetValueAs(left.Unit);
		}

		/// <summary>Returns true if greater than.</summary>
		public static bool operator >(LinearTime left, LinearTime right)
		{
			return left.Value > right.GetValueAs(left.Unit);
		}

		/// <summary>Returns true if exactly equal.</summary>
		public static bool operator ==(LinearTime left, LinearTime right)
		{
			return left.Equals(right);
		}

		/// <summary>Returns true if not exactly equal.</summary>
		public static bool operator !=(LinearTime left, LinearTime right)
		{
			return !(left == right);
		}

		/// <inheritdoc/>
		public int CompareTo(object? obj)
		{
			if(obj is null) throw new ArgumentNullException(nameof(obj));
			if(!(obj is LinearTime objLinearTime))
				throw new ArgumentException("Expected type LinearTime.", nameof(obj));

			return this.CompareTo(objLinearTime);
		}

		/// <inheritdoc/>
		public int CompareTo(LinearTime other)
		{
			return _value.CompareTo(other.GetValueAs(this.Unit));
		}

		/// <inheritdoc/>
		public override bool Equals(object? obj)
		{
			if(ReferenceEquals(null, obj)) return false;

			return obj is LinearTime objLinearTime && Equals(objLinearTime);
		}

		/// <inheritdoc/>
		public bool Equals(LinearTime other)
		{
			return _value.Equals(other.GetValueAs(this.Unit));
		}

		/// <summary>
		///     <para>Compare equality to another LinearTime within the given absolute or relative tolerance.</para>
		/// </summary>
		/// <param name="other">The other LinearTime to compare to.</param>
		/// <param name="tolerance">
		///     The absolute or relative tolerance value. Must be greater than or equal to 0.
		/// </param>
		/// <param name="comparisonType">The comparison type: either relative or absolute.</param>
		/// <returns>True if the absolute difference between the two values is not greater than the specified relative tolerance.</returns>
		public bool Equals(LinearTime other, double tolerance, ComparisonType comparisonType)
		{
			if(tolerance < 0)
				throw new ArgumentOutOfRangeException("tolerance", "Tolerance must be greater than or equal to 0.");

			double thisValue = this.Value;
			double otherValueInThisUnits = other.As(this.Unit);

		    return UnitsNet.Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
		}

		/// <inheritdoc />
		bool IQuantity.Equals(IQuantity other, IQuantity tolerance)
		{
			return other is LinearTime otherLinearTime && tolerance is LinearTime toleranceLinearTime && Math.Abs(Value - otherLinearTime.As(Unit)) <= toleranceLinearTime.As(Unit);
		}

		/// <inheritdoc/>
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
		public double As(LinearTimeUnit unit)
		{
			if (Unit == unit)
				return Convert.ToDouble(Value);

			var converted = GetValueAs(unit);
			return Convert.ToDouble(converted);
		}

		/// <summary>
		///     Converts this LinearTime to another LinearTime with the unit representation <paramref name="unit" />.
		/// </summary>
		/// <returns>A LinearTime with the specified unit.</returns>
		public LinearTime ToUnit(LinearTimeUnit unit)
		{
			var convertedValue = GetValueAs(unit);
			return new LinearTime(convertedValue, unit);
		}


		/// <summary>
		///     Convert to the unit representation <paramref name="unit" />.
		/// </summary>
		/// <returns>Value converted to the specified unit.</returns>
		double IQuantity.As(Enum unit)
		{
			if (!(unit is LinearTimeUnit unitAsLinearTimeUnit))
				throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(LinearTimeUnit)} is supported.", nameof(unit));

			return As(unitAsLinearTimeUnit);
		}

		/// <summary>
		///     Converts this LinearTime to another LinearTime with the unit representation <paramref name="unit" />.
		/// </summary>
		/// <returns>A LinearTime with the specified unit.</returns>
		IQuantity IQuantity.ToUnit(Enum unit)
		{
			if (!(unit is LinearTimeUnit unitAsLinearTimeUnit))
				throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(LinearTimeUnit)} is supported.", nameof(unit));

			return ToUnit(unitAsLinearTimeUnit);
		}
		/// <summary>
		///     Convert to the specified <see cref="UnitSystem" />.
		/// </summary>
		/// <param name="unitSystem">
		///     The unit system to get the value in. Only units belonging to the same quantity are considered.
		/// </param>
		/// <returns>Value converted to the specified unit system.</returns>
		/// <exception cref="ArgumentNullException"></exception>
		/// <exception cref="ArgumentException">
		///     If no units of this quantity were found for the given <see cref="UnitSystem"/>.
		///     This means the quantity doesn't define a unit for the provided unit system.
		///     Note that any unit system can be constructed on demand with any mix of allowed units,
		///     so this should only happen if you use your own implementation of <see cref="UnitSystem"/> or
		///     if it's a quantity that has no units defined, such as <see cref="Ratio"/> and <see cref="Information"/>.
		/// </exception>
		[PublicAPI]
		public double As(UnitSystem unitSystem)
		{
			if(unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

			var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
			if(units is null)
				throw new ArgumentException("No units were found for the given UnitSystem.", "unitSystem");

			return As(units.Value);
		}

		/// <summary>
		///     Converts this LinearTime to another LinearTime using the given <see cref="UnitSystem" />.
		/// </summary>
		/// <param name="unitSystem">
		///     The unit system to get the value in. Only units belonging to the same quantity are considered.
		/// </param>
		/// <returns>A LinearTime with the specified unit.</returns>
		/// <exception cref="ArgumentNullException"></exception>
		/// <exception cref="ArgumentException">
		///     If no units of this quantity were found for the given <see cref="UnitSystem"/>.
		///     This means the quantity doesn't define a unit for the provided unit system.
		///     Note that any unit system can be constructed on demand with any mix of allowed units,
		///     so this should only happen if you use your own implementation of <see cref="UnitSystem"/> or
		///     if it's a quantity that has no units defined, such as <see cref="Ratio"/> and <see cref="Information"/>.
		/// </exception>
		[PublicAPI]
		public LinearTime ToUnit(UnitSystem unitSystem)
		{
			if(unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

			var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
			if(units is null)
				throw new ArgumentException("No units were found for the given UnitSystem.", "unitSystem");
			
			return ToUnit(units.Value);
		}

		/// <summary>
		///     Converts this LinearTime to the Quantity with the given unit system and unit.
		/// </summary>
		IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

		/// <summary>
		///     Converts this LinearTime to an LinearTime with the specified unit.
		/// </summary>
		IQuantity<LinearTimeUnit> IQuantity<LinearTimeUnit>.ToUnit(LinearTimeUnit unit) => ToUnit(unit);

		/// <summary>
		///     Converts this LinearTime to an LinearTime with a unit representation in the given unit system.
		/// </summary>
		IQuantity<LinearTimeUnit> IQuantity<LinearTimeUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

		private double GetValueInBaseUnit()
		{
			switch (Unit)
			{
				case LinearTimeUnit.Day: return _value*86400d;
				case LinearTimeUnit.Second: return _value*1;
				default:
					throw new NotImplementedException($"Can not convert {Unit} to base units.");
			}
		}

		internal LinearTime ToBaseUnit()
		{
			double baseUnitValue = GetValueInBaseUnit();
			return new LinearTime(baseUnitValue, BaseUnit);
		}

		private double GetValueAs(LinearTimeUnit unit)
		{
			if (Unit == unit)
				return _value;

			var valueInBase = GetValueInBaseUnit();
			switch (unit)
			{
				case LinearTimeUnit.Day: return valueInBase / 86400d;
				case LinearTimeUnit.Second: return valueInBase / 1;
				default:
					throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
			}
		}

		#endregion

		/// <summary>
		///     <para>
		///     Get string representation of value and unit. The number of significant digits shown depends on
		///     the "current UI culture" setting in the operating system. For explicit number of digits, see ToString(string)
		///     and format with "s2" for 2 significant digits.
		///     </para>
		///     <para>
		///         See https://github.com/angularsen/UnitsNet/wiki/ToString for how to format the value.
		///     </para>
		/// </summary>
		/// <remarks>
		///     Note to Xamarin users: If you run into issues with P/Invoke on iOS devices, this might be caused by
		///     published assemblies not preserving generic types used in P/Invoke calls. Overriding this method will fix it.
		///     See https://github.com/angularsen/UnitsNet/wiki/ToString.
		/// </remarks>
		/// <returns>String representation.</returns>
		public override string ToString()
		{
		    return ToString("g");
		}

		/// <summary>
		///     Get string representation of value and unit. The number of significant digits shown depends on
		///     the "current UI culture" setting in the operating system. For explicit number of digits, see ToString(string)
		///     and format with "s2" for 2 significant digits.
		/// </summary>
		/// <remarks>
		///     Note to Xamarin users: If you run into issues with P/Invoke on iOS devices, this might be caused by
		///     published assemblies not preserving generic types used in P/Invoke calls. Overriding this method will fix it.
		///     See https://github.com/angularsen/UnitsNet/wiki/ToString.
		/// </remarks>
		/// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
		/// <returns>String representation.</returns>
		public string ToString(IFormatProvider? provider)
		{
			return ToString("g", provider);
		}

		/// <summary>
		///     Get string representation of value and unit with the specified number of significant digits.
		/// </summary>
		/// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
		/// <param name="significantDigitsAfterRadix">The number of significant digits to show after the radix.</param>
		/// <returns>String representation.</returns>
		[Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
		public string ToString(IFormatProvider? provider, int significantDigitsAfterRadix)
		{
			var value = Convert.ToDouble(Value);
            string format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);
			return ToString(provider, format);
		}

		/// <summary>
		///     Get string representation of value and unit with the specified format for the value only.
		/// </summary>
		/// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
		/// <param name="format">String format to use for the value only, not the unit.</param>
		/// <param name="args">Arguments used for string format.</param>
		/// <remarks>
		///     This method is ultimately called by all other ToString() overloads.
		/// </remarks>
		/// <returns>String representation.</returns>
		[Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
		public string ToString(IFormatProvider? provider, [NotNull] string format, [NotNull] params object[] args)
		{
			if (format == null) throw new ArgumentNullException(nameof(format));
			if (args == null) throw new ArgumentNullException(nameof(args));

			provider = provider ?? CultureInfo.CurrentUICulture;

            var value = Convert.ToDouble(Value);
			var formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);

			return string.Format(provider, format, formatArgs);
		}
		/// <summary>
		///     Get string representation of value and unit. The number of significant digits shown depends on which format has
		///     been specified.
		/// </summary>
		/// <param name="format">
		///     The format to use when formatting the number, not including the unit, i.e. "{0:0.##}" will format this
		///     <see cref="LinearTime" /> as "10" when <see cref="Value" /> is 10.12345. For more information, visit <a href="https://github.com/angularsen/UnitsNet/wiki/ToString">here</a>.
		/// </param>
		/// <remarks>
		///     For more information, visit <a href="https://github.com/angularsen/UnitsNet/wiki/ToString">here</a>.
		/// </remarks>
		/// <returns>String representation.</returns>
		public string ToString(string? format)
		{
		    return ToString(format, CultureInfo.CurrentUICulture);
		}

        /// <summary>
        ///     Get string representation of value and unit. The number of significant digits shown depends on which format has
        ///     been specified.
        /// </summary>
        /// <param name="format">
        ///     The format to use when formatting the number, not including the unit, i.e. "{0:0.##}" will format this
        ///     <see cref="LinearTime" /> as "10" when <see cref="Value" /> is 10.12345. For more information, visit <a href="https://github.com/angularsen/UnitsNet/wiki/ToString">here</a>.
        /// </param>
        /// <param name="provider">
        ///     Format to use for localization. Defaults to <see cref="NumberFormatInfo.CurrentInfo" /> if null.
        ///     Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.
        /// </param>
        /// <remarks>
        ///     For more information, visit <a href="https://github.com/angularsen/UnitsNet/wiki/ToString">here</a>.
        /// </remarks>
        /// <returns>String representation.</returns>
        public string ToString(string? format, IFormatProvider? provider)
        {
            return UnitsNet.QuantityFormatter.Format(this, format, provider);
        }
		#region IConvertible Members

		/// <summary>Returns the <see cref="T:System.TypeCode" /> for this value type.</summary>
		/// <returns>The enumerated constant, <see cref="F:System.TypeCode.Object" />.</returns>
		TypeCode IConvertible.GetTypeCode()
		{
			return TypeCode.Object;
		}

		/// <summary>Converts the value of this instance to an equivalent Boolean value using the specified culture-specific formatting information.</summary>
		/// <returns>A Boolean value equivalent to the value of this instance.</returns>
		/// <param name="provider">
		///     An <see cref="T:System.IFormatProvider" /> interface implementation that supplies culture-specific
		///     formatting information.
		/// </param>
		bool IConvertible.ToBoolean(IFormatProvider? provider)
		{
			throw new InvalidCastException($"Converting {typeof(LinearTime)} to bool is not supported.");
		}

		/// <summary>Converts the value of this instance to an equivalent 8-bit unsigned integer using the specified culture-specific formatting information.</summary>
		/// <returns>An 8-bit unsigned integer equivalent to the value of this instance.</returns>
		/// <param name="provider">
		///     An <see cref="T:System.IFormatProvider" /> interface implementation that supplies culture-specific
		///     formatting information.
		/// </param>
		byte IConvertible.ToByte(IFormatProvider? provider)
		{
			 return Convert.ToByte(_value);
		}

		/// <summary>Converts the value of this instance to an equivalent Unicode character using the specified culture-specific formatting information.</summary>
		/// <returns>A Unicode character equivalent to the value of this instance.</returns>
		/// <param name="provider">
		///     An <see cref="T:System.IFormatProvider" /> interface implementation that supplies culture-specific
		///     formatting information.
		/// </param>
		char IConvertible.ToChar(IFormatProvider? provider)
		{
			throw new InvalidCastException($"Converting {typeof(LinearTime)} to char is not supported.");
		}

		/// <summary>Converts the value of this instance to an equivalent <see cref="T:System.DateTime" /> using the specified culture-specific formatting information.</summary>
		/// <returns>A <see cref="T:System.DateTime" /> instance equivalent to the value of this instance.</returns>
		/// <param name="provider">
		///     An <see cref="T:System.IFormatProvider" /> interface implementation that supplies culture-specific
		///     formatting information.
		/// </param>
		DateTime IConvertible.ToDateTime(IFormatProvider? provider)
		{
			throw new InvalidCastException($"Converting {typeof(LinearTime)} to DateTime is not supported.");
		}

		/// <summary>Converts the value of this instance to an equivalent <see cref="T:System.Decimal" /> number using the specified culture-specific formatting information.</summary>
		/// <returns>A <see cref="T:System.Decimal" /> number equivalent to the value of this instance.</returns>
		/// <param name="provider">
		///     An <see cref="T:System.IFormatProvider" /> interface implementation that supplies culture-specific
		///     formatting information.
		/// </param>
		decimal IConvertible.ToDecimal(IFormatProvider? provider)
		{
			return Convert.ToDecimal(_value);
		}

		/// <summary>Converts the value of this instance to an equivalent double-precision floating-point number using the specified culture-specific formatting information.</summary>
		/// <returns>A double-precision floating-point number equivalent to the value of this instance.</returns>
		/// <param name="provider">
		///     An <see cref="T:System.IFormatProvider" /> interface implementation that supplies culture-specific
		///     formatting information.
		/// </param>
		double IConvertible.ToDouble(IFormatProvider? provider)
		{
			return Convert.ToDouble(_value);
		}

		/// <summary>Converts the value of this instance to an equivalent 16-bit signed integer using the specified culture-specific formatting information.</summary>
		/// <returns>An 16-bit signed integer equivalent to the value of this instance.</returns>
		/// <param name="provider">
		///     An <see cref="T:System.IFormatProvider" /> interface implementation that supplies culture-specific
		///     formatting information.
		/// </param>
		short IConvertible.ToInt16(IFormatProvider? provider)
		{
			return Convert.ToInt16(_value);
		}

		/// <summary>Converts the value of this instance to an equivalent 32-bit signed integer using the specified culture-specific formatting information.</summary>
		/// <returns>An 32-bit signed integer equivalent to the value of this instance.</returns>
		/// <param name="provider">
		///     An <see cref="T:System.IFormatProvider" /> interface implementation that supplies culture-specific
		///     formatting information.
		/// </param>
		int IConvertible.ToInt32(IFormatProvider? provider)
		{
			return Convert.ToInt32(_value);
		}

		/// <summary>Converts the value of this instance to an equivalent 64-bit signed integer using the specified culture-specific formatting information.</summary>
		/// <returns>An 64-bit signed integer equivalent to the value of this instance.</returns>
		/// <param name="provider">
		///     An <see cref="T:System.IFormatProvider" /> interface implementation that supplies culture-specific
		///     formatting information.
		/// </param>
		long IConvertible.ToInt64(IFormatProvider? provider)
		{
			return Convert.ToInt64(_value);
		}

		/// <summary>Converts the value of this instance to an equivalent 8-bit signed integer using the specified culture-specific formatting information.</summary>
		/// <returns>An 8-bit signed integer equivalent to the value of this instance.</returns>
		/// <param name="provider">
		///     An <see cref="T:System.IFormatProvider" /> interface implementation that supplies culture-specific
		///     formatting information.
		/// </param>
		sbyte IConvertible.ToSByte(IFormatProvider? provider)
		{
			return Convert.ToSByte(_value);
		}

		/// <summary>Converts the value of this instance to an equivalent single-precision floating-point number using the specified culture-specific formatting information.</summary>
		/// <returns>A single-precision floating-point number equivalent to the value of this instance.</returns>
		/// <param name="provider">
		///     An <see cref="T:System.IFormatProvider" /> interface implementation that supplies culture-specific
		///     formatting information.
		/// </param>
		float IConvertible.ToSingle(IFormatProvider? provider)
		{
			return Convert.ToSingle(_value);
		}

		/// <summary>
		///     Converts the numeric value of this instance to its equivalent string representation using the specified
		///     culture-specific format information.
		/// </summary>
		/// <param name="provider">
		///     An <see cref="T:System.IFormatProvider" /> interface implementation that supplies culture-specific
		///     formatting information.
		/// </param>
		/// <returns>The string representation of the value and unit of this instance.</returns>
		string IConvertible.ToString(IFormatProvider? provider)
		{
			return ToString("g", provider);
		}

		/// <summary>Converts the value of this instance to an <see cref="T:System.Object" /> of the specified <see cref="T:System.Type" /> that has an equivalent value, using the specified culture-specific formatting information.</summary>
		/// <returns>An <see cref="T:System.Object" /> instance of type <paramref name="conversionType" /> whose value is equivalent to the value of this instance.</returns>
		/// <param name="conversionType">The <see cref="T:System.Type" /> to which the value of this instance is converted.</param>
		/// <param name="provider">
		///     An <see cref="T:System.IFormatProvider" /> interface implementation that supplies culture-specific
		///     formatting information.
		/// </param>
		object IConvertible.ToType(Type conversionType, IFormatProvider? provider)
		{
			if (conversionType == typeof(LinearTime)) return this;
			if (conversionType == typeof(LinearTimeUnit)) return Unit;
			if (conversionType == typeof(QuantityType)) return QuantityType;
			if (conversionType == typeof(QuantityInfo)) return Info;
			if (conversionType == typeof(BaseDimensions)) return BaseDimensions;
	
			throw new InvalidCastException($"Converting {typeof(LinearTime)} to {conversionType} is not supported.");
		}

		/// <summary>Converts the value of this instance to an equivalent 16-bit unsigned integer using the specified culture-specific formatting information.</summary>
		/// <returns>An 16-bit unsigned integer equivalent to the value of this instance.</returns>
		/// <param name="provider">
		///     An <see cref="T:System.IFormatProvider" /> interface implementation that supplies culture-specific
		///     formatting information.
		/// </param>
		ushort IConvertible.ToUInt16(IFormatProvider? provider)
		{
			return Convert.ToUInt16(_value);
		}

		/// <summary>Converts the value of this instance to an equivalent 32-bit unsigned integer using the specified culture-specific formatting information.</summary>
		/// <returns>An 32-bit unsigned integer equivalent to the value of this instance.</returns>
		/// <param name="provider">
		///     An <see cref="T:System.IFormatProvider" /> interface implementation that supplies culture-specific
		///     formatting information.
		/// </param>
		uint IConvertible.ToUInt32(IFormatProvider? provider)
		{
			return Convert.ToUInt32(_value);
		}

		/// <summary>Converts the value of this instance to an equivalent 64-bit unsigned integer using the specified culture-specific formatting information.</summary>
		/// <returns>An 64-bit unsigned integer equivalent to the value of this instance.</returns>
		/// <param name="provider">
		///     An <see cref="T:System.IFormatProvider" /> interface implementation that supplies culture-specific
		///     formatting information.
		/// </param>
		ulong IConvertible.ToUInt64(IFormatProvider? provider)
		{
			return Convert.ToUInt64(_value);
		}

		#endregion
	}
}
