using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnitsNet;
using UnitsNet.Units;
using UnitsNet.InternalHelpers;
using JetBrains.Annotations;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
	/// <summary>
	///    Intensity
	/// </summary>
	public struct Intensity : IQuantity<IntensityUnit>
		, IEquatable<Intensity>
		, IComparable
		, IComparable<Intensity>
		, IConvertible
		, IFormattable
	{
		private readonly double _value;

		/// <summary>
		/// Nullable so that default(Intensity), which skips both constructors, still has a usable
		/// unit. Unit falls back to WattPerSquareMeter, so a default value reads as 0 W/m², the
		/// same as Zero.
		/// </summary>
		private readonly IntensityUnit? _unit;

		/// <summary>
		///    Creates an instance from a value and unit.
		/// </summary>
		/// <param name = "value">The value.</param>
		/// <param name = "unit">The unit representation.</param>
		public Intensity(double value, IntensityUnit unit)
		{
			// Undefined is the only unit value refused here. Any other enum value is accepted,
			// even one with no conversion case, and fails only when converted.
			if(unit == IntensityUnit.Undefined)
			{
				throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));
			}

			// Guard.EnsureValidNumber rejects NaN and infinities. Every operator, conversion or
			// parse that builds an Intensity therefore throws ArgumentException instead of storing
			// a non-finite value, e.g. when dividing by 0 or when a sum passes double.MaxValue.
			_value = Guard.EnsureValidNumber(value, nameof(value));
			_unit = unit;
		}

		/// <summary>
		///    Creates an instance from a value and unit.
		/// </summary>
		/// <param name = "value">The value.</param>
		public Intensity(double value, UnitSystem unitSystem)
		{
			if(unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));
			// The first unit in Info whose base units match the system is used.
			var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
			_value = Guard.EnsureValidNumber(value, nameof(value));
			// The number is validated first, so an invalid value throws before a UnitSystem with
			// no matching unit is reported.
			_unit = units?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
		}

		#region Static

		/// <summary>
		///     The base unit of Intensity, which is WattPerSquareMeter.
		/// </summary>
		public static IntensityUnit BaseUnit { get; } = IntensityUnit.WattPerSquareMeter;

		/// <summary>
		/// Represents the largest possible value of Intensity
		/// </summary>
		[Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
		public static Intensity MaxValue { get; } = new Intensity(double.MaxValue, BaseUnit);

        /// <summary>
        /// Represents the smallest possible value of Intensity
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
		public static Intensity MinValue { get; } = new Intensity(double.MinValue, BaseUnit);

        /// <summary>
        ///     The <see cref="Type"/> to work with.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; } = QuantityType.Undefined;

		/// <summary>
		/// All units of measurement for the Intensity quantity.
		/// </summary>
		public static IntensityUnit[] Units { get; } = Enum.GetValues(typeof(IntensityUnit)).Cast<IntensityUnit>().Except(new IntensityUnit[]{ IntensityUnit.Undefined }).ToArray();

		/// <summary>
		/// Gets an instance of this quantity with a value of 0 in the base unit WattPerSquareMeter.
		/// </summary>
		public static Intensity Zero { get; } = new Intensity(0, BaseUnit);

        /// <summary>
        /// Exponents are in UnitsNet order: length, mass, time, current, temperature, amount,
        /// luminous intensity. Mass¹·time⁻³ is kg/s³, which equals W/m² (kg·m²/s³ divided by m²).
        /// </summary>
        public static BaseDimensions BaseDimensions { get; } = new BaseDimensions(0, 1, -3, 0, 0, 0, 0);

        /// <summary>
        /// Static initializers run in textual order, so BaseUnit, Zero and BaseDimensions must stay
        /// above this one. If they were moved below, Info would read them before they are set.
        /// </summary>
        public static QuantityInfo<IntensityUnit> Info { get; } =
            new QuantityInfo<IntensityUnit>("Intensity",
                new UnitInfo<IntensityUnit>[] {
                    new UnitInfo<IntensityUnit>(IntensityUnit.KilowattPerSquareMeter, "KilowattsPerSquareMeter", BaseUnits.Undefined),
                    new UnitInfo<IntensityUnit>(IntensityUnit.MechanicalHorsepowerPerSquareInch, "MechanicalHorsepowersPerSquareInch", BaseUnits.Undefined),
                    new UnitInfo<IntensityUnit>(IntensityUnit.WattPerSquareMeter, "WattsPerSquareMeter", BaseUnits.Undefined),
                    new UnitInfo<IntensityUnit>(IntensityUnit.WattPerSquareMillimeter, "WattsPerSquareMillimeter", BaseUnits.Undefined),
                },
                BaseUnit,
                Zero,
                BaseDimensions);

		#endregion

		#region Properties

		/// <summary>
		///     The numeric value this quantity was constructed with.
		/// </summary>
		public double Value => _value;
		QuantityValue IQuantity.Value => _value;

		/// <summary>
		/// Explicit member returning the unit as a boxed Enum, for callers that hold only
		/// IQuantity.
		/// </summary>
		Enum IQuantity.Unit => Unit;

		/// <summary>
		///     The unit this quantity was constructed with, or the base unit if none was set.
		/// </summary>
		public IntensityUnit Unit => _unit.GetValueOrDefault(BaseUnit);

		/// <summary>
		///     Converts this Intensity to another Intensity with the unit representation <paramref name="unit" />.
		/// </summary>
        /// <param name = "unit">The unit to convert to.</param>
        /// <returns>A Intensity with the specified unit.</returns>
		public Intensity ToUnit(IntensityUnit unit)
		{
			var convertedValue = GetValueAs(unit);
			// The result goes through the constructor again, so a conversion that overflows
			// throws. For example, double.MaxValue hp/in² converted to W/m² grows past the double
			// range.
			return new Intensity(convertedValue, unit);
		}
		
		IQuantity IQuantity.ToUnit(Enum unit)
		{
			// Units of any other enum type are refused here instead of being converted.
			if(!(unit is IntensityUnit typedUnit))
				throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(IntensityUnit)} is supported.", nameof(unit));
			
			return ToUnit(typedUnit);
		}

        public Intensity ToUnit(UnitSystem unitSystem)
        {
            if(unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));
            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            return units != null ? ToUnit(units.Value) : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);
        IQuantity<IntensityUnit> IQuantity<IntensityUnit>.ToUnit(IntensityUnit unit) => ToUnit(unit);
        IQuantity<IntensityUnit> IQuantity<IntensityUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

		/// <summary>
		///     Get Intensity in KilowattsPerSquareMeter.
		/// </summary>
		public double KilowattsPerSquareMeter => As(IntensityUnit.KilowattPerSquareMeter);

		/// <summary>
		///     Get Intensity in MechanicalHorsepowersPerSquareInch.
		/// </summary>
		public double MechanicalHorsepowersPerSquareInch => As(IntensityUnit.MechanicalHorsepowerPerSquareInch);

		/// <summary>
		///     Get Intensity in WattsPerSquareMeter.
		/// </summary>
		public double WattsPerSquareMeter => As(IntensityUnit.WattPerSquareMeter);

		/// <summary>
		///     Get Intensity in WattsPerSquareMillimeter.
		/// </summary>
		public double WattsPerSquareMillimeter => As(IntensityUnit.WattPerSquareMillimeter);

		/// <summary>
		///     The <see cref = "QuantityInfo{IntensityUnit}" /> which contains details for the quantity, such as the units it
		///     supports.
		/// </summary>
		public QuantityInfo<IntensityUnit> QuantityInfo => Info;

		/// <summary>
		///     The <see cref = "IQuantityInfo" /> to work with.
		/// </summary>
        QuantityInfo IQuantity.QuantityInfo => Info;

		/// <summary>
		///     The <see cref = "QuantityType" /> this quantity represents.
		/// </summary>
		public QuantityType Type => QuantityType.Undefined;

		/// <summary>
		///     The <see cref = "UnitsNet.BaseDimensions" /> this quantity is composed of.
		/// </summary>
		public BaseDimensions Dimensions => BaseDimensions;
		#endregion
		#region Static Methods
		/// <summary>
		///     Get unit abbreviation string.
		/// </summary>
		/// <param name="unit">
		///     Unit to get abbreviation for.
		/// </param>
		/// <returns>
		///     Unit abbreviation string.
		/// </returns>
		public static string GetAbbreviation(IntensityUnit unit)
		{
			return GetAbbreviation(unit, null);
		}

		/// <summary>
		///     Get unit abbreviation string.
		/// </summary>
		/// <param name="unit">
		///     Unit to get abbreviation for.
		/// </param>
		/// <param name="provider">
		///     Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />
		///     if null.
		/// </param>
		/// <returns>
		///     Unit abbreviation string.
		/// </returns>
		public static string GetAbbreviation(IntensityUnit unit, [CanBeNull] IFormatProvider provider)
		{
			return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
		}
		#endregion
		#region Static Factory Methods

        /// <summary>
        ///     Get Intensity from KilowattsPerSquareMeter.
        /// </summary>
        public static Intensity FromKilowattsPerSquareMeter(QuantityValue kilowattspersquaremeter)
        {
            // The QuantityValue is narrowed to double before construction, and then validated like
            // any other value.
            double value = (double) kilowattspersquaremeter;
            return new Intensity(value, IntensityUnit.KilowattPerSquareMeter);
        }
        /// <summary>
        ///     Get Intensity from MechanicalHorsepowersPerSquareInch.
        /// </summary>
        public static Intensity FromMechanicalHorsepowersPerSquareInch(QuantityValue mechanicalhorsepowerspersquareinch)
        {
            double value = (double) mechanicalhorsepowerspersquareinch;
            return new Intensity(value, IntensityUnit.MechanicalHorsepowerPerSquareInch);
        }
        /// <summary>
        ///     Get Intensity from WattsPerSquareMeter.
        /// </summary>
        public static Intensity FromWattsPerSquareMeter(QuantityValue wattspersquaremeter)
        {
            double value = (double) wattspersquaremeter;
            return new Intensity(value, IntensityUnit.WattPerSquareMeter);
        }
        /// <summary>
        ///     Get Intensity from WattsPerSquareMillimeter.
        /// </summary>
        public static Intensity FromWattsPerSquareMillimeter(QuantityValue wattspersquaremillimeter)
        {
            double value = (double) wattspersquaremillimeter;
            return new Intensity(value, IntensityUnit.WattPerSquareMillimeter);
        }


		/// <summary>
		///     Dynamically convert from value and unit enum <see cref="IntensityUnit" /> to <see cref="Intensity" />.
		/// </summary>
		/// <param name="value">Value to convert from.</param>
		/// <param name="fromUnit">Unit to convert from.</param>
		/// <returns>Intensity unit value.</returns>
		public static Intensity From(QuantityValue value, IntensityUnit fromUnit)
		{
			return new Intensity((double)value, fromUnit);
		}

		#endregion
		#region Static Parse Methods

		/// <summary>
		///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
		/// </summary>
		/// <param name="str">
		///     String to parse. Typically in the form: {number} {unit}
		/// </param>
		/// <example>
		///     Length.Parse("5.5 m", new CultureInfo("en-US"));
		/// </example>
		/// <exception cref="ArgumentException">
		///     Expected string to have one or two pairs of quantity and unit in the format
		///     &lt;quantity&gt; &lt;unit&gt;". Eg. "5.5 m".
		///     Eg. Length.Parse("1.2 m", new CultureInfo("en-US"))
		/// </exception>
		public static Intensity Parse(string str)
		{
			return Parse(str, null);
		}

		/// <summary>
		///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
		/// </summary>
		/// <param name="str">
		///     String to parse. Typically in the form: {number} {unit}
		/// </param>
		/// <param name="provider">
		///     Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />
		///     if null.
		/// </param>
		/// <example>
		///     Length.Parse("5.5 m", new CultureInfo("en-US"));
		/// </example>
		/// <exception cref="ArgumentException">
		///     Expected string to have one or two pairs of quantity and unit in the format
		///     &lt;quantity&gt; &lt;unit&gt;". Eg. "5.5 m".
		///     Eg. Length.Parse("1.2 m", new CultureInfo("en-US"))
		/// </exception>
		public static Intensity Parse(string str, [CanBeNull] IFormatProvider provider)
		{
            // From is the factory the parser calls, so parsed text passes the same unit and number
            // checks as the constructor.
            return QuantityParser.Default.Parse<Intensity, IntensityUnit>(
                str,
                provider,
                From);
		}
		/// <summary>
		///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
		/// </summary>
		/// <param name="str">
		///     String to parse. Typically in the form: {number} {unit}
		/// </param>
		/// <param name="result">Resulting unit quantity if successful.</param>
		/// <example>
		///     Length.Parse("5.5 m", new CultureInfo("en-US"));
		/// </example>
		// ReSharper disable once MemberCanBePrivate.Global
		public static bool TryParse(string str, out Intensity result)
		{
			return TryParse(str, null, out result);
		}

		/// <summary>
		///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
		/// </summary>
		/// <param name="str">
		///     String to parse. Typically in the form: {number} {unit}
		/// </param>
		/// <param name="provider">
		///     Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />
		///     if null.
		/// </param>
		/// <param name="result">Resulting unit quantity if successful.</param>
		/// <example>
		///     Length.Parse("5.5 m", new CultureInfo("en-US"));
		/// </example>
		// ReSharper disable once MemberCanBePrivate.Global
		public static bool TryParse(string str, [CanBeNull] IFormatProvider provider, out Intensity result)
		{
            return QuantityParser.Default.TryParse<Intensity, IntensityUnit>(
                str,
                provider,
                From,
                out result);
		}
		/// <summary>
		///     Parse a unit string.
		/// </summary>
		/// <param name="str">
		///     String to parse. Typically in the form: {number} {unit}
		/// </param>
		/// <exception cref="ArgumentException">
		///     Expected string to have one or two pairs of quantity and unit in the format
		///     &lt;quantity&gt; &lt;unit&gt;". Eg. "5.5 m".
		///     Eg. Length.ParseUnit("m", new CultureInfo("en-US"))
		/// </exception>
		public static IntensityUnit ParseUnit(string str)
		{
			return ParseUnit(str, null);
		}

		/// <summary>
		///     Parse a unit string.
		/// </summary>
		/// <param name="str">
		///     String to parse. Typically in the form: {number} {unit}
		/// </param>
		/// <param name="provider">
		///     Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />
		///     if null.
		/// </param>
		/// <exception cref="ArgumentException">
		///     Expected string to have one or two pairs of quantity and unit in the format
		///     &lt;quantity&gt; &lt;unit&gt;". Eg. "5.5 m".
		///     Eg. Length.ParseUnit("m", new CultureInfo("en-US"))
		/// </exception>
		public static IntensityUnit ParseUnit(string str, [CanBeNull] IFormatProvider provider)
		{
			return UnitParser.Default.Parse<IntensityUnit>(str, provider);
		}
		/// <summary>
		/// Try to parse a unit string.
		/// </summary>
		/// <param name="str">
		///     String to parse. Typically in the form: {number} {unit}
		/// </param>
		/// <param name="unit">Resulting unit if successful.</param>
		/// <example>
		///     Length.TryParseUnit("m", new CultureInfo("en-US"));
		///  </example>
		[PublicAPI]
		public static bool TryParseUnit(string str, out IntensityUnit unit)
		{
			return TryParseUnit(str, null, out unit);
		}

		/// <summary>
		///     Try to parse a unit string.
		/// </summary>
		/// <param name="str">
		///     String to parse. Typically in the form: {number} {unit}
		/// </param>
		/// <param name="provider">
		///     Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />
		///     if null.
		/// </param>
		/// <param name="unit">Resulting unit if successful.</param>
		/// <example>
		///     Length.TryParseUnit("m", new CultureInfo("en-US"));
		///  </example>
		[PublicAPI]
		public static bool TryParseUnit(string str, [CanBeNull] IFormatProvider provider, out IntensityUnit unit)
		{
			return UnitParser.Default.TryParse(str, provider, out unit);
		}
		#endregion

		#region Arithmetic Operators

		/// <summary>Negate the value.</summary>
        public static Intensity operator -(Intensity right)
        {
            // Negation keeps the unit: -(2 kW/m²) is -2 kW/m².
            return new Intensity(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="Intensity"/> from adding two <see cref="Intensity"/>.</summary>
		public static Intensity operator +(Intensity left, Intensity right)
		{
			// The right operand is converted into the left's unit, and the result keeps that unit.
			// 1 kW/m² + 500 W/m² gives 1.5 kW/m², while 500 W/m² + 1 kW/m² gives 1500 W/m².
			return new Intensity(left.Value + right.GetValueAs(left.Unit), left.Unit);
		}

        /// <summary>Get <see cref="Intensity"/> from subtracting two <see cref="Intensity"/>.</summary>
		public static Intensity operator -(Intensity left, Intensity right)
        {
            // As with addition, the result carries the left operand's unit.
            return new Intensity(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="Intensity"/> from multiplying value and <see cref="Intensity"/>.</summary>
        public static Intensity operator *(double left, Intensity right)
        {
            return new Intensity(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="Intensity"/> from multiplying value and <see cref="Intensity"/>.</summary>
        public static Intensity operator *(Intensity left, double right)
        {
            // Scaling keeps the unit. The product goes through the constructor, so an overflow to
            // infinity throws.
            return new Intensity(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="Intensity"/> from dividing <see cref="Intensity"/> by value.</summary>
        public static Intensity operator /(Intensity left, double right)
        {
            // A zero divisor gives infinity or NaN, which the constructor rejects with an
            // exception.
            return new Intensity(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="Intensity"/> by <see cref="Intensity"/>.</summary>
        public static double operator /(Intensity left, Intensity right)
        {
            // Both sides are taken in the base unit, so the ratio has no unit: 1 kW/m² / 500 W/m²
            // = 2. The result is a plain double, so a zero divisor yields infinity or NaN here
            // instead of an exception.
            return left.WattsPerSquareMeter / right.WattsPerSquareMeter;
        }

		#endregion

		#region Equality / IComparable
        /// <summary>Returns true if less or equal to.</summary>
		public static bool operator <=(Intensity left, Intensity right)
		{
			// The comparison is made in the left operand's unit.
			return left.Value <= right.GetValueAs(left.Unit);
		}

        /// <summary>Returns true if greater than or equal to.</summary>
		public static bool operator >=(Intensity left, Intensity right)
		{
			return left.Value >= right.GetValueAs(left.Unit);
		}

        /// <summary>Returns true if less than.</summary>
		public static bool operator <(Intensity left, Intensity right)
		{
			return left.Value < right.GetValueAs(left.Unit);
		}

        /// <summary>Returns true if greater than.</summary>
		public static bool operator >(Intensity left, Intensity right)
		{
			return left.Value > right.GetValueAs(left.Unit);
		}

        /// <summary>Returns true if exactly equal.</summary>
		public static bool operator ==(Intensity left, Intensity right)
		{
			return left.Equals(right);
		}

		/// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(Intensity left, Intensity right)
		{
			return !(left == right);
		}

		/// <inheritdoc />
		public int CompareTo(object obj)
		{
			// A null argument throws instead of sorting first.
			if(obj is null) throw new ArgumentNullException(nameof(obj));
			if(!(obj is Intensity objTyped)) throw new ArgumentException("Expected type Intensity.", nameof(obj));
			return CompareTo(objTyped);
		}

		/// <inheritdoc />
		public int CompareTo(Intensity other)
		{
			// The comparison is made in this instance's unit, after converting other into it.
			return _value.CompareTo(other.GetValueAs(this.Unit));
		}

		/// <inheritdoc />
		public override bool Equals(object obj)
		{
			// Null, or a boxed value of another type, is simply unequal.
			if(obj is null || !(obj is Intensity))
			{
				return false;
			}

            return Equals((Intensity) obj);
		}

        /// <summary>
        /// <para>Returns true if values are equal to each other, taking into account the dynamic range of the property values.</para>
        /// <para>Differences in the last few digits of a value are ignored according to the data type’s precision.</para>
        /// </summary>
        /// <param name="other">The other value to compare to.</param>
        /// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
        /// <param name="comparisonType">Differences may be computed as absolute or relative to one of the values.</param>
        /// <returns>True if the values are equal within the given tolerance, otherwise false.</returns>
		public bool Equals(Intensity other, double tolerance, ComparisonType comparisonType)
        {
            // A negative tolerance is refused before any conversion is done.
            if (tolerance < 0)
                throw new ArgumentOutOfRangeException("tolerance", "Tolerance must be greater than or equal to 0.");
            double thisValue = Value;
            // Other is converted into this unit first, so an absolute tolerance is measured in
            // this.Unit. With 1 kW/m² and tolerance 0.01, values within 10 W/m² count as equal.
            double otherValueInThisUnits = other.As(this.Unit);
            return UnitsNet.Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
        }

		/// <inheritdoc />
		bool IQuantity.Equals(IQuantity other, IQuantity tolerance)
		{
			return other is Intensity otherIntensity && tolerance is Intensity toleranceIntensity && Math.Abs(Value - otherIntensity.As(Unit)) <= toleranceIntensity.As(Unit);
		}

        public bool Equals(Intensity other)
        {
            // Exact double equality after converting other into this unit. Values reached through
            // different conversions can differ in the last bits, and the tolerance overload of
            // Equals covers that case.
            return _value.Equals(other.GetValueAs(this.Unit));
        }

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
		public double As(IntensityUnit unit)
		{
			// The stored unit returns Value directly, without conversion.
			if(Unit == unit)
				return Convert.ToDouble(Value);

			var converted = GetValueAs(unit);
			return Convert.ToDouble(converted);
		}

		/// <summary>
		///     Converts this Intensity to another Intensity with the unit representation <paramref name="unit" />.
		/// </summary>
		/// <returns>A Intensity with the specified unit.</returns>
        public double As(UnitSystem unitSystem)
        {
            if(unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));
            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            return units != null ? As(units.Value) : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }
		
		double IQuantity.As(Enum unit)
		{
			if(!(unit is IntensityUnit typedUnit))
				throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(IntensityUnit)} is supported.", nameof(unit));
			
			return As(typedUnit);
		}

		/// <summary>
        ///     Get Intensity in <see cref="IntensityUnit.WattPerSquareMeter"/>.
        /// </summary>
        internal Intensity ToBaseUnit()
        {
            var unitValue = GetValueInBaseUnit();
            return new Intensity(unitValue, BaseUnit);
        }

		/// <summary>
		/// Every conversion passes through WattPerSquareMeter. Each unit therefore needs a case
		/// here and the matching inverse case in GetValueAs; a unit added to only one switch makes
		/// conversions from or to it throw.
		/// </summary>
		private double GetValueInBaseUnit()
        {
            switch(Unit)
            {
                // 3 kW/m² becomes 3000 W/m².
                case IntensityUnit.KilowattPerSquareMeter: return _value*1e3d;
                // One mechanical horsepower per square inch is 745.699872 W spread over 0.00064516
                // m² (0.0254 m squared), about 1,155,837 W/m². GetValueAs applies the inverse of
                // this factor.
                case IntensityUnit.MechanicalHorsepowerPerSquareInch: return (_value*745.699872 / 0.00064516); //https://en.wikipedia.org/wiki/Horsepower#Mechanical_horsepower
                case IntensityUnit.WattPerSquareMeter: return _value;
                // Dividing by 1e-6 multiplies by a million, so 2 W/mm² becomes 2,000,000 W/m².
                case IntensityUnit.WattPerSquareMillimeter: return (_value/1e-6);
                // Reached for any unit value without a case, such as an integer cast to
                // IntensityUnit, because the constructor refuses only Undefined.
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        private double GetValueAs(IntensityUnit unit)
        {
            // A same-unit request returns the stored value untouched, so no round trip through the
            // base unit adds rounding error.
            if(Unit == unit)
                return _value;

            // Two steps, e.g. 1 kW/m² to W/mm²: 1 × 1e3 = 1000 W/m², then 1000 × 1e-6 = 0.001
            // W/mm².
            var baseUnitValue = GetValueInBaseUnit();
            switch(unit)
            {
                case IntensityUnit.KilowattPerSquareMeter: return baseUnitValue/1e3d;
                case IntensityUnit.MechanicalHorsepowerPerSquareInch: return baseUnitValue/745.699872 * 0.00064516; //https://en.wikipedia.org/wiki/Horsepower#Mechanical_horsepower
                case IntensityUnit.WattPerSquareMeter: return baseUnitValue;
                case IntensityUnit.WattPerSquareMillimeter: return (baseUnitValue*1e-6);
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
            // The parameterless overloads format with "g" and CurrentUICulture rather than
            // CurrentCulture, so number formatting follows the UI language.
            return ToString("g");
		}

		/// <summary>
		///     Get string representation of value and unit. Using local culture.
		/// </summary>
		/// <param name="provider">
		///     Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />
		///     if null.
		/// </param>
		/// <returns>String representation.</returns>
		public string ToString([CanBeNull] IFormatProvider provider)
		{
			return ToString("g", provider);
		}

		/// <summary>
		///     Get string representation of value and unit. Using local culture.
		/// </summary>
		/// <param name="provider">
		///     Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />
		///     if null.
		/// </param>
		/// <param name="significantDigitsAfterRadix">
		///     The number of significant digits after the radix point.
		/// </param>
		/// <returns>String representation.</returns>
		[Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
		public string ToString([CanBeNull] IFormatProvider provider, int significantDigitsAfterRadix)
		{
			string format = UnitFormatter.GetFormat(Convert.ToDouble(Value), significantDigitsAfterRadix);
			return ToString(provider, format);
		}

		/// <summary>
		///     Get string representation of value and unit.
		/// </summary>
		/// <param name="provider">
		///     Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />
		///     if null.
		/// </param>
		/// <param name="format">
		///     String format to use. Must be composed of {0} for value and {1} for unit, e.g. "{0} {1}" for "value unit"
		/// </param>
		/// <param name="args">
		///     Arguments for string format. Value and unit are implicitly included as arguments 0 and 1.
		/// </param>
		/// <returns>String representation.</returns>
		[Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
		public string ToString([CanBeNull] IFormatProvider provider, [CanBeNull] string format, [NotNull] params object[] args)
		{
			if(format is null) throw new ArgumentNullException(nameof(format));
			if(args is null) throw new ArgumentNullException(nameof(args));

			// A null provider falls back to CurrentUICulture for both the abbreviation lookup and
			// string.Format.
			provider = provider ?? CultureInfo.CurrentUICulture;

			double value = Convert.ToDouble(Value);
			var formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);

			return string.Format(provider, format, formatArgs);
		}

        /// <summary>
        ///     Get default string representation of value and unit using the given format.
        /// </summary>
        /// <param name="format">The format to use.</param>
        /// <returns>String representation.</returns>
        public string ToString(string format)
        {
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        ///     Get string representation of value and unit using the given format.
        /// </summary>
        /// <param name="provider">
        ///     Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />
        ///     if null.
        /// </param>
        /// <param name="format">The format to use.</param>
        /// <returns>String representation.</returns>
        public string ToString(string format, IFormatProvider provider)
        {
            return QuantityFormatter.Format(this, format, provider);
        }
		#endregion

		#region IConvertible Members

		/// <summary>Returns the <see cref="TypeCode"/> for value type <see cref="Intensity"/>.</summary>
		TypeCode IConvertible.GetTypeCode()
		{
            return TypeCode.Object;
		}

        /// <inheritdoc/>
        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            // https://github.com/dotnet/corefx/blob/84da30f1c9410429673b9fe05a91dfc21151f75d/src/System.Private.CoreLib/shared/System/Convert.cs#L179
            throw new InvalidCastException(string.Format("Converting {0} to bool is not supported.", typeof(Intensity)));
        }

        /// <inheritdoc/>
        byte IConvertible.ToByte(IFormatProvider provider)
        {
            // The IConvertible numeric conversions use the value in its stored unit, not in W/m²,
            // so 2 kW/m² converts to 2, not 2000. Convert rounds to the nearest integer, ties to
            // even, and throws OverflowException when the value does not fit, e.g. a negative
            // value to byte.
            return Convert.ToByte(_value);
        }

        /// <inheritdoc/>
        char IConvertible.ToChar(IFormatProvider provider)
        {
            // https://github.com/dotnet/corefx/blob/f927b5be2d4898aa8de24337c35f6527b130c3fc/src/System.Private.CoreLib/src/System/Convert.cs#L232
            throw new InvalidCastException(string.Format("Converting {0} to char is not supported.", typeof(Intensity)));
        }

        /// <inheritdoc/>
        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            // https://github.com/dotnet/corefx/blob/f927b5be2d4898aa8de24337c35f6527b130c3fc/src/System.Private.CoreLib/src/System/Convert.cs#L236
            throw new InvalidCastException(string.Format("Converting {0} to DateTime is not supported.", typeof(Intensity)));
        }

        /// <inheritdoc/>
        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            return Convert.ToDecimal(_value);
        }

        /// <inheritdoc/>
        double IConvertible.ToDouble(IFormatProvider provider)
        {
            // Also in the stored unit; use As or WattsPerSquareMeter for a fixed unit.
            return Convert.ToDouble(_value);
        }

        /// <inheritdoc/>
        short IConvertible.ToInt16(IFormatProvider provider)
        {
            return Convert.ToInt16(_value);
        }

        /// <inheritdoc/>
        int IConvertible.ToInt32(IFormatProvider provider)
        {
            return Convert.ToInt32(_value);
        }

        /// <inheritdoc/>
        long IConvertible.ToInt64(IFormatProvider provider)
        {
            return Convert.ToInt64(_value);
        }

        /// <inheritdoc/>
        sbyte IConvertible.ToSByte(IFormatProvider provider)
        {
            return Convert.ToSByte(_value);
        }

        /// <inheritdoc/>
        float IConvertible.ToSingle(IFormatProvider provider)
        {
            return Convert.ToSingle(_value);
        }

        /// <inheritdoc/>
        string IConvertible.ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <inheritdoc/>
        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            // Only these five target types are supported; any other throws InvalidCastException.
            if(conversionType == typeof(Intensity))
                return this;
            else if(conversionType == typeof(IntensityUnit))
                return Unit;
            else if(conversionType == typeof(QuantityType))
                return QuantityType;
            else if(conversionType == typeof(QuantityInfo))
                return Info;
            else if(conversionType == typeof(BaseDimensions))
                return BaseDimensions;
            else
                throw new InvalidCastException(string.Format("Converting {0} to {1} is not supported.", typeof(Intensity), conversionType));
        }

        /// <inheritdoc/>
        ushort IConvertible.ToUInt16(IFormatProvider provider)
        {
            return Convert.ToUInt16(_value);
        }

        /// <inheritdoc/>
        uint IConvertible.ToUInt32(IFormatProvider provider)
        {
            return Convert.ToUInt32(_value);
        }

        /// <inheritdoc/>
        ulong IConvertible.ToUInt64(IFormatProvider provider)
        {
            return Convert.ToUInt64(_value);
        }

		#endregion
    }
}
