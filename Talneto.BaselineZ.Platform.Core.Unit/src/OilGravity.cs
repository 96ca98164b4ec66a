using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
using JetBrains.Annotations;
using UnitsNet;
using UnitsNet.InternalHelpers;
using UnitsNet.Units;

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    /// <summary>
    /// Oil Gravity
    /// </summary>
    /// <remarks>
    /// https://en.wikipedia.org/wiki/API_gravity
    /// </remarks>
    public struct OilGravity : IQuantity<OilGravityUnit>, IQuantity, IFormattable, IEquatable<OilGravity>, IComparable, IComparable<OilGravity>, IConvertible
    {
        private readonly double _value;
        /// <summary>
        /// Nullable so that default(OilGravity) still reads as a valid quantity. With no unit
        /// stored, Unit falls back to BaseUnit, so a default instance is 0 in One.
        /// </summary>
        private readonly OilGravityUnit? _unit;

        /// <summary>
        /// Order matters here. BaseUnit is assigned first because MaxValue, MinValue and Zero are
        /// built with it, and Zero must exist before Info, which receives it.
        /// </summary>
        static OilGravity()
        {
            BaseUnit = OilGravityUnit.One;
            MaxValue = new OilGravity(double.MaxValue, BaseUnit);
            MinValue = new OilGravity(double.MinValue, BaseUnit);
            QuantityType = QuantityType.Undefined;
            // Undefined is a placeholder that the constructor rejects, so it is left out of the
            // list of usable units.
            Units = Enum.GetValues(typeof(OilGravityUnit)).Cast<OilGravityUnit>().Except(new[] { OilGravityUnit.Undefined }).ToArray();
            Zero = new OilGravity(0, BaseUnit);
            BaseDimensions = BaseDimensions.Dimensionless;
            Info = new QuantityInfo<OilGravityUnit>("OilGravity",
                new UnitInfo<OilGravityUnit>[]
                {
                    new UnitInfo<OilGravityUnit>(OilGravityUnit.DApi, "DApis", BaseUnits.Undefined),
                    new UnitInfo<OilGravityUnit>(OilGravityUnit.One, "Ones", BaseUnits.Undefined),
                },
                BaseUnit, Zero, BaseDimensions);
        }

        public OilGravity(double value, OilGravityUnit unit)
        {
            // Undefined is rejected here so that every stored unit has a conversion case.
            if (unit == OilGravityUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));
            // Every construction path passes through this check, including the arithmetic
            // operators, parsing and unit conversion. A result that overflows to infinity or
            // becomes NaN therefore throws instead of being stored; for example MaxValue * 2 or
            // Zero / 0 throws here.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        public OilGravity(double value, [NotNull] UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));
            // This picks the first registered unit whose base units match the system, and a null
            // system throws before the lookup.
            var firstOrDefault = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            // The value is validated before the unit lookup. An invalid number is therefore
            // reported even when the unit system is also unsupported.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = firstOrDefault != null ? firstOrDefault.Value : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        public static QuantityInfo<OilGravityUnit> Info { get; }

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        /// The <see cref="OilGravityUnit" /> used when no prefix is used.
        /// </summary>
        public static OilGravityUnit BaseUnit { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit One.
        /// </summary>
        public static OilGravity Zero { get; }

        /// <summary>
        /// Gets the value of this quantity.
        /// </summary>
        public double Value => _value;
        QuantityValue IQuantity.Value => _value;

        /// <summary>
        /// This exposes the unit boxed as Enum for callers that handle quantities only through
        /// IQuantity.
        /// </summary>
        Enum IQuantity.Unit => Unit;

        /// <summary>
        /// Gets the unit used to construct this quantity.
        /// </summary>
        public OilGravityUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <summary>
        ///     Gets the <see cref="Info" /> of this quantity.
        /// </summary>
        public QuantityInfo<OilGravityUnit> QuantityInfo => Info;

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
        ///     Gets the largest possible value of this quantity.
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static OilGravity MaxValue { get; }

        /// <summary>
        ///     Gets the smallest possible value of this quantity.
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static OilGravity MinValue { get; }

        /// <summary>
        ///     Gets the <see cref="QuantityType" /> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///     All units of measurement for this quantity.
        /// </summary>
        public static OilGravityUnit[] Units { get; }

        /// <summary>
        ///     Gets the value of this quantity in API Degrees (°API).
        /// </summary>
        public double DApis => As(OilGravityUnit.DApi);

        /// <summary>
        ///     Gets the value of this quantity in Ones (1).
        /// </summary>
        public double Ones => As(OilGravityUnit.One);

        #region Static Methods

        /// <summary> Get unit abbreviation string. </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(OilGravityUnit unit)
        {
            return GetAbbreviation(unit, null);
        }

        /// <summary> Get unit abbreviation string. </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(OilGravityUnit unit, IFormatProvider provider)
        {
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        #endregion

        #region Static Factory Methods

        /// <summary>
        ///     Get <see cref="OilGravity" /> from <see cref="OilGravityUnit.DApi" />.
        /// </summary>
        public static OilGravity FromDApis(QuantityValue dapis)
        {
            return new OilGravity((double)dapis, OilGravityUnit.DApi);
        }

        /// <summary>
        ///     Get <see cref="OilGravity" /> from <see cref="OilGravityUnit.One" />.
        /// </summary>
        public static OilGravity FromOnes(QuantityValue ones)
        {
            return new OilGravity((double)ones, OilGravityUnit.One);
        }

        /// <summary>
        ///     Creates an
        ///     <see cref="T:Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.OilGravity" />
        ///     from the specified
        ///     <paramref name="value" />
        ///     .
        /// </summary>
        public static OilGravity From(QuantityValue value, OilGravityUnit fromUnit)
        {
            return new OilGravity((double)value, fromUnit);
        }

        #endregion

        #region Static Parse Methods

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;", such as "5.5 m" or in the
        ///     case of two quantities "1° 30′".
        /// </summary>
        /// <remarks>
        ///     This method will infer the format to use from the current culture, see <see cref="Parse(string,IFormatProvider)"/> to
        ///     specify a specific format provider.
        /// </remarks>
        /// <exception cref="ArgumentNullException">The value of 'str' cannot be null.</exception>
        /// <exception cref="ArgumentException">
        ///     Expected string to have one or two pairs of quantity and unit in the format
        ///     "&lt;quantity&gt; &lt;unit&gt;". Eg. "5.5 m" or "1° 30′"
        /// </exception>
        /// <exception cref="UnitsNetException">
        ///     If anything else goes wrong, typically due to a bug or unhandled case. We wrap
        ///     exceptions in <see cref="UnitsNetException" /> to allow you to distinguish
        ///     Units.NET exceptions from other exceptions.
        /// </exception>
        public static OilGravity Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;", such as "5.5 m" or in the
        ///     case of two quantities "1° 30′".
        /// </summary>
        /// <param name="str">String to parse.</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to the current culture if null.</param>
        /// <exception cref="ArgumentNullException">The value of 'str' cannot be null.</exception>
        /// <exception cref="ArgumentException">
        ///     Expected string to have one or two pairs of quantity and unit in the format
        ///     "&lt;quantity&gt; &lt;unit&gt;". Eg. "5.5 m" or "1° 30′"
        /// </exception>
        /// <exception cref="UnitsNetException">
        ///     If anything else goes wrong, typically due to a bug or unhandled case. We wrap
        ///     exceptions in <see cref="UnitsNetException" /> to allow you to distinguish
        ///     Units.NET exceptions from other exceptions.
        /// </exception>
        public static OilGravity Parse(string str, IFormatProvider provider)
        {
            // From is passed as the factory, so parsed numbers and units go through the same
            // validation as the constructor.
            return QuantityParser.Default.Parse<OilGravity, OilGravityUnit> (
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;", such as "5.5 m" or
        ///     in the case of two quantities "1° 30′".
        /// </summary>
        /// <param name="str">String to parse.</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        public static bool TryParse(string str, out OilGravity result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;", such as "5.5 m" or
        ///     in the case of two quantities "1° 30′".
        /// </summary>
        /// <param name="str">String to parse.</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to the current culture if null.</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        public static bool TryParse(string str, IFormatProvider provider, out OilGravity result)
        {
            var parsed = QuantityParser.Default.TryParse<OilGravity, OilGravityUnit>(
                str,
                provider,
                From,
                out OilGravity resultValue);
            // On failure the result is default, which reads as 0 in One because Unit falls back to
            // BaseUnit.
            result = parsed ? (OilGravity) resultValue : default;
            return parsed;
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <remarks>
        ///     This method will infer the format to use from the current culture. See
        ///     <see cref="ParseUnit(string,IFormatProvider)" /> to specify a specific format provider.
        /// </remarks>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <exception cref="ArgumentNullException">Error parsing string.</exception>
        /// <exception cref="UnitsNetException">
        ///     If anything else goes wrong, typically due to a bug or unhandled case. We wrap
        ///     exceptions in <see cref="UnitsNetException" /> to allow you to distinguish
        ///     Units.NET exceptions from other exceptions.
        /// </exception>
        public static OilGravityUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to the current culture if null.</param>
        /// <exception cref="ArgumentNullException">Error parsing string.</exception>
        /// <exception cref="UnitsNetException">
        ///     If anything else goes wrong, typically due to a bug or unhandled case. We wrap
        ///     exceptions in <see cref="UnitsNetException" /> to allow you to distinguish
        ///     Units.NET exceptions from other exceptions.
        /// </exception>
        public static OilGravityUnit ParseUnit(string str, IFormatProvider provider)
        {
            return UnitParser.Default.Parse<OilGravityUnit>(str, provider);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <remarks>
        ///     This method will infer the format to use from the current culture.  See
        ///     <see cref="TryParseUnit(string,IFormatProvider,out OilGravityUnit)" /> to
        ///     specify a specific format provider.
        /// </remarks>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="unit">Resulting unit if successful.</param>
        public static bool TryParseUnit(string str, out OilGravityUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to the current culture if null.</param>
        /// <param name="unit">Resulting unit if successful.</param>
        public static bool TryParseUnit(string str, IFormatProvider provider, out OilGravityUnit unit)
        {
            return UnitParser.Default.TryParse<OilGravityUnit>(str, provider, out unit);
        }

        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static OilGravity operator -(OilGravity right)
        {
            // Negation keeps the unit. A value of 0 becomes -0, which Equals still treats as equal
            // to 0.
            return new OilGravity(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="OilGravity" /> by adding two <see cref="OilGravity" />, which must be of the same type.</summary>
        public static OilGravity operator +(OilGravity left, OilGravity right)
        {
            // The result keeps the left operand's unit, and the right operand is first converted
            // into that unit. So 10 One + x is a One quantity whose number is 10 plus x expressed
            // in One.
            return new OilGravity(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="OilGravity" /> by subtracting two <see cref="OilGravity" />, which must be of the same type.</summary>
        public static OilGravity operator -(OilGravity left, OilGravity right)
        {
            return new OilGravity(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="OilGravity" /> by multiplying value with a number.</summary>
        public static OilGravity operator *(double left, OilGravity right)
        {
            return new OilGravity(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="OilGravity" /> by multiplying value with a number.</summary>
        public static OilGravity operator *(OilGravity left, double right)
        {
            return new OilGravity(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="OilGravity" /> by dividing value by a number.</summary>
        public static OilGravity operator /(OilGravity left, double right)
        {
            // Dividing by 0 produces an infinity or NaN, which the constructor rejects with an
            // exception.
            return new OilGravity(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing two <see cref="OilGravity" /> quantities.</summary>
        public static double operator /(OilGravity left, OilGravity right)
        {
            // Both sides are read in One, so the ratio does not depend on the units the operands
            // were built with.
            return left.Ones / right.Ones;
        }

        #endregion

        #region Comparison Operators

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(OilGravity left, OilGravity right)
        {
            // Comparisons convert the right operand into the left operand's unit and then compare
            // the raw numbers.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(OilGravity left, OilGravity right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(OilGravity left, OilGravity right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(OilGravity left, OilGravity right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(OilGravity left, OilGravity right)
        {
            // This is exact double equality after conversion. Use the tolerance overload of Equals
            // when the values come from arithmetic or parsing.
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(OilGravity left, OilGravity right)
        {
            return !(left == right);
        }

        #endregion

        #region Equality / IComparable

        public int CompareTo(object obj)
        {
            // A null argument throws here rather than sorting first. Any object that is not an
            // OilGravity throws ArgumentException.
            if (obj is null) throw new ArgumentNullException(nameof(obj));
            if (!(obj is OilGravity objOilGravity))
                throw new ArgumentException("Expected type OilGravity.", nameof(obj));

            return CompareTo(objOilGravity);
        }

        public int CompareTo(OilGravity other)
        {
            // The other quantity is converted into this unit, so the sign of the result agrees
            // with the comparison operators.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        public override bool Equals(object obj)
        {
            // Unlike CompareTo(object), a null or foreign object simply yields false here.
            if (obj is null || !(obj is OilGravity objOilGravity))
                return false;

            return Equals(objOilGravity);
        }

        /// <summary>
        ///     <para>Compare equality to another OilGravity within the given absolute or relative tolerance.</para>
        /// </summary>
        /// <param name="other">The other OilGravity to compare to.</param>
        /// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
        /// <param name="comparisonType">The comparison type: either relative or absolute.</param>
        /// <returns>True if the difference between the two values is not greater than the specified tolerance.</returns>
        public bool Equals(OilGravity other, double tolerance, ComparisonType comparisonType)
        {
            // A negative tolerance throws, and a zero tolerance demands an exact match.
            if (tolerance < 0)
                throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");

            double thisValue = this.Value;
            double otherValueConverted = other.As(this.Unit);
            // Absolute mode allows a difference up to the tolerance, so 30 and 30.2 with tolerance
            // 0.5 are equal. Relative mode scales the tolerance by this value, so 10 and 10.4 with
            // 0.05 allow a difference of 0.5 and are equal.
            return Comparison.Equals(thisValue, otherValueConverted, tolerance, comparisonType);
        }

        /// <inheritdoc />
        bool IQuantity.Equals(IQuantity other, IQuantity tolerance)
        {
            return other is OilGravity otherOilGravity && tolerance is OilGravity toleranceOilGravity && Math.Abs(Value - otherOilGravity.As(Unit)) <= toleranceOilGravity.As(Unit);
        }

        /// <summary>
        ///     Returns the hash code for this instance.
        /// </summary>
        /// <returns>A 32-bit signed integer that is the hash code for this instance.</returns>
        public override int GetHashCode()
        {
            return new { QuantityType = QuantityInfo.Name, Value = GetValueInBaseUnit() }.GetHashCode();
        }

        public bool Equals(OilGravity other)
        {
            return _value.Equals(other.GetValueAs(this.Unit));
        }

        #endregion

        #region Conversion

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(OilGravityUnit unit)
        {
            // For the same unit, the stored number comes back unchanged without going through the
            // conversion switch.
            if (Unit == unit)
                return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <summary>
        ///     Convert to the unit of the provided unit system.
        /// </summary>
        /// <returns>Value converted to the unit of the specified unit system.</returns>
        /// <exception cref="ArgumentException">The given unit system is not supported.</exception>
        public double As([NotNull] UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));
            // When no registered unit matches the system's base units, this throws
            // ArgumentException instead of falling back to BaseUnit.
            var firstOrNull = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if (firstOrNull == null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
            return As(firstOrNull.Value);
        }

        /// <inheritdoc />
        double IQuantity.As(Enum unit)
        {
            // Only OilGravityUnit is accepted here. Units of other quantities throw
            // ArgumentException instead of being converted.
            if (!(unit is OilGravityUnit unitAsOilGravityUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(OilGravityUnit)} is supported.", nameof(unit));
            
            return As(unitAsOilGravityUnit);
        }

        /// <summary>
        ///     Converts this OilGravity to another OilGravity with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A OilGravity with the specified unit.</returns>
        public OilGravity ToUnit(OilGravityUnit unit)
        {
            // The target unit is checked in GetValueAs before construction. ToUnit(Undefined)
            // therefore throws NotImplementedException from the switch, not the constructor's
            // ArgumentException.
            var convertedValue = GetValueAs(unit);
            return new OilGravity(convertedValue, unit);
        }

        /// <inheritdoc />
        IQuantity IQuantity.ToUnit(Enum unit)
        {
            // Same rule as IQuantity.As: a unit enum from another quantity throws
            // ArgumentException.
            if (!(unit is OilGravityUnit unitAsOilGravityUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(OilGravityUnit)} is supported.", nameof(unit));
            return ToUnit(unitAsOilGravityUnit);
        }

        /// <summary>
        ///     Converts this <see cref="OilGravity"/> to another <see cref="OilGravity"/> with the unit representation <paramref name="unitSystem"/>.</summary>
        /// <returns>A <see cref="OilGravity"/> with the specified unit system.</returns>
        /// <exception cref="ArgumentException">The given unit system is not supported.</exception>
        [UsedImplicitly]
        public OilGravity ToUnit([NotNull] UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));
            var firstOrNull = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            // The throw sits inside the argument, so an unsupported system fails before any
            // conversion. This guarantees firstOrNull is non-null on the next line.
            var convertedValue = GetValueAs(firstOrNull?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem)));
            return new OilGravity(convertedValue, firstOrNull.Value);
        }

        /// <summary>
        ///     Converts to a <see cref="OilGravity"/> with the corresponding unit for the provided unit system if existing.</summary>
        /// <returns>A <see cref="OilGravity"/> with the corresponding unit for the provided unit system.</returns>
        /// <exception cref="ArgumentException">The given unit system is not supported.</exception>
        [UsedImplicitly]
        IQuantity IQuantity.ToUnit([NotNull] UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        /// <summary>
        ///     Converts this OilGravity to another OilGravity with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A OilGravity with the specified unit.</returns>
        IQuantity<OilGravityUnit> IQuantity<OilGravityUnit>.ToUnit(OilGravityUnit unit)
        {
            return ToUnit(unit);
        }

        /// <summary>
        ///     Converts to a <see cref="OilGravity"/> with the corresponding unit for the provided unit system if existing.</summary>
        /// <returns>A <see cref="OilGravity"/> with the corresponding unit for the provided unit system.</returns>
        /// <exception cref="ArgumentException">The given unit system is not supported.</exception>
        [UsedImplicitly]
        IQuantity<OilGravityUnit> IQuantity<OilGravityUnit>.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        private double GetValueInBaseUnit()
        {
            // Every unit except Undefined needs a case here and in GetValueAs. A unit added to
            // OilGravityUnit without one makes every conversion involving it throw
            // NotImplementedException, even though Units lists it automatically.
            switch (Unit)
            {
                case OilGravityUnit.DApi: return 141.5/(_value + 131.5);
                case OilGravityUnit.One: return _value;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }
        
        internal OilGravity ToBaseUnit()
        {
            // Rebuilding through the constructor keeps the result in One and reapplies the number
            // validation.
            var baseUnitValue = GetValueInBaseUnit();
            return new OilGravity(baseUnitValue, BaseUnit);
        }

        private double GetValueAs(OilGravityUnit unit)
        {
            // A same-unit request returns the stored number directly. The base-unit switch is only
            // consulted when the units differ.
            if (Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();
            
            switch (unit)
            {
                case OilGravityUnit.DApi: return 141.5/baseUnitValue - 131.5;
                case OilGravityUnit.One: return baseUnitValue;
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
            return ToString("g");
        }

        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="provider">Format to use for localization and number formatting.</param>
        /// <returns>String representation.</returns>
        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="provider">Format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            var value = Convert.ToDouble(Value);
            // The number of decimals is chosen from the value and significantDigitsAfterRadix,
            // then formatted with no extra arguments.
            var format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);
            var formatArgs = Array.Empty<object>();
            return ToString(provider, format, formatArgs);
        }

        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="provider">Format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <param name="format">String format to use.</param>
        /// <param name="args">Arguments for string format. Value and unit are implicitly added as first and second argument.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if (format == null)
                throw new ArgumentNullException(nameof(format));
            if (args == null)
                throw new ArgumentNullException(nameof(args));

            // A null provider falls back to the current UI culture. That culture governs both the
            // number formatting and the unit abbreviation.
            provider = provider ?? CultureInfo.CurrentUICulture;

            var value = Convert.ToDouble(Value);
            // The value and the unit abbreviation are placed ahead of args as {0} and {1}. With
            // format "{0:0.0} {1}", a value of 30 prints as "30.0" followed by the abbreviation.
            var formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
            return string.Format(provider, format, formatArgs);
        }

        /// <summary>
        ///     Get string representation of value and unit. Using the current UI culture.
        /// </summary>
        /// <param name="format">String format to use. Default is "g".</param>
        /// <returns>String representation.</returns>
        public string ToString(string format)
        {
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="format">String format to use. Default is "g".</param>
        /// <param name="provider">Format to use for localization and number formatting.</param>
        /// <returns>String representation.</returns>
        public string ToString(string format, IFormatProvider provider)
        {
            return QuantityFormatter.Format(this, format, provider);
        }

        #endregion

        #region Implementation of IConvertible

        /// <inheritdoc />
        TypeCode IConvertible.GetTypeCode()
        {
            // TypeCode.Object is used because the quantity carries a unit and has no single
            // primitive type code.
            return TypeCode.Object;
        }

        /// <inheritdoc />
        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            // There is no meaningful truth value for a measurement, so this conversion always
            // throws.
            throw new InvalidCastException($"Converting {typeof(OilGravity)} to bool is not supported.");
        }

        /// <inheritdoc />
        byte IConvertible.ToByte(IFormatProvider provider)
        {
            // Numeric conversions use the stored number in its own unit, not a converted value.
            // Convert rounds halves to even (2.5 gives 2, 3.5 gives 4) and throws
            // OverflowException outside the target range; for example, -1 to byte throws.
            return Convert.ToByte(this._value);
        }

        /// <inheritdoc />
        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(OilGravity)} to char is not supported.");
        }

        /// <inheritdoc />
        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(OilGravity)} to DateTime is not supported.");
        }

        /// <inheritdoc />
        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            // Values beyond the decimal range, such as MaxValue, throw OverflowException.
            return Convert.ToDecimal(this._value);
        }

        /// <inheritdoc />
        double IConvertible.ToDouble(IFormatProvider provider)
        {
            return Convert.ToDouble(this._value);
        }

        /// <inheritdoc />
        short IConvertible.ToInt16(IFormatProvider provider)
        {
            return Convert.ToInt16(this._value);
        }

        /// <inheritdoc />
        int IConvertible.ToInt32(IFormatProvider provider)
        {
            // Rounding follows the same half-to-even rule, and values outside the int range throw
            // OverflowException.
            return Convert.ToInt32(this._value);
        }

        /// <inheritdoc />
        long IConvertible.ToInt64(IFormatProvider provider)
        {
            return Convert.ToInt64(this._value);
        }

        /// <inheritdoc />
        sbyte IConvertible.ToSByte(IFormatProvider provider)
        {
            return Convert.ToSByte(this._value);
        }

        /// <inheritdoc />
        float IConvertible.ToSingle(IFormatProvider provider)
        {
            // Values beyond the float range become an infinity instead of throwing.
            return Convert.ToSingle(this._value);
        }

        /// <inheritdoc />
        string IConvertible.ToString(IFormatProvider provider)
        {
            // This matches the public ToString with the general "g" format under the given
            // provider.
            return this.ToString("g", provider);
        }

        /// <inheritdoc />
        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            // Only the quantity itself and its metadata types are supported. Numeric targets must
            // go through the dedicated To* methods.
            if (conversionType == typeof(OilGravity))
                return this;
            else if(conversionType == typeof(OilGravityUnit))
                return this.Unit;
            else if(conversionType == typeof(QuantityType))
                return OilGravity.QuantityType;
            else if(conversionType == typeof(QuantityInfo))
                return OilGravity.Info;
            else if(conversionType == typeof(BaseDimensions))
                return OilGravity.BaseDimensions;

            throw new InvalidCastException($"Converting {typeof(OilGravity)} to {conversionType} is not supported.");
        }

        /// <inheritdoc />
        ushort IConvertible.ToUInt16(IFormatProvider provider)
        {
            return Convert.ToUInt16(this._value);
        }

        /// <inheritdoc />
        uint IConvertible.ToUInt32(IFormatProvider provider)
        {
            return Convert.ToUInt32(this._value);
        }

        /// <inheritdoc />
        ulong IConvertible.ToUInt64(IFormatProvider provider)
        {
            // Negative values throw OverflowException here, as in the other unsigned conversions.
            return Convert.ToUInt64(this._value);
        }

        #endregion
    }
}
