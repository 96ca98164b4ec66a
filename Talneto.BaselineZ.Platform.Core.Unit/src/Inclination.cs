using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
using JetBrains.Annotations;
using UnitsNet;
using UnitsNet.InternalHelpers;
using UnitsNet.Units;

// ReSharper disable once CheckNamespace
namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    /// <summary>
    ///     The angle between a plane of reference and another plane or axis, such as the axis of the earth and the plane
    ///     of the horizon.
    /// </summary>
    public struct Inclination :
        IQuantity<InclinationUnit>,
        IEquatable<Inclination>,
        IComparable,
        IComparable<Inclination>,
        IConvertible
    {
        /// <summary>
        ///     Value of the quantity.
        /// </summary>
        private readonly double _value;

        /// <summary>
        ///     Unit of the quantity.
        /// </summary>
        private readonly InclinationUnit? _unit;

        /// <summary>
        ///     Constructs an instance of <see cref="Inclination" /> class.
        /// </summary>
        /// <param name="value">Value of the quantity.</param>
        /// <param name="unit">Unit reference of the quantity.</param>
        public Inclination(double value, InclinationUnit unit)
        {
            // Undefined is rejected up front, so a constructed instance always has a concrete
            // unit. Only default(Inclination) lacks one. MaxValue, MinValue and Zero run this
            // constructor during type initialization. They rely on BaseUnit being initialized
            // first, which holds because its initializer appears above theirs.
            if (unit == InclinationUnit.Undefined) {
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));
            }
            // NaN and positive or negative infinity are rejected here with ArgumentException.
            // Every operator and conversion that builds a new Inclination goes through this check.
            // So an overflowing or undefined result surfaces as an exception rather than as a
            // stored NaN or infinity.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        ///     Constructs an instance of <see cref="Inclination" /> class.
        /// </summary>
        /// <param name="value">Value of the quantity.</param>
        /// <param name="unitSystem">Unit system from which to retrieve an appropriate unit representation.</param>
        public Inclination(double value, UnitSystem unitSystem)
        {
            if (unitSystem == null) {
                throw new ArgumentNullException(nameof(unitSystem));
            }

            // Of the units whose base units match the system, only the first in Info's list is
            // used. That list is Degrees, then Radian.
            var unitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            _value = Guard.EnsureValidNumber(value, nameof(value));
            // The value is validated before the unit lookup can fail. A NaN value therefore
            // reports against "value" even when the unit system has no match.
            _unit = unitInfo != null ? unitInfo.Value : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        /// <summary>
        ///     Gets the quantity's unit.
        /// </summary>
        public InclinationUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <summary>
        ///     The base unit of <see cref="Inclination" />, which is Radian. All conversions go via this value.
        /// </summary>
        public static InclinationUnit BaseUnit { get; } = InclinationUnit.Radian;

        /// <summary>
        ///     Represents the largest possible value of <see cref="Inclination" />.
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static Inclination MaxValue { get; } = new Inclination(double.MaxValue, BaseUnit);

        /// <summary>
        ///     Represents the smallest possible value of <see cref="Inclination" />.
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static Inclination MinValue { get; } = new Inclination(double.MinValue, BaseUnit);

        /// <summary>
        ///     The quantity type of <see cref="Inclination" />.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; } = QuantityType.Undefined;

        /// <summary>
        ///     All units of measurement for the <see cref="Inclination" /> quantity.
        /// </summary>
        public static InclinationUnit[] Units { get; } = Enum.GetValues(typeof(InclinationUnit)).Cast<InclinationUnit>().Except(new[] { InclinationUnit.Undefined }).ToArray();

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit <see cref="BaseUnit" />.
        /// </summary>
        public static Inclination Zero { get; } = new Inclination(0, BaseUnit);

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; } = BaseDimensions.Dimensionless;

        /// <summary>
        ///     Information about the <see cref="Inclination" /> quantity and its units.
        /// </summary>
        public static QuantityInfo<InclinationUnit> Info { get; } = new QuantityInfo<InclinationUnit>(
            "Inclination",
            new[]
            {
                new UnitInfo<InclinationUnit>(InclinationUnit.Degrees, "Degrees", BaseUnits.Undefined),
                new UnitInfo<InclinationUnit>(InclinationUnit.Radian, "Radians", BaseUnits.Undefined)
            },
            BaseUnit,
            Zero,
            BaseDimensions);

        /// <summary>
        ///     Get <see cref="Inclination" /> in <see cref="InclinationUnit.Degrees" />.
        /// </summary>
        public double Degrees => As(InclinationUnit.Degrees);

        /// <summary>
        ///     Get <see cref="Inclination" /> in <see cref="InclinationUnit.Radian" />.
        /// </summary>
        public double Radians => As(InclinationUnit.Radian);

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        // ReSharper disable once UnusedParameter.Global
        [PublicAPI]
        public static string GetAbbreviation(InclinationUnit unit)
        {
            // A null provider is passed through, and the abbreviation cache then picks the
            // culture.
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <returns>Unit abbreviation string.</returns>
        // ReSharper disable once UnusedParameter.Global
        [PublicAPI]
        public static string GetAbbreviation(InclinationUnit unit, [CanBeNull] IFormatProvider provider)
        {
            // This reads the default abbreviation for the unit from the shared cache. A unit with
            // no abbreviation registered for InclinationUnit cannot be formatted or parsed.
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        /// <summary>
        ///     Creates a <see cref="Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.Inclination" /> from <see cref="InclinationUnit.Degrees" />.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        [PublicAPI]
        public static Inclination FromDegrees(QuantityValue degrees)
        {
            // QuantityValue may carry a decimal, which is narrowed to double here before
            // validation.
            return new Inclination((double)degrees, InclinationUnit.Degrees);
        }

        /// <summary>
        ///     Creates a <see cref="Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.Inclination" /> from <see cref="InclinationUnit.Radian" />.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        [PublicAPI]
        public static Inclination FromRadians(QuantityValue radians)
        {
            return new Inclination((double)radians, InclinationUnit.Radian);
        }

        /// <summary>
        ///     Creates a <see cref="Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.Inclination" /> from <see cref="QuantityValue" /> by using the given
        ///     <see cref="InclinationUnit" />.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        [PublicAPI]
        public static Inclination From(QuantityValue value, InclinationUnit fromUnit)
        {
            // Parse and TryParse hand this method to the parser as the factory for the number and
            // unit they read. An Undefined unit throws here.
            return new Inclination((double)value, fromUnit);
        }

        #region Static methods

        /// <inheritdoc
        ///     cref="M:Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.Inclination.Parse(System.String,System.IFormatProvider)" />
        [PublicAPI]
        public static Inclination Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with the value and unit symbol. If string is null or empty, null is returned.
        ///     <para>
        ///         Example:
        ///         <example>Inclination.Parse("55 m", CultureInfo.GetCultureInfo("en-US"));</example>
        ///     </para>
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit.
        ///     Defaults to <see cref="System.Globalization.CultureInfo.CurrentCulture" /> if null.
        /// </param>
        /// <exception cref="ArgumentNullException">Value is null.</exception>
        /// <exception cref="ArgumentException">Error parsing string.</exception>
        [PublicAPI]
        public static Inclination Parse(string str, IFormatProvider provider)
        {
            // The parser reads the number, resolves the unit from registered abbreviations, and
            // then calls From. A failure in any step throws.
            return QuantityParser.Default.Parse<Inclination, InclinationUnit>(
                str,
                provider,
                From);
        }

        /// <inheritdoc
        ///     cref="M:Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.Inclination.TryParse(System.String,System.IFormatProvider,Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.Inclination@)" />
        [PublicAPI]
        public static bool TryParse([CanBeNull] string str, out Inclination result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with quantity and unit into its number representation and <see cref="InclinationUnit" /> with
        ///     the provided format provider. Typical format: {number} {unit}, such as "5.5 m".
        /// </summary>
        /// <param name="str">
        ///     String with quantity and unit, such as "5.4 m" to parse into number and unit.
        /// </param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit. Defaults to <see cref="System.Globalization.CultureInfo.CurrentCulture" /> if null.
        /// </param>
        /// <param name="result">The parsed value if successful.</param>
        /// <returns>
        ///     True if successful, otherwise false.
        /// </returns>
        [PublicAPI]
        public static bool TryParse([CanBeNull] string str, [CanBeNull] IFormatProvider provider, out Inclination result)
        {
            // This is the same pipeline as Parse, but it reports failure through the return value
            // and leaves result as default.
            return QuantityParser.Default.TryParse<Inclination, InclinationUnit>(
                str,
                provider,
                From,
                out result);
        }
        #endregion

        /// <inheritdoc
        ///     cref="M:Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.Inclination.ParseUnit(System.String,System.IFormatProvider)" />
        [PublicAPI]
        public static InclinationUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit.
        ///     Defaults to <see cref="System.Globalization.CultureInfo.CurrentCulture" /> if null.
        /// </param>
        /// <exception cref="ArgumentNullException">Value is null.</exception>
        /// <exception cref="ArgumentException">Error parsing string.</exception>
        [PublicAPI]
        public static InclinationUnit ParseUnit(string str, [CanBeNull] IFormatProvider provider)
        {
            // Only abbreviations registered for InclinationUnit in the default cache are
            // recognised.
            return UnitParser.Default.Parse<InclinationUnit>(str, provider);
        }

        /// <inheritdoc
        ///     cref="M:Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.Inclination.TryParseUnit(System.String,System.IFormatProvider,Talneto.BaselineZ.Platform.Core.UnitSystems.Units.InclinationUnit@)" />
        [PublicAPI]
        public static bool TryParseUnit(string str, out InclinationUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit.
        ///     Defaults to <see cref="System.Globalization.CultureInfo.CurrentCulture" /> if null.
        /// </param>
        /// <param name="unit">Resulting unit symbol.</param>
        /// <returns>True if successful, otherwise false.</returns>
        [PublicAPI]
        public static bool TryParseUnit(string str, [CanBeNull] IFormatProvider provider, out InclinationUnit unit)
        {
            // This returns false instead of throwing when no registered abbreviation matches.
            return UnitParser.Default.TryParse<InclinationUnit>(str, provider, out unit);
        }

        #region Operators

        /// <summary>Negate the value.</summary>
        public static Inclination operator -(Inclination right)
        {
            // Negation keeps the operand's unit and does no conversion.
            return new Inclination(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.Inclination" /> from adding two <see cref="Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.Inclination" />.</summary>
        public static Inclination operator +(Inclination left, Inclination right)
        {
            // The result is in the left operand's unit, with the right operand converted into it.
            // For example, 90 Degrees plus about 1.5708 radians gives about 180 Degrees.
            return new Inclination(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.Inclination" /> from subtracting two <see cref="Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.Inclination" />.</summary>
        public static Inclination operator -(Inclination left, Inclination right)
        {
            // Like addition, the result takes the left operand's unit.
            return new Inclination(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.Inclination" /> from multiplying value and <see cref="Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.Inclination" />.</summary>
        public static Inclination operator *(double left, Inclination right)
        {
            // No unit conversion happens here. The result keeps the quantity's own unit, and a
            // product that overflows to infinity is rejected by the constructor.
            return new Inclination(left*right.Value, right.Unit);
        }

        /// <summary>Get <see cref="Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.Inclination" /> from multiplying value and <see cref="Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.Inclination" />.</summary>
        public static Inclination operator *(Inclination left, double right)
        {
            return new Inclination(left.Value*right, left.Unit);
        }

        /// <summary>Get <see cref="Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.Inclination" /> from dividing <see cref="Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.Inclination" /> by value.</summary>
        public static Inclination operator /(Inclination left, double right)
        {
            // This divides in the left operand's unit. Dividing by 0 gives infinity, or NaN for
            // 0/0, and the constructor rejects both with ArgumentException.
            return new Inclination(left.Value/right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.Inclination" /> by <see cref="Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.Inclination" />.</summary>
        public static double operator /(Inclination left, Inclination right)
        {
            // The ratio is taken in radians, so the operands' units do not matter. For example, 90
            // Degrees divided by π radians is about 0.5. Unlike the scalar division, a zero
            // divisor returns infinity or NaN as a plain double instead of throwing.
            return left.Radians/right.Radians;
        }

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(Inclination left, Inclination right)
        {
            // All four relational operators convert the right operand into the left operand's
            // unit. Swapping operands can change which value carries the conversion rounding.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater or equal to.</summary>
        public static bool operator >=(Inclination left, Inclination right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(Inclination left, Inclination right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(Inclination left, Inclination right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        [Pure]
        public static bool operator ==(Inclination left, Inclination right)
        {
            // This forwards to the exact Equals, so the cross-unit rounding caveat applies here
            // too.
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        [Pure]
        public static bool operator !=(Inclination left, Inclination right)
        {
            return !left.Equals(right);
        }

        #endregion

        #region IComparable Members

        /// <summary>Compares this instance to a specified object and returns an indication of their relative values.</summary>
        /// <param name="obj">An object to compare to this instance, or null.</param>
        /// <returns>
        ///     A signed number indicating the relative values of this instance and the obj parameter.
        ///     <list type="table">
        ///         <listheader>
        ///             <term>Value</term>
        ///             <description>Description</description>
        ///         </listheader>
        ///         <item>
        ///             <term>&lt; 0</term>
        ///             <description>This</description>
        ///             <description>
        ///                 instance is less than ; or this instance is not a
        ///                 number (<see cref="F:System.Double.NaN" />) and  is a number.
        ///             </description>
        ///         </item>
        ///         <item>
        ///             <term>0</term>
        ///             <description>This instance is equal to .</description>
        ///         </item>
        ///         <item>
        ///             <term>&gt; 0</term>
        ///             <description>
        ///                 This instance is greater than ; or  is null or not a number
        ///                 (<see cref="F:System.Double.NaN" />) and this instance  is a number.
        ///             </description>
        ///         </item>
        ///     </list>
        /// </returns>
        /// <exception cref="ArgumentException">Expected type Inclination.</exception>
        /// <exception cref="ArgumentNullException">Passing null is not supported.</exception>
        public int CompareTo(object obj)
        {
            // Null throws rather than sorting first. Callers that sort boxed values must not
            // include null entries.
            if (obj == null) {
                throw new ArgumentNullException(nameof(obj));
            }

            // Only a boxed Inclination is accepted. Any other quantity type throws instead of
            // being converted.
            if (!(obj is Inclination asInclination)) {
                throw new ArgumentException("Expected type Inclination.", nameof(obj));
            }

            return CompareTo(asInclination);
        }

        /// <summary>Compares this instance to a specified <see cref="Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.Inclination" /> object and returns an integer that indicates whether the value of this instance is less than, equal to, or greater than the value of the specified object.</summary>
        /// <returns>A signed number indicating the relative values of this instance and the value parameter.</returns>
        public int CompareTo(Inclination other)
        {
            // The other value is converted into this instance's unit. a.CompareTo(b) and
            // b.CompareTo(a) may therefore round differently when units differ.
            return _value.CompareTo(other.GetValueAs(Unit));
        }

        #endregion

        #region Equality / IEquatable<Inclination> Members

        /// <summary>Returns a value indicating whether this instance is equal to a specified <see cref="System.Object" /> value.</summary>
        /// <param name="obj">An object to compare to this instance.</param>
        /// <returns>True if <paramref name="obj" /> is an instance of <see cref="Inclination" /> and equals the value of this instance; otherwise, false.</returns>
        [Pure]
        public override bool Equals(object obj)
        {
            // Any non-Inclination object, including other quantity types, is simply not equal,
            // with no exception.
            if (obj is null || !(obj is Inclination asInclination)) {
                return false;
            }

            return Equals(asInclination);
        }

        /// <summary>Returns a value indicating whether this instance is equal to a specified <see cref="Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.Inclination" /> value.</summary>
        /// <param name="other">A <see cref="Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.Inclination" /> value to compare to this instance.</param>
        /// <returns>True if the current value of this instance equals the value of <paramref name="other" />; otherwise, false.</returns>
        [Pure]
        public bool Equals(Inclination other)
        {
            // This is exact double equality after converting the other value into this instance's
            // unit. Because that conversion rounds, values meant to be equal in different units
            // can compare unequal. The tolerance overload exists for that case.
            return _value.Equals(other.GetValueAs(Unit));
        }

        /// <summary>
        ///     Returns a value indicating whether this instance is equal to a specified <see cref="Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.Inclination" /> value within
        ///     <paramref name="tolerance" />
        ///     .
        /// </summary>
        /// <param name="other">A <see cref="Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.Inclination" /> value to compare to this instance.</param>
        /// <param name="tolerance">
        ///     The maximum difference for being considered equal. The value must be greater than or equal to 0.
        /// </param>
        /// <returns>
        ///     True if the current value of this instance is within the given <paramref name="tolerance" />; otherwise, false.
        /// </returns>
        /// <exception cref="ArgumentOutOfRangeException">
        ///     The <paramref name="tolerance" /> must be greater than or equal to 0.
        /// </exception>
        [Pure]
        public bool Equals(Inclination other, double tolerance, ComparisonType comparisonType)
        {
            // Zero is allowed, so the smallest tolerance demands equality within the comparison's
            // rounding of the converted value.
            if (tolerance < 0) {
                throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");
            }

            double thisValue = Value;
            // The other value is converted into this instance's unit before comparing. For an
            // absolute comparison the tolerance is therefore in this unit: with this instance in
            // Degrees, 0.5 allows half a degree either way.
            double otherValueInThisUnits = other.As(Unit);

            return Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
        }

        /// <inheritdoc />
        bool IQuantity.Equals(IQuantity other, IQuantity tolerance)
        {
            return other is Inclination otherInclination && tolerance is Inclination toleranceInclination && Math.Abs(Value - otherInclination.As(Unit)) <= toleranceInclination.As(Unit);
        }

        /// <summary>
        ///     Returns the hash code for this instance.
        /// </summary>
        /// <returns>A 32-bit signed integer hash code.</returns>
        [Pure]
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
        ///     Converts this Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.Inclination to another Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.Inclination with the unit representation
        ///     <paramref name="unit" />.
        /// </summary>
        /// <param name="unit">The unit to convert to.</param>
        /// <returns>A Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.Inclination with the specified unit.</returns>
        public Inclination ToUnit(InclinationUnit unit)
        {
            // When the unit already matches, GetValueAs returns the stored value, so ToUnit with
            // the same unit yields an equal copy.
            var convertedValue = GetValueAs(unit);
            return new Inclination(convertedValue, unit);
        }

        IQuantity IQuantity.ToUnit(Enum unit)
        {
            // Units from any other enum type are rejected, since only InclinationUnit has
            // conversion cases.
            if (!(unit is InclinationUnit unitAsInclinationUnit)) {
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(InclinationUnit)} is supported.", nameof(unit));
            }

            return ToUnit(unitAsInclinationUnit);
        }

        /// <summary>
        ///     Converts to <see cref="Inclination" /> in unit representation based on the
        ///     <see cref="T:UnitsNet.UnitSystem" /> given.
        ///     <para>If multiple base unit representations are defined, it will return the first unit found.</para>
        /// </summary>
        /// <param name="unitSystem">The unit system to use when searching for a unit representation.</param>
        /// <returns>A <see cref="Inclination" /> with the first found unit representation.</returns>
        /// <exception cref="ArgumentException">No units were found for the given UnitSystem.</exception>
        /// <exception cref="ArgumentNullException">The <paramref name="unitSystem" /> is null.</exception>
        public Inclination ToUnit(UnitSystem unitSystem)
        {
            if (unitSystem == null) {
                throw new ArgumentNullException(nameof(unitSystem));
            }

            // This uses the same first-match rule as the UnitSystem constructor, and it throws
            // when nothing matches.
            var unitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            return unitInfo != null ? ToUnit(unitInfo.Value) : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        /// <summary>
        /// Returning the struct through the interface boxes it.
        /// </summary>
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        IQuantity<InclinationUnit> IQuantity<InclinationUnit>.ToUnit(InclinationUnit unit)
        {
            return ToUnit(unit);
        }

        IQuantity<InclinationUnit> IQuantity<InclinationUnit>.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        /// <summary>
        ///     Converts the current value + unit to the base unit.
        ///     This is typically the first unit found in the Enum with BaseUnitAttribute applied.
        /// </summary>
        /// <returns>Value in base unit.</returns>
        private double GetValueInBaseUnit()
        {
            // This switches on Unit, not _unit. A default(Inclination) has no stored unit, so it
            // is read as a Radian value. Any member added to InclinationUnit needs a case here and
            // in GetValueAs. Without one, every conversion, comparison and arithmetic involving
            // that unit throws NotImplementedException.
            switch (Unit) {
                case InclinationUnit.Degrees:
                    // Degrees are converted by multiplying with the degrees-to-radians factor
                    // 3.14159265358979/180, about 0.0174533. For example, 90 Degrees becomes about
                    // 1.5708 radians.
                    return _value*(3.14159265358979/180.0);
                case InclinationUnit.Radian:
                    return _value;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        ///     Converts the current value + unit to the base unit.
        ///     This is typically the first unit found in the Enum with BaseUnitAttribute applied.
        /// </summary>
        /// <returns>Value in base unit.</returns>
        internal Inclination ToBaseUnit()
        {
            // The result is always in Radian, whatever the source unit.
            var baseUnitValue = GetValueInBaseUnit();
            return new Inclination(baseUnitValue, BaseUnit);
        }

        /// <summary>
        ///     Converts the current value to the specified unit.
        /// </summary>
        /// <param name="unit">The unit to convert to.</param>
        /// <returns>Value in the specified unit.</returns>
        private double GetValueAs(InclinationUnit unit)
        {
            // If the unit already matches, the stored value is returned untouched. This avoids the
            // round trip through radians. For example, 90 Degrees read as Degrees stays exactly 90
            // and does not pick up multiply-then-divide rounding.
            if (Unit == unit) {
                return _value;
            }

            // Every cross-unit conversion goes through the base unit, Radian. The result is two
            // floating-point steps away from the stored value.
            double baseUnitValue = GetValueInBaseUnit();

            switch (unit) {
                case InclinationUnit.Degrees:
                    // This divides by the same factor used in GetValueInBaseUnit, so Degrees to
                    // radians and back lands close to the start but is not guaranteed to be
                    // bit-identical. For example, about 1.5708 radians gives about 90 Degrees.
                    return baseUnitValue/(3.14159265358979/180.0);
                case InclinationUnit.Radian:
                    return baseUnitValue;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        #endregion

        #region ToString Methods

        /// <summary>
        ///     Get default string representation of value and unit using <see cref="System.Globalization.CultureInfo.CurrentCulture" />.
        /// </summary>
        /// <returns>String representation.</returns>
        [PublicAPI]
        public override string ToString()
        {
            // "g" is the general format handled by QuantityFormatter.
            return ToString("g");
        }

        /// <summary>
        ///     Get string representation of value and unit. Using two significant digits after radix.
        /// </summary>
        /// <returns>String representation.</returns>
        [PublicAPI]
        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            var value = Convert.ToDouble(Value);
            // This builds a number format that keeps the requested count of significant digits
            // after the radix for this value's magnitude.
            var format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);
            // This binds to the params overload with no extra arguments. The value and
            // abbreviation become format arguments 0 and 1, so the format from GetFormat must
            // refer to those indices.
            return ToString(provider, format);
        }

        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="provider">Format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <param name="format">String format to use.</param>
        /// <param name="args">Arguments for string format. Value and unit are implictly included as arguments 0 and 1.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, [NotNull] string format, [NotNull] params object[] args)
        {
            if (format == null) {
                throw new ArgumentNullException(nameof(format));
            }
            if (args == null) {
                throw new ArgumentNullException(nameof(args));
            }
            // A null provider falls back to CurrentUICulture. That culture then drives both number
            // formatting and the unit abbreviation lookup.
            provider = provider ?? CultureInfo.CurrentUICulture;

            double value = Convert.ToDouble(Value);
            // The value and unit abbreviation are placed at indices 0 and 1, and the caller's args
            // follow from index 2.
            object[] formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);

            return string.Format(provider, format, formatArgs);
        }

        /// <summary>
        ///     Get string representation of value and unit using current culture for formatting.
        /// </summary>
        /// <param name="format">String format to use.</param>
        /// <returns>String representation.</returns>
        [PublicAPI]
        public string ToString(string format)
        {
            // Formatting here uses CurrentUICulture, so both number formatting and abbreviations
            // follow the UI culture.
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        ///     Get string representation of value and unit. Using two significant digits after radix.
        /// </summary>
        /// <returns>String representation.</returns>
        [PublicAPI]
        public string ToString(string format, IFormatProvider provider)
        {
            // QuantityFormatter interprets the format letters, such as "g" or "s2" for a given
            // count of significant digits after the radix.
            return QuantityFormatter.Format(this, format, provider);
        }
        #endregion

        #region IConvertible Members

        /// <summary>
        /// Reporting Object means general conversions are routed to ToType rather than treated as a
        /// primitive.
        /// </summary>
        TypeCode IConvertible.GetTypeCode()
        {
            return TypeCode.Object;
        }

        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(Inclination)} to bool is not supported.");
        }

        byte IConvertible.ToByte(IFormatProvider provider)
        {
            // Every numeric IConvertible conversion uses the stored value in its own unit, not
            // radians. For example, 90 Degrees converts to 90, not about 1.57. Integral targets
            // round to the nearest whole number and throw OverflowException when out of range. For
            // example, a negative value throws here.
            return Convert.ToByte(_value);
        }

        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(Inclination)} to char is not supported.");
        }

        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(Inclination)} to {nameof(DateTime)} is not supported.");
        }

        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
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
            // The value is rounded to the nearest integer, and values outside Int32 range throw
            // OverflowException.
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
            // This uses the "g" format with the given provider.
            return ToString(provider);
        }

        /// <inheritdoc cref="IConvertible.ToType" />
        [NotNull]
        object IConvertible.ToType(Type conversionType, [CanBeNull] IFormatProvider provider)
        {
            // Only these non-numeric target types are supported. Numeric targets go through the
            // dedicated To* members above, and anything else throws InvalidCastException.
            if (conversionType == typeof(Inclination)) {
                return this;
            }
            if (conversionType == typeof(InclinationUnit)) {
                return Unit;
            }
            if (conversionType == typeof(QuantityType)) {
                // This returns QuantityType.Undefined, since Inclination has no entry in the
                // library's quantity type list.
                return QuantityType;
            }
            if (conversionType == typeof(QuantityInfo)) {
                return Info;
            }
            if (conversionType == typeof(BaseDimensions)) {
                return BaseDimensions;
            }
            throw new InvalidCastException($"Converting {typeof(Inclination)} to {conversionType} is not supported.");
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

QuantityValue IQuantity.Value => _value;
        #region Implementation of IQuantity

        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        public double Value => _value;

        /// <summary>
        /// Exposing the unit as System.Enum boxes it.
        /// </summary>
        System.Enum IQuantity.Unit => Unit;
        public UnitsNet.QuantityInfo<InclinationUnit> QuantityInfo => Info;

        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        ///     The <see cref="Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.Inclination" /> quantity type.
        /// </summary>
        public QuantityType Type => QuantityType.Undefined;

        /// <summary>
        ///     The <see cref="Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.Inclination" /> dimensions.
        /// </summary>
        public BaseDimensions Dimensions => BaseDimensions;

        double IQuantity.As(Enum unit)
        {
            // This rejects non-InclinationUnit enums, as the IQuantity.ToUnit overload does.
            if (!(unit is InclinationUnit unitAsInclinationUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(InclinationUnit)} is supported.", nameof(unit));

            return As(unitAsInclinationUnit);
        }

        /// <summary>
        ///     Converts this <see cref="Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.Inclination" /> to another Inclination with the specified <see cref="System.Double" />
        ///     representation.
        /// </summary>
        /// <returns>A Inclination with the specified representation.</returns>
        public double As(InclinationUnit unit)
        {
            // A matching unit returns the stored value without conversion rounding.
            if (Unit == unit) {
                return Convert.ToDouble(Value);
            }

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <summary>
        ///     Converts to <see cref="Inclination" /> in unit representation based on the
        ///     <see cref="T:UnitsNet.UnitSystem" /> given.
        ///     <para>If multiple base unit representations are defined, it will return as the first unit found.</para>
        /// </summary>
        /// <param name="unitSystem">The unit system to use when searching for a unit representation.</param>
        /// <returns>A <see cref="Inclination" /> with the first found unit representation.</returns>
        /// <exception cref="ArgumentException">No units were found for the given UnitSystem.</exception>
        /// <exception cref="ArgumentNullException">The <paramref name="unitSystem" /> is null.</exception>
        public double As(UnitSystem unitSystem)
        {
            if (unitSystem == null) {
                throw new ArgumentNullException(nameof(unitSystem));
            }

            // The first matching unit in Info's list decides the unit of the returned number.
            var unitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            return unitInfo != null ? As(unitInfo.Value) : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        #endregion
    }
}
