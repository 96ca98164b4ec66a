using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Numerics;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
using UnitsNet;
using UnitsNet.InternalHelpers;

// ReSharper disable once CheckNamespace
namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    /// <summary>
    ///     An angle is a geometric shape formed by two rays, called the sides of the angle, sharing a common endpoint, called
    ///     the vertex of the angle.
    /// </summary>
    /// <remarks>
    ///     https://en.wikipedia.org/wiki/Angle
    /// </remarks>
    public struct Dip : IQuantity<DipUnit>, IEquatable<Dip>, IComparable, IComparable<Dip>,
        IConvertible
    {
        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        private readonly double _value;

        /// <summary>
        ///     The unit this quantity was constructed with.
        /// </summary>
        private readonly DipUnit? _unit;

        /// <summary>
        /// The order of these assignments matters. BaseUnit must be set before MaxValue, MinValue
        /// and Zero pass it to the constructor, and Zero and BaseDimensions must be set before Info
        /// receives them. Otherwise those reads would see the properties' default values.
        /// </summary>
        static Dip()
        {
            BaseUnit = DipUnit.Radian;
            // MaxValue and MinValue are held in radians. As(DipUnit.Degrees) divides MaxValue by
            // the factor and returns Infinity, and ToUnit(DipUnit.Degrees) throws
            // ArgumentException because the constructor rejects that result.
            MaxValue = new Dip(double.MaxValue, BaseUnit);
            MinValue = new Dip(double.MinValue, BaseUnit);
            QuantityType = QuantityType.Undefined;
            // Undefined is dropped because the constructor rejects it, so this list holds only the
            // units a Dip can carry.
            Units = Enum.GetValues(typeof(DipUnit)).Cast<DipUnit>().Except(new DipUnit[] { DipUnit.Undefined }).ToArray();
            Zero = new Dip(0, BaseUnit);
            // Dip is dimensionless, so Dimensions reports no base dimensions.
            BaseDimensions = BaseDimensions.Dimensionless;

            Info = new QuantityInfo<DipUnit>("Dip",
                new UnitInfo<DipUnit>[]
                {
                    new UnitInfo<DipUnit>(DipUnit.Degrees, "Degrees", BaseUnits.Undefined),
                    new UnitInfo<DipUnit>(DipUnit.Radian, "Radians", BaseUnits.Undefined),
                },
                BaseUnit, Zero, BaseDimensions);
        }

        #region Constructors

        /// <summary>
        ///     Creates the quantity with the given numeric value and unit.
        /// </summary>
        /// <param name="value">The numeric value to contruct this quantity with.</param>
        /// <param name="unit">The unit representation to contruct this quantity with.</param>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public Dip(double value, DipUnit unit)
        {
            // Rejecting Undefined here means Unit, the conversions and the formatting never
            // receive it. ToUnit(DipUnit.Undefined) fails even earlier, with
            // NotImplementedException from GetValueAs.
            if (unit == DipUnit.Undefined)
            {
                throw new ArgumentException(
                    "The quantity can not be created with an undefined unit.",
                    nameof(unit));
            }

            // Every constructor call passes through this check, so arithmetic that yields NaN or
            // infinity throws instead of producing a Dip. Example: FromDegrees(1) / 0 gives
            // Infinity and throws ArgumentException, and MaxValue * 2 overflows and throws the
            // same way.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        ///     Creates the quantity with the given numeric value and unit system.
        /// </summary>
        /// <param name="value">The numeric value to contruct this quantity with.</param>
        /// <param name="unitSystem">The unit system to create the quantity with.</param>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public Dip(double value, UnitSystem unitSystem)
        {
            if (unitSystem == null)
            {
                throw new ArgumentNullException(nameof(unitSystem));
            }

            // The first unit whose base units match is used, and the value is stored as given in
            // that unit without conversion. The value is validated before the unit, so a NaN value
            // reports the value error even when no unit matches.
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = (firstUnitInfo != null)
                ? firstUnitInfo.Value
                : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        #endregion

        #region Static Properties

        /// <summary>
        ///     Information about the quantity type, such as unit values and names.
        /// </summary>
        public static QuantityInfo<DipUnit> Info { get; }

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     The base unit of Angle, which is Radian. All conversions go via this value.
        /// </summary>
        public static DipUnit BaseUnit { get; }

        /// <summary>
        ///     Represents the largest possible value of Angle
        /// </summary>
        [Obsolete(
            "MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static Dip MaxValue { get; }

        /// <summary>
        ///     Represents the smallest possible value of Angle
        /// </summary>
        [Obsolete(
            "MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static Dip MinValue { get; }

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///     All units of measurement for the Angle quantity.
        /// </summary>
        public static DipUnit[] Units { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit Radian.
        /// </summary>
        public static Dip Zero { get; }

        #endregion

        #region Properties

        /// <summary>
        ///     The numeric value of this quantity in its unit representation.
        /// </summary>
        public double Value => _value;

        /// <summary>
        /// This is the same Unit, boxed as Enum, including the Radian fallback for a default
        /// instance.
        /// </summary>
        Enum IQuantity.Unit => Unit;

        QuantityValue IQuantity.Value => _value;

        /// <summary>
        ///     The unit representation of this quantity.
        /// </summary>
        public DipUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <summary>
        ///     The information about the quantity type, such as unit values and names.
        /// </summary>
        public QuantityInfo<DipUnit> QuantityInfo => Info;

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
        ///     Get Dip in Degrees.
        /// </summary>
        public double Degrees => As(DipUnit.Degrees);

        /// <summary>
        ///     Get Dip in Radians.
        /// </summary>
        public double Radians => As(DipUnit.Radian);

        #endregion

        #region Static Methods

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(DipUnit unit)
        {
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">
        ///     Format to use for localization. Defaults to
        ///     <see cref="UnitSystem.DefaultCulture" />.
        ///     Only the culture's <see cref="IFormatProvider.NumberFormat" /> is used and influences the abbreviation for some
        ///     units.
        /// </param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(DipUnit unit, IFormatProvider? provider)
        {
            // The abbreviation comes from the shared default cache, and a null provider leaves the
            // choice of culture to that cache.
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        #endregion

        /// <summary>
        ///     Creates a <see cref="Dip" /> from <see cref="double" />.
        /// </summary>
        public static Dip FromDegrees(QuantityValue degrees)
        {
            // QuantityValue is cast explicitly to double, so a decimal input can lose precision
            // before it reaches the constructor.
            double value = (double) degrees;
            return new Dip(value, DipUnit.Degrees);
        }

        /// <summary>
        ///     Creates a <see cref="Dip" /> from <see cref="double" />.
        /// </summary>
        public static Dip FromRadians(QuantityValue radians)
        {
            // Radian is the base unit, so the value is stored without conversion.
            double value = (double) radians;
            return new Dip(value, DipUnit.Radian);
        }

        #region Static Factory Methods

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="Dip.Unit" /> to <see cref="Dip" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>Dip unit value.</returns>
        public static Dip From(QuantityValue value, DipUnit fromUnit)
        {
            // The parser uses this method as its factory, so parsed values get the same validation
            // as direct construction, including the rejection of Undefined.
            return new Dip((double) value, fromUnit);
        }

        #endregion

        #region Parsing

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;number> &lt;unit>" or
        ///     "&lt;number> &lt;unit> &lt;number> &lt;unit>" and convert to this quantity type.
        /// </summary>
        /// <remarks>
        ///     Number formatting uses invariant culture, so "." is being used as decimal separator.
        ///     Examples:
        ///     "1.5 kg" would return a kilogram quantity of 1.5.
        ///     "1.5 kg 50 g" would return a kilogram quantity of 1.55.
        /// </remarks>
        /// <exception cref="ArgumentNullException">The value of 'str' cannot be null.</exception>
        /// <exception cref="ArgumentException">Expected string to have one or two pairs of quantity and unit in the format
        ///     "&lt;quantity> &lt;unit> &lt;quantity> &lt;unit>". Eg. "5.5 m 1.eq-4 in".</exception>
        /// <exception cref="UnitsNetException">
        ///     If anything else goes wrong, typically due to a bug or unhandled case.
        ///     We wrap exceptions in <see cref="UnitsNetException" /> to allow you to distinguish
        ///     UnitsNet exceptions from other exceptions.
        /// </exception>
        public static Dip Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;number> &lt;unit>" or
        ///     "&lt;number> &lt;unit> &lt;number> &lt;unit>" and convert to this quantity type.
        /// </summary>
        /// <remarks>
        ///     Typical usage is with the following formats:
        ///     "&lt;quantity> &lt;unit>" -> "5.5 m" or with two quantities (mixed units) "1.5 kg 50 g".
        /// </remarks>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">
        ///     Format to use for localization. Defaults to <see cref="UnitSystem.DefaultCulture" />.
        ///     Only the culture's <see cref="IFormatProvider.NumberFormat" /> is used and influences unit abbreviations.
        /// </param>
        /// <exception cref="ArgumentNullException">The value of 'str' cannot be null.</exception>
        /// <exception cref="ArgumentException">Expected string to have one or two pairs of quantity and unit in the format
        ///     "&lt;quantity> &lt;unit> &lt;quantity> &lt;unit>". Eg. "5.5 m 1.eq-4 in".</exception>
        /// <exception cref="UnitsNetException">
        ///     If anything else goes wrong, typically due to a bug or unhandled case.
        ///     We wrap exceptions in <see cref="UnitsNetException" /> to allow you to distinguish
        ///     UnitsNet exceptions from other exceptions.
        /// </exception>
        public static Dip Parse(string str, IFormatProvider? provider)
        {
            return QuantityParser.Default.Parse<Dip, DipUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;number> &lt;unit>" or
        ///     "&lt;number> &lt;unit> &lt;number> &lt;unit>" and convert to this quantity type.
        /// </summary>
        /// <remarks>
        ///     Examples:
        ///     "1.5 kg" would return a kilogram quantity of 1.5.
        ///     "1.5 kg 50 g" would return a kilogram quantity of 1.55.
        /// </remarks>
        /// <returns></returns>
        public static bool TryParse(string? str, out Dip result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity> &lt;unit>" or
        ///     "&lt;quantity> &lt;unit> &lt;quantity> &lt;unit>" and convert to this quantity type.
        /// </summary>
        /// <remarks>
        ///     Typical usage is with the following formats:
        ///     "&lt;quantity> &lt;unit>" -> "5.5 m" or with two quantities (mixed units) "1.5 kg 50 g".
        /// </remarks>
        /// <param name="str">String to parse. Typically in the form: {quantity} {unit}</param>
        /// <param name="provider">
        ///     Format to use for localization. Defaults to <see cref="UnitSystem.DefaultCulture" />.
        ///     Only the culture's <see cref="IFormatProvider.NumberFormat" /> is used and influences unit abbreviations.
        /// </param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns></returns>
        public static bool TryParse(string? str, IFormatProvider? provider, out Dip result)
        {
            return QuantityParser.Default.TryParse<Dip, DipUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <returns></returns>
        public static DipUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">
        ///     Format to use for localization. Defaults to <see cref="UnitSystem.DefaultCulture" />.
        ///     Only the culture's <see cref="IFormatProvider.NumberFormat" /> is used and influences unit abbreviations.
        /// </param>
        /// <returns>Resulting unit if successful.</returns>
        public static DipUnit ParseUnit(string str, IFormatProvider? provider)
        {
            return UnitParser.Default.Parse<DipUnit>(str, provider);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="unit">Resulting unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, out DipUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">
        ///     Format to use for localization. Defaults to <see cref="UnitSystem.DefaultCulture" />.
        ///     Only the culture's <see cref="IFormatProvider.NumberFormat" /> is used and influences unit abbreviations.
        /// </param>
        /// <param name="unit">Resulting unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, IFormatProvider? provider, out DipUnit unit)
        {
            return UnitParser.Default.TryParse<DipUnit>(str, provider, out unit);
        }

        #endregion

        #region Arithmetic Operators

        /// <summary>
        ///     Negate the value.
        /// </summary>
        public static Dip operator -(Dip right)
        {
            // Negation keeps the unit. Negating Zero gives -0.0, which still equals Zero under
            // double equality.
            return new Dip(-right.Value, right.Unit);
        }

        /// <summary>
        ///     Get <see cref="Dip" /> by adding <see cref="Dip" /> and <see cref="double" />.
        /// </summary>
        public static Dip operator +(Dip left, Dip right)
        {
            // The result keeps the left operand's unit, and right is converted into that unit
            // first. Example: 1 radian + 90 degrees ≈ 2.5707963 radians, while 90 degrees + 1
            // radian ≈ 147.2958 degrees.
            return new Dip(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>
        ///     Get <see cref="Dip" /> by subtracting <see cref="Dip" /> from <see cref="double" />.
        /// </summary>
        public static Dip operator -(Dip left, Dip right)
        {
            // Subtraction follows the same rule as addition: right is converted into left's unit,
            // and the result carries left's unit.
            return new Dip(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>
        ///     Get <see cref="Dip" /> by multiplying value with <see cref="double" />.
        /// </summary>
        public static Dip operator *(double left, Dip right)
        {
            // The scalar product keeps the quantity's own unit, so no conversion takes place.
            return new Dip(left * right.Value, right.Unit);
        }

        /// <summary>
        ///     Get <see cref="Dip" /> by multiplying value with <see cref="double" />.
        /// </summary>
        public static Dip operator *(Dip left, double right)
        {
            return new Dip(left.Value * right, left.Unit);
        }

        /// <summary>
        ///     Get <see cref="Dip" /> by dividing value by <see cref="double" />.
        /// </summary>
        public static Dip operator /(Dip left, double right)
        {
            // Dividing by zero gives Infinity, or NaN for a zero value, and the constructor
            // rejects either one.
            return new Dip(left.Value / right, left.Unit);
        }

        /// <summary>
        ///     Get ratio value from dividing <see cref="Dip" /> by <see cref="double" />.
        /// </summary>
        public static double operator /(Dip left, Dip right)
        {
            // Both sides are converted to radians, so the result is a unitless ratio whatever
            // units the operands hold. Example: 90 degrees / (Math.PI / 4 radians) ≈ 2. The result
            // does not pass through the constructor, so dividing by a zero angle returns Infinity
            // or NaN instead of throwing.
            return left.Radians / right.Radians;
        }

        #endregion

        #region Equality / IComparable

        /// <summary>
        ///     Returns true if less or equal to.
        /// </summary>
        /// <param name="left">The left value to compare.</param>
        /// <param name="right">The right value to compare.</param>
        public static bool operator <=(Dip left, Dip right)
        {
            // The right operand is converted into the left operand's unit before comparing, so the
            // conversion factor's rounding applies to these results as well.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>
        ///     Returns true if greater than or equal to.
        /// </summary>
        /// <param name="left">The left value to compare.</param>
        /// <param name="right">The right value to compare.</param>
        public static bool operator >=(Dip left, Dip right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>
        ///     Returns true if less than.
        /// </summary>
        /// <param name="left">The left value to compare.</param>
        /// <param name="right">The right value to compare.</param>
        public static bool operator <(Dip left, Dip right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>
        ///     Returns true if greater than.
        /// </summary>
        /// <param name="left">The left value to compare.</param>
        /// <param name="right">The right value to compare.</param>
        public static bool operator >(Dip left, Dip right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>
        ///     Returns true if exactly equal.
        /// </summary>
        /// <param name="left">The left value to compare.</param>
        /// <param name="right">The right value to compare.</param>
        public static bool operator ==(Dip left, Dip right)
        {
            return left.Equals(right);
        }

        /// <summary>
        ///     Returns true if not exactly equal.
        /// </summary>
        /// <param name="left">The left value to compare.</param>
        /// <param name="right">The right value to compare.</param>
        public static bool operator !=(Dip left, Dip right)
        {
            return !(left == right);
        }

        /// <inheritdoc />
        public int CompareTo(object? obj)
        {
            // A null argument throws here rather than sorting first, and any object that is not a
            // Dip throws ArgumentException.
            if (obj is null) throw new ArgumentNullException(nameof(obj));
            if (!(obj is Dip angle)) throw new ArgumentException("Expected type Dip.", nameof(obj));

            return CompareTo(angle);
        }

        /// <inheritdoc />
        public int CompareTo(Dip other)
        {
            // other is converted into this instance's unit, so the ordering follows the same
            // conversion rule as the relational operators.
            return _value.CompareTo(other.GetValueAs(Unit));
        }

        /// <inheritdoc />
        public override bool Equals(object? obj)
        {
            if (!(obj is Dip angle)) return false;

            return Equals(angle);
        }

        /// <inheritdoc />
        public bool Equals(Dip other)
        {
            // This is exact double equality after other is converted into this instance's unit.
            // Two values for the same angle in different units can differ in the last bits after
            // the factor is applied, so 180 degrees and Math.PI radians may compare unequal. Use
            // the tolerance overload for such checks.
            return _value.Equals(other.GetValueAs(Unit));
        }

        /// <summary>
        ///     Compare equality to another Angle within the given absolute or relative tolerance.
        /// </summary>
        /// <param name="other">The other Angle to compare to.</param>
        /// <param name="tolerance">The absolute or relative tolerance value.</param>
        /// <param name="comparisonType">The comparison type: either relative or absolute.</param>
        /// <returns>True if both values are within the given tolerance of each other, false otherwise.</returns>
        public bool Equals(Dip other, double tolerance, ComparisonType comparisonType)
        {
            // A negative tolerance is rejected before any conversion takes place.
            if (tolerance < 0)
            {
                throw new ArgumentOutOfRangeException(nameof(tolerance),
                    "Tolerance must be greater than or equal to 0.");
            }

            double currentValue = _value;
            // The tolerance is applied in this instance's unit. For a Degrees instance in absolute
            // mode, a tolerance of 0.01 means 0.01 degrees.
            double otherValueInCurrentUnit = other.As(Unit);
            return Comparison.Equals(currentValue, otherValueInCurrentUnit, tolerance, comparisonType);
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            return new
            {
                Info.Name,
                Value = GetValueInBaseUnit()
            }.GetHashCode();
        }

        #endregion

        #region Conversion Methods

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(DipUnit unit)
        {
            if (Unit == unit)
                return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <summary>
        ///     Convert to the unit representation <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>Value converted to the default unit in the given unit system.</returns>
        public double As(UnitSystem unitSystem)
        {
            if (unitSystem == null)
            {
                throw new ArgumentNullException(nameof(unitSystem));
            }

            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            return (firstUnitInfo != null)
                ? As(firstUnitInfo.Value)
                : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        double IQuantity.As(Enum unit)
        {
            // Through the untyped interface only DipUnit is accepted, and an enum of any other
            // type throws ArgumentException.
            if (!(unit is DipUnit angleUnit))
                throw new ArgumentException(
                    $"The given unit is of type {unit.GetType()}. Only {typeof(DipUnit)} is supported.",
                    nameof(unit));

            return As(angleUnit);
        }

        /// <inheritdoc/>
        bool IQuantity.Equals(IQuantity other, IQuantity tolerance)
        {
            return other is Dip typedOther && tolerance is Dip typedTolerance
                && Math.Abs(Value - typedOther.As(Unit)) <= typedTolerance.As(Unit);
        }

        /// <summary>
        ///     Converts this Dip to another Dip with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A Dip with the specified unit.</returns>
        public Dip ToUnit(DipUnit unit)
        {
            // The converted value goes back through the constructor, so a conversion result that
            // is out of range throws before a new Dip exists.
            var convertedValue = GetValueAs(unit);
            return new Dip(convertedValue, unit);
        }

        /// <summary>
        ///     Converts this Dip to another Dip with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A Dip with the specified unit.</returns>
        IQuantity IQuantity.ToUnit(Enum unit)
        {
            if (!(unit is DipUnit angleUnit))
                throw new ArgumentException(
                    $"The given unit is of type {unit.GetType()}. Only {typeof(DipUnit)} is supported.",
                    nameof(unit));

            return ToUnit(angleUnit);
        }

        /// <summary>
        ///     Converts this Dip to another Dip with the unit representation <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>A Dip with the specified unit.</returns>
        public Dip ToUnit(UnitSystem unitSystem)
        {
            if (unitSystem == null)
            {
                throw new ArgumentNullException(nameof(unitSystem));
            }

            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            return (firstUnitInfo != null)
                ? ToUnit(firstUnitInfo.Value)
                : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        /// <summary>
        ///     Converts this Dip to another IQuantity with the unit representation <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>A Dip with the specified unit.</returns>
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        /// <summary>
        /// Converts this Dip to another Dip with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A Dip with the specified unit.</returns>
        IQuantity<DipUnit> IQuantity<DipUnit>.ToUnit(DipUnit unit)
        {
            return ToUnit(unit);
        }

        /// <summary>
        /// Converts this Dip to another Dip with the unit representation <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>A Dip with the specified unit.</returns>
        IQuantity<DipUnit> IQuantity<DipUnit>.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        /// <summary>
        /// Every DipUnit member except Undefined needs a case here, a case in GetValueAs and an
        /// entry in Info. A member left out still compiles, but it throws NotImplementedException
        /// at its first conversion.
        /// </summary>
        private double GetValueInBaseUnit()
        {
            switch (Unit)
            {
                // The factor is pi/180, rounded to 15 significant digits. Example: 90 degrees
                // becomes 90 * 0.0174532925199433 ≈ 1.5707963 radians.
                case DipUnit.Degrees: return _value * 0.0174532925199433;
                case DipUnit.Radian: return _value;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        /// The result is always in Radian and follows the same rule as GetValueInBaseUnit.
        /// </summary>
        internal Dip ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new Dip(baseUnitValue, BaseUnit);
        }

        private double GetValueAs(DipUnit unit)
        {
            // When the target unit matches, the stored value is returned untouched, so the
            // conversion factor adds no rounding.
            if (Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch (unit)
            {
                // This divides by the same rounded factor that GetValueInBaseUnit multiplies by. A
                // degrees-to-radians-to-degrees round trip comes back close to the start value,
                // but it is not guaranteed to be bit-identical. Example: 1.5707963267949 radians /
                // 0.0174532925199433 ≈ 90 degrees.
                case DipUnit.Degrees: return baseUnitValue / 0.0174532925199433;
                case DipUnit.Radian: return baseUnitValue;


                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        #endregion

        #region ToString Methods

        /// <summary>
        ///     <para>Get default string representation of value and unit.</para>
        /// </summary>
        /// <returns>String representation.</returns>
        public override string ToString()
        {
            // "g" is the general format, which QuantityFormatter renders as value followed by
            // abbreviation.
            return ToString("g");
        }

        /// <summary>
        ///     <para>Get string representation of value and unit.</para>
        /// </summary>
        /// <param name="provider">
        ///     Format to use for localization and number formatting. Defaults to
        ///     <see cref="CultureInfo.CurrentUICulture" />
        ///     if null.
        /// </param>
        /// <returns>String representation.</returns>
        public string ToString(IFormatProvider? provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        ///     <para>Get string representation of value and unit.</para>
        /// </summary>
        /// <param name="provider">
        ///     Format to use for localization and number formatting. Defaults to
        ///     <see cref="CultureInfo.CurrentUICulture" />
        ///     if null.
        /// </param>
        /// <param name="significantDigitsAfterRadix">
        ///     The number of significant digits after the radix point. This can be e.g.used to set
        ///     the number of decimal places.
        /// </param>
        /// <returns>String representation.</returns>
        [Obsolete(
            "This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider? provider, int significantDigitsAfterRadix)
        {
            var value = Convert.ToDouble(Value);
            // The digit count becomes a numeric format string, which is then passed to the
            // args-based overload.
            var format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <summary>
        ///     <para>Get string representation of value and unit.</para>
        /// </summary>
        /// <param name="provider">
        ///     Format to use for localization and number formatting. Defaults to
        ///     <see cref="CultureInfo.CurrentUICulture" />
        ///     if null.
        /// </param>
        /// <param name="format">String format</param>
        /// <param name="args">Additional format provider arguments</param>
        /// <returns>String representation.</returns>
        /// <exception cref="FormatException">
        ///     The length of args is 0 or greater than 1.
        ///     -or-
        ///     The index of a format item is not zero.
        /// </exception>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        [SuppressMessage("ReSharper", "InconsistentNaming")]
        [SuppressMessage("Design", "CA1062: Validate arguments of public methods")]
        public string ToString(IFormatProvider? provider, string? format, params object?[] args)
        {
            if (format == null) throw new ArgumentNullException(nameof(format));
            if (args == null) throw new ArgumentNullException(nameof(args));
            // A null provider falls back to the current UI culture rather than the current
            // culture, and that culture drives both the number format and the abbreviations.
            provider = provider ?? CultureInfo.CurrentUICulture;

            var value = Convert.ToDouble(Value);
            var formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);

            return string.Format(provider, format, formatArgs);
        }

        /// <summary>
        ///     <para>Get string representation of value and unit.</para>
        /// </summary>
        /// <param name="format">String format.</param>
        /// <returns>String representation.</returns>
        public string ToString(string? format)
        {
            // The current UI culture is used, so numbers format according to CurrentUICulture, not
            // CurrentCulture.
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        ///     <para>Get string representation of value and unit given format provider.</para>
        /// </summary>
        /// <param name="format">String format.</param>
        /// <param name="provider">
        ///     Format to use for localization and number formatting. Defaults to
        ///     <see cref="CultureInfo.CurrentUICulture" />
        ///     if null.
        /// </param>
        /// <returns>String representation.</returns>
        public string ToString(string? format, IFormatProvider? provider)
        {
            return QuantityFormatter.Format<DipUnit>(this, format, provider);
        }

        #endregion
        #region Explicit implementations

        /// <summary>
        /// Returning Object makes Convert.ChangeType send targets that are not primitive types to
        /// ToType below.
        /// </summary>
        TypeCode IConvertible.GetTypeCode()
        {
            return TypeCode.Object;
        }

        bool IConvertible.ToBoolean(IFormatProvider? provider)
        {
            throw new InvalidCastException($"Converting {typeof(Dip)} to bool is not supported.");
        }

        byte IConvertible.ToByte(IFormatProvider? provider)
        {
            // The numeric IConvertible members use the stored value in its own unit rather than in
            // radians, and they ignore provider. Convert rounds to the nearest integer with ties
            // to even, so 2.5 becomes 2 and 3.5 becomes 4. It throws OverflowException when the
            // value lies outside the target type's range.
            return Convert.ToByte(_value);
        }

        char IConvertible.ToChar(IFormatProvider? provider)
        {
            throw new InvalidCastException($"Converting {typeof(Dip)} to char is not supported.");
        }

        DateTime IConvertible.ToDateTime(IFormatProvider? provider)
        {
            throw new InvalidCastException($"Converting {typeof(Dip)} to DateTime is not supported.");
        }

        decimal IConvertible.ToDecimal(IFormatProvider? provider)
        {
            return Convert.ToDecimal(_value);
        }

        double IConvertible.ToDouble(IFormatProvider? provider)
        {
            return Convert.ToDouble(_value);
        }

        short IConvertible.ToInt16(IFormatProvider? provider)
        {
            return Convert.ToInt16(_value);
        }

        int IConvertible.ToInt32(IFormatProvider? provider)
        {
            return Convert.ToInt32(_value);
        }

        long IConvertible.ToInt64(IFormatProvider? provider)
        {
            return Convert.ToInt64(_value);
        }

        sbyte IConvertible.ToSByte(IFormatProvider? provider)
        {
            return Convert.ToSByte(_value);
        }

        float IConvertible.ToSingle(IFormatProvider? provider)
        {
            return Convert.ToSingle(_value);
        }

        string IConvertible.ToString(IFormatProvider? provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        /// Only Dip itself, its unit, QuantityType, QuantityInfo and BaseDimensions are supported,
        /// and any other target throws InvalidCastException.
        /// </summary>
        object IConvertible.ToType(Type conversionType, IFormatProvider? provider)
        {
            if (conversionType == typeof(Dip))
                return this;
            if (conversionType == typeof(DipUnit))
                return Unit;
            // This returns the static QuantityType, which the static constructor sets to
            // Undefined.
            if (conversionType == typeof(QuantityType))
                return QuantityType;
            if (conversionType == typeof(QuantityInfo))
                return Info;
            if (conversionType == typeof(BaseDimensions))
                return BaseDimensions;

            throw new InvalidCastException(
                $"Converting {typeof(Dip)} to {conversionType} is not supported.");
        }

        ushort IConvertible.ToUInt16(IFormatProvider? provider)
        {
            return Convert.ToUInt16(_value);
        }

        uint IConvertible.ToUInt32(IFormatProvider? provider)
        {
            return Convert.ToUInt32(_value);
        }

        ulong IConvertible.ToUInt64(IFormatProvider? provider)
        {
            return Convert.ToUInt64(_value);
        }

        #endregion
    }
}
