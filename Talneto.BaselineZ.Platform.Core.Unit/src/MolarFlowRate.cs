using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnitsNet;
using UnitsNet.InternalHelpers;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    /// <summary>
    ///     In physics, amount of substance flow rate (symbol: q_n) is the quantity of substance per unit time; Molar flow rate is the term specific to chemistry defined as amount of substance per unit time. The SI unit is mole per second mol/s.
    /// </summary>
    public struct MolarFlowRate : IQuantity<MolarFlowRateUnit>, IQuantity, System.IFormattable,
        System.IEquatable<MolarFlowRate>, System.IComparable, System.IComparable<MolarFlowRate>, System.IConvertible
    {
        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        private readonly double _value;

        /// <summary>
        ///     The unit this quantity was constructed with, or <see cref="BaseUnit" /> if default ctor was used.
        /// </summary>
        private readonly MolarFlowRateUnit? _unit;

        /// <summary>
        /// The order of the assignments matters. Zero and MaxValue/MinValue read BaseUnit, and Info
        /// reads BaseUnit, Zero and BaseDimensions, so those three must be assigned before Info is
        /// built.
        /// </summary>
        static MolarFlowRate()
        {
            BaseUnit = MolarFlowRateUnit.MolePerSecond;
            // Undefined is left out because the constructor throws for it, so every entry in Units
            // can be used to construct a quantity.
            Units = Enum.GetValues(typeof(MolarFlowRateUnit)).Cast<MolarFlowRateUnit>().Except(new MolarFlowRateUnit[]{ MolarFlowRateUnit.Undefined }).ToArray();
            Zero = new MolarFlowRate(0, BaseUnit);
            // The exponents run in the order length, mass, time, current, temperature, amount,
            // luminous intensity. That gives time^-1 and amount^1, i.e. mol/s.
            BaseDimensions = new BaseDimensions(0, 0, -1, 0, 0, 1, 0);
            Info = new QuantityInfo<MolarFlowRateUnit>("MolarFlowRate",
                new UnitInfo<MolarFlowRateUnit>[]
                {
                    new UnitInfo<MolarFlowRateUnit>(MolarFlowRateUnit.KilomolePerDay, "KilomolesPerDay", BaseUnits.Undefined),
                    new UnitInfo<MolarFlowRateUnit>(MolarFlowRateUnit.MolePerDay, "MolesPerDay", BaseUnits.Undefined),
                    new UnitInfo<MolarFlowRateUnit>(MolarFlowRateUnit.MolePerSecond, "MolesPerSecond", BaseUnits.Undefined),
                    new UnitInfo<MolarFlowRateUnit>(MolarFlowRateUnit.PoundMolePerDay, "PoundMolesPerDay", BaseUnits.Undefined),
                    new UnitInfo<MolarFlowRateUnit>(MolarFlowRateUnit.PoundMolePerSecond, "PoundMolesPerSecond", BaseUnits.Undefined),
                }, BaseUnit, Zero, BaseDimensions);
            MaxValue = new MolarFlowRate(double.MaxValue, BaseUnit);
            MinValue = new MolarFlowRate(double.MinValue, BaseUnit);
            QuantityType = QuantityType.Undefined;
        }

        /// <summary>
        ///     Creates an instance of the quantity with the given numeric value in the specified unit.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unit">The unit representation to construct this quantity with.</param>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public MolarFlowRate(double value, MolarFlowRateUnit unit)
        {
            // Only Undefined is rejected here. Other enum values are not range-checked until a
            // conversion needs them.
            if(unit == MolarFlowRateUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));
    
            // NaN and infinities are rejected here with an ArgumentException. Every operator that
            // builds its result through this constructor throws the same way when its result
            // overflows to infinity.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            // Because _unit is nullable, default(MolarFlowRate), which skips this constructor, has
            // a null unit. Unit then reports BaseUnit, so a default instance reads as 0 mol/s.
            _unit = unit;
        }

        /// <summary>
        ///     Creates an instance of the quantity with the given numeric value in the unit representation
        ///     for the given unit system.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unitSystem">The unit system whose base units are used to initialize the new instance.</param>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity. Or unitSystem is null, if no unit was found for
        ///     the given unit system or multiple units were found for the given unit system.
        /// </exception>
        public MolarFlowRate(double value, UnitSystem unitSystem)
        {
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            // The value is validated before the unit lookup. When both are bad, the number's
            // exception is the one thrown.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            // When several units match, the first one is taken. This throws only when none
            // matches.
            _unit = firstUnitInfo != null ? firstUnitInfo.Value : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        #region Static Properties

        /// <inheritdoc/>
        public static QuantityInfo<MolarFlowRateUnit> Info { get; }

        /// <summary>
        ///     The <see cref="BaseDimensions"/> representation of this Quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     The base unit of MolarFlowRate, which is MolePerSecond. All conversions go via this value.
        /// </summary>
        public static MolarFlowRateUnit BaseUnit { get; }

        /// <summary>
        ///     Represents the largest possible value of MolarFlowRate
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static MolarFlowRate MaxValue { get; }   
    
        /// <summary>
        ///     Represents the smallest possible value of MolarFlowRate
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static MolarFlowRate MinValue { get; }

        /// <summary>
        /// The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///     All units of measurement for the MolarFlowRate quantity.
        /// </summary>
        public static MolarFlowRateUnit[] Units { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit MolePerSecond.
        /// </summary>
        public static MolarFlowRate Zero { get; }

        #endregion

        #region Properties

        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        public double Value => _value;
        QuantityValue IQuantity.Value => _value;

        /// <summary>
        /// The unit is returned boxed as Enum for callers that work through IQuantity.
        /// </summary>
        Enum IQuantity.Unit => Unit;

        /// <summary>
        ///     The unit representation this quantity was constructed with or the <see cref="BaseUnit" /> if default ctor was used.
        /// </summary>
        public MolarFlowRateUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <inheritdoc/>
        public QuantityInfo<MolarFlowRateUnit> QuantityInfo => Info;  

        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <inheritdoc/>
        public QuantityType Type => QuantityType.Undefined;

        /// <inheritdoc/>
        public BaseDimensions Dimensions => BaseDimensions;

        #endregion

        #region Conversion Properties

        /// <summary>
        ///     Get MolarFlowRate in KilomolesPerDay.
        /// </summary>
        public double KilomolesPerDay => As(MolarFlowRateUnit.KilomolePerDay);

        /// <summary>
        ///     Get MolarFlowRate in MolesPerDay.
        /// </summary>
        public double MolesPerDay => As(MolarFlowRateUnit.MolePerDay);

        /// <summary>
        ///     Get MolarFlowRate in MolesPerSecond.
        /// </summary>
        public double MolesPerSecond => As(MolarFlowRateUnit.MolePerSecond);

        /// <summary>
        ///     Get MolarFlowRate in PoundMolesPerDay.
        /// </summary>
        public double PoundMolesPerDay => As(MolarFlowRateUnit.PoundMolePerDay);

        /// <summary>
        ///     Get MolarFlowRate in PoundMolesPerSecond.
        /// </summary>
        public double PoundMolesPerSecond => As(MolarFlowRateUnit.PoundMolePerSecond);

        #endregion

        #region Static Methods

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(MolarFlowRateUnit unit)
        {
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(MolarFlowRateUnit unit, IFormatProvider provider)
        {
            // A null provider falls back to CurrentUICulture.
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        #endregion

        #region Static Factory Methods

        /// <summary>
        ///     Get MolarFlowRate from KilomolesPerDay.
        /// </summary>
        public static MolarFlowRate FromKilomolesPerDay(QuantityValue kilomolesperday)
        {
            // QuantityValue is narrowed to double here, so decimal inputs lose any precision
            // beyond what a double holds.
            double value = (double) kilomolesperday;            
            return new MolarFlowRate(value, MolarFlowRateUnit.KilomolePerDay);
        }

        /// <summary>
        ///     Get MolarFlowRate from MolesPerDay.
        /// </summary>
        public static MolarFlowRate FromMolesPerDay(QuantityValue molesperday)
        {
            double value = (double) molesperday;            
            return new MolarFlowRate(value, MolarFlowRateUnit.MolePerDay);
        }

        /// <summary>
        ///     Get MolarFlowRate from MolesPerSecond.
        /// </summary>
        public static MolarFlowRate FromMolesPerSecond(QuantityValue molespersecond)
        {
            double value = (double) molespersecond;            
            return new MolarFlowRate(value, MolarFlowRateUnit.MolePerSecond);
        }

        /// <summary>
        ///     Get MolarFlowRate from PoundMolesPerDay.
        /// </summary>
        public static MolarFlowRate FromPoundMolesPerDay(QuantityValue poundmolesperday)
        {
            double value = (double) poundmolesperday;            
            return new MolarFlowRate(value, MolarFlowRateUnit.PoundMolePerDay);
        }

        /// <summary>
        ///     Get MolarFlowRate from PoundMolesPerSecond.
        /// </summary>
        public static MolarFlowRate FromPoundMolesPerSecond(QuantityValue poundmolespersecond)
        {
            double value = (double) poundmolespersecond;            
            return new MolarFlowRate(value, MolarFlowRateUnit.PoundMolePerSecond);
        }

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="MolarFlowRateUnit" /> to <see cref="MolarFlowRate" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>MolarFlowRate unit value.</returns>
        public static MolarFlowRate From(QuantityValue value, MolarFlowRateUnit fromUnit)
        {
            // Parse and TryParse pass this method as their factory, so parsed values get the same
            // NaN, infinity and Undefined checks as direct construction.
            return new MolarFlowRate((double)value, fromUnit);
        }

        #endregion

        #region Static Parse Methods

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;value&gt; &lt;unit abbreviation&gt;" and
        ///     construct a new <see cref="MolarFlowRate" />.
        /// </summary>
        /// <example>
        ///     Length.Parse("5.5 m", new CultureInfo("en-US");
        /// </example>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit abbreviation}
        /// </param>
        /// <exception cref="ArgumentNullException">The 'str' parameter is null or empty.</exception>
        /// <exception cref="ArgumentException">No unit matches the found unit abbreviation.</exception>
        /// <exception cref="AmbiguousUnitParseException">
        ///     The unit abbreviation is given by two or more <code>Unit</code> enum values. Currently no support for
        ///     specifying which unit enum it is, i.e. LengthUnit.CentiMeter or AreaUnit.CentiMeter?
        /// </exception>
        /// <exception cref="FormatException">
        ///     The <code>value</code> part could not be parsed into a <see cref="double" />. -or- Only a single quantity
        ///     was found when expecting two.
        /// </exception>
        /// <returns>The parsed <see cref="MolarFlowRate" />.</returns>
        public static MolarFlowRate Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with a single quantity and construct a new <see cref="MolarFlowRate" />.
        /// </summary>
        /// <example>
        ///     Length.Parse("5.5 m", new CultureInfo("en-US"));
        /// </example>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit abbreviation}
        /// </param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit abbreviation.
        ///     If null is passed in, current culture will be used.
        /// </param>
        /// <exception cref="ArgumentNullException">The 'str' parameter is null or empty.</exception>
        /// <exception cref="AmbiguousUnitParseException">
        ///     The unit abbreviation is given by two or more <code>Unit</code> enum values. Currently no support for
        ///     specifying which unit enum it is, i.e. LengthUnit.CentiMeter or AreaUnit.CentiMeter?
        /// </exception>
        /// <exception cref="FormatException">The <code>value</code> part could not be parsed into a <see cref="double" />.</exception>
        /// <returns>The parsed <see cref="MolarFlowRate" />.</returns>
        public static MolarFlowRate Parse(string str, IFormatProvider provider)
        {
            // The number and abbreviation are read with the given provider, then built through
            // From.
            return QuantityParser.Default.Parse<MolarFlowRate, MolarFlowRateUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Try to parse a string with a single quantity into its parsed <see cref="MolarFlowRate" /> representation.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit abbreviation}
        /// </param>
        /// <param name="result">The resulting <see cref="MolarFlowRate" /> quantity if successful, otherwise <c>default</c>.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, out MolarFlowRate result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with a single quantity into its parsed <see cref="MolarFlowRate" /> representation.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit abbreviation}
        /// </param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit abbreviation.
        ///     If null is passed in, current culture will be used.
        /// </param>
        /// <param name="result">The resulting <see cref="MolarFlowRate" /> quantity if successful, otherwise <c>default</c>.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, IFormatProvider provider, out MolarFlowRate result)
        {
            // On failure, result is default, which reads as 0 mol/s.
            return QuantityParser.Default.TryParse<MolarFlowRate, MolarFlowRateUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit abbreviation}</param>
        /// <returns>The parsed unit.</returns>
        public static MolarFlowRateUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit abbreviation}</param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit abbreviation.
        ///     If null is passed in, current culture will be used.
        /// </param>
        /// <returns>The parsed unit.</returns>
        public static MolarFlowRateUnit ParseUnit(string str, IFormatProvider provider)
        {
            // Only a unit abbreviation is matched here, not a number with a unit.
            return UnitParser.Default.Parse<MolarFlowRateUnit>(str, provider);
        }

        /// <summary>
        ///     Try to parse a string with a single quantity and optional unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit abbreviation}</param>
        /// <param name="unit">The parsed unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, out MolarFlowRateUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Try to parse a string with a single quantity and optional unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit abbreviation}</param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit abbreviation.
        ///     If null is passed in, current culture will be used.
        /// </param>
        /// <param name="unit">The parsed unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, IFormatProvider provider, out MolarFlowRateUnit unit)
        {
            return UnitParser.Default.TryParse<MolarFlowRateUnit>(str, provider, out unit);
        }

        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static MolarFlowRate operator -(MolarFlowRate right)
        {
            // Negation keeps the unit, so -(5 kmol/d) is -5 kmol/d.
            return new MolarFlowRate(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="MolarFlowRate" /> from adding two <see cref="MolarFlowRate" />.</summary>
        public static MolarFlowRate operator +(MolarFlowRate left, MolarFlowRate right)
        {
            // The result keeps the left operand's unit, and the right operand is converted into it
            // first. For example, 1 mol/s + 86.4 kmol/d = 2 mol/s.
            return new MolarFlowRate(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="MolarFlowRate" /> from subtracting two <see cref="MolarFlowRate" />.</summary>
        public static MolarFlowRate operator -(MolarFlowRate left, MolarFlowRate right)
        {
            // The result keeps the left operand's unit, as with addition. For example, 172.8
            // kmol/d - 1 mol/s = 86.4 kmol/d.
            return new MolarFlowRate(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="MolarFlowRate" /> from multiplying value and <see cref="MolarFlowRate" />.</summary>
        public static MolarFlowRate operator *(double left, MolarFlowRate right)
        {
            // Scaling acts on the stored value and keeps its unit, with no conversion.
            return new MolarFlowRate(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="MolarFlowRate" /> from multiplying value and <see cref="MolarFlowRate" />.</summary>
        public static MolarFlowRate operator *(MolarFlowRate left, double right)
        {
            // Scaling acts on the stored value and keeps its unit, with no conversion.
            return new MolarFlowRate(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="MolarFlowRate" /> from dividing <see cref="MolarFlowRate" /> by value.</summary>
        public static MolarFlowRate operator /(MolarFlowRate left, double right)
        {
            // Dividing by zero produces infinity, so the constructor throws instead of returning a
            // value.
            return new MolarFlowRate(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="MolarFlowRate" /> by <see cref="MolarFlowRate" />.</summary>
        public static double operator /(MolarFlowRate left, MolarFlowRate right)
        {
            // Both sides are reduced to mol/s, so the ratio does not depend on either stored unit.
            // For example, 1 mol/s / 86.4 kmol/d = 1. The result is a plain double and skips the
            // constructor guard, so a zero divisor yields infinity or NaN instead of throwing.
            return Convert.ToDouble(left.MolesPerSecond / right.MolesPerSecond);
        }

        #endregion

        #region Equality / IComparable

        /// <summary>
        ///     Returns true if less than or equal to.
        /// </summary>
        /// <param name="left">The value to compare for.</param>
        /// <param name="right">The value to use when comparing.</param>
        public static bool operator <=(MolarFlowRate left, MolarFlowRate right)
        {
            // The right operand is converted into the left operand's unit before comparing. The
            // left value is used as stored.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>
        ///      Returns true if greater than or equal to.
        /// </summary>
        /// <param name="left">The value to compare for.</param>
        /// <param name="right">The value to use when comparing.</param>
        public static bool operator >=(MolarFlowRate left, MolarFlowRate right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>
        ///     Returns true if less than.
        /// </summary>
        /// <param name="left">The value to compare for.</param>
        /// <param name="right">The value to use when comparing.</param>
        public static bool operator <(MolarFlowRate left, MolarFlowRate right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>
        ///     Returns true if greater than.
        /// </summary>
        /// <param name="left">The value to compare for.</param>
        /// <param name="right">The value to use when comparing.</param>
        public static bool operator >(MolarFlowRate left, MolarFlowRate right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>
        ///     Returns true if exactly equal.
        /// </summary>
        /// <param name="left">The value to compare for.</param>
        /// <param name="right">The value to use when comparing.</param>
        public static bool operator ==(MolarFlowRate left, MolarFlowRate right)
        {
            // Equality here is exact, not tolerance-based.
            return left.Equals(right);
        }

        /// <summary>
        ///     Returns true if exactly inequal.
        /// </summary>
        /// <param name="left">The value to compare for.</param>
        /// <param name="right">The value to use when comparing.</param>
        public static bool operator !=(MolarFlowRate left, MolarFlowRate right)
        {
            return !(left == right);
        }

        /// <inheritdoc/>
        public int CompareTo(object obj)
        {
            // A null argument throws instead of being ordered before every instance.
            if (ReferenceEquals(obj, null)) throw new ArgumentNullException(nameof(obj));
            if(!(obj is MolarFlowRate objMolarFlowRate)) throw new ArgumentException("Expected type MolarFlowRate.", nameof(obj));

            return CompareTo(objMolarFlowRate);
        }

        /// <inheritdoc/>
        public int CompareTo(MolarFlowRate other)
        {
            // other is converted into this instance's unit. Since the constructor keeps NaN out,
            // the double ordering is total.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        ///<summary>
        ///     Determines whether the specified <see cref="MolarFlowRate" /> is equal to the current instance.
        /// </summary>
        /// <param name="obj">The object to compare with the current instance.</param>
        /// <returns>
        ///     <c>true</c> if the specified <see cref="MolarFlowRate" /> is equal to the current instance; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(object obj)
        {
            // null and objects of any other type compare unequal and never throw.
            if (ReferenceEquals(obj, null) || !(obj is MolarFlowRate objMolarFlowRate))
                return false;

            return Equals(objMolarFlowRate);
        }

        /// <inheritdoc/>
        public bool Equals(MolarFlowRate other)
        {
            // This is an exact double comparison after converting other into this instance's unit.
            // Quantities that differ only by conversion rounding compare unequal, so use the
            // tolerance overload for those.
            return _value.Equals(other.GetValueAs(this.Unit));
        }

        /// <summary>
        ///     <para>Compares the current instance with another object of the same type within given absolute or relative tolerance and returns whether they are equal.</para>
        ///     <para>Note that this method uses tolerance for equality comparison. Consider using a semi or fully dynamic comparison, comparing value to tolerance ratios with other quantities.</para>
        /// </summary>
        /// <param name="other">An object to compare with this instance.</param>
        /// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
        /// <param name="comparisonType">The comparison type: either absolute or relative.</param>
        /// <returns>True if both values are equal given some absolute or relative tolerance. False otherwise.</returns>
        public bool Equals(MolarFlowRate other, double tolerance, ComparisonType comparisonType)
        {
            // A tolerance of 0 is allowed and makes the comparison exact. Negative values throw.
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");
            
            double thisValue = this.Value;
            // other is converted into this instance's unit. An absolute tolerance is therefore
            // read in this unit: with this in mol/s, 0.01 means 0.01 mol/s.
            double otherValueInThisUnits = other.As(this.Unit);

            return UnitsNet.Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
        }

        /// <inheritdoc />
        bool IQuantity.Equals(IQuantity other, IQuantity tolerance)
        {
            return other is MolarFlowRate otherMolarFlowRate && tolerance is MolarFlowRate toleranceMolarFlowRate && Math.Abs(Value - otherMolarFlowRate.As(Unit)) <= toleranceMolarFlowRate.As(Unit);
        }

        /// <summary>
        ///     Returns the hash code for this instance.
        /// </summary>
        /// <returns>A 32-bit signed integer hash code.</returns>
        public override int GetHashCode()
        {
            return new {Info.Name, Value = GetValueInBaseUnit()}.GetHashCode();
        }

        #endregion

        #region Conversion Methods

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value in new unit.</returns>
        public double As(MolarFlowRateUnit unit)
        {
            // When the units match, the stored value is returned without conversion.
            return Equals(Unit, unit) ? Convert.ToDouble(Value) : Convert.ToDouble(GetValueAs(unit));
        }

        /// <inheritdoc/>
        /// <exception cref="ArgumentException">
        ///     Thrown when no conversion is possible, if no unit was found for
        ///     the given unit system or multiple units were found for the given unit system.
        /// </exception>
        public double As(UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            // The first unit matching the system's base units is used. This throws only when none
            // matches.
            return As(firstUnitInfo != null ? firstUnitInfo.Value : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem)));
        }

        double IQuantity.As(Enum unit)
        {
            if (!(unit is MolarFlowRateUnit unitAsMolarFlowRateUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(MolarFlowRateUnit)} is supported.", nameof(unit));

            return this.As(unitAsMolarFlowRateUnit);
        }

        /// <inheritdoc/>
        public MolarFlowRate ToUnit(MolarFlowRateUnit unit)
        {
            // The new instance stores the target unit, so later reads in that unit need no
            // conversion.
            var convertedValue = GetValueAs(unit);
            return new MolarFlowRate(convertedValue, unit);
        }

        IQuantity IQuantity.ToUnit(Enum unit)
        {
            if (!(unit is MolarFlowRateUnit unitAsMolarFlowRateUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(MolarFlowRateUnit)} is supported.", nameof(unit));

            return (IQuantity)ToUnit(unitAsMolarFlowRateUnit);
        }

        /// <inheritdoc/>
        /// <exception cref="ArgumentException">
        ///     Thrown when no conversion is possible, if no unit was or multiple units were
        ///     found for the given unit system.
        /// </exception>
        public MolarFlowRate ToUnit(UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            // The first unit matching the system's base units is used. This throws only when none
            // matches.
            return ToUnit(firstUnitInfo != null ? firstUnitInfo.Value : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem)));
        }

        IQuantity IQuantity.ToUnit(UnitSystem unitSystem)
        {
            return (IQuantity)ToUnit(unitSystem);
        }

        /// <inheritdoc />
        IQuantity<MolarFlowRateUnit> IQuantity<MolarFlowRateUnit>.ToUnit(MolarFlowRateUnit unit)
        {
            return (IQuantity<MolarFlowRateUnit>) ToUnit(unit);
        }

        /// <inheritdoc />
        IQuantity<MolarFlowRateUnit> IQuantity<MolarFlowRateUnit>.ToUnit(UnitSystem unitSystem)
        {
            return (IQuantity<MolarFlowRateUnit>) ToUnit(unitSystem);
        }

        /// <summary>
        /// Any unit other than the five listed reaches the default branch and throws. That includes
        /// an out-of-range enum value cast from an integer, which the constructor lets through
        /// because it only rejects Undefined.
        /// </summary>
        private double GetValueInBaseUnit()
        {
            switch(Unit)
            {
                // Converts the stored value into mol/s, the unit every conversion passes through.
                // One kilomole is 1000 mol and one day is 86400 s, so 86.4 kmol/d gives
                // 86.4*1000/86400 = 1 mol/s.
                case MolarFlowRateUnit.KilomolePerDay: return _value*1000/86400;
                case MolarFlowRateUnit.MolePerDay: return _value/86400;
                case MolarFlowRateUnit.MolePerSecond: return _value;
                // One pound-mole is 453.59237 mol. For example, 86400 lbmol/d gives
                // 86400*453.59237/86400 = 453.59237 mol/s.
                case MolarFlowRateUnit.PoundMolePerDay: return _value*453.59237/86400;
                case MolarFlowRateUnit.PoundMolePerSecond: return _value*453.59237;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        internal MolarFlowRate ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new MolarFlowRate(baseUnitValue, BaseUnit);
        }

        private double GetValueAs(MolarFlowRateUnit unit)
        {
            // When the target is the stored unit, the stored value comes back untouched, with no
            // round trip through mol/s. As and ToUnit into the same unit are therefore exact.
            if(Unit == unit)
                return _value;

            // A conversion between two non-base units always takes two steps through mol/s. For
            // example, 1 lbmol/d becomes 453.59237/86400 mol/s, then *86400/1000 = 0.45359237
            // kmol/d. Each step can add double rounding.
            var baseUnitValue = GetValueInBaseUnit();

            switch(unit)
            {
                // This is the inverse of the factors in GetValueInBaseUnit. For example, 1 mol/s
                // gives (1/1000)*86400 = 86.4 kmol/d.
                case MolarFlowRateUnit.KilomolePerDay: return (baseUnitValue/1000)*86400;
                case MolarFlowRateUnit.MolePerDay: return baseUnitValue*86400;
                case MolarFlowRateUnit.MolePerSecond: return baseUnitValue;
                // For example, 453.59237 mol/s gives (453.59237/453.59237)*86400 = 86400 lbmol/d.
                case MolarFlowRateUnit.PoundMolePerDay: return (baseUnitValue/453.59237)*86400;
                case MolarFlowRateUnit.PoundMolePerSecond: return baseUnitValue/453.59237;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }
    
        #endregion
    
        /// <inheritdoc/>
        public override string ToString()
        {
            // "g" selects the general format: the value followed by the unit abbreviation.
            return ToString(@"g");
        }

        /// <inheritdoc/>
        public string ToString(IFormatProvider provider)
        {
            return ToString(@"g", provider);
        }
	
        /// <inheritdoc/>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            var value = Convert.ToDouble(Value);
            // The format string is derived from the value and the requested digit count, then
            // passed to the format overload below.
            var format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <inheritdoc/>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if (format == null)
                throw new ArgumentNullException(nameof(format));
            if (args == null)
                throw new ArgumentNullException(nameof(args));

            // A null provider means CurrentUICulture, the same default the other overloads use.
            provider = provider ?? CultureInfo.CurrentUICulture;

            var value = Convert.ToDouble(Value);
            // The value and unit abbreviation are placed ahead of any caller arguments, so a
            // caller's own placeholders in format start after them.
            var formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);

            return string.Format(provider, format, formatArgs);
        }

        /// <inheritdoc />
        public string ToString(string format)
        {
            // Numbers follow CurrentUICulture here, not CurrentCulture.
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <inheritdoc />
        public string ToString(string format, IFormatProvider provider)
        {
            return QuantityFormatter.Format(this, format, provider);
        }

        #region IConvertible Members

        /// <inheritdoc/>
        TypeCode IConvertible.GetTypeCode()
        {
            // Object is reported because the value carries a unit and is not a primitive.
            return TypeCode.Object;
        }

        /// <inheritdoc/>
        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(MolarFlowRate)} to bool is not supported.");
        }

        /// <inheritdoc/>
        byte IConvertible.ToByte(IFormatProvider provider)
        {
            // Every numeric IConvertible member converts the stored value in its stored unit, not
            // in mol/s. Convert rounds to the nearest integer, with halves going to even, so 2.5
            // gives 2. It throws OverflowException when the result is out of range.
            return Convert.ToByte(_value);
        }

        /// <inheritdoc/>
        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(MolarFlowRate)} to char is not supported.");
        }

        /// <inheritdoc/>
        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(MolarFlowRate)} to DateTime is not supported.");
        }

        /// <inheritdoc/>
        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            // Doubles beyond the decimal range throw OverflowException.
            return Convert.ToDecimal(_value);
        }

        /// <inheritdoc/>
        double IConvertible.ToDouble(IFormatProvider provider)
        {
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
            // The same "g" format as ToString is used, with the given provider.
            return ToString(@"g", provider);
        }

        /// <inheritdoc/>
        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
	        // Only these five types are supported. Every other type throws, including numeric
	        // types requested through ToType.
	        if(conversionType == typeof(MolarFlowRate)) return this;
	        else if(conversionType == typeof(MolarFlowRateUnit)) return Unit;
	        else if(conversionType == typeof(QuantityType)) return MolarFlowRate.QuantityType;
	        else if(conversionType == typeof(QuantityInfo)) return MolarFlowRate.Info;
            else if(conversionType == typeof(BaseDimensions)) return MolarFlowRate.BaseDimensions;
            else
                throw new InvalidCastException($"Converting {typeof(MolarFlowRate)} to {conversionType} is not supported.");
        }

        /// <inheritdoc/>
        ushort IConvertible.ToUInt16(IFormatProvider provider)
        {
            // Negative values throw OverflowException for every unsigned target.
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
