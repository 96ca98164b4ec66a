namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
	using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
	using System;
	using System.Globalization;
	using System.Linq;
	using UnitsNet;
	using UnitsNet.InternalHelpers;

	public struct InterfacialTension : IQuantity<InterfacialTensionUnit>, IQuantity, IFormattable, IEquatable<InterfacialTension>, IComparable, IComparable<InterfacialTension>, IConvertible
	{
		private readonly double _value;

		private readonly InterfacialTensionUnit? _unit;

		static InterfacialTension()
		{
			// BaseUnit is set first because MaxValue, MinValue and Zero are built in it. Zero and
			// BaseDimensions must exist before Info, which takes both.
			BaseUnit = InterfacialTensionUnit.PascalMeter;
			MaxValue = new InterfacialTension(double.MaxValue, BaseUnit);
			MinValue = new InterfacialTension(double.MinValue, BaseUnit);
			QuantityType = QuantityType.Undefined;
			// Undefined is left out, so callers enumerating units never get the one value the
			// constructor rejects.
			Units = Enum.GetValues(typeof(InterfacialTensionUnit)).Cast<InterfacialTensionUnit>().Except(new InterfacialTensionUnit[]{ InterfacialTensionUnit.Undefined }).ToArray();
			Zero = new InterfacialTension(0, BaseUnit);
			// Mass to the first power and time to the minus two, i.e. force per length, which is
			// the dimension of the pascal-meter.
			BaseDimensions = new BaseDimensions(0, 1, -2, 0, 0, 0, 0);
			Info = new QuantityInfo<InterfacialTensionUnit>("InterfacialTension",
				new UnitInfo<InterfacialTensionUnit>[]
				{
					new UnitInfo<InterfacialTensionUnit>(InterfacialTensionUnit.DynePerCm, "DynesPerCm", BaseUnits.Undefined),
					new UnitInfo<InterfacialTensionUnit>(InterfacialTensionUnit.PascalFoot, "PascalFeet", BaseUnits.Undefined),
					new UnitInfo<InterfacialTensionUnit>(InterfacialTensionUnit.PascalMeter, "PascalMeters", BaseUnits.Undefined),
					new UnitInfo<InterfacialTensionUnit>(InterfacialTensionUnit.PoundForcePerSquareInchFoot, "PoundForcesPerSquareInchFoot", BaseUnits.Undefined),
					new UnitInfo<InterfacialTensionUnit>(InterfacialTensionUnit.PoundForcePerSquareInchMeter, "PoundForcesPerSquareInchMeter", BaseUnits.Undefined),
				}, BaseUnit, Zero, BaseDimensions);
		}

		/// <summary>
		///     Creates an instance of the quantity with the given numeric value and unit.
		/// </summary>
		/// <param name="value">The numeric value to construct this quantity with.</param>
		/// <param name="unit">The unit representation to construct this quantity with.</param>
		/// <exception cref="ArgumentException">
		///     If value is NaN or Infinity.
		/// </exception>
		public InterfacialTension(double value, InterfacialTensionUnit unit)
		{
			// Undefined is refused up front because neither conversion switch has a case for it.
			if(unit == InterfacialTensionUnit.Undefined)
				throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

			// NaN and infinity are rejected here. Every operator result passes through this
			// constructor, so an overflow or a division by zero throws ArgumentException instead
			// of producing a non-finite quantity.
			_value = Guard.EnsureValidNumber(value, nameof(value));
			_unit = unit;
		}

		/// <summary>
		///     Creates an instance of the quantity with the given numeric value and unit system.
		/// </summary>
		/// <param name="value">The numeric value to construct this quantity with.</param>
		/// <param name="unitSystem">The unit system to create the quantity with.</param>
		/// <exception cref="ArgumentNullException">
		///     If unitSystem is null.
		/// </exception>
		/// <exception cref="ArgumentException">
		///     If value is NaN or Infinity.
		/// </exception>
		public InterfacialTension(double value, UnitSystem unitSystem)
		{
			if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

			// The first unit whose base units match the system is taken. If there is none, the
			// next statement throws ArgumentException.
			var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

			// The value is validated before the unit lookup, so a bad number is reported ahead of
			// a unit system with no matching unit.
			_value = Guard.EnsureValidNumber(value, nameof(value));
			_unit = firstUnitInfo != null ? firstUnitInfo.Value : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
		}

		#region Static Properties

		/// <summary>
		///     Information about the quantity type, such as unit values and names.
		/// </summary>
		public static QuantityInfo<InterfacialTensionUnit> Info { get; }

		/// <summary>
		///     The <see cref="BaseDimensions" /> of this quantity.
		/// </summary>
		public static BaseDimensions BaseDimensions { get; }

		/// <summary>
		///     The base unit of InterfacialTension, which is PascalMeter. All conversions go via this value.
		/// </summary>
		public static InterfacialTensionUnit BaseUnit { get; }

		/// <summary>
		/// Gets a <see cref="InterfacialTension" /> object representing the largest possible value of <see cref="InterfacialTension" />. This property is constant.
		/// </summary>
		[Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
		public static InterfacialTension MaxValue { get; }

		/// <summary>
		/// Gets a <see cref="InterfacialTension" /> object representing the smallest possible value of <see cref="InterfacialTension" />. This property is constant.
		/// </summary>
		[Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
		public static InterfacialTension MinValue { get; }

		/// <summary>
		///     The <see cref="QuantityType" /> of this quantity.
		/// </summary>
		[Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
		public static QuantityType QuantityType { get; }

		/// <summary>
		///     All units of measurement for the InterfacialTension quantity.
		/// </summary>
		public static InterfacialTensionUnit[] Units { get; }

		/// <summary>
		///     Gets an instance of this quantity with a value of 0 in the base unit PascalMeter.
		/// </summary>
		public static InterfacialTension Zero { get; }

		#endregion

		#region Properties

		/// <summary>
		///     The numeric value this quantity was constructed with.
		/// </summary>
		public double Value => _value;
		QuantityValue IQuantity.Value => _value;

		/// <summary>
		/// Non-generic callers get the same unit as Unit, including the PascalMeter fallback for a
		/// default struct.
		/// </summary>
		Enum IQuantity.Unit => Unit;

		/// <summary>
		///     The unit this quantity was constructed with.
		/// </summary>
		public InterfacialTensionUnit Unit => _unit.GetValueOrDefault(BaseUnit);

		/// <summary>
		///     Information about the quantity type, such as unit values and names.
		/// </summary>
		public QuantityInfo<InterfacialTensionUnit> QuantityInfo => Info;

		/// <summary>
		/// Both interface views return the one static Info, so every instance shares the same unit
		/// list.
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

		/// <summary>
		/// Gets the value as dynes per centimeter.
		/// </summary>
		public double DynesPerCm => As(InterfacialTensionUnit.DynePerCm);

		/// <summary>
		/// Gets the value as pascal feet.
		/// </summary>
		public double PascalFeet => As(InterfacialTensionUnit.PascalFoot);

		/// <summary>
		/// Gets the value as pascal meters.
		/// </summary>
		public double PascalMeters => As(InterfacialTensionUnit.PascalMeter);

		/// <summary>
		/// Gets the value as pound-forces per square inch foot.
		/// </summary>
		public double PoundForcesPerSquareInchFoot => As(InterfacialTensionUnit.PoundForcePerSquareInchFoot);

		/// <summary>
		/// Gets the value as pound-forces per square inch meter.
		/// </summary>
		public double PoundForcesPerSquareInchMeter => As(InterfacialTensionUnit.PoundForcePerSquareInchMeter);

		#endregion

		#region Static

		/// <summary>
		///     Get unit abbreviation string.
		/// </summary>
		/// <param name="unit">Unit to get abbreviation for.</param>
		/// <returns>Unit abbreviation string.</returns>
		public static string GetAbbreviation(InterfacialTensionUnit unit)
		{
			return GetAbbreviation(unit, null);
		}

		/// <summary>
		///     Get unit abbreviation string.
		/// </summary>
		/// <param name="unit">Unit to get abbreviation for.</param>
		/// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
		/// <returns>Unit abbreviation string.</returns>
		public static string GetAbbreviation(InterfacialTensionUnit unit, IFormatProvider provider)
		{
			return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
		}

		/// <summary>
		///     Get <see cref="InterfacialTension" /> in <see cref="DynesPerCm" />.
		/// </summary>
		public static InterfacialTension FromDynesPerCm(QuantityValue dynespercm)
		{
			// QuantityValue is converted to double here. The constructor then applies the same
			// unit and finite-number checks as direct construction.
			double value = (double) dynespercm;
			return new InterfacialTension(value, InterfacialTensionUnit.DynePerCm);
		}
		/// <summary>
		///     Get <see cref="InterfacialTension" /> in <see cref="PascalFeet" />.
		/// </summary>
		public static InterfacialTension FromPascalFeet(QuantityValue pascalfeet)
		{
			double value = (double) pascalfeet;
			return new InterfacialTension(value, InterfacialTensionUnit.PascalFoot);
		}
		/// <summary>
		///     Get <see cref="InterfacialTension" /> in <see cref="PascalMeters" />.
		/// </summary>
		public static InterfacialTension FromPascalMeters(QuantityValue pascalmeters)
		{
			double value = (double) pascalmeters;
			return new InterfacialTension(value, InterfacialTensionUnit.PascalMeter);
		}
		/// <summary>
		///     Get <see cref="InterfacialTension" /> in <see cref="PoundForcesPerSquareInchFoot" />.
		/// </summary>
		public static InterfacialTension FromPoundForcesPerSquareInchFoot(QuantityValue poundforcespersquareinchfoot)
		{
			double value = (double) poundforcespersquareinchfoot;
			return new InterfacialTension(value, InterfacialTensionUnit.PoundForcePerSquareInchFoot);
		}
		/// <summary>
		///     Get <see cref="InterfacialTension" /> in <see cref="PoundForcesPerSquareInchMeter" />.
		/// </summary>
		public static InterfacialTension FromPoundForcesPerSquareInchMeter(QuantityValue poundforcespersquareinchmeter)
		{
			double value = (double) poundforcespersquareinchmeter;
			return new InterfacialTension(value, InterfacialTensionUnit.PoundForcePerSquareInchMeter);
		}
		/// <summary>
		///     Dynamically convert from value and unit enum <see cref="InterfacialTensionUnit" /> to <see cref="InterfacialTension" />.
		/// </summary>
		/// <param name="value">Value to convert from.</param>
		/// <param name="fromUnit">Unit to convert from.</param>
		/// <returns>InterfacialTension unit value.</returns>
		public static InterfacialTension From(QuantityValue value, InterfacialTensionUnit fromUnit)
		{
			// This is the factory the parsers use, so parsed input meets the same Undefined and
			// finite-value checks.
			return new InterfacialTension((double)value, fromUnit);
		}

		#endregion

		#region Static Methods

		/// <summary>
		///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;" and
		///     construct a new <see cref="InterfacialTension" />.
		/// </summary>
		/// <param name="str">
		///     String like "5.5 m" or "5,5 m" or "5.5m".
		/// </param>
		/// <returns>
		///     If successful, resulting <see cref="InterfacialTension" /> unit from parsed string.
		/// </returns>
		/// <exception cref="ArgumentNullException">
		///     If str is null.
		/// </exception>
		/// <exception cref="ArgumentException">
		///     If str does not begin with a valid number. Cannot be empty string.
		/// </exception>
		/// <exception cref="UnitsNetException">
		///     If anything else goes wrong, typically due to a bug or unhandled case.
		/// </exception>
		public static InterfacialTension Parse(string str)
		{
			return Parse(str, null);
		}

		/// <summary>
		///     Parse a string with one or two quantities of the format &lt;quantity&gt; &lt;unit&gt; and
		///     construct a new <see cref="InterfacialTension" />.
		/// </summary>
		/// <param name="str">
		///     String like "5.5 m" or "5.5 m" or "5,5m".
		/// </param>
		/// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" />.</param>
		/// <returns>
		///     If successful, resulting <see cref="InterfacialTension" /> unit from parsed string.
		/// </returns>
		/// <exception cref="ArgumentNullException">
		///     If str is null.
		/// </exception>
		/// <exception cref="ArgumentException">
		///     If str does not begin with a valid number. Cannot be empty string.
		/// </exception>
		/// <exception cref="UnitsNetException">
		///     If anything else goes wrong, typically due to a bug or unhandled case.
		/// </exception>
		public static InterfacialTension Parse(string str, IFormatProvider provider)
		{
			// From is passed as the factory, so parsed values go through the same Undefined, NaN
			// and infinity checks as constructed ones.
			return QuantityParser.Default.Parse<InterfacialTension, InterfacialTensionUnit>(
				str,
				provider,
				From);
		}

		/// <summary>
		///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;" and
		///     construct a new <see cref="InterfacialTension" />.
		/// </summary>
		/// <param name="str">
		///     String like "5.5 m" or "5.5 m" or "5,5 m".
		/// </param>
		/// <param name="result">
		///     Resulting unit quantity if successful.
		/// </param>
		/// <returns>True if successful, otherwise false.</returns>
		public static bool TryParse(string str, out InterfacialTension result)
		{
			return TryParse(str, null, out result);
		}

		/// <summary>
		///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;" and
		///     construct a new <see cref="InterfacialTension" />.
		/// </summary>
		/// <param name="str">
		///     String like "5.5 m" or "5.5 m" or "5,5 m".
		/// </param>
		/// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" />.</param>
		/// <param name="result">
		///     Resulting unit quantity if successful.
		/// </param>
		/// <returns>True if successful, otherwise false.</returns>
		public static bool TryParse(string str, IFormatProvider provider, out InterfacialTension result)
		{
			// Failures are reported through the return value, not by throwing.
			return QuantityParser.Default.TryParse<InterfacialTension, InterfacialTensionUnit>(
				str,
				provider,
				From,
				out result);
		}

		/// <summary>
		///     Parse a unit string.
		/// </summary>
		/// <param name="str">
		///     String like "m", "Meters", "ft", ...
		/// </param>
		/// <returns>
		///     If successful, resulting <see cref="InterfacialTension" /> unit from parsed string.
		/// </returns>
		/// <exception cref="ArgumentNullException">
		///     If str is null.
		/// </exception>
		/// <exception cref="ArgumentException">
		///     If str does not begin with a valid number. Cannot be empty string.
		/// </exception>
		/// <exception cref="UnitsNetException">
		///     If anything else goes wrong, typically due to a bug or unhandled case.
		/// </exception>
		public static InterfacialTensionUnit ParseUnit(string str)
		{
			return ParseUnit(str, null);
		}

		/// <summary>
		///     Parse a unit string.
		/// </summary>
		/// <param name="str">
		///     String like "m", "Meters", "ft", ...
		/// </param>
		/// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" />.</param>
		/// <returns>
		///     If successful, resulting <see cref="InterfacialTension" /> unit from parsed string.
		/// </returns>
		/// <exception cref="ArgumentNullException">
		///     If str is null.
		/// </exception>
		/// <exception cref="ArgumentException">
		///     If str does not begin with a valid number. Cannot be empty string.
		/// </exception>
		/// <exception cref="UnitsNetException">
		///     If anything else goes wrong, typically due to a bug or unhandled case.
		/// </exception>
		public static InterfacialTensionUnit ParseUnit(string str, IFormatProvider provider)
		{
			// Only the unit text is parsed here; no number is read and no quantity is built.
			return UnitParser.Default.Parse<InterfacialTensionUnit>(str, provider);
		}

		/// <summary>
		///     Try to parse a unit string.
		/// </summary>
		/// <param name="str">
		///     String like "m", "Meters", "ft", ...
		/// </param>
		/// <param name="unit">
		///     Resulting unit if successful.
		/// </param>
		/// <returns>True if successful, otherwise false.</returns>
		public static bool TryParseUnit(string str, out InterfacialTensionUnit unit)
		{
			return TryParseUnit(str, null, out unit);
		}

		/// <summary>
		///     Try to parse a unit string.
		/// </summary>
		/// <param name="str">
		///     String like "m", "Meters", "ft", ...
		/// </param>
		/// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" />.</param>
		/// <param name="unit">
		///     Resulting unit if successful.
		/// </param>
		/// <returns>True if successful, otherwise false.</returns>
		public static bool TryParseUnit(string str, IFormatProvider provider, out InterfacialTensionUnit unit)
		{
			return UnitParser.Default.TryParse<InterfacialTensionUnit>(str, provider, out unit);
		}

		#endregion

		#region Arithmetic Operators

		/// <summary>Negate the value.</summary>
		public static InterfacialTension operator -(InterfacialTension right)
		{
			// Negation keeps the unit, so -(72 dyn/cm) stays in dynes per centimeter.
			return new InterfacialTension(-right.Value, right.Unit);
		}

		/// <summary>Get <see cref="InterfacialTension" /> from adding two <see cref="InterfacialTension" />.</summary>
		public static InterfacialTension operator +(InterfacialTension left, InterfacialTension right)
		{
			// The result keeps the left operand's unit, and the right operand is converted into it
			// first. 1 Pa·m + 1 Pa·ft gives 1.3048 Pa·m.
			return new InterfacialTension(left.Value + right.GetValueAs(left.Unit), left.Unit);
		}

		/// <summary>Get <see cref="InterfacialTension" /> from subtracting two <see cref="InterfacialTension" />.</summary>
		public static InterfacialTension operator -(InterfacialTension left, InterfacialTension right)
		{
			// Uses the same unit rule as addition: 1 Pa·m - 1 Pa·ft gives 0.6952 Pa·m.
			return new InterfacialTension(left.Value - right.GetValueAs(left.Unit), left.Unit);
		}

		/// <summary>Get <see cref="InterfacialTension" /> from multiplying value and <see cref="InterfacialTension" />.</summary>
		public static InterfacialTension operator *(double left, InterfacialTension right)
		{
			return new InterfacialTension(left * right.Value, right.Unit);
		}

		/// <summary>Get <see cref="InterfacialTension" /> from multiplying value and <see cref="InterfacialTension" />.</summary>
		public static InterfacialTension operator *(InterfacialTension left, double right)
		{
			return new InterfacialTension(left.Value * right, left.Unit);
		}

		/// <summary>Get <see cref="InterfacialTension" /> from dividing by value.</summary>
		public static InterfacialTension operator /(InterfacialTension left, double right)
		{
			// Dividing by zero yields an infinite or NaN value, which the constructor rejects with
			// ArgumentException.
			return new InterfacialTension(left.Value / right, left.Unit);
		}

		/// <summary>Get ratio value from dividing by value.</summary>
		public static double operator /(InterfacialTension left, InterfacialTension right)
		{
			// Both sides are brought to PascalMeter, so the ratio does not depend on the stored
			// units. The result is a plain double that skips the constructor's check, so a zero
			// divisor gives infinity or NaN rather than an exception.
			return left.PascalMeters / right.PascalMeters;
		}

		#endregion

		#region Equality / IComparable

		/// <summary>Returns true if less or equal to.</summary>
		public static bool operator <=(InterfacialTension left, InterfacialTension right)
		{
			// Comparisons convert the right operand into the left's unit and compare the raw
			// doubles.
			return left.Value <= right.GetValueAs(left.Unit);
		}

		/// <summary>Returns true if greater than or equal to.</summary>
		public static bool operator >=(InterfacialTension left, InterfacialTension right)
		{
			return left.Value >= right.GetValueAs(left.Unit);
		}

		/// <summary>Returns true if less than.</summary>
		public static bool operator <(InterfacialTension left, InterfacialTension right)
		{
			return left.Value < right.GetValueAs(left.Unit);
		}

		/// <summary>Returns true if greater than.</summary>
		public static bool operator >(InterfacialTension left, InterfacialTension right)
		{
			return left.Value > right.GetValueAs(left.Unit);
		}

		/// <summary>Returns true if exactly equal.</summary>
		public static bool operator ==(InterfacialTension left, InterfacialTension right)
		{
			return left.Equals(right);
		}

		/// <summary>Returns true if not exactly equal.</summary>
		public static bool operator !=(InterfacialTension left, InterfacialTension right)
		{
			return !(left == right);
		}

		/// <summary>Compare to other InterfacialTension by value.</summary>
		public int CompareTo(object obj)
		{
			// A null argument throws rather than sorting first, and any other type is refused.
			if(obj == null) throw new ArgumentNullException(nameof(obj));
			if(!(obj is InterfacialTension objInterfacialTension)) throw new ArgumentException("Expected type InterfacialTension.", nameof(obj));

			return CompareTo(objInterfacialTension);
		}
		/// <summary>Compare to other InterfacialTension by value.</summary>
		public int CompareTo(InterfacialTension other)
		{
			// Other is converted to this unit, so ordering follows the physical amount and not the
			// stored numbers: 1 Pa·ft sorts below 1 Pa·m.
			var otherQuantityInThisUnit = other.GetValueAs(this.Unit);
			return _value.CompareTo(otherQuantityInThisUnit);
		}

		/// <summary>Indicates whether the current quantity is equal to another object of the same type.</summary>
		public override bool Equals(object obj)
		{
			// Null and other types give false here, whereas CompareTo(object) throws for them.
			if(obj is null || !(obj is InterfacialTension objInterfacialTension))
				return false;

			return Equals(objInterfacialTension);
		}

		/// <summary>Returns true if exactly equal.</summary>
		public bool Equals(InterfacialTension other)
		{
			// This is exact double equality after converting other into this unit. Values that
			// went through a conversion may differ in the last bits, so the tolerance overload
			// suits computed results.
			var otherQuantityInThisUnit = other.GetValueAs(this.Unit);
			return _value.Equals(otherQuantityInThisUnit);
		}

		/// <summary>Returns true if approximately equal.</summary>
		/// <remarks>
		/// Inspired by https://github.com/dotnet/runtime/blob/0ecb17a312356fe4a6ff18e22c07fbd69df9dfc4/src/libraries/System.Runtime/tests/System/SingleTests.cs#L62-L65.
		/// </remarks>
		public bool Equals(InterfacialTension other, double tolerance, ComparisonType comparisonType)
		{
			// A negative tolerance is refused. Zero asks for an exact match under the chosen
			// comparison type.
			if(tolerance < 0)
				throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");

			double thisValue = this.Value;
			double otherValueInThisUnits = other.As(this.Unit);

			return Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
		}

		/// <inheritdoc />
		bool IQuantity.Equals(IQuantity other, IQuantity tolerance)
		{
			return other is InterfacialTension otherInterfacialTension && tolerance is InterfacialTension toleranceInterfacialTension && Math.Abs(Value - otherInterfacialTension.As(Unit)) <= toleranceInterfacialTension.As(Unit);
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
		public double As(InterfacialTensionUnit unit) => GetValueAs(unit);

		/// <summary>
		///     Convert to the unit representation <paramref name="unitSystem" />.
		/// </summary>
		/// <returns>Value converted to the default unit in the given unit system.</returns>
		public double As(UnitSystem unitSystem)
		{
			if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

			var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

			// Like the UnitSystem constructor, this takes the first matching unit and throws
			// ArgumentException when the system has none.
			return firstUnitInfo != null ? As(firstUnitInfo.Value) : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
		}

		/// <summary>
		/// Non-generic callers may pass any Enum. Anything other than an InterfacialTensionUnit is
		/// refused with ArgumentException rather than converted.
		/// </summary>
		double IQuantity.As(Enum unit)
		{
			if(!(unit is InterfacialTensionUnit unitAsInterfacialTensionUnit))
				throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(InterfacialTensionUnit)} is supported.", nameof(unit));

			return As(unitAsInterfacialTensionUnit);
		}

		/// <summary>
		///     Converts this InterfacialTension to another InterfacialTension with the unit representation <paramref name="unit" />.
		/// </summary>
		/// <returns>A InterfacialTension with the specified unit.</returns>
		public InterfacialTension ToUnit(InterfacialTensionUnit unit)
		{
			// Converting to the stored unit returns an equal copy, since GetValueAs hands back the
			// raw value.
			var convertedValue = GetValueAs(unit);
			return new InterfacialTension(convertedValue, unit);
		}

		/// <summary>
		/// This applies the same type check as IQuantity.As. The boxed result is an
		/// InterfacialTension in the requested unit.
		/// </summary>
		IQuantity IQuantity.ToUnit(Enum unit)
		{
			if(!(unit is InterfacialTensionUnit unitAsInterfacialTensionUnit))
				throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(InterfacialTensionUnit)} is supported.", nameof(unit));

			return ToUnit(unitAsInterfacialTensionUnit);
		}

		/// <summary>
		///     Converts this InterfacialTension to the default unit of the given unit system.
		/// </summary>
		/// <returns>A InterfacialTension with the default unit of the given unit system.</returns>
		public InterfacialTension ToUnit(UnitSystem unitSystem)
		{
			if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

			var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

			return firstUnitInfo != null ? ToUnit(firstUnitInfo.Value) : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
		}

		IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

		IQuantity<InterfacialTensionUnit> IQuantity<InterfacialTensionUnit>.ToUnit(InterfacialTensionUnit unit) => ToUnit(unit);

		IQuantity<InterfacialTensionUnit> IQuantity<InterfacialTensionUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

		/// <summary>
		///     Converts the current value + unit to the base unit.
		///     This is typically the first unit found in the <see cref="BaseUnits" /> with the same <see cref="BaseDimensions" />
		///     as this unit.
		/// </summary>
		internal InterfacialTension ToBaseUnit()
		{
			// This always goes through GetValueInBaseUnit, so the result is in PascalMeter even
			// when the stored unit already is.
			var convertedValue = GetValueInBaseUnit();
            return new InterfacialTension(convertedValue, BaseUnit);
		}

		/// <summary>
		/// Every conversion goes through PascalMeter. The stored value is first turned into the
		/// base unit, then divided into the target unit. If the target is the stored unit, the
		/// value comes back untouched, so reading a quantity in its own unit never picks up
		/// rounding from the two steps.
		/// </summary>
		private double GetValueAs(InterfacialTensionUnit unit)
		{
			if(Unit == unit)
				return _value;

			var baseUnitValue = GetValueInBaseUnit();

			switch(unit)
			{
				// 1 Pa·m gives 1 / 1e-5 * 0.01 = 1000 dyn/cm, so 0.072 Pa·m reads as 72 dyn/cm.
				// This expression must stay the exact inverse of the DynePerCm case in
				// GetValueInBaseUnit.
				case InterfacialTensionUnit.DynePerCm: return baseUnitValue/1e-5*0.01;
				case InterfacialTensionUnit.PascalFoot: return baseUnitValue/0.3048;
				case InterfacialTensionUnit.PascalMeter: return baseUnitValue;
				// The foot factor equals the meter factor below times 0.3048 (6894.75729316836 *
				// 0.3048 ≈ 2101.52202295772), the same step as between PascalMeter and PascalFoot.
				// Each divisor here must equal the multiplier for the same unit in
				// GetValueInBaseUnit, or a round trip no longer returns the starting value.
				case InterfacialTensionUnit.PoundForcePerSquareInchFoot: return baseUnitValue/2101.52202295772;
				case InterfacialTensionUnit.PoundForcePerSquareInchMeter: return baseUnitValue/6894.75729316836;
				// Only a unit with no case here lands on this line, such as Undefined or a new
				// enum member with no factor. Every new unit needs a case in both switches and an
				// entry in the static constructor's unit list.
				default:
					throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
			}
		}

		/// <summary>
		///     Convert from the current value to the specified unit in the <see cref="BaseDimensions" />. For example, Pascal
		///     Meters for quantities with BaseDimensions.M = 1, BaseDimensions.T = -2.
		/// </summary>
		private double GetValueInBaseUnit()
		{
			switch(Unit)
			{
				// 72 dyn/cm becomes 72 * 1e-5 / 0.01 = 0.072 Pa·m.
				case InterfacialTensionUnit.DynePerCm: return (_value*1e-5/0.01);
				// 10 Pa·ft becomes 3.048 Pa·m.
				case InterfacialTensionUnit.PascalFoot: return (_value*0.3048);
				case InterfacialTensionUnit.PascalMeter: return _value;
				case InterfacialTensionUnit.PoundForcePerSquareInchFoot: return (_value*2101.52202295772);
				case InterfacialTensionUnit.PoundForcePerSquareInchMeter: return (_value*6894.75729316836);
				default:
					throw new NotImplementedException($"Can not convert {Unit} to base units.");
			}
		}

		#endregion

		#region ToString Methods

		/// <summary>
		/// Get default string representation of value and unit.
		/// </summary>
		/// <returns>String representation.</returns>
		public override string ToString()
		{
			// The "g" format uses the current UI culture, whereas Parse defaults to
			// CurrentCulture.
			return ToString("g");
		}


		/// <summary>
		/// Get string representation of value and unit.
		/// </summary>
		/// <param name="provider">Format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
		/// <returns>String representation.</returns>
		public string ToString(IFormatProvider provider)
		{
			return ToString("g", provider);
		}

		/// <summary>
		/// Get string representation of value and unit using the specified number of significant digits after radix.
		/// </summary>
		/// <param name="provider">Format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
		/// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
		/// <returns>String representation.</returns>
		[Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
		public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
		{
            // The format is chosen from the stored value in its own unit, then handed to the
            // obsolete format-string overload.
            var format = UnitFormatter.GetFormat(Convert.ToDouble(Value), significantDigitsAfterRadix);
			return ToString(provider, format);
		}

		/// <summary>
		/// Get string representation of value and unit.
		/// </summary>
		/// <param name="provider">Format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
		/// <param name="format">String format to use. Defaults to "{0} {1}" where {0} is value and {1} is unit abbreviation.</param>
		/// <param name="args">Arguments for string format. Value and unit are implictly included as arguments 0 and 1.</param>
		/// <returns>String representation.</returns>
		[Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if(format == null) throw new ArgumentNullException(nameof(format));
            if(args == null) throw new ArgumentNullException(nameof(args));

            // A null provider falls back to the UI culture, matching the other ToString overloads.
            provider = provider ?? CultureInfo.CurrentUICulture;

            double value = Convert.ToDouble(Value);
            var formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);

            return string.Format(provider, format, formatArgs);
        }

		/// <summary>
		/// Get string representation of value and unit using the current UI culture.
		/// </summary>
		/// <param name="format">The format string.</param>
		/// <returns>String representation.</returns>
		public string ToString(string format)
		{
			return ToString(format, CultureInfo.CurrentUICulture);
		}

        ///<inheritdoc cref="IFormattable.ToString(string, IFormatProvider)"/>
        public string ToString(string format, IFormatProvider provider)
        {
            return QuantityFormatter.Format(this, format, provider);
        }
        #endregion

		#region IConvertible Methods

		/// <summary>
		/// Object marks this as no built-in primitive, so callers must use ToType or the numeric
		/// methods.
		/// </summary>
		TypeCode IConvertible.GetTypeCode()
		{
			return TypeCode.Object;
		}

		bool IConvertible.ToBoolean(IFormatProvider provider)
		{
			throw new InvalidCastException($"Converting {typeof(InterfacialTension)} to bool is not supported.");
		}

		/// <summary>
		/// The numeric conversions use the stored value in its own unit, not PascalMeter. Convert
		/// rounds to the nearest integer with ties to even, and throws OverflowException when the
		/// value is outside the target range.
		/// </summary>
		byte IConvertible.ToByte(IFormatProvider provider)
		{
			return Convert.ToByte(_value);
		}

		char IConvertible.ToChar(IFormatProvider provider)
		{
			throw new InvalidCastException($"Converting {typeof(InterfacialTension)} to char is not supported.");
		}

		DateTime IConvertible.ToDateTime(IFormatProvider provider)
		{
			throw new InvalidCastException($"Converting {typeof(InterfacialTension)} to DateTime is not supported.");
		}

		decimal IConvertible.ToDecimal(IFormatProvider provider)
		{
			// Convert.ToDecimal throws OverflowException for magnitudes beyond the decimal range.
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
			return ToString("g", provider);
		}

		/// <summary>
		/// Only the quantity itself, its unit, quantity type, info and dimensions are offered. Any
		/// other target type throws InvalidCastException.
		/// </summary>
		object IConvertible.ToType(Type conversionType, IFormatProvider provider)
		{
			if(conversionType == typeof(InterfacialTension))
				return this;
			else if(conversionType == typeof(InterfacialTensionUnit))
				return Unit;
			else if(conversionType == typeof(QuantityType))
				return InterfacialTension.QuantityType;
			else if(conversionType == typeof(QuantityInfo))
				return InterfacialTension.Info;
			else if(conversionType == typeof(BaseDimensions))
				return InterfacialTension.BaseDimensions;
			else
				throw new InvalidCastException($"Converting {typeof(InterfacialTension)} to {conversionType} is not supported.");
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
