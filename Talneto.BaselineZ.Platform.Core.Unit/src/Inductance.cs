using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using UnitsNet;
using UnitsNet.InternalHelpers;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;

// ReSharper disable once CheckNamespace

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    /// <summary>
    /// In electromagnetism and electronics, inductance is the property of an electrical conductor by which a change in current through
    /// that conductor induces an electromotive force in both the conductor itself and in any nearby conductors by magnetic induction. It
    /// is a measure of the amount of magnetic flux produced for a given electric current. An electrical conductor is said to have an
    /// inductance of one henry if an electric current that is changing at the rate of one ampere per second causes an
    /// electromotive force of one volt.
    /// </summary>
    public struct Inductance : IQuantity<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.InductanceUnit>, IQuantity, IFormattable, IEquatable<Inductance>, IComparable, IComparable<Inductance>, IConvertible
    {

        // ReSharper disable StaticMemberInGenericType

        /// <summary>
        /// The numeric value this quantity was constructed with.
        /// </summary>
        private readonly double _value;

        /// <summary>
        /// The unit this quantity was constructed with -or- <c>null</c> if default ctor was used.
        /// </summary>
        private readonly Talneto.BaselineZ.Platform.Core.UnitSystems.Units.InductanceUnit? _unit;

        /// <summary>
        /// The order of these assignments matters. MaxValue, MinValue and Zero are built through
        /// the constructor using BaseUnit, and Info receives Zero and BaseDimensions, so each value
        /// must be assigned before the line that reads it.
        /// </summary>
        static Inductance()
        {
            BaseUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.InductanceUnit.Henry;
            MaxValue = new Inductance(double.MaxValue, BaseUnit);
            MinValue = new Inductance(double.MinValue, BaseUnit);
            // Every instance reports Undefined here, so code that switches on QuantityType cannot
            // tell this quantity apart from others. Info.Name is the reliable identifier.
            QuantityType = UnitsNet.QuantityType.Undefined;
            // The list comes from the enum by reflection, so any new member shows up here
            // automatically. It still needs a case in GetValueInBaseUnit and GetValueAs, or
            // conversions throw NotImplementedException.
            Units = System.Enum.GetValues(typeof(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.InductanceUnit)).Cast<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.InductanceUnit>().Except(new Talneto.BaselineZ.Platform.Core.UnitSystems.Units.InductanceUnit[]{Talneto.BaselineZ.Platform.Core.UnitSystems.Units.InductanceUnit.Undefined}).ToArray();
            Zero = new Inductance(0, BaseUnit);
            // In UnitsNet's order (length, mass, time, current, temperature, amount, luminous
            // intensity), these are the dimensions of a henry: m²·kg·s⁻²·A⁻².
            BaseDimensions = new BaseDimensions(2, 1, -2, -2, 0, 0, 0);
            // Henry is the only unit registered here, and it is registered with
            // BaseUnits.Undefined. The UnitSystem-based constructor, As and ToUnit all search this
            // list, so whether they find a unit depends on how GetUnitInfosFor treats undefined
            // base units. When nothing is found they throw ArgumentException.
            Info = new QuantityInfo<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.InductanceUnit>("Inductance",
                new UnitInfo<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.InductanceUnit>[] {
            new UnitInfo<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.InductanceUnit>(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.InductanceUnit.Henry, "Henries", BaseUnits.Undefined),
                },
                BaseUnit,
                Zero,
                BaseDimensions);

        }

        /// <summary>
        /// Creates an instance of the quantity with the given numeric value in the given unit
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unit">The unit representation to construct this quantity with.</param>
        public Inductance(double value, Talneto.BaselineZ.Platform.Core.UnitSystems.Units.InductanceUnit unit)
        {
            // Rejecting Undefined means every constructed instance has a real unit. Only
            // default(Inductance) has a null _unit, and Unit then falls back to BaseUnit.
            if(unit == Talneto.BaselineZ.Platform.Core.UnitSystems.Units.InductanceUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", "unit");
            
            // Guard.EnsureValidNumber rejects NaN and infinities. Every operator below builds its
            // result through this constructor, so an overflowing sum or a division by zero throws
            // instead of returning an infinite or NaN quantity. For example, MaxValue + MaxValue
            // throws.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;

        }

        /// <summary>
        /// Creates an instance of the quantity with the given numeric value in the given unit
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unitSystem">The unit system the unit abbreviation is defined in. Default value is <see cref="UnitSystem.SI" /> which is SI v2.0.</param>
        
        public Inductance(double value, UnitSystem unitSystem)
        {
            if (unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));
            UnitInfo<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.InductanceUnit> firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            // The value is validated before the unit lookup. A NaN value therefore reports a value
            // error even when the unit system has no matching unit.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            // Only the first matching unit is used. If several units matched, the choice would
            // depend on their order in Info.
            _unit = (firstUnitInfo != null) ? firstUnitInfo.Value : throw new ArgumentException("No units were found for the given UnitSystem.", "unitSystem");
        }

        /// <summary>
        /// The <see cref="QuantityInfo"/> for this quantity.
        /// </summary>
        public static QuantityInfo<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.InductanceUnit> Info { get; }

        /// <summary>
        /// The <see cref="BaseDimensions" /> for this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        /// The base unit of Inductance, which is Henry. All conversions go via this value.
        /// </summary>
        public static Talneto.BaselineZ.Platform.Core.UnitSystems.Units.InductanceUnit BaseUnit { get; }

        /// <summary>
        /// Represents the largest possible value of Inductance
        /// </summary>

        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static Inductance MaxValue { get; }

        /// <summary>
        /// Represents the smallest possible value of Inductance
        /// </summary>

        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static Inductance MinValue { get; }

        /// <summary>
        /// The <see cref="QuantityType"/> of this quantity.
        /// </summary>

        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static UnitsNet.QuantityType QuantityType { get; }

        /// <summary>
        ///     All units of measurement for the Inductance quantity.
        /// </summary>
        public static Talneto.BaselineZ.Platform.Core.UnitSystems.Units.InductanceUnit[] Units { get; }

        /// <summary>
        /// Gets an instance of this quantity with a value of 0 in the base unit Henry.
        /// </summary>
        public static Inductance Zero { get; }

        /// <summary>
        /// The numeric value this quantity was constructed with.
        /// </summary>
        public double Value => _value;
        QuantityValue IQuantity.Value => _value;

        Enum IQuantity.Unit => Unit;

        /// <summary>
        ///     The unit representation this quantity was constructed with or the <see cref="BaseUnit" /> if default ctor was used.
        /// </summary>
        public Talneto.BaselineZ.Platform.Core.UnitSystems.Units.InductanceUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <summary>
        /// The <see cref="UnitsNet.QuantityInfo"/> of this quantity.
        /// </summary>
        public QuantityInfo<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.InductanceUnit> QuantityInfo => Info;

        /// <summary>
        /// The <see cref="UnitsNet.QuantityInfo"/> of this quantity.
        /// </summary>
        UnitsNet.QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        /// The <see cref="QuantityType"/> of this quantity.
        /// </summary>
        public UnitsNet.QuantityType Type => UnitsNet.QuantityType.Undefined;

        /// <summary>
        /// The <see cref="BaseDimensions"/> of this quantity.
        /// </summary>
        public BaseDimensions Dimensions => BaseDimensions;

        #region Conversion Properties

        /// <summary>
        ///     Get Inductance in Henries.
        /// </summary>
        public double Henries => As(InductanceUnit.Henry);

        #endregion

        #region Static Methods

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.InductanceUnit unit)
        {
            // A null provider is forwarded and resolved by the abbreviation cache.
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.InductanceUnit unit, IFormatProvider provider)
        {
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        #endregion

        #region Static Factory Methods

        /// <summary>
        ///     Creates an instance from the specified value expressed in <see cref="InductanceUnit.Henry" />.
        /// </summary>
        public static Inductance FromHenries(QuantityValue henries)
        {
            // QuantityValue is narrowed to double here, and then it goes through the same checks
            // as the constructor.
            return new Inductance((double)henries, InductanceUnit.Henry);
        }

        /// <summary>
        ///     Creates an instance from the specified <paramref name="value" /> and unit <paramref name="fromUnit" />.
        /// </summary>
        public static Inductance From(QuantityValue value, Talneto.BaselineZ.Platform.Core.UnitSystems.Units.InductanceUnit fromUnit)
        {
            return new Inductance((double)value, fromUnit);
        }
        #endregion

        #region Static Parse Methods

        /// <summary>
        /// Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;", such as the output from ToString() into an IQuantity.
        /// Requires a <see cref="UnitsNet.QuantityInfo"/> or the concrete Quantity Type to infer units from the unit string.
        /// </summary>
        /// <param name="str">Such as "5.5 m", "1ft2in" or "1twp1lb" for one or more quantities of length and mass.</param>
        /// <exception cref="ArgumentNullException">The given string was null.</exception>
        /// <exception cref="ArgumentException">The given string did not match the format or contained invalid values.</exception>
        /// <exception cref="AmbiguousUnitParseException">More than one unit is represented by the specified unit abbreviation.</exception>
        /// <returns>The successfully parsed length.</returns>
        public static Inductance Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        /// Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;", such as the output from ToString() into an IQuantity.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture"/>.</param>
        /// <exception cref="ArgumentNullException">The given string was null.</exception>
        /// <exception cref="ArgumentException">The given string did not match the format or contained invalid values.</exception>
        /// <exception cref="AmbiguousUnitParseException">More than one unit is represented by the specified unit abbreviation.</exception>
        /// <returns>The successfully parsed length.</returns>
        public static Inductance Parse(string str, IFormatProvider provider)
        {
            // From is passed as the factory, so a parsed number and unit go through the
            // constructor's Undefined-unit and NaN/infinity checks.
            return QuantityParser.Default.Parse<Inductance, Talneto.BaselineZ.Platform.Core.UnitSystems.Units.InductanceUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///   Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;", such as the output from ToString() into an IQuantity.
        /// </summary>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, out Inductance result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///   Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;", such as the output from ToString() into an IQuantity.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture"/>.</param>
        /// <param name="result">Resulting length if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, IFormatProvider provider, out Inductance result)
        {
            // Same factory as Parse, but failures are reported through the return value. On
            // failure, result holds the value left by the parser.
            return QuantityParser.Default.TryParse<Inductance, Talneto.BaselineZ.Platform.Core.UnitSystems.Units.InductanceUnit>(
                 str,
                 provider,
                 From,
                 out result);
        }

        /// <summary>
        /// Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <exception cref="ArgumentNullException">The given string was null.</exception>
        /// <exception cref="UnitsNetException">The given string could not be parsed.</exception>
        /// <exception cref="AmbiguousUnitParseException">More than one unit is represented by the specified unit abbreviation.</exception>
        /// <returns>Resulting unit.</returns>
        public static Talneto.BaselineZ.Platform.Core.UnitSystems.Units.InductanceUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        /// Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture"/>.</param>
        /// <exception cref="ArgumentNullException">The given string was null.</exception>
        /// <exception cref="UnitsNetException">The given string could not be parsed.</exception>
        /// <exception cref="AmbiguousUnitParseException">More than one unit is represented by the specified unit abbreviation.</exception>
        /// <returns>Resulting unit.</returns>
        public static Talneto.BaselineZ.Platform.Core.UnitSystems.Units.InductanceUnit ParseUnit(string str, IFormatProvider provider)
        {
            // The string must contain only a unit abbreviation. An abbreviation shared by several
            // units throws AmbiguousUnitParseException.
            return UnitParser.Default.Parse<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.InductanceUnit>(str, provider);
        }

        /// <summary>
        /// Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="unit">Resulting unit.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, out Talneto.BaselineZ.Platform.Core.UnitSystems.Units.InductanceUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        /// Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture"/>.</param>
        /// <param name="unit">Resulting unit.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, IFormatProvider provider, out Talneto.BaselineZ.Platform.Core.UnitSystems.Units.InductanceUnit unit)
        {
            return UnitParser.Default.TryParse<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.InductanceUnit>(str, provider, out unit);
        }

        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static Inductance operator -(Inductance right)
        {
            // Negation keeps the unit. Zero gives zero, and no validation can fail because
            // negating a finite value stays finite.
            return new Inductance(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="Inductance" /> from adding two <see cref="Inductance" />.</summary>
        public static Inductance operator +(Inductance left, Inductance right)
        {
            // The result keeps the left operand's unit, and the right operand is converted into it
            // first. The same rule applies to subtraction.
            return new Inductance(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="Inductance" /> from subtracting two <see cref="Inductance" />.</summary>
        public static Inductance operator -(Inductance left, Inductance right)
        {
            return new Inductance(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="Inductance" /> from multiplying value and <see cref="Inductance" />.</summary>
        public static Inductance operator *(double left, Inductance right)
        {
            // Scaling keeps the right operand's unit. Scaling by a factor that overflows to
            // infinity throws.
            return new Inductance(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="Inductance" /> from multiplying value and <see cref="Inductance" />.</summary>
        public static Inductance operator *(Inductance left, double right)
        {
            return new Inductance(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="Inductance" /> from dividing <see cref="Inductance" /> by value.</summary>
        public static Inductance operator /(Inductance left, double right)
        {
            // Dividing by 0 yields infinity or NaN, which the constructor rejects, so this throws
            // rather than returning an unbounded quantity.
            return new Inductance(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="Inductance" /> by <see cref="Inductance" />.</summary>
        public static double operator /(Inductance left, Inductance right)
        {
            // The ratio is taken in henries and returned as a plain double, so it is not
            // validated. For example, 2 H / 0.5 H = 4, while dividing by a zero quantity gives
            // infinity or NaN without throwing.
            return left.Henries / right.Henries;
        }
        #endregion

        #region Relational Operators

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(Inductance left, Inductance right)
        {
            // The right operand is converted into the left operand's unit, so mixed-unit
            // comparisons depend on conversion rounding. NaN cannot reach here because the
            // constructor rejects it.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(Inductance left, Inductance right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(Inductance left, Inductance right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(Inductance left, Inductance right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(Inductance left, Inductance right)
        {
            // This is exact, not tolerant, equality; the same rounding caveat as
            // Equals(Inductance) applies.
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(Inductance left, Inductance right)
        {
            return !(left == right);
        }

        /// <inheritdoc />
        public int CompareTo(object obj)
        {
            // A null argument throws instead of sorting first, and any object that is not an
            // Inductance throws ArgumentException.
            if (obj == null) throw new ArgumentNullException(nameof(obj));
            if (!(obj is Inductance objInductance)) throw new ArgumentException("Expected type Inductance.", nameof(obj));
            return CompareTo(objInductance);
        }

        /// <inheritdoc />
        public int CompareTo(Inductance other)
        {
            // The other value is converted into this instance's unit before comparing, so the
            // result is taken in this instance's unit.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <summary>Indicates whether the current object is equal to another object of the same type.</summary>
        /// <param name="obj">An object to compare with this object.</param>
        public override bool Equals(object obj)
        {
            // Any object that is not an Inductance, boxed or otherwise, is simply unequal rather
            // than an error.
            if (obj is null || !(obj is Inductance objInductance))
                return false;

            return Equals(objInductance);
        }

        /// <summary>Indicates whether the current quantity is equal to another quantity.</summary>
        /// <param name="other">A quantity to compare with this object.</param>
        public bool Equals(Inductance other)
        {
            // This is exact double equality after converting the other value into this instance's
            // unit. Any rounding from conversion makes two equal-looking values compare unequal;
            // use the tolerance overload for that case.
            return _value.Equals(other.GetValueAs(this.Unit));
        }

        /// <summary>
        /// <para>
        /// Compare equality to another Inductance within the given absolute or relative tolerance.
        /// <para>
        /// See <a href="https://github.com/angularsen/UnitsNet/issues/452">Issue #452</a> for why we're not going to add
        /// operator== and GetHashCode.
        /// </para>
        /// </para>
        /// </summary>
        /// <param name="other">The other Inductance to compare to.</param>
        /// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
        /// <param name="comparisonType">The comparison type. Value is either relative or absolute.</param>
        /// <exception cref="ArgumentOutOfRangeException">Tolerance must be greater than or equal to 0.</exception>
        public bool Equals(Inductance other, double tolerance, ComparisonType comparisonType)
        {
            // A negative tolerance is rejected. A tolerance of 0 behaves like exact equality.
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException("tolerance", "Tolerance must be greater than or equal to 0.");
            double value = this.Value;
            // The other quantity is converted into this instance's unit, not always into henries,
            // and the tolerance is applied in that unit. With a relative tolerance of 0.01, 100 H
            // and 100.5 H are equal because 0.5 ≤ 100 × 0.01 = 1.
            double otherValueInThisUnits = other.As(Unit);
            return UnitsNet.Comparison.Equals(value, otherValueInThisUnits, tolerance, comparisonType);
        }

        /// <inheritdoc />
        bool IQuantity.Equals(IQuantity other, IQuantity tolerance)
        {
            return other is Inductance otherInductance && tolerance is Inductance toleranceInductance && Math.Abs(Value - otherInductance.As(Unit)) <= toleranceInductance.As(Unit);
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            // This uses Unit rather than _unit, so default(Inductance) and Zero produce the same
            // hash, which matches their equality. Info.Name keeps this hash distinct from other
            // quantities that have the same value and unit.
            return new { Info.Name, Value, Unit }.GetHashCode();
        }

        #endregion

        #region Conversion Methods

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.InductanceUnit unit)
        {
            // When the units match, the stored value is returned without conversion.
            if (Unit == unit)
                return Convert.ToDouble(Value);

            return Convert.ToDouble(GetValueAs(unit));
        }

        /// <summary>
        /// Converts this Inductance to another Inductance with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A Inductance with the specified unit.</returns>
        public Inductance ToUnit(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.InductanceUnit unit)
        {
            // The value is converted before construction, so the result passes the same validation
            // as any new instance.
            var convertedValue = GetValueAs(unit);
            return new Inductance(convertedValue, unit);
        }
        /// <summary>
        /// Convert to the specified <paramref name="unitSystem"/>. The unit system defines the <see cref="BaseUnits"/> to convert to.
        /// <para>
        /// Conversion will fail if multiple target units are defined for a base unit. This is an opportunity to define and
        /// use <see cref="UnitAbbreviationsCache.MapUnitToAbbreviation"/> and/or construct your own <see cref="UnitSystem"/>.
        /// </para>
        /// </summary>
        /// <param name="unitSystem">System of base units to convert to.</param>
        /// <exception cref="ArgumentNullException"><paramref name="unitSystem"/> is null.</exception>
        /// <exception cref="InvalidOperationException">Cannot convert when more than one target unit is mapped to a base unit.</exception>
        /// <exception cref="ArgumentException">No units were found for the given unit system.</exception>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(UnitSystem unitSystem)
        {
            if (unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));
            // Only the first matching unit is used. If no unit matches, this throws
            // ArgumentException instead of returning a value.
            UnitInfo<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.InductanceUnit> firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            return (firstUnitInfo != null)
                ? As(firstUnitInfo.Value)
                : throw new ArgumentException("No units were found for the given UnitSystem.", "unitSystem");

        }

        /// <summary>
        /// Convert to the specified <paramref name="unit"/>.
        /// </summary>
        /// <param name="unit">Unit to convert to.</param>
        /// <exception cref="ArgumentException"><paramref name="unit"/> is not the expected type.</exception>
        /// <returns>Value converted to the specified unit.</returns>
        double IQuantity.As(Enum unit)
        {
            // Only InductanceUnit is accepted. An enum of any other type throws ArgumentException
            // rather than attempting a cross-quantity conversion.
            if(!(unit is Talneto.BaselineZ.Platform.Core.UnitSystems.Units.InductanceUnit typedUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.InductanceUnit)} is supported.", nameof(unit));
                
            return As(typedUnit);
        }

        /// <summary>
        /// Converts this Inductance to another Inductance with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A Inductance with the specified unit.</returns>
        IQuantity IQuantity.ToUnit(Enum unit)
        {
            if(!(unit is Talneto.BaselineZ.Platform.Core.UnitSystems.Units.InductanceUnit typedUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.InductanceUnit)} is supported.", nameof(unit));
                
            return ToUnit(typedUnit);
        }

        /// <summary>
        /// Convert to the specified <paramref name="unitSystem"/>. The unit system defines the <see cref="BaseUnits"/> to convert to.
        /// <para>
        /// Conversion will fail if multiple target units are defined for a base unit. This is an opportunity to define and
        /// use <see cref="UnitAbbreviationsCache.MapUnitToAbbreviation"/> and/or construct your own <see cref="UnitSystem"/>.
        /// </para>
        /// </summary>
        /// <param name="unitSystem">System of base units to convert to.</param>
        /// <exception cref="ArgumentNullException"><paramref name="unitSystem"/> is null.</exception>
        /// <exception cref="InvalidOperationException">Cannot convert when more than one target unit is mapped to a base unit.</exception>
        /// <exception cref="ArgumentException">No units were found for the given unit system.</exception>
        /// <returns>A Inductance with units converted to <see cref="BaseUnits"/>.</returns>
        public Inductance ToUnit(UnitSystem unitSystem)
        {
            if (unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));
            UnitInfo<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.InductanceUnit> firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            return (firstUnitInfo != null)
                ? ToUnit(firstUnitInfo.Value)
                : throw new ArgumentException("No units were found for the given UnitSystem.", "unitSystem");
        }


        /// <summary>
        /// Convert to the specified <paramref name="unitSystem"/>. The unit system defines the <see cref="BaseUnits"/> to convert to.
        /// <para>
        /// Conversion will fail if multiple target units are defined for a base unit. This is an opportunity to define and
        /// use <see cref="UnitAbbreviationsCache.MapUnitToAbbreviation"/> and/or construct your own <see cref="UnitSystem"/>.
        /// </para>
        /// </summary>
        /// <param name="unitSystem">System of base units to convert to.</param>
        /// <exception cref="ArgumentNullException"><paramref name="unitSystem"/> is null.</exception>
        /// <exception cref="InvalidOperationException">Cannot convert when more than one target unit is mapped to a base unit.</exception>
        /// <exception cref="ArgumentException">No units were found for the given unit system.</exception>
        /// <returns>A Inductance with units converted to <see cref="BaseUnits"/>.</returns>
        UnitsNet.IQuantity IQuantity.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        IQuantity<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.InductanceUnit> IQuantity<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.InductanceUnit>.ToUnit(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.InductanceUnit unit)
        {
            return ToUnit(unit);
        }

        IQuantity<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.InductanceUnit> IQuantity<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.InductanceUnit>.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        /// <summary>
        ///     Converts the current value + unit to the base unit.
        ///     This is typically the first step in converting from one unit to another.
        /// </summary>
        /// <returns>The value in the base unit representation.</returns>
        private double GetValueInBaseUnit()
        {
            // Only units with a case here can be converted. Any other unit, including one newly
            // added to the enum, throws NotImplementedException. That exception also surfaces from
            // As, ToUnit, arithmetic, comparison and equality whenever the two units differ.
            switch (Unit)
            {
                case InductanceUnit.Henry: return _value;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        /// The result is always expressed in Henry, whatever the unit it started in.
        /// </summary>
        internal Inductance ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new Inductance(baseUnitValue, BaseUnit);
        }

        private double GetValueAs(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.InductanceUnit unit)
        {
            // When the units match, the stored value is returned as is. This skips the round trip
            // through henries, so no rounding is added.
            if (Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            // This is the second step of a two-step conversion: the value goes from its stored
            // unit to henries above, then from henries to the target here. A new unit needs a case
            // in both switches.
            switch (unit)
            {
                case InductanceUnit.Henry: return baseUnitValue;

                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        #endregion

        #region ToString Methods

        /// <summary>
        ///     Get default string representation of value and unit.
        /// </summary>
        public override string ToString()
        {
            // The format "g" selects the general numeric format together with the unit
            // abbreviation.
            return ToString("g");
        }

        /// <summary>
        /// Get string representation of value and unit. Using current culture.
        /// </summary>
        /// <param name="provider">Format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentUICulture"/> if null.</param>
        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="provider">Format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
        [Obsolete ("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            var value = Convert.ToDouble(Value);
            // The significant-digit count is converted into a format string, which is then handed
            // to the provider-and-format overload.
            var format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="provider">Format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <param name="format">String format to use. Must contain two place holders for the numeric value and unit abbreviation.  Default format is "{0:0.##} {1}".</param>
        /// <param name="args">Arguments for string format. Value and unit abbreviation are inserted in that order at index 0 and 1.</param>
		[Obsolete ("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if (format == null) 
				throw new ArgumentNullException(nameof(format));
			if (args == null) 
				throw new ArgumentNullException(nameof(args));

            // A null provider falls back to CurrentUICulture before the format arguments are
            // built, so the abbreviation and the number use the same culture.
            provider = provider ?? CultureInfo.CurrentUICulture;
            var value = Convert.ToDouble(Value);
            // The value and the abbreviation are placed at indexes 0 and 1, ahead of the caller's
            // args. A custom format must therefore refer to its own arguments from index 2.
            var formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
            return string.Format(provider, format, formatArgs);
        }
		
	    /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="format">String format to use with ToUnit.</param>
        public string ToString(string format)
        {
            // The UI culture is used for both the number and the abbreviation, not CurrentCulture.
            // A caller formatting for data exchange should pass a provider explicitly.
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        ///     Get string representation of value and unit. Using current culture.
        /// </summary>
        /// <param name="format">String format to use. The specifier "g" will be replaced by the symbol for the unit or the abbreviation based on the culture. Use "a" for abbreviation, "s" for symbol.</param>
        /// <param name="provider">Format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentUICulture"/> if null.</param>
        public string ToString(string format, System.IFormatProvider provider)
        {
            return UnitsNet.QuantityFormatter.Format<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.InductanceUnit>(this, format, provider);
        }
        #endregion

        #region IConvertible Methods

        /// <summary>
        /// This is not a primitive type, so it reports Object. Callers must use the typed To*
        /// members or ToType.
        /// </summary>
        TypeCode IConvertible.GetTypeCode()
        {
            return TypeCode.Object;
        }

        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            // There is no meaningful boolean, character or date form of a quantity, so these
            // conversions always throw.
            throw new InvalidCastException($"Converting {typeof(Inductance)} to bool is not supported.");
        }

        byte IConvertible.ToByte(IFormatProvider provider)
        {
            // The integer conversions use the raw stored value in its own unit, not henries.
            // Convert rounds half to even (2.5 becomes 2, 3.5 becomes 4) and throws
            // OverflowException when the value is out of range.
            return Convert.ToByte(_value);
        }

        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(Inductance)} to char is not supported.");
        }

        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(Inductance)} to DateTime is not supported.");
        }

        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            // Doubles beyond decimal's range, such as MaxValue's value, throw OverflowException
            // here.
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
            // Values beyond float's range become infinity here rather than throwing.
            return Convert.ToSingle(_value);
        }

        string IConvertible.ToString(IFormatProvider provider)
        {
            // Matches ToString(), but with the caller's provider.
            return ToString("g", provider);
        }

        /// <summary>
        /// Only the quantity itself, its unit, QuantityType, Info and BaseDimensions are supported.
        /// QuantityType yields Undefined, and every other type throws InvalidCastException.
        /// </summary>
        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            if(conversionType == typeof(Inductance))
                return this;
            else if(conversionType == typeof(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.InductanceUnit))
                return Unit;
            else if(conversionType == typeof(UnitsNet.QuantityType))
                return Inductance.QuantityType;
            else if(conversionType == typeof(UnitsNet.QuantityInfo))
                return Inductance.Info;
            else if(conversionType == typeof(BaseDimensions))
                return Inductance.BaseDimensions;
            else
                throw new InvalidCastException($"Converting {typeof(Inductance)} to {conversionType} is not supported.");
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
