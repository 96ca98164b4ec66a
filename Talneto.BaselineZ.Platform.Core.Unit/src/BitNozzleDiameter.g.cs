using System;
using System.Globalization;
using System.Linq;
using UnitsNet;

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
	public struct BitNozzleDiameter : UnitsNet.IQuantity<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.BitNozzleDiameterUnit>, UnitsNet.IQuantity, IFormattable, IEquatable<BitNozzleDiameter>, IComparable, IComparable<BitNozzleDiameter>, IConvertible
	{
		private readonly double _value;

		private readonly Talneto.BaselineZ.Platform.Core.UnitSystems.Units.BitNozzleDiameterUnit? _unit;

		static BitNozzleDiameter()
		{
			BaseUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.BitNozzleDiameterUnit.Meter;
			MaxValue = new BitNozzleDiameter(double.MaxValue, BaseUnit);
			MinValue = new BitNozzleDiameter(double.MinValue, BaseUnit);
			QuantityType = QuantityType.Undefined;
			Units = Enum.GetValues(typeof(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.BitNozzleDiameterUnit))
				.Cast<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.BitNozzleDiameterUnit>()
				.Except(new[] { Talneto.BaselineZ.Platform.Core.UnitSystems.Units.BitNozzleDiameterUnit.Undefined })
				.ToArray();
			Zero = new BitNozzleDiameter(0, BaseUnit);
			BaseDimensions = new BaseDimensions(1, 0, 0, 0, 0, 0, 0);

			Info = new UnitsNet.QuantityInfo<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.BitNozzleDiameterUnit>("BitNozzleDiameter",
				new UnitInfo<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.BitNozzleDiameterUnit>[]
				{
					new UnitInfo<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.BitNozzleDiameterUnit>(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.BitNozzleDiameterUnit.Inch, "Inches", BaseUnits.Undefined),
					new UnitInfo<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.BitNozzleDiameterUnit>(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.BitNozzleDiameterUnit.InchBy3Two, "InchBy3Twos", BaseUnits.Undefined),
					new UnitInfo<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.BitNozzleDiameterUnit>(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.BitNozzleDiameterUnit.Meter, "Meters", BaseUnits.Undefined),
					new UnitInfo<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.BitNozzleDiameterUnit>(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.BitNozzleDiameterUnit.Millimeter, "Millimeters", BaseUnits.Undefined),
				},
				BaseUnit, Zero, BaseDimensions);
		}

		/// <summary>
		///     Creates the quantity with the given numeric value and unit.
		/// </summary>
		/// <param name="value">The numeric value to construct this quantity with.</param>
		/// <param name="unit">The unit representation to construct this quantity with.</param>
		/// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
		public BitNozzleDiameter(double value, Talneto.BaselineZ.Platform.Core.UnitSystems.Units.BitNozzleDiameterUnit unit)
		{
			if(unit == Talneto.BaselineZ.Platform.Core.UnitSystems.Units.BitNozzleDiameterUnit.Undefined)
				throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

			_value = UnitsNet.InternalHelpers.Guard.EnsureValidNumber(value, nameof(value));
			_unit = unit;
		}

		/// <summary>
		/// Creates an instance of the quantity with the given numeric value in units compatible with the given <see cref="UnitSystem"/>.
		/// If multiple compatible units were found, the first match is used.
		/// </summary>
		/// <param name="value">The numeric value to construct this quantity with.</param>
		/// <param name="unitSystem">The unit system to create the quantity with.</param>
		/// <exception cref="ArgumentNullException">The given <see cref="UnitSystem"/> is null.</exception>
		/// <exception cref="ArgumentException">No unit was found for the given <see cref="UnitSystem"/>.</exception>
		public BitNozzleDiameter(double value, UnitSystem unitSystem)
		{
			if(unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

			var unitInfos = Info.GetUnitInfosFor(unitSystem.BaseUnits);
			var firstUnitInfo = unitInfos.FirstOrDefault();

			_value = UnitsNet.InternalHelpers.Guard.EnsureValidNumber(value, nameof(value));
			_unit = firstUnitInfo?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
		}

		System.Enum UnitsNet.IQuantity.Unit => Unit;

		UnitsNet.QuantityValue UnitsNet.IQuantity.Value => _value;

		/// <summary>
		///     Get <see cref="BitNozzleDiameter" /> in <see cref="BitNozzleDiameterUnit.Inch" />.
		/// </summary>
		public double Inches => As(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.BitNozzleDiameterUnit.Inch);

		/// <summary>
		///     Get <see cref="BitNozzleDiameter" /> in <see cref="BitNozzleDiameterUnit.InchBy3Two" />.
		/// </summary>
		public double InchBy3Twos => As(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.BitNozzleDiameterUnit.InchBy3Two);

		/// <summary>
		///     Get <see cref="BitNozzleDiameter" /> in <see cref="BitNozzleDiameterUnit.Meter" />.
		/// </summary>
		public double Meters => As(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.BitNozzleDiameterUnit.Meter);

		/// <summary>
		///     Get <see cref="BitNozzleDiameter" /> in <see cref="BitNozzleDiameterUnit.Millimeter" />.
		/// </summary>
		public double Millimeters => As(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.BitNozzleDiameterUnit.Millimeter);

		/// <inheritdoc cref="GetAbbreviation(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.BitNozzleDiameterUnit,System.IFormatProvider)" />
		public static string GetAbbreviation(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.BitNozzleDiameterUnit unit)
		{
			return GetAbbreviation(unit, null);
		}

		/// <summary>
		///     Get unit abbreviation string.
		/// </summary>
		/// <param name="unit">Unit to get abbreviation for.</param>
		/// <param name="provider">Format to use for localization. Defaults to <see cref="UnitSystem.DefaultCulture" />.</param>
		/// <returns>Unit abbreviation string.</returns>
		public static string GetAbbreviation(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.BitNozzleDiameterUnit unit, IFormatProvider provider)
		{
			return UnitsNet.UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
		}

		/// <summary>
		/// Creates a <see cref="BitNozzleDiameter"/> from <see cref="BitNozzleDiameterUnit.Inch"/>.
		/// </summary>
		/// <param name="inches">Value assuming units <see cref="BitNozzleDiameterUnit.Inch"/>.</param>
		public static BitNozzleDiameter FromInches(QuantityValue inches)
		{
			return new BitNozzleDiameter((double) inches, Talneto.BaselineZ.Platform.Core.UnitSystems.Units.BitNozzleDiameterUnit.Inch);
		}

		/// <summary>
		/// Creates a <see cref="BitNozzleDiameter"/> from <see cref="BitNozzleDiameterUnit.InchBy3Two"/>.
		/// </summary>
		/// <param name="inchby3twos">Value assuming units <see cref="BitNozzleDiameterUnit.InchBy3Two"/>.</param>
		public static BitNozzleDiameter FromInchBy3Twos(QuantityValue inchby3twos)
		{
			return new BitNozzleDiameter((double) inchby3twos, Talneto.BaselineZ.Platform.Core.UnitSystems.Units.BitNozzleDiameterUnit.InchBy3Two);
		}

		/// <summary>
		/// Creates a <see cref="BitNozzleDiameter"/> from <see cref="BitNozzleDiameterUnit.Meter"/>.
		/// </summary>
		/// <param name="meters">Value assuming units <see cref="BitNozzleDiameterUnit.Meter"/>.</param>
		public static BitNozzleDiameter FromMeters(QuantityValue meters)
		{
			return new BitNozzleDiameter((double) meters, Talneto.BaselineZ.Platform.Core.UnitSystems.Units.BitNozzleDiameterUnit.Meter);
		}

		/// <summary>
		/// Creates a <see cref="BitNozzleDiameter"/> from <see cref="BitNozzleDiameterUnit.Millimeter"/>.
		/// </summary>
		/// <param name="millimeters">Value assuming units <see cref="BitNozzleDiameterUnit.Millimeter"/>.</param>
		public static BitNozzleDiameter FromMillimeters(QuantityValue millimeters)
		{
			return new BitNozzleDiameter((double) millimeters, Talneto.BaselineZ.Platform.Core.UnitSystems.Units.BitNozzleDiameterUnit.Millimeter);
		}

		/// <summary>
		///     Creates a <see cref="BitNozzleDiameter" /> from a specified unit.
		/// </summary>
		/// <param name="value">The numeric value to construct this quantity from.</param>
		/// <param name="fromUnit">The unit representation to construct this quantity from.</param>
		/// <example>
		///     var diameter = BitNozzleDiameter.From(1337.0, <see cref="BitNozzleDiameterUnit" />.Meter);
		///     var millimeters = diameter.Millimeters; // 1337000
		/// </example>
		public static BitNozzleDiameter From(QuantityValue value, Talneto.BaselineZ.Platform.Core.UnitSystems.Units.BitNozzleDiameterUnit fromUnit)
		{
			return new BitNozzleDiameter((double) value, fromUnit);
		}

		#region Static Methods

		/// <inheritdoc cref="Parse(string,IFormatProvider)" />
		public static BitNozzleDiameter Parse(string str)
		{
			return Parse(str, null);
		}

		/// <summary>
		///     Parse a unit string.
		/// </summary>
		/// <param name="str">String to parse.</param>
		/// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="UnitSystem.DefaultCulture" />.</param>
		/// <returns>The parsed <see cref="BitNozzleDiameter" /> unit.</returns>
		/// <exception cref="UnitsNetException">Error parsing string.</exception>
		public static BitNozzleDiameter Parse(string str, IFormatProvider provider)
		{
			return UnitsNet.QuantityParser.Default.Parse<BitNozzleDiameter, Talneto.BaselineZ.Platform.Core.UnitSystems.Units.BitNozzleDiameterUnit>(
				str,
				provider,
				From);
		}

		/// <inheritdoc cref="TryParse(string,IFormatProvider,out BitNozzleDiameter)" />
		public static bool TryParse(string str, out BitNozzleDiameter result)
		{
			return TryParse(str, null, out result);
		}

		/// <summary>
		///     Try to parse a unit string.
		/// </summary>
		/// <param name="str">String to parse.</param>
		/// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="UnitSystem.DefaultCulture" />.</param>
		/// <param name="result">Resulting unit if successful.</param>
		/// <returns>True if successful, otherwise false.</returns>
		public static bool TryParse(string str, IFormatProvider provider, out BitNozzleDiameter result)
		{
			return UnitsNet.QuantityParser.Default.TryParse<BitNozzleDiameter, Talneto.BaselineZ.Platform.Core.UnitSystems.Units.BitNozzleDiameterUnit>(
				str,
				provider,
				From,
				out result);
		}

		/// <inheritdoc cref="ParseUnit(string,IFormatProvider)" />
		public static Talneto.BaselineZ.Platform.Core.UnitSystems.Units.BitNozzleDiameterUnit ParseUnit(string str)
		{
			return ParseUnit(str, null);
		}

		/// <summary>
		///     Parse a unit string.
		/// </summary>
		/// <param name="str">String to parse.</param>
		/// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="UnitSystem.DefaultCulture" />.</param>
		/// <returns>The parsed unit.</returns>
		/// <exception cref="UnitsNetException">Error parsing string.</exception>
		public static Talneto.BaselineZ.Platform.Core.UnitSystems.Units.BitNozzleDiameterUnit ParseUnit(string str, IFormatProvider provider)
		{
			return UnitsNet.UnitParser.Default.Parse<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.BitNozzleDiameterUnit>(str, provider);
		}

		/// <inheritdoc cref="TryParseUnit(string,IFormatProvider,out Talneto.BaselineZ.Platform.Core.UnitSystems.Units.BitNozzleDiameterUnit)" />
		public static bool TryParseUnit(string str, out Talneto.BaselineZ.Platform.Core.UnitSystems.Units.BitNozzleDiameterUnit unit)
		{
			return TryParseUnit(str, null, out unit);
		}

		/// <summary>
		///     Parse a unit string.
		/// </summary>
		/// <param name="str">String to parse. Typically in the form: {number} {unit abbreviation}</param>
		/// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="UnitSystem.DefaultCulture" />.</param>
		/// <param name="unit">The parsed unit if successful.</param>
		/// <returns>True if successful, otherwise false.</returns>
		public static bool TryParseUnit(string str, IFormatProvider provider, out Talneto.BaselineZ.Platform.Core.UnitSystems.Units.BitNozzleDiameterUnit unit)
		{
			return UnitsNet.UnitParser.Default.TryParse(str, provider, out unit);
		}

		#endregion

		#region Arithmetic Operators

		/// <summary>Negate the value.</summary>
		public static BitNozzleDiameter operator -(BitNozzleDiameter right)
		{
			return new BitNozzleDiameter(-right.Value, right.Unit);
		}

		/// <summary>Get <see cref="BitNozzleDiameter" /> from adding two <see cref="BitNozzleDiameter" />.</summary>
		public static BitNozzleDiameter operator +(BitNozzleDiameter left, BitNozzleDiameter right)
		{
			return new BitNozzleDiameter(left.Value + right.GetValueAs(left.Unit), left.Unit);
		}

		/// <summary>Get <see cref="BitNozzleDiameter" /> from subtracting two <see cref="BitNozzleDiameter" />.</summary>
		public static BitNozzleDiameter operator -(BitNozzleDiameter left, BitNozzleDiameter right)
		{
			return new BitNozzleDiameter(left.Value - right.GetValueAs(left.Unit), left.Unit);
		}

		/// <summary>Get <see cref="BitNozzleDiameter" /> from multiplying value and <see cref="BitNozzleDiameter" />.</summary>
		public static BitNozzleDiameter operator *(double left, BitNozzleDiameter right)
		{
			return new BitNozzleDiameter(left * right.Value, right.Unit);
		}

		/// <summary>Get <see cref="BitNozzleDiameter" /> from multiplying value and <see cref="BitNozzleDiameter" />.</summary>
		public static BitNozzleDiameter operator *(BitNozzleDiameter left, double right)
		{
			return new BitNozzleDiameter(left.Value * right, left.Unit);
		}

		/// <summary>Get <see cref="BitNozzleDiameter" /> from dividing by value.</summary>
		public static BitNozzleDiameter operator /(BitNozzleDiameter left, double right)
		{
			return new BitNozzleDiameter(left.Value / right, left.Unit);
		}

		/// <summary>Get ratio value from dividing <see cref="BitNozzleDiameter" /> by <see cref="BitNozzleDiameter" />.</summary>
		public static double operator /(BitNozzleDiameter left, BitNozzleDiameter right)
		{
			return left.Meters / right.Meters;
		}

		#endregion

		#region Comparison Operators

		/// <summary>Returns true if less or equal to.</summary>
		public static bool operator <=(BitNozzleDiameter left, BitNozzleDiameter right)
		{
			return left.Value <= right.GetValueAs(left.Unit);
		}

		/// <summary>Returns true if greater than or equal to.</summary>
		public static bool operator >=(BitNozzleDiameter left, BitNozzleDiameter right)
		{
			return left.Value >= right.GetValueAs(left.Unit);
		}

		/// <summary>Returns true if less than.</summary>
		public static bool operator <(BitNozzleDiameter left, BitNozzleDiameter right)
		{
			return left.Value < right.GetValueAs(left.Unit);
		}

		/// <summary>Returns true if greater than.</summary>
		public static bool operator >(BitNozzleDiameter left, BitNozzleDiameter right)
		{
			return left.Value > right.GetValueAs(left.Unit);
		}

		/// <summary>Returns true if exactly equal.</summary>
		/// <remarks>
		/// WARNING: Due to floating-point rounding errors, it's better to use <see cref="Equals(BitNozzleDiameter, double, ComparisonType)" />, but this may give different results
		/// as we're comparing unit values rather than base values.
		/// </remarks>
		public static bool operator ==(BitNozzleDiameter left, BitNozzleDiameter right)
		{
			return left.Equals(right);
		}

		/// <summary>Returns true if not exactly equal.</summary>
		/// <remarks>
		/// WARNING: Due to floating-point rounding errors, it's better to use <see cref="Equals(BitNozzleDiameter, double, ComparisonType)" />, but this may give different results
		/// as we're comparing unit values rather than base values.
		/// </remarks>
		public static bool operator !=(BitNozzleDiameter left, BitNozzleDiameter right)
		{
			return !(left == right);
		}

		#endregion

		/// <inheritdoc />
		public int CompareTo(object obj)
		{
			if (obj is null) throw new ArgumentNullException(nameof(obj));
			if (!(obj is BitNozzleDiameter objBitNozzleDiameter)) throw new ArgumentException("Expected type BitNozzleDiameter.", nameof(obj));
			return CompareTo(objBitNozzleDiameter);
		}

		/// <inheritdoc />
		public int CompareTo(BitNozzleDiameter other)
		{
			return _value.CompareTo(other.GetValueAs(this.Unit));
		}

		/// <inheritdoc />
		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj)) return false;
			return obj is BitNozzleDiameter objBitNozzleDiameter && Equals(objBitNozzleDiameter);
		}

		/// <inheritdoc />
		public bool Equals(BitNozzleDiameter other)
		{
			return _value.Equals(other.GetValueAs(this.Unit));
		}

		/// <summary>
		///     <para>Compare equality to another BitNozzleDiameter within the given absolute or relative tolerance.</para>
		/// </summary>
		/// <param name="other">The other BitNozzleDiameter to compare to.</param>
		/// <param name="tolerance">
		///     The absolute or relative tolerance value. Must be greater than or equal to 0. Note that for
		///     relative type, a value of 1.0 will be 100% (i.e. the two values to compare must be within 100% of each other). Further,
		///     for relative comparison, the smaller value will be chosen for the 100% tolerance.
		/// </param>
		/// <param name="comparisonType">The comparison type: either relative or absolute.</param>
		public bool Equals(BitNozzleDiameter other, double tolerance, ComparisonType comparisonType)
		{
			if(tolerance < 0)
				throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");

			double otherValueInThisUnits = other.As(Unit);

			return UnitsNet.Comparison.Equals(Value, otherValueInThisUnits, tolerance, comparisonType);
		}

		/// <inheritdoc />
		public override int GetHashCode()
		{
			return new { Info.Name, Value = GetValueInBaseUnit() }.GetHashCode();
		}

		#region Conversion Methods

		/// <summary>
		/// Convert to the current value as unit.
		/// </summary>
		/// <returns>The value as unit.</returns>
		public double As(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.BitNozzleDiameterUnit unit)
		{
			return Unit == unit ? Convert.ToDouble(Value) : Convert.ToDouble(GetValueAs(unit));
		}

		/// <summary>
		/// Converts the value to the first unit compatible with the given <see cref="UnitSystem"/>.
		/// </summary>
		/// <returns>The value in the found unit.</returns>
		public double As(UnitSystem unitSystem)
		{
			if(unitSystem is null)
				throw new ArgumentNullException(nameof(unitSystem));

			var unitInfos = Info.GetUnitInfosFor(unitSystem.BaseUnits);

			var firstUnitInfo = unitInfos.FirstOrDefault();
			if(firstUnitInfo == null)
				throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

			return As(firstUnitInfo.Value);
		}

		double UnitsNet.IQuantity.As(System.Enum unit)
		{
			if (!(unit is Talneto.BaselineZ.Platform.Core.UnitSystems.Units.BitNozzleDiameterUnit unitAsBitNozzleDiameterUnit))
				throw new System.ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(UnitSystems.Units.BitNozzleDiameterUnit)} is supported.", nameof(unit));

			return As(unitAsBitNozzleDiameterUnit);
		}

		bool UnitsNet.IQuantity.Equals(UnitsNet.IQuantity other, UnitsNet.IQuantity tolerance)
		{
			return other is BitNozzleDiameter typedOther && tolerance is BitNozzleDiameter typedTolerance
				&& Math.Abs(Value - typedOther.As(Unit)) <= typedTolerance.As(Unit);
		}

		/// <summary>
		/// Convert to another BitNozzleDiameter with the specified unit.
		/// </summary>
		/// <returns>A BitNozzleDiameter with the specified unit.</returns>
		public BitNozzleDiameter ToUnit(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.BitNozzleDiameterUnit unit)
		{
			var convertedValue = GetValueAs(unit);
			return new BitNozzleDiameter(convertedValue, unit);
		}

		UnitsNet.IQuantity UnitsNet.IQuantity.ToUnit(System.Enum unit)
		{
			if (!(unit is Talneto.BaselineZ.Platform.Core.UnitSystems.Units.BitNozzleDiameterUnit unitAsBitNozzleDiameterUnit))
				throw new System.ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(UnitSystems.Units.BitNozzleDiameterUnit)} is supported.", nameof(unit));

			return ToUnit(unitAsBitNozzleDiameterUnit);
		}

		/// <summary>
		/// Converts to the first unit compatible with the given <see cref="UnitSystem"/>.
		/// </summary>
		/// <returns>A BitNozzleDiameter with the found unit.</returns>
		public BitNozzleDiameter ToUnit(UnitSystem unitSystem)
		{
			if(unitSystem is null)
				throw new ArgumentNullException(nameof(unitSystem));

			var unitInfos = Info.GetUnitInfosFor(unitSystem.BaseUnits);

			var firstUnitInfo = unitInfos.FirstOrDefault();
			if(firstUnitInfo == null)
				throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

			return ToUnit(firstUnitInfo.Value);
		}

		/// <inheritdoc />
		UnitsNet.IQuantity UnitsNet.IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

		/// <inheritdoc />
		UnitsNet.IQuantity<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.BitNozzleDiameterUnit> UnitsNet.IQuantity<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.BitNozzleDiameterUnit>.ToUnit(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.BitNozzleDiameterUnit unit) => ToUnit(unit);

		/// <inheritdoc />
		UnitsNet.IQuantity<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.BitNozzleDiameterUnit> UnitsNet.IQuantity<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.BitNozzleDiameterUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

		#region string conversion

		/// <inheritdoc cref="ToString(IFormatProvider)" />
		public override string ToString()
		{
			return ToString("g");
		}

		/// <inheritdoc cref="ToString(string, IFormatProvider)" />
		public string ToString(IFormatProvider provider)
		{
			return ToString("g", provider);
		}

        /// <inheritdoc cref="ToString(System.IFormatProvider, string, object[])" />
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            var format = UnitFormatter.GetFormat(Value, significantDigitsAfterRadix);

            return ToString(provider, format);
        }

        /// <summary>
        ///     Format the value with the current culture and specific format.
        /// </summary>
        /// <param name="provider">Format to use for localization and number formatting. Defaults to the value of IFormatProvider.CurrentCulture.</param>
        /// <param name="format">The format to use when converting the number to its string representation.</param>
        /// <param name="args"></param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if (format == null) throw new ArgumentNullException(nameof(format));
            if (args == null) throw new ArgumentNullException(nameof(args));

            provider = provider ?? CultureInfo.CurrentUICulture;

            var value = Convert.ToDouble(Value);
            var arguments = UnitFormatter.GetFormatArgs(this.Unit, value, provider, args);
            return string.Format(provider, format, arguments);
        }

        /// <inheritdoc cref="ToString(IFormatProvider)" />
		public string ToString(string format)
		{
			return ToString(format, CultureInfo.CurrentUICulture);
		}

		/// <summary>
		///     Represents the value using <paramref name="format" /> for value formatting and <paramref name="provider" /> for
		///     formatting the number, the symbol, and other textual parts.
		/// </summary>
		/// <param name="format">
		///     The format string used to format the value. See remarks for supported values. If null or empty,
		///     uses "g" as default. For example, "g" for general format, also known as summary format.
		/// </param>
		/// <param name="provider">The format provider used for formatting sign symbol, quantity name, and value.</param>
		/// <returns>The textual value of this quantity.</returns>
		/// <exception cref="FormatException">The value of <paramref name="format"/> is not null, empty, or equal to "g". -and- The value of <paramref name="format"/> is invalid.</exception>
		/// <remarks>
		/// Supported format arguments for "{0:[arguments]}" include:
		///   * "g" or empty string for general format, defaults to 3 significant digits.
		///   * Valid .NET numerical formats such as "f", "e", "p", etc. using current digit grouping and decimal symbol from <paramref name="provider"/>, or invariant if null.
		///   * "s" or "x0", "x1" for custom dynamic significant digits after radix, i.e. "s2".
		/// </remarks>
		public string ToString(string format, IFormatProvider provider)
		{
			return QuantityFormatter.Format<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.BitNozzleDiameterUnit>(this, format, provider);
		}
		#endregion // string conversions

		#region IConvertible Members

		/// <inheritdoc />
		TypeCode IConvertible.GetTypeCode()
		{
			return TypeCode.Object;
		}

		/// <inheritdoc />
		bool IConvertible.ToBoolean(IFormatProvider provider)
		{
			throw new InvalidCastException("Converting " + typeof(BitNozzleDiameter) + " to bool is not supported.");
		}

		/// <inheritdoc />
		byte IConvertible.ToByte(IFormatProvider provider)
		{
			return Convert.ToByte(_value);
		}

		/// <inheritdoc />
		char IConvertible.ToChar(IFormatProvider provider)
		{
			throw new InvalidCastException("Converting " + typeof(BitNozzleDiameter) + " to char is not supported.");
		}

		/// <inheritdoc />
		DateTime IConvertible.ToDateTime(IFormatProvider provider)
		{
			throw new InvalidCastException("Converting " + typeof(BitNozzleDiameter) + " to DateTime is not supported.");
		}

		/// <inheritdoc />
		decimal IConvertible.ToDecimal(IFormatProvider provider)
		{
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
			if (conversionType == typeof(BitNozzleDiameter))
				return this;
			else if(conversionType == typeof(UnitSystems.Units.BitNozzleDiameterUnit))
				return Unit;
			else if(conversionType == typeof(QuantityType))
				return QuantityType;
			else if(conversionType == typeof(QuantityInfo))
				return Info;
			else if(conversionType == typeof(BaseDimensions))
				return BaseDimensions;

			throw new InvalidCastException("Converting " + typeof(BitNozzleDiameter) + " to " + conversionType + " is not supported.");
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

		#endregion // IConvertible Members

		#endregion

        internal BitNozzleDiameter ToBaseUnit()
        {
            var convertedValue = GetValueInBaseUnit();
            return new BitNozzleDiameter(convertedValue, BaseUnit);
        }

		private double GetValueInBaseUnit()
		{
			switch(this.Unit)
			{
				case Talneto.BaselineZ.Platform.Core.UnitSystems.Units.BitNozzleDiameterUnit.Inch: return _value*0.0254;
				case Talneto.BaselineZ.Platform.Core.UnitSystems.Units.BitNozzleDiameterUnit.InchBy3Two: return _value*0.0254/32;
				case Talneto.BaselineZ.Platform.Core.UnitSystems.Units.BitNozzleDiameterUnit.Meter: return _value;
				case Talneto.BaselineZ.Platform.Core.UnitSystems.Units.BitNozzleDiameterUnit.Millimeter: return _value*1e-3;
				default:
					throw new NotImplementedException($"Can not convert {this.Unit} to base units.");
			}
		}

		private double GetValueAs(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.BitNozzleDiameterUnit unit)
		{
			if(Unit == unit)
				return _value;

			var baseUnitValue = GetValueInBaseUnit();

			switch(unit)
			{
				case Talneto.BaselineZ.Platform.Core.UnitSystems.Units.BitNozzleDiameterUnit.Inch: return (baseUnitValue/0.0254);
				case Talneto.BaselineZ.Platform.Core.UnitSystems.Units.BitNozzleDiameterUnit.InchBy3Two: return (baseUnitValue/0.0254)*32;
				case Talneto.BaselineZ.Platform.Core.UnitSystems.Units.BitNozzleDiameterUnit.Meter: return baseUnitValue;
				case Talneto.BaselineZ.Platform.Core.UnitSystems.Units.BitNozzleDiameterUnit.Millimeter: return baseUnitValue/1e-3;
				default:
					throw new NotImplementedException($"Can not convert {this.Unit} to {unit}.");
			}
		}

		/// <inheritdoc />
		public UnitsNet.QuantityInfo<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.BitNozzleDiameterUnit> QuantityInfo => Info;

		/// <inheritdoc />
		UnitsNet.QuantityInfo UnitsNet.IQuantity.QuantityInfo => Info;

        /// <summary>
        /// The <see cref="QuantityInfo" /> of this quantity.
        /// </summary>
        public static UnitsNet.QuantityInfo<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.BitNozzleDiameterUnit> Info { get; }

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public static UnitsNet.BaseDimensions BaseDimensions { get; }

        /// <summary>
        /// The base unit of BitNozzleDiameter, which is Meter. All conversions go via this value.
        /// </summary>
        public static Talneto.BaselineZ.Platform.Core.UnitSystems.Units.BitNozzleDiameterUnit BaseUnit { get; }

		/// <summary>
		///     Represents the largest possible value of BitNozzleDiameter
		/// </summary>
		[Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
		public static BitNozzleDiameter MaxValue { get; }

		/// <summary>
		///     Represents the smallest possible value of BitNozzleDiameter
		/// </summary>
		[Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
		public static BitNozzleDiameter MinValue{ get; }

		/// <summary>
		///     The <see cref="QuantityType" /> of this quantity.
		/// </summary>
		[Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
		public static QuantityType QuantityType { get; }

        /// <summary>
        ///     All units of measurement for the BitNozzleDiameter quantity.
        /// </summary>
        public static Talneto.BaselineZ.Platform.Core.UnitSystems.Units.BitNozzleDiameterUnit[] Units { get; }

		/// <summary>
		///     Gets an instance of this quantity with a value of 0 in the base unit Meter.
		/// </summary>
		public static BitNozzleDiameter Zero { get; }

		/// <inheritdoc />
		public double Value => _value;

		/// <summary>
		///     The unit this quantity was constructed with -or- <see cref="BaseUnit" /> if default ctor was used.
		/// </summary>
		public Talneto.BaselineZ.Platform.Core.UnitSystems.Units.BitNozzleDiameterUnit Unit => _unit.GetValueOrDefault(BaseUnit);

		/// <inheritdoc />
		public UnitsNet.QuantityType Type => BitNozzleDiameter.QuantityType;

		/// <inheritdoc />
		public UnitsNet.BaseDimensions Dimensions => BitNozzleDiameter.BaseDimensions;
	}
}
