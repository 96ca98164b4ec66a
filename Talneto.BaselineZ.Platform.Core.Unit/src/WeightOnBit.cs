#region

using System;
using System.Globalization;
using System.Linq;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
using UnitsNet;
using UnitsNet.InternalHelpers;

#endregion

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    /// <inheritdoc />
    /// <summary>
    ///     WeightOnBit (WOB) is the total vertical load, including the weight of the drill column,
    ///     being transmitted to the bit.
    /// </summary>
    public struct WeightOnBit : IQuantity<WeightOnBitUnit>, IEquatable<WeightOnBit>, IComparable, IComparable<WeightOnBit>, IConvertible, IFormattable
    {
        private readonly double _value;
        /// <summary>
        /// Nullable so that default(WeightOnBit) still reports a unit. Unit falls back to BaseUnit,
        /// so the default struct reads as 0 N rather than an Undefined unit.
        /// </summary>
        private readonly WeightOnBitUnit? _unit;

        /// <summary>
        ///     Creates a new <see cref="WeightOnBit"/>.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unit">The unit representation to construct this quantity with.</param>
        /// <exception cref="ArgumentException">The quantity can not be created with <see cref="WeightOnBitUnit.Undefined"/> unit.</exception>
        public WeightOnBit(double value, WeightOnBitUnit unit) : this()
        {
            // The unit is checked before the value, so an Undefined unit is reported even when the
            // value is also invalid.
            if (unit == WeightOnBitUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            // Guard rejects NaN and infinity. Every operator that builds its result through this
            // constructor therefore throws instead of returning a non-finite value, for example
            // MaxValue + MaxValue or a division by zero.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        ///     Creates a new <see cref="WeightOnBit"/>.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unitSystem">The unit system to convert the value from. Units are selected based on the base units provided.</param>
        /// <exception cref="ArgumentNullException"><paramref name="unitSystem"/> is null.</exception>
        /// <exception cref="ArgumentException">No units were found for the given <paramref name="unitSystem"/>.</exception>
        public WeightOnBit(double value, UnitSystem unitSystem) : this()
        {
            if (unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));

            // The first unit reported for the system's base units wins, so the order of the array
            // in Info decides the choice.
            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits);
            var firstUnitInfo = units.FirstOrDefault();

            _value = Guard.EnsureValidNumber(value, nameof(value));

            // The value is stored as given and tagged with the first matching unit; no numeric
            // conversion between units happens here. The value is validated before the unit
            // lookup, so a NaN value reports the value error even when no unit matches.
            _unit = firstUnitInfo != null
                ? firstUnitInfo.Value
                : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        /// <summary>
        /// Order matters here. BaseUnit must be set before MaxValue, MinValue and Zero are built
        /// from it. Zero and BaseDimensions must exist before Info captures them; moving Info
        /// earlier would hand it a default Zero and a null BaseDimensions.
        /// </summary>
        static WeightOnBit()
        {
            BaseUnit = WeightOnBitUnit.Newton;
            MaxValue = new WeightOnBit(double.MaxValue, BaseUnit);
            MinValue = new WeightOnBit(double.MinValue, BaseUnit);
            // Set to Undefined; Type and IConvertible.ToType report the same value.
            QuantityType = UnitsNet.QuantityType.Undefined;
            // Undefined is excluded so Units lists only convertible units. A new enum member
            // appears here automatically but still needs a case in both conversion switches.
            Units = Enum.GetValues(typeof(WeightOnBitUnit)).Cast<WeightOnBitUnit>().Except(new WeightOnBitUnit[]{WeightOnBitUnit.Undefined}).ToArray();
            Zero = new WeightOnBit(0, BaseUnit);
            // Exponents follow the UnitsNet order: length, mass, time, current, temperature,
            // amount, luminous intensity. This is m·kg·s⁻², the dimension of force.
            BaseDimensions = new BaseDimensions(1, 1, -2, 0, 0, 0, 0);
            // The array order decides which unit the UnitSystem overloads pick first. Every unit
            // is mapped to BaseUnits.Undefined, so none carries a base-unit description for that
            // lookup to match.
            Info = new QuantityInfo<WeightOnBitUnit>("WeightOnBit",
                new UnitInfo<WeightOnBitUnit>[] { new UnitInfo<WeightOnBitUnit>(WeightOnBitUnit.Dyne, "Dynes", BaseUnits.Undefined), new UnitInfo<WeightOnBitUnit>(WeightOnBitUnit.KilogramForce, "KilogramForces", BaseUnits.Undefined), new UnitInfo<WeightOnBitUnit>(WeightOnBitUnit.KilopoundForce, "KilopoundForces", BaseUnits.Undefined), new UnitInfo<WeightOnBitUnit>(WeightOnBitUnit.Newton, "Newtons", BaseUnits.Undefined), new UnitInfo<WeightOnBitUnit>(WeightOnBitUnit.PoundForce, "PoundForces", BaseUnits.Undefined), new UnitInfo<WeightOnBitUnit>(WeightOnBitUnit.TonneForce, "TonneForces", BaseUnits.Undefined), }, BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        public double Value => _value;

        QuantityValue IQuantity.Value => _value;

        /// <summary>
        /// Boxes the unit for the non-generic interface; default instances report Newton here too.
        /// </summary>
        Enum IQuantity.Unit => Unit;

        /// <summary>
        ///     The unit this quantity was constructed with -or- <see cref="BaseUnit"/> if default ctor was used.
        /// </summary>
        public WeightOnBitUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <summary>
        ///     The base unit of WeightOnBit, which is <see cref="WeightOnBitUnit.Newton"/>. All conversions go via this value.
        /// </summary>
        public static WeightOnBitUnit BaseUnit { get; }

        /// <summary>
        ///     Represents the largest possible value of WeightOnBit
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static WeightOnBit MaxValue { get; }

        /// <summary>
        ///     Represents the smallest possible value of WeightOnBit
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static WeightOnBit MinValue { get; }

        /// <summary>
        ///     The <see cref="UnitsNet.QuantityType" /> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///     All units of measurement for the WeightOnBit quantity.
        /// </summary>
        public static WeightOnBitUnit[] Units { get; }

        /// <summary>
        ///     Represents the zero value of WeightOnBit
        /// </summary>
        public static WeightOnBit Zero { get; }

        /// <summary>
        ///     The <see cref="QuantityInfo"/> for this quantity.
        /// </summary>
        public QuantityInfo<WeightOnBitUnit> QuantityInfo => Info;

        /// <inheritdoc />
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        ///     The <see cref="UnitsNet.QuantityType" /> of this quantity.
        /// </summary>
        public QuantityType Type => QuantityType.Undefined;

        /// <summary>
        ///    The <see cref="UnitsNet.BaseDimensions" /> for this quantity.
        /// </summary>
        public BaseDimensions Dimensions => BaseDimensions;

        /// <summary>
        ///     Get QuantityInfo from Info property.
        /// </summary>
        public static QuantityInfo<WeightOnBitUnit> Info { get; }

        /// <summary>
        ///     The <see cref="BaseDimensions"/>
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        #region Conversion Properties

        /// <summary>
        ///     Get WeightOnBit in Dynes.
        /// </summary>
        public double Dynes => As(WeightOnBitUnit.Dyne);

        /// <summary>
        ///     Get WeightOnBit in KilogramForces.
        /// </summary>
        public double KilogramForces => As(WeightOnBitUnit.KilogramForce);

        /// <summary>
        ///     Get WeightOnBit in KilopoundForces.
        /// </summary>
        public double KilopoundForces => As(WeightOnBitUnit.KilopoundForce);

        /// <summary>
        ///     Get WeightOnBit in Newtons.
        /// </summary>
        public double Newtons => As(WeightOnBitUnit.Newton);

        /// <summary>
        ///     Get WeightOnBit in PoundForces.
        /// </summary>
        public double PoundForces => As(WeightOnBitUnit.PoundForce);

        /// <summary>
        ///     Get WeightOnBit in TonneForces.
        /// </summary>
        public double TonneForces => As(WeightOnBitUnit.TonneForce);

        #endregion

        #region Static Methods

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(WeightOnBitUnit unit)
        {
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(WeightOnBitUnit unit, IFormatProvider? provider)
        {
            // This type maps no abbreviations itself. This lookup, Parse and ToString all depend
            // on the mappings held by UnitAbbreviationsCache.Default for WeightOnBitUnit.
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        /// <summary>
        ///     Creates a <see cref="WeightOnBit"/> from <see cref="WeightOnBitUnit.Dyne"/>.
        /// </summary>
        /// <exception cref="ArgumentNullException">If value is NaN or Infinity.</exception>
        public static WeightOnBit FromDynes(QuantityValue dynes)
        {
            // The QuantityValue is narrowed to double here, so a decimal input loses digits beyond
            // double precision before validation.
            double value = (double) dynes;
            return new WeightOnBit(value, WeightOnBitUnit.Dyne);
        }
        /// <summary>
        ///     Creates a <see cref="WeightOnBit"/> from <see cref="WeightOnBitUnit.KilogramForce"/>.
        /// </summary>
        /// <exception cref="ArgumentNullException">If value is NaN or Infinity.</exception>
        public static WeightOnBit FromKilogramForces(QuantityValue kilogramforces)
        {
            double value = (double) kilogramforces;
            return new WeightOnBit(value, WeightOnBitUnit.KilogramForce);
        }
        /// <summary>
        ///     Creates a <see cref="WeightOnBit"/> from <see cref="WeightOnBitUnit.KilopoundForce"/>.
        /// </summary>
        /// <exception cref="ArgumentNullException">If value is NaN or Infinity.</exception>
        public static WeightOnBit FromKilopoundForces(QuantityValue kilopoundforces)
        {
            double value = (double) kilopoundforces;
            return new WeightOnBit(value, WeightOnBitUnit.KilopoundForce);
        }
        /// <summary>
        ///     Creates a <see cref="WeightOnBit"/> from <see cref="WeightOnBitUnit.Newton"/>.
        /// </summary>
        /// <exception cref="ArgumentNullException">If value is NaN or Infinity.</exception>
        public static WeightOnBit FromNewtons(QuantityValue newtons)
        {
            double value = (double) newtons;
            return new WeightOnBit(value, WeightOnBitUnit.Newton);
        }
        /// <summary>
        ///     Creates a <see cref="WeightOnBit"/> from <see cref="WeightOnBitUnit.PoundForce"/>.
        /// </summary>
        /// <exception cref="ArgumentNullException">If value is NaN or Infinity.</exception>
        public static WeightOnBit FromPoundForces(QuantityValue poundforces)
        {
            double value = (double) poundforces;
            return new WeightOnBit(value, WeightOnBitUnit.PoundForce);
        }
        /// <summary>
        ///     Creates a <see cref="WeightOnBit"/> from <see cref="WeightOnBitUnit.TonneForce"/>.
        /// </summary>
        /// <exception cref="ArgumentNullException">If value is NaN or Infinity.</exception>
        public static WeightOnBit FromTonneForces(QuantityValue tonneforces)
        {
            double value = (double) tonneforces;
            return new WeightOnBit(value, WeightOnBitUnit.TonneForce);
        }

        /// <summary>
        ///     Creates a <see cref="WeightOnBit"/> from a <see cref="double"/>.
        /// </summary>
        public static WeightOnBit From(QuantityValue value, WeightOnBitUnit fromUnit)
        {
            return new WeightOnBit((double)value, fromUnit);
        }

        #endregion

        #region Static Parse Methods

        /// <summary>
        ///     Parse a string with the value and unit. Typically the string would be produced by
        ///     string ToString().
        /// </summary>
        /// <remarks>
        /// Expects the format "&lt;value&gt; &lt;unit abbreviation&gt;" with exactly one space between them. Throws an exception if the string does not match the expected format.
        /// <example>
        /// Length l = Length.Parse("5.5 m", CultureInfo.GetCultureInfo("en-US"));
        /// </example>
        /// Format for current culture can be found via <see cref="GetAbbreviation(WeightOnBitUnit, System.IFormatProvider)"/>.
        /// </remarks>
        public static WeightOnBit Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with the value and unit in the format "&lt;value&gt; &lt;unit abbreviation&gt;".
        /// </summary>
        /// <remarks>
        ///  Typically the string would be produced by ToString(). Throws an exception if the string does not match the expected format.
        /// </remarks>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentUICulture" />.
        /// </param>
        /// <example>
        /// Length l = Length.Parse("5.5 m", CultureInfo.GetCultureInfo("en-US"));
        /// </example>
        /// <exception cref="ArgumentNullException">
        ///     Expects string input to not be null. <paramref name="str"/> cannot be null.
        /// </exception>
        /// <exception cref="FormatException">
        ///     Expects a decimal and a unit separated by a space.
        /// </exception>
        /// <exception cref="ArgumentException">
        ///     No unit found for the unit abbreviation.
        /// </exception>
        public static WeightOnBit Parse(string str, IFormatProvider? provider)
        {
            // From is the factory the parser calls once number and abbreviation are split. It
            // casts to double and applies the same constructor checks, so NaN or an Undefined unit
            // still throws.
            return QuantityParser.Default.Parse<WeightOnBit, WeightOnBitUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Try to parse a string with the value and unit in the format "&lt;value&gt; &lt;unit abbreviation&gt;".
        /// </summary>
        /// <example>
        /// WeightOnBit.TryParse("5.5 m", CultureInfo.GetCultureInfo("en-US"), out Length result);
        /// </example>
        public static bool TryParse(string? str, out WeightOnBit result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with the value and unit in the format "&lt;value&gt; &lt;unit abbreviation&gt;".
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentUICulture" />.
        /// </param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns><c>True</c> if successful.</returns>
        public static bool TryParse(
            string? str,
            IFormatProvider? provider,
            out WeightOnBit result)
        {
            // Uses the same From factory as Parse but reports failure through the return value.
            return QuantityParser.Default.TryParse<WeightOnBit, WeightOnBitUnit>(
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
        /// <param name="provider">
        ///     Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentUICulture" />.
        /// </param>
        ///
        /// <exception cref="ArgumentNullException">
        ///     Expects string input to not be null. <paramref name="str"/> cannot be null.
        /// </exception>
        /// <exception cref="ArgumentException">
        ///     Error parsing string.
        /// </exception>
        ///
        /// <returns>Unit representation from the specified value.</returns>
        public static WeightOnBitUnit ParseUnit(string str) => ParseUnit(str, null);
        public static WeightOnBitUnit ParseUnit(string str, IFormatProvider? provider)
        {
            // Resolves the unit alone through the abbreviations mapped in UnitParser.Default for
            // the given culture.
            return UnitParser.Default.Parse<WeightOnBitUnit>(str, provider);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="unit">Resulting unit if successful.</param>
        /// <returns><c>True</c> if successful.</returns>
        public static bool TryParseUnit(string str, out WeightOnBitUnit unit) => TryParseUnit(str, null, out unit);
        public static bool TryParseUnit(string str, IFormatProvider? provider, out WeightOnBitUnit unit)
        {
            return UnitParser.Default.TryParse(str, provider, out unit);
        }

        #endregion
        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static WeightOnBit operator -(WeightOnBit right)
        {
            // Negation keeps the unit and needs no conversion.
            return new WeightOnBit(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="WeightOnBit"/> from adding two <see cref="WeightOnBit"/>.</summary>
        public static WeightOnBit operator +(WeightOnBit left, WeightOnBit right)
        {
            // The result keeps the left operand's unit, and the right one is converted into it. 1
            // kipf + 1000 lbf gives 2 kipf, since 1000 × 4.4482216152605 N ÷ 4448.2216152605 = 1.
            return new WeightOnBit(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="WeightOnBit"/> from subtracting two <see cref="WeightOnBit"/>.</summary>
        public static WeightOnBit operator -(WeightOnBit left, WeightOnBit right)
        {
            return new WeightOnBit(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="WeightOnBit"/> from multiplying value and <see cref="WeightOnBit"/>.</summary>
        public static WeightOnBit operator *(double left, WeightOnBit right)
        {
            // An overflow to infinity throws in the constructor instead of producing an infinite
            // quantity.
            return new WeightOnBit(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="WeightOnBit"/> from multiplying value and <see cref="WeightOnBit"/>.</summary>
        public static WeightOnBit operator *(WeightOnBit left, double right)
        {
            return new WeightOnBit(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="WeightOnBit"/> from dividing <see cref="WeightOnBit"/> by value.</summary>
        public static WeightOnBit operator /(WeightOnBit left, double right)
        {
            // Dividing by 0 makes an infinite or NaN value, which the constructor rejects with an
            // exception.
            return new WeightOnBit(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="WeightOnBit"/> by <see cref="WeightOnBit"/>.</summary>
        public static double operator /(WeightOnBit left, WeightOnBit right)
        {
            // Returns a plain double rather than a WeightOnBit, so no validation applies. Dividing
            // by a zero quantity yields infinity, or NaN for 0/0, instead of throwing. Both sides
            // go through newtons, so the operands' units need not match.
            return left.Newtons / right.Newtons;
        }

        #endregion
        #region Logical Operators

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(WeightOnBit left, WeightOnBit right)
        {
            // The right side is converted into the left unit before comparing, so the outcome
            // follows the rounding of that conversion when units differ.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(WeightOnBit left, WeightOnBit right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(WeightOnBit left, WeightOnBit right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(WeightOnBit left, WeightOnBit right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(WeightOnBit left, WeightOnBit right)
        {
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(WeightOnBit left, WeightOnBit right)
        {
            return !(left == right);
        }

        /// <summary>Compare to object.</summary>
        /// <exception cref="ArgumentNullException">If obj is null.</exception>
        public int CompareTo(object obj)
        {
            if (obj == null) throw new ArgumentNullException(nameof(obj));
            // Null and wrong types throw here, whereas Equals(object) returns false for both.
            if(!(obj is WeightOnBit objWeightOnBit)) throw new ArgumentException("Expected type WeightOnBit.", nameof(obj));

            return CompareTo(objWeightOnBit);
        }

        /// <summary>Compare to other WeightOnBit.</summary>
        public int CompareTo(WeightOnBit other)
        {
            // Converts other into this instance's unit, matching how the relational operators
            // treat the left operand.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }
        /// <summary>Indicates strict equality of two <see cref="WeightOnBit" /> objects.</summary>
        /// <remarks>
        /// <para>
        /// Returns true if both operands have the same value and the same unit.<example>(1 m).Equals(100 cm) == false</example>
        /// </para>
       /// <para>
       /// In many cases, it's more suitable to compare <see cref="WeightOnBit" /> objects with their <see cref="op_Equality" /> method.<example>(1 m) == (100 cm) == true</example>
       /// </para>
        /// </remarks>
        public override bool Equals(object obj)
        {
            if(obj is null || !(obj is WeightOnBit objWeightOnBit))
                return false;

            return Equals(objWeightOnBit);
        }

        /// <summary>Indicates strict equality of two <see cref="WeightOnBit" /> objects.</summary>
        /// <remarks>
        /// <para>
        /// Returns true if both operands have the same value and the same unit.<example>(1 m).Equals(100 cm) == false</example>
        /// </para>
      /// <para>
      /// In many cases, it's more suitable to compare <see cref="WeightOnBit" /> objects with their <see cref="op_Equality" /> method.<example>(1 m) == (100 cm) == true</example>
      /// </para>
        /// </remarks>
        public bool Equals(WeightOnBit other)
        {
            // The other value is converted into this instance's unit before the exact double
            // comparison. For operands in different units the result depends on the rounding of
            // that conversion; the tolerance overload avoids relying on exact bits.
            return _value.Equals(other.GetValueAs(this.Unit));
        }

        /// <summary>
        /// Compare equality to another WeightOnBit within the given absolute or relative tolerance.
        /// </summary>
        /// <param name="other">The other WeightOnBit to compare to.</param>
        /// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
        /// <param name="comparisonType">The comparison type: either relative or absolute.</param>
        /// <returns>True if the absolute difference between the two values is less than or equal to the given tolerance, otherwise false.</returns>
        public bool Equals(WeightOnBit other, double tolerance, ComparisonType comparisonType)
        {
            // Zero is accepted and asks for an exact match after conversion.
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");

            double thisValue = this.Value;
            double otherValueInThisUnits = other.As(this.Unit);

            // For ComparisonType.Absolute the tolerance is read in this instance's unit. A
            // tolerance of 0.5 on a value held in kilopound-force allows 0.5 kipf, about 2224 N.
            return UnitsNet.Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
        }

        bool IQuantity.Equals(IQuantity other, IQuantity tolerance) => other is WeightOnBit otherQuantity && tolerance is WeightOnBit toleranceQuantity && Math.Abs(Value - otherQuantity.As(Unit)) <= toleranceQuantity.As(Unit);

        /// <summary>
        ///     Returns the hash code for this instance.
        /// </summary>
        /// <returns>
        ///     A 32-bit signed integer that is the hash code for this instance.
        /// </returns>
        public override int GetHashCode()
        {
            // Hashes the value converted to the base unit.
            return new { Info.Name, Value = GetValueInBaseUnit() }.GetHashCode();
        }

        #endregion
        #region Conversion Methods

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit"/>.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(WeightOnBitUnit unit)
        {
            // Same unit returns the stored value directly, avoiding the rounding of a round trip
            // through newtons.
            if (Unit == unit)
                return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <summary>
        ///     Converts this WeightOnBit to another WeightOnBit with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A WeightOnBit with the specified unit.</returns>
        public WeightOnBit ToUnit(WeightOnBitUnit unit)
        {
            // The converted value passes through the constructor again. Converting double.MaxValue
            // N to dynes overflows to infinity and throws rather than returning.
            var convertedValue = GetValueAs(unit);
            return new WeightOnBit(convertedValue, unit);
        }

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        double IQuantity.As(Enum unit)
        {
            if (!(unit is WeightOnBitUnit unitAsWeightOnBitUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(WeightOnBitUnit)} is supported.", nameof(unit));

            return As(unitAsWeightOnBitUnit);
        }

        /// <summary>
        ///     Converts this WeightOnBit to another WeightOnBit with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A WeightOnBit with the specified unit.</returns>
        IQuantity IQuantity.ToUnit(Enum unit)
        {
            if (!(unit is WeightOnBitUnit unitAsWeightOnBitUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(WeightOnBitUnit)} is supported.", nameof(unit));

            return ToUnit(unitAsWeightOnBitUnit);
        }

        /// <summary>
        ///     Convert to the unit representation <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>Value converted to the default unit of the specified <see cref="UnitSystem" />.</returns>
        public double As(UnitSystem unitSystem)
        {
            if (unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));

            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits);
            var firstUnitInfo = units.FirstOrDefault();

            return firstUnitInfo != null
                ? As(firstUnitInfo.Value)
                : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        /// <summary>
        ///     Converts this <see cref="WeightOnBit" /> to a <see cref="WeightOnBit" /> with the unit representation <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>A WeightOnBit with the default unit of the specified <see cref="UnitSystem" />.</returns>
        public WeightOnBit ToUnit(UnitSystem unitSystem)
        {
            if (unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));

            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits);
            var firstUnitInfo = units.FirstOrDefault();

            return firstUnitInfo != null
                ? ToUnit(firstUnitInfo.Value)
                : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        /// <summary>
        ///     Converts this <see cref="WeightOnBit" /> to a <see cref="WeightOnBit" /> with the unit representation <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>A WeightOnBit with the default unit of the specified <see cref="UnitSystem" />.</returns>
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        /// <summary>
        ///     Converts this WeightOnBit to another WeightOnBit with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A WeightOnBit with the specified unit.</returns>
        IQuantity<WeightOnBitUnit> IQuantity<WeightOnBitUnit>.ToUnit(WeightOnBitUnit unit)
        {
            return ToUnit(unit);
        }

        /// <summary>
        ///     Converts this <see cref="WeightOnBit" /> to a <see cref="WeightOnBit" /> with the unit representation <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>A WeightOnBit with the default unit of the specified <see cref="UnitSystem" />.</returns>
        IQuantity<WeightOnBitUnit> IQuantity<WeightOnBitUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        /// <summary>
        ///     Converts the current value to the base unit.
        /// </summary>
        /// <returns>The value in the base unit representation.</returns>
        private double GetValueInBaseUnit()
        {
            // Each factor is newtons per one unit. 2 tonne-force is 2 × 9806.65 = 19613.3 N, and
            // the kilopound-force factor is 1000 times the pound-force one.
            switch (Unit)
            {
                case WeightOnBitUnit.Dyne: return _value*1e-5;
                case WeightOnBitUnit.KilogramForce: return _value*9.80665d;
                case WeightOnBitUnit.KilopoundForce: return _value*4448.2216152605d;
                case WeightOnBitUnit.Newton: return _value;
                case WeightOnBitUnit.PoundForce: return _value*4.4482216152605d;
                case WeightOnBitUnit.TonneForce: return _value*9806.65d;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        internal WeightOnBit ToBaseUnit()
        {
            double baseUnitValue = GetValueInBaseUnit();
            // The result carries BaseUnit explicitly, so its _unit is set even when the source was
            // a default instance.
            return new WeightOnBit(baseUnitValue, BaseUnit);
        }

        private double GetValueAs(WeightOnBitUnit unit)
        {
            // Returning _value untouched keeps a same-unit conversion exact, with no
            // multiply-then-divide round trip through newtons.
            if (Unit == unit)
                return _value;

            double baseUnitValue = GetValueInBaseUnit();

            // Divides by the same factors used to reach newtons, so one newton gives about 100000
            // dyn. A unit missing from either switch throws NotImplementedException.
            switch (unit)
            {
                case WeightOnBitUnit.Dyne: return baseUnitValue / 1e-5;
                case WeightOnBitUnit.KilogramForce: return baseUnitValue / 9.80665d;
                case WeightOnBitUnit.KilopoundForce: return baseUnitValue / 4448.2216152605d;
                case WeightOnBitUnit.Newton: return baseUnitValue;
                case WeightOnBitUnit.PoundForce: return baseUnitValue / 4.4482216152605d;
                case WeightOnBitUnit.TonneForce: return baseUnitValue / 9806.65d;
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
            // "g" is the general format handled by QuantityFormatter: the value followed by the
            // unit abbreviation.
            return ToString("g");
        }

        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <returns>String representation.</returns>
        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        ///     <para>Get string representation of value and unit.</para>
        /// </summary>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <param name="significantDigitsAfterRadix">
        ///     The number of significant digits after the radix point.
        /// </param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider? provider, int significantDigitsAfterRadix)
        {
            var value = Convert.ToDouble(Value);
            string format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <summary>
        ///     <para>Get string representation of value and unit.</para>
        /// </summary>
        /// <param name="format">The format string. + See https://github.com/angularsen/UnitsNet/blob/master/Common/CustomCodeSnippets/Custom.ToString.cs.txt.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <param name="args">
        ///     Arguments for <paramref name="format" />.
        ///     Parameters are optional.
        ///     Default value is {0:0.##} {1}, where {0} is value and {1} is abbreviation.
        ///     Using default will format value to have up to 2 significant digits after radix (comma).
        /// </param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider? provider, string format, params object[] args)
        {
            if (format == null) { throw new ArgumentNullException(nameof(format)); }
            if (args == null) { throw new ArgumentNullException(nameof(args)); }

            // A null provider falls back to CurrentUICulture, not CurrentCulture, so numbers
            // follow the UI language setting.
            provider = provider ?? CultureInfo.CurrentUICulture;
            var value = Convert.ToDouble(Value);
            var formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
            return string.Format(provider, format, formatArgs);
        }

        public string ToString(string format)
        {
            // CurrentUICulture drives both the number format and the abbreviation chosen.
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <inheritdoc cref="IFormattable"/>
        public string ToString(string format, IFormatProvider? provider)
        {
            return QuantityFormatter.Format<WeightOnBitUnit>(this, format, provider);
        }

        #endregion
        #region IConvertible Methods

        /// <summary>
        /// Object tells Convert this is not a primitive, so conversions go through the explicit
        /// members below.
        /// </summary>
        TypeCode IConvertible.GetTypeCode()
        {
            return TypeCode.Object;
        }

        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(WeightOnBit)} to bool is not supported.");
        }

        byte IConvertible.ToByte(IFormatProvider provider)
        {
            // Converts the raw value in its own unit, not newtons. Convert rounds to the nearest
            // integer with halves to even (2.5 gives 2) and throws OverflowException when the
            // value does not fit.
            return Convert.ToByte(_value);
        }

        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(WeightOnBit)} to char is not supported.");
        }

        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(WeightOnBit)} to DateTime is not supported.");
        }

        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            // Throws OverflowException when the double lies outside the decimal range.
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
            // Same rules as the other integral conversions: the stored unit, halves to even, and
            // OverflowException beyond the Int32 range.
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
            // Uses the same "g" format as ToString, so Convert.ToString and ToString agree.
            return ToString("g", provider);
        }

        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            if (conversionType == typeof(WeightOnBit))
                return this;

            if (conversionType == typeof(WeightOnBitUnit))
                return Unit;

            // Returns the static QuantityType, which the static constructor sets to Undefined.
            if (conversionType == typeof(QuantityType))
                return QuantityType;

            // Matches only the exact type QuantityInfo; asking for QuantityInfo<WeightOnBitUnit>
            // falls through to the InvalidCastException.
            if (conversionType == typeof(QuantityInfo))
                return Info;

            if (conversionType == typeof(BaseDimensions))
                return BaseDimensions;

            throw new InvalidCastException($"Converting {typeof(WeightOnBit)} to {conversionType} is not supported.");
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
