#pragma warning disable CS1591

using System;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
using System.Collections.Generic;
using System.Linq;
using UnitsNet;
using UnitsNet.Units;
using UnitsNet.InternalHelpers;
using System.Globalization;

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
	public struct Displacement : IQuantity<DisplacementUnit>, IQuantity, IFormattable, IEquatable<Displacement>, IComparable, IComparable<Displacement>, IConvertible
	{ 
		private readonly double _value;
		/// <summary>
		/// This is nullable so that default(Displacement), which has no unit set, reads as 0 in the
		/// base unit through the Unit property.
		/// </summary>
		private readonly DisplacementUnit? _unit;

		static Displacement()
		{
			// The first base dimension is length with exponent 1, and all others are 0.
			BaseDimensions = new BaseDimensions(1, 0, 0, 0, 0, 0, 0);
			BaseUnit = DisplacementUnit.Meter;
			// Undefined is excluded, so Units lists only the units the constructor accepts.
			Units = Enum.GetValues(typeof(DisplacementUnit)).Cast<DisplacementUnit>().Except(new DisplacementUnit[]{ DisplacementUnit.Undefined }).ToArray();
			// Zero must be created before Info, which takes it as an argument, and BaseUnit must
			// be set before Zero. Reordering these assignments would hand Info a default instead.
			Zero = new Displacement(0, BaseUnit);
			Info = new QuantityInfo<DisplacementUnit>("Displacement", 
                new[]
                {
                    new UnitInfo<DisplacementUnit>(DisplacementUnit.Centimeter, "Centimeters", BaseUnits.Undefined),
                    new UnitInfo<DisplacementUnit>(DisplacementUnit.Foot, "Feet", BaseUnits.Undefined),
                    new UnitInfo<DisplacementUnit>(DisplacementUnit.Inch, "Inches", BaseUnits.Undefined),
                    new UnitInfo<DisplacementUnit>(DisplacementUnit.Meter, "Meters", BaseUnits.Undefined),
                    new UnitInfo<DisplacementUnit>(DisplacementUnit.Millimeter, "Millimeters", BaseUnits.Undefined),
                }, BaseUnit, Zero, BaseDimensions);
        
			MaxValue = new Displacement(double.MaxValue, BaseUnit);
			MinValue = new Displacement(double.MinValue, BaseUnit);
		    // This is not one of the library's built-in quantity types, so Undefined is reported
		    // here and by Type.
		    QuantityType = QuantityType.Undefined;
		}

		/// <summary>
		///     Creates a <see cref="Displacement" /> unless the specified <paramref name="unit" /> is not supported.
		/// </summary>
		/// <param name="value">The numeric value to construct this quantity with.</param>
		/// <param name="unit">The unit representation to construct this quantity with.</param>
		/// <exception cref="ArgumentException">If value is <see cref="DisplacementUnit.Undefined" />.</exception>
		public Displacement(double value, DisplacementUnit unit)
		{
			if(unit == DisplacementUnit.Undefined)
				throw new ArgumentException("The quantity can not be created with an undefined unit.", "unit");

			// Every operator and conversion builds its result through this constructor. So a
			// result that becomes non-finite, such as dividing by zero or doubling MaxValue, is
			// rejected here rather than stored.
			_value = Guard.EnsureValidNumber(value, nameof(value));
			
			_unit = unit;
		}
		
		/// <summary>
		///     Creates a <see cref="Displacement" /> using the first unit of the given unit system.
		/// </summary>
		/// <param name="value">The numeric value to construct this quantity with.</param>
		/// <param name="unitSystem">The unit system to create the quantity with.</param>
		public Displacement(double value, UnitSystem unitSystem)
		{
			if(unitSystem == null)
			{
				throw new ArgumentNullException(nameof(unitSystem));
			}
			
			// The value is validated before the unit lookup. If no unit matches the system's base
			// units, the ternary below throws ArgumentException.
			var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
	        
			_value = Guard.EnsureValidNumber(value, nameof(value));
	        _unit = firstUnitInfo != null
	            ? firstUnitInfo.Value
	            : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
		}

		#region Static Properties

		public static QuantityInfo<DisplacementUnit> Info { get; }

		/// <summary>
		///     The <see cref="BaseDimensions" /> of this quantity.
		/// </summary>
		public static BaseDimensions BaseDimensions { get; }
		/// <summary>
		///     The base unit of Displacement, which is Meter. All conversions go via this value.
		/// </summary>
		public static DisplacementUnit BaseUnit { get; }	
		
		/// <summary>
		///     The maximum value of Displacement, which is <see cref="double.MaxValue" />. Representing the largest possible value
		///     of Displacement
		/// </summary>
		[Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static Displacement MaxValue { get; }

		/// <summary>
		///     The minimum value of Displacement, which is <see cref="double.MinValue" />. Representing the smallest possible
		///     value of Displacement
		/// </summary>
		[Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static Displacement MinValue { get; }

	    /// <inheritdoc cref="IQuantity.QuantityType"/>
	    [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

		/// <summary>
		///     All units of measurement for the Displacement quantity.
		/// </summary>
		public static DisplacementUnit[] Units { get; }

		/// <summary>
		///     Gets an instance of this quantity with a value of 0 in the base unit Meter.
		/// </summary>
		public static Displacement Zero { get; }

		#endregion
		
		#region Properties

		public double Value => _value;

		/// <summary>
		/// This returns the unit as a boxed Enum for callers that only know IQuantity.
		/// </summary>
		Enum IQuantity.Unit => Unit;

		QuantityValue IQuantity.Value => _value;

		/// <summary>
		///     The unit this quantity was constructed with -or- <see cref="BaseUnit" /> if default ctor was used.
		/// </summary>
		public DisplacementUnit Unit => _unit.GetValueOrDefault(BaseUnit);

		public QuantityInfo<DisplacementUnit> QuantityInfo => Info;

		QuantityInfo IQuantity.QuantityInfo => Info;

		/// <inheritdoc cref="IQuantity.QuantityType"/>
        public QuantityType Type => QuantityType.Undefined;

	    /// <inheritdoc cref="IQuantity.Dimensions"/>
		public BaseDimensions Dimensions => BaseDimensions;

		#endregion
		
		#region Conversion Properties

		/// <summary>
		///     Get Displacement in Centimeters.
		/// </summary>
		public double Centimeters => As(DisplacementUnit.Centimeter);

		/// <summary>
		///     Get Displacement in Feet.
		/// </summary>
		public double Feet => As(DisplacementUnit.Foot);

		/// <summary>
		///     Get Displacement in Inches.
		/// </summary>
		public double Inches => As(DisplacementUnit.Inch);

		/// <summary>
		///     Get Displacement in Meters.
		/// </summary>
		public double Meters => As(DisplacementUnit.Meter);

		/// <summary>
		///     Get Displacement in Millimeters.
		/// </summary>
		public double Millimeters => As(DisplacementUnit.Millimeter);

		#endregion

		#region Static Methods

         /// <inheritdoc cref="UnitAbbreviationsCache.GetDefaultAbbreviation(Type, int, IFormatProvider)"/>
        public static string GetAbbreviation(DisplacementUnit unit)
        {
            return GetAbbreviation(unit, null);
        }

        /// <inheritdoc cref="UnitAbbreviationsCache.GetDefaultAbbreviation(Type, int, IFormatProvider)"/>
        public static string GetAbbreviation(DisplacementUnit unit, IFormatProvider provider)
        {
            // Abbreviations come from the shared default cache, so unit abbreviations registered
            // there affect this output.
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }
		
		/// <summary>
		///     Creates a <see cref="Displacement" /> from <see cref="Centimeters" />.
		/// </summary>
		/// <value>A new <see cref="Displacement" /> with the specified unit.</value>
		public static Displacement FromCentimeters(QuantityValue centimeters)
		{
		    // Casting QuantityValue to double may lose precision for decimal input.
		    double value = (double) centimeters;
			return new Displacement(value, DisplacementUnit.Centimeter);
		}
		/// <summary>
		///     Creates a <see cref="Displacement" /> from <see cref="Feet" />.
		/// </summary>
		/// <value>A new <see cref="Displacement" /> with the specified unit.</value>
		public static Displacement FromFeet(QuantityValue feet)
		{
		    double value = (double) feet;
			return new Displacement(value, DisplacementUnit.Foot);
		}
		/// <summary>
		///     Creates a <see cref="Displacement" /> from <see cref="Inches" />.
		/// </summary>
		/// <value>A new <see cref="Displacement" /> with the specified unit.</value>
		public static Displacement FromInches(QuantityValue inches)
		{
		    double value = (double) inches;
			return new Displacement(value, DisplacementUnit.Inch);
		}
		/// <summary>
		///     Creates a <see cref="Displacement" /> from <see cref="Meters" />.
		/// </summary>
		/// <value>A new <see cref="Displacement" /> with the specified unit.</value>
		public static Displacement FromMeters(QuantityValue meters)
		{
		    double value = (double) meters;
			return new Displacement(value, DisplacementUnit.Meter);
		}
		/// <summary>
		///     Creates a <see cref="Displacement" /> from <see cref="Millimeters" />.
		/// </summary>
		/// <value>A new <see cref="Displacement" /> with the specified unit.</value>
		public static Displacement FromMillimeters(QuantityValue millimeters)
		{
		    double value = (double) millimeters;
			return new Displacement(value, DisplacementUnit.Millimeter);
		}

		/// <summary>
		///     Dynamically convert from value and unit enum <see cref="DisplacementUnit" />.
		/// </summary>
		/// <param name="value">Value to convert from.</param>
		/// <param name="fromUnit">Unit representation to convert from.</param>
		/// <returns>Displacement unit value.</returns>
		public static Displacement From(QuantityValue value, DisplacementUnit fromUnit)
		{
            // Parse and TryParse pass this method as the factory, so parsed text goes through the
            // same Undefined and number checks as direct construction.
            return new Displacement((double)value, fromUnit);
		}

		#endregion		
		#region Static Methods

		/// <inheritdoc cref="QuantityParser.Parse{TQuantity,TUnitType}(string,System.IFormatProvider,Func{double,TUnitType,TQuantity})"/>
        public static Displacement Parse(string str)
        {
            return Parse(str, null);
        }

		/// <inheritdoc cref="QuantityParser.Parse{TQuantity,TUnitType}(string,System.IFormatProvider,Func{double,TUnitType,TQuantity})"/>
        public static Displacement Parse(string str, System.IFormatProvider provider)
        {
            // The parser reads the number and the unit abbreviation, then builds the quantity
            // through From.
            return QuantityParser.Default.Parse<Displacement, DisplacementUnit>(
                str,
                provider,
                From);
        }

		/// <inheritdoc cref="QuantityParser.TryParse{TQuantity,TUnitType}(string,System.IFormatProvider,Func{double,TUnitType,TQuantity},out TQuantity)"/>
        public static bool TryParse(string str, out Displacement result)
        {
            return TryParse( str, null, out result);
        }

		/// <inheritdoc cref="QuantityParser.TryParse{TQuantity,TUnitType}(string,System.IFormatProvider,Func{double,TUnitType,TQuantity},out TQuantity)"/>
        public static bool TryParse(string str, System.IFormatProvider provider, out Displacement result)
        {
            return QuantityParser.Default.TryParse<Displacement, DisplacementUnit>(
                str,
                provider,
                From,
                out result);
        }

		/// <inheritdoc cref="UnitParser.Parse{TUnitType}(string,System.IFormatProvider)"/>
        public static DisplacementUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

		/// <inheritdoc cref="UnitParser.Parse{TUnitType}(string,System.IFormatProvider)"/>
        public static DisplacementUnit ParseUnit(string str, IFormatProvider provider)
        {
            return UnitParser.Default.Parse<DisplacementUnit>(str, provider);
        }

        /// <inheritdoc cref="UnitParser.TryParse{TUnitType}(string,System.IFormatProvider,out TUnitType)"/>
        public static bool TryParseUnit(string str, out DisplacementUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <inheritdoc cref="UnitParser.TryParse{TUnitType}(string,System.IFormatProvider,out TUnitType)"/>
        public static bool TryParseUnit(string str, IFormatProvider provider, out DisplacementUnit unit)
        {
            return UnitParser.Default.TryParse(str, provider, out unit);
        }

		#endregion

		#region Arithmetic Operators

		/// <summary>Negate the value.</summary>
		public static Displacement operator -(Displacement right)
		{
			// Negation keeps the unit, so -(3 ft) is -3 ft, not its value in metres.
			return new Displacement(-right.Value, right.Unit);
		}

		/// <summary>Get <see cref="Displacement" /> from adding two <see cref="Displacement" />.</summary>
		public static Displacement operator +(Displacement left, Displacement right)
		{
			// The result takes the left operand's unit and the right operand is converted into it.
			// For example, 1 m + 50 cm = 1.5 m, while 50 cm + 1 m = 150 cm.
			return new Displacement(left.Value + right.GetValueAs(left.Unit), left.Unit);
		}

		/// <summary>Get <see cref="Displacement" /> from subtracting two <see cref="Displacement" />.</summary>
		public static Displacement operator -(Displacement left, Displacement right)
		{
			// As with addition, the result is in the left operand's unit. For example, 2 ft - 12
			// in = 1 ft.
			return new Displacement(left.Value - right.GetValueAs(left.Unit), left.Unit);
		}

		/// <summary>Get <see cref="Displacement" /> from multiplying value and <see cref="Displacement" />.</summary>
		public static Displacement operator *(double left, Displacement right)
		{
			return new Displacement(left * right.Value, right.Unit);
		}

		/// <summary>Get <see cref="Displacement" /> from multiplying value and <see cref="Displacement" />.</summary>
		public static Displacement operator *(Displacement left, double right)
		{
			return new Displacement(left.Value * right, left.Unit);
		}

		/// <summary>Get <see cref="Displacement" /> from dividing by value.</summary>
		public static Displacement operator /(Displacement left, double right)
		{
			// A divisor of zero gives an infinite value, which the constructor then refuses.
			return new Displacement(left.Value / right, left.Unit);
		}

		/// <summary>Get ratio value from dividing <see cref="Displacement" /> by <see cref="Displacement" />.</summary>
		public static double operator /(Displacement left, Displacement right)
		{
			// Both sides go to metres, so the ratio has no unit. For example, 1 ft / 1 in gives
			// about 12.
			return left.Meters / right.Meters;
		}

		#endregion
		#region Comparison Operators

		/// <summary>Returns true if less or equal to.</summary>
		public static bool operator <=(Displacement left, Displacement right)
		{
			// The right operand is converted into the left operand's unit before comparing. The
			// same holds for the other ordering operators.
			return left.Value <= right.GetValueAs(left.Unit);
		}

		/// <summary>Returns true if greater than or equal to.</summary>
		public static bool operator >=(Displacement left, Displacement right)
		{
			return left.Value >= right.GetValueAs(left.Unit);
		}

		/// <summary>Returns true if less than.</summary>
		public static bool operator <(Displacement left, Displacement right)
		{
			return left.Value < right.GetValueAs(left.Unit);
		}

		/// <summary>Returns true if greater than.</summary>
		public static bool operator >(Displacement left, Displacement right)
		{
			return left.Value > right.GetValueAs(left.Unit);
		}

		/// <summary>Returns true if exactly equal.</summary>
		public static bool operator ==(Displacement left, Displacement right)
		{
			return left.Equals(right);
		}

		/// <summary>Returns true if not exactly equal.</summary>
		public static bool operator !=(Displacement left, Displacement right)
		{
			return !(left == right);
		}

		/// <inheritdoc />
		public int CompareTo(object obj)
		{
			if(obj == null) throw new ArgumentNullException(nameof(obj));
			// Any non-Displacement argument is rejected rather than ordered.
			if(!(obj is Displacement objDisplacement))
				throw new ArgumentException("Expected type Displacement.", nameof(obj));
				
			return CompareTo(objDisplacement);
		}

		/// <inheritdoc />
		public int CompareTo(Displacement other)
		{
			// The other quantity is converted into this unit, so the sign of the result can differ
			// from a comparison made in the other's unit only through rounding.
			return _value.CompareTo(other.GetValueAs(this.Unit));
		}

		/// <inheritdoc />
		public override bool Equals(object obj)
		{
			if(obj is null || !(obj is Displacement objDisplacement))
				return false;

			return Equals(objDisplacement);
		}

		/// <inheritdoc />
		public bool Equals(Displacement other)
		{
			// This is an exact double comparison after converting other into this unit. Because of
			// rounding in that conversion, two quantities of equal meaning in different units can
			// compare unequal. The tolerance overload allows for this.
			return _value.Equals(other.GetValueAs(this.Unit));
		}

		/// <inheritdoc />
		public bool Equals(Displacement other, double tolerance, ComparisonType comparisonType)
		{
			// A negative tolerance throws. A tolerance of zero means an exact comparison.
			if(tolerance < 0)
				throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");
		
			double thisValue = this.Value;
			// The tolerance applies to values expressed in this quantity's unit. So with an
			// absolute comparison, 0.01 means 0.01 m for a metre quantity but 0.01 ft for a foot
			// quantity.
			double otherValueInThisUnits = other.As(this.Unit);

			return UnitsNet.Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
		}

		/// <inheritdoc />
		public override int GetHashCode()
		{
			return new {Info.Name, Value = GetValueInBaseUnit()}.GetHashCode();
		}

		#endregion
		#region Conversion Methods

		/// <summary>Convert to the unit representation <paramref name="unit" />.</summary>
		/// <returns>Value converted to the specified unit.</returns>
		public double As(DisplacementUnit unit)
		{
			// Returning the stored value directly for the same unit keeps a value read in its own
			// unit bit-identical to what was stored.
			if(Unit == unit)
				return Convert.ToDouble(Value);

			var converted = GetValueAs(unit);
			return Convert.ToDouble(converted);
		}

		/// <inheritdoc />
		public double As(UnitSystem unitSystem)
		{
			if(unitSystem == null)
			{
				throw new ArgumentNullException(nameof(unitSystem));
			}
			
			// The first matching unit is used, so the unit chosen depends on the order of units
			// listed in Info.
			var unitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

			return unitInfo != null
                ? As(unitInfo.Value)
                : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
		}

		double IQuantity.As(Enum unit)
		{
			// Only DisplacementUnit is accepted. Any other enum type throws instead of being
			// converted.
			if(!(unit is DisplacementUnit unitAsDisplacementUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(DisplacementUnit)} is supported.", nameof(unit));

			return As(unitAsDisplacementUnit);
		}

		bool IQuantity.Equals(IQuantity other, IQuantity tolerance)
		{
			return other is Displacement typedOther && tolerance is Displacement typedTolerance
				&& Math.Abs(Value - typedOther.As(Unit)) <= typedTolerance.As(Unit);
		}
		
		/// <summary>
		///     Converts this Displacement to another Displacement with the unit representation <paramref name="unit" />.
		/// </summary>
		/// <returns>A Displacement with the specified unit.</returns>
		public Displacement ToUnit(DisplacementUnit unit)
		{
			// The converted value goes back through the constructor, so it is validated again.
			var convertedValue = GetValueAs(unit);
			return new Displacement(convertedValue, unit);
		}

        /// <inheritdoc />
		IQuantity IQuantity.ToUnit(Enum unit)
		{
			if(!(unit is DisplacementUnit unitAsDisplacementUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(DisplacementUnit)} is supported.", nameof(unit));
				
			return ToUnit(unitAsDisplacementUnit);
		}

		/// <inheritdoc />
		public Displacement ToUnit(UnitSystem unitSystem)
		{
			if(unitSystem == null)
			{
				throw new ArgumentNullException(nameof(unitSystem));
			}
			
			var unitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

			return unitInfo != null
                ? ToUnit(unitInfo.Value)
                : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
		}

		IQuantity IQuantity.ToUnit(UnitSystem unitSystem)
		{
			return ToUnit(unitSystem);
		}
		
		IQuantity<DisplacementUnit> IQuantity<DisplacementUnit>.ToUnit(DisplacementUnit unit)
		{
			return ToUnit(unit);
		}
		
		IQuantity<DisplacementUnit> IQuantity<DisplacementUnit>.ToUnit(UnitSystem unitSystem)
		{
			return ToUnit(unitSystem);
		}

		/// <summary>
		/// Get value in base unit Meter
		/// </summary>
		private double GetValueInBaseUnit()
		{
			// Factors to metres. For example, 10 in gives 10 * 2.54 * 1e-2 = 0.254 m, and 2 ft
			// gives 0.6096 m. These factors must stay the exact inverses of those in GetValueAs,
			// or round trips drift.
			switch(Unit)
			{
				case DisplacementUnit.Centimeter: return _value * 1e-2d;
				case DisplacementUnit.Foot: return (_value * 0.3048) * 1;
				case DisplacementUnit.Inch: return (_value * 2.54) * 1e-2d;
				case DisplacementUnit.Meter: return _value;
				case DisplacementUnit.Millimeter: return _value * 1e-3d;
				default:
					// The constructor rejects Undefined, so this is reached only for an enum value
					// outside the five listed units.
					throw new NotImplementedException($"Can not convert {Unit} to base units.");
			}
		}

		/// <summary>
		/// The result holds the same length expressed in metres.
		/// </summary>
		internal Displacement ToBaseUnit()
		{
            var baseUnitValue = GetValueInBaseUnit();
			return new Displacement(baseUnitValue, BaseUnit);
		}

		/// <summary>
		/// Conversion always goes through metres, so converting between two non-base units takes
		/// two floating-point steps. For example, 1 ft becomes 0.3048 m, then 0.3048 / 2.54 / 1e-2
		/// gives about 12 in, possibly not exactly 12.
		/// </summary>
		private double GetValueAs(DisplacementUnit unit)
		{
			// With the same unit, the stored value is returned untouched, with no rounding from a
			// trip through metres.
			if(Unit == unit)
				return _value;
			
            var value = GetValueInBaseUnit();

			switch(unit)
			{
				case DisplacementUnit.Centimeter: return value / 1e-2d;
				case DisplacementUnit.Foot: return (value / 0.3048) / 1;
				case DisplacementUnit.Inch: return (value / 2.54) / 1e-2d;
				case DisplacementUnit.Meter: return value;
				case DisplacementUnit.Millimeter: return value / 1e-3d;
				default:
					// This is reached when the target unit is not one of the five listed, for
					// example Undefined passed to As or ToUnit.
					throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
			}
		}

		#endregion

	    /// <summary>
		///     Get default string representation of value and unit.
		/// </summary>
		/// <returns>String representation.</returns>
		public override string ToString()
		{
			// "g" is the general format for the value followed by the unit abbreviation.
			return ToString("g");
		}
		
        /// <inheritdoc cref="ToString()" />
        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }
        
        /// <summary>
		///     Get default string representation of value and unit using the specified format provider to
		///     format the value's string representation.
		/// </summary>
        /// <param name="provider">The format to use when converting the number to a string.</param>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
		/// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
		public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
		{
			// The computed format string is passed to the params overload with no extra arguments.
			string format = UnitFormatter.GetFormat(Convert.ToDouble(Value), significantDigitsAfterRadix);

			return ToString(provider, format);
		}
		
		/// <summary>
		///     Get string representation of value and unit. Using current culture format info.
		/// </summary>
		/// <param name="provider">The format to use when converting the number to a string.</param>
		/// <param name="format">String format to use with value and unit.</param>
		/// <param name="args">Arguments for string format.</param>
		/// <returns>String representation.</returns>
		[Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
		public string ToString(IFormatProvider provider, string format, params object[] args)
		{
			if(format == null) throw new ArgumentNullException(nameof(format));
			if(args == null) throw new ArgumentNullException(nameof(args));
			
			// A null provider falls back to the current UI culture, the same default used by
			// ToString(string).
			provider = provider ?? CultureInfo.CurrentUICulture;

			double value = Convert.ToDouble(Value);
			// The value and the unit abbreviation are prepended to the caller's args, so the
			// format string can refer to them by index.
			object[] formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);

			return string.Format(provider, format, formatArgs);
		}

	/// <summary>
	/// Builds a string representation of Displacement, with the unit translation provided by CultureInfo.CurrentUICulture.
	/// </summary>
	/// <param name="format">The format.</param>
	/// <returns>The string representation.</returns>
        public string ToString(string format)
        {
            // This uses CurrentUICulture, not CurrentCulture, so unit abbreviations follow the UI
            // language.
            return ToString(format, CultureInfo.CurrentUICulture);
        }

	/// <summary>
	/// Builds a string representation of Displacement, with the unit translation provided by a IFormatProvider.
	/// </summary>
	/// <param name="format">The format.</param>
	/// <param name="provider">The format provider.</param>
	/// <returns>The string representation.</returns>
        public string ToString(string format, IFormatProvider provider)
        {
            return QuantityFormatter.Format(this, format, provider);
        }

		TypeCode IConvertible.GetTypeCode()
		{
			// Object is returned because the struct has no built-in TypeCode, so
			// Convert.ChangeType goes through ToType.
			return TypeCode.Object;
		}

		/// <summary>
		/// Conversions to bool, char and DateTime have no meaning for a length, so they always
		/// throw.
		/// </summary>
		bool IConvertible.ToBoolean(IFormatProvider provider)
		{
			throw new InvalidCastException($"Converting {typeof (Displacement).FullName} to bool is not supported.");
		}

		byte IConvertible.ToByte(IFormatProvider provider)
		{
			// The numeric IConvertible conversions use the stored value in its own unit, not
			// metres. For example, 250 cm converts to 250, not 2.5. System.Convert rounds
			// fractional values and throws OverflowException when the value is out of range for
			// the target type.
			return System.Convert.ToByte(_value);
		}

		char IConvertible.ToChar(IFormatProvider provider)
		{
			throw new InvalidCastException($"Converting {typeof (Displacement).FullName} to char is not supported.");
		}

		DateTime IConvertible.ToDateTime(IFormatProvider provider)
		{
			throw new InvalidCastException($"Converting {typeof (Displacement).FullName} to DateTime is not supported.");
		}

		decimal IConvertible.ToDecimal(IFormatProvider provider)
		{
			return System.Convert.ToDecimal(_value);
		}

		double IConvertible.ToDouble(IFormatProvider provider)
		{
			return System.Convert.ToDouble(_value);
		}

		short IConvertible.ToInt16(IFormatProvider provider)
		{
			return System.Convert.ToInt16(_value);
		}

		int IConvertible.ToInt32(IFormatProvider provider)
		{
			return System.Convert.ToInt32(_value);
		}

		long IConvertible.ToInt64(IFormatProvider provider)
		{
			return System.Convert.ToInt64(_value);
		}

		sbyte IConvertible.ToSByte(IFormatProvider provider)
		{
			return System.Convert.ToSByte(_value);
		}

		float IConvertible.ToSingle(IFormatProvider provider)
		{
			return System.Convert.ToSingle(_value);
		}

		/// <summary>
		/// This matches ToString with the "g" format, so IConvertible callers get the same text.
		/// </summary>
		string IConvertible.ToString(IFormatProvider provider)
		{
			return this.ToString("g", provider);
		}

		object IConvertible.ToType(Type conversionType, IFormatProvider provider)
		{
			// Only the quantity itself and its descriptive metadata can be produced here. Numeric
			// targets go through the typed methods above.
			if (conversionType == typeof (Displacement))
				return this;
			else if (conversionType == typeof(DisplacementUnit))
				return Unit;
			else if (conversionType == typeof (QuantityType))
				return QuantityType;
			else if (conversionType == typeof (UnitsNet.QuantityInfo))
				return Info;
			else if (conversionType == typeof (UnitsNet.BaseDimensions))
				return BaseDimensions;
			else
				throw new InvalidCastException($"Converting {typeof(Displacement)} to {conversionType} is not supported.");
		}

		ushort IConvertible.ToUInt16(IFormatProvider provider)
		{
			return System.Convert.ToUInt16(_value);
		}

		uint IConvertible.ToUInt32(IFormatProvider provider)
		{
			return System.Convert.ToUInt32(_value);
		}

		ulong IConvertible.ToUInt64(IFormatProvider provider)
		{
			return System.Convert.ToUInt64(_value);
		}
	}
}
