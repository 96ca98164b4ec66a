using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using UnitsNet;
using UnitsNet.InternalHelpers;
using UnitsNet.Units;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    /// <summary>
    /// Fraction of volume of a substance found in some total volume.
    /// </summary>
    public struct VolumeFraction : IQuantity<VolumeFractionUnit>, IEquatable<VolumeFraction>, IComparable, IComparable<VolumeFraction>, IConvertible, IFormattable
    {
        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        private readonly double _value;

        /// <summary>
        ///     The unit this quantity was constructed with.
        /// </summary>
        private readonly VolumeFractionUnit? _unit;

        /// <summary>
        ///     Creates <see cref="VolumeFraction"/>.
        /// </summary>
        /// <param name="value">Value to create the fraction from.</param>
        /// <param name="unit">Unit to create the fraction from.</param>
        public VolumeFraction(double value, VolumeFractionUnit unit)
        {
            // Undefined is refused here because the conversion switches have no case for it and
            // would throw on first use.
            if (unit == VolumeFractionUnit.Undefined)
            {
                throw new ArgumentException("The quantity can not be created with an undefined unit.", "unit");
            }

            // The value is checked before it is stored. Every path that builds an instance,
            // including the operators and From methods, passes through this same check.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        ///     Creates <see cref="VolumeFraction" /> by converting from <see cref="VolumeFractionUnit" /> in
        ///     <see cref="UnitsNet.UnitSystem.BaseUnits"/>.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="unitSystem">Unit system to convert from.</param>
        public VolumeFraction(double value, UnitsNet.UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));
            
            // This picks the first unit whose base units match the system. The ternary below
            // throws when there is none, so this path never leaves _unit null.
            UnitInfo<VolumeFractionUnit> unitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unitInfo != null ? unitInfo.Value
                    : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
            }

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; } = BaseDimensions.Dimensionless;

        /// <summary>
        ///     The default base unit of VolumeFraction is One.
        /// </summary>
        public static VolumeFractionUnit BaseUnit { get; } = VolumeFractionUnit.One;

        /// <summary>
        ///     Represents the largest possible value of VolumeFraction
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static VolumeFraction MaxValue { get; } = new VolumeFraction(double.MaxValue, BaseUnit);

        /// <summary>
        ///     Represents the smallest possible value of VolumeFraction
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static VolumeFraction MinValue { get; } = new VolumeFraction(double.MinValue, BaseUnit);

        /// <summary>
        ///     The <see cref="QuantityType" /> of this <see cref="VolumeFraction" />.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; } = UnitsNet.QuantityType.Undefined;

        /// <summary>
        ///     All units of measurement for the VolumeFraction quantity.
        /// </summary>
        public static VolumeFractionUnit[] Units { get; } = Enum.GetValues(typeof(VolumeFractionUnit)).Cast<VolumeFractionUnit>().Except(new VolumeFractionUnit[] {VolumeFractionUnit.Undefined}).ToArray();

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit One.
        /// </summary>
        public static VolumeFraction Zero { get; } = new VolumeFraction(0, BaseUnit);

        /// <inheritdoc cref="IQuantity.QuantityInfo"/>
        public static QuantityInfo<VolumeFractionUnit> Info { get; } = new QuantityInfo<VolumeFractionUnit>("VolumeFraction", new UnitInfo<VolumeFractionUnit>[] {
                    new UnitInfo<VolumeFractionUnit>( VolumeFractionUnit.BarrelPerBarrel, "BarrelsPerBarrel", BaseUnits.Undefined ),
                    new UnitInfo<VolumeFractionUnit>( VolumeFractionUnit.CubicFootPerCubicFoot, "CubicFeetPerCubicFoot", BaseUnits.Undefined ),
                    new UnitInfo<VolumeFractionUnit>( VolumeFractionUnit.CubicMeterPerCubicMeter, "CubicMetersPerCubicMeter", BaseUnits.Undefined ),
                    new UnitInfo<VolumeFractionUnit>( VolumeFractionUnit.One, "Ones", BaseUnits.Undefined ),
                    new UnitInfo<VolumeFractionUnit>( VolumeFractionUnit.Percent, "Percents", BaseUnits.Undefined ),
                 }, BaseUnit, Zero, BaseDimensions);

        #region Properties

        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        public double Value => _value;

        QuantityValue IQuantity.Value => _value;

        /// <inheritdoc />
        Enum IQuantity.Unit => Unit;

        /// <summary>
        ///     The unit this quantity was constructed with -or- <see cref="BaseUnit" /> if default ctor was used.
        /// </summary>
        public VolumeFractionUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <inheritdoc cref="IQuantity.QuantityInfo" />
        public QuantityInfo<VolumeFractionUnit> QuantityInfo => Info;

        /// <inheritdoc cref="IQuantity.QuantityInfo" />
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        ///     The <see cref="QuantityType" /> of this <see cref="VolumeFraction" />.
        /// </summary>
        public UnitsNet.QuantityType Type => UnitsNet.QuantityType.Undefined;

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public BaseDimensions Dimensions => BaseDimensions;

        #endregion

        #region Conversion Properties

        /// <summary>
        ///     Get VolumeFraction in BarrelsPerBarrel.
        /// </summary>
        public double BarrelsPerBarrel => As(VolumeFractionUnit.BarrelPerBarrel);

        /// <summary>
        ///     Get VolumeFraction in CubicFeetPerCubicFoot.
        /// </summary>
        public double CubicFeetPerCubicFoot => As(VolumeFractionUnit.CubicFootPerCubicFoot);

        /// <summary>
        ///     Get VolumeFraction in CubicMetersPerCubicMeter.
        /// </summary>
        public double CubicMetersPerCubicMeter => As(VolumeFractionUnit.CubicMeterPerCubicMeter);

        /// <summary>
        ///     Get VolumeFraction in Ones.
        /// </summary>
        public double Ones => As(VolumeFractionUnit.One);

        /// <summary>
        ///     Get VolumeFraction in Percents.
        /// </summary>
        public double Percents => As(VolumeFractionUnit.Percent);

        #endregion

        #region Static Methods

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(VolumeFractionUnit unit)
        {
            // The null provider is passed on, leaving the culture choice to the abbreviation
            // cache.
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(VolumeFractionUnit unit, IFormatProvider provider)
        {
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        #region Unit Conversion

        /// <summary>
        ///     Creates a <see cref="VolumeFraction"/> from <see cref="BarrelsPerBarrel"/>.
        /// </summary>
        /// <param name="barrelsperbarrel">Value in <see cref="BarrelsPerBarrel"/></param>.
        /// <returns>VolumeFraction unit value.</returns>
        public static VolumeFraction FromBarrelsPerBarrel(QuantityValue barrelsperbarrel)
        {
            // QuantityValue is narrowed to double here, and the constructor then checks the
            // number.
            double value = (double) barrelsperbarrel;
            return new VolumeFraction(value, VolumeFractionUnit.BarrelPerBarrel);
        }
        /// <summary>
        ///     Creates a <see cref="VolumeFraction"/> from <see cref="CubicFeetPerCubicFoot"/>.
        /// </summary>
        /// <param name="cubicfeetpercubicfoot">Value in <see cref="CubicFeetPerCubicFoot"/></param>.
        /// <returns>VolumeFraction unit value.</returns>
        public static VolumeFraction FromCubicFeetPerCubicFoot(QuantityValue cubicfeetpercubicfoot)
        {
            double value = (double) cubicfeetpercubicfoot;
            return new VolumeFraction(value, VolumeFractionUnit.CubicFootPerCubicFoot);
        }
        /// <summary>
        ///     Creates a <see cref="VolumeFraction"/> from <see cref="CubicMetersPerCubicMeter"/>.
        /// </summary>
        /// <param name="cubicmeterspercubicmeter">Value in <see cref="CubicMetersPerCubicMeter"/></param>.
        /// <returns>VolumeFraction unit value.</returns>
        public static VolumeFraction FromCubicMetersPerCubicMeter(QuantityValue cubicmeterspercubicmeter)
        {
            double value = (double) cubicmeterspercubicmeter;
            return new VolumeFraction(value, VolumeFractionUnit.CubicMeterPerCubicMeter);
        }
        /// <summary>
        ///     Creates a <see cref="VolumeFraction"/> from <see cref="Ones"/>.
        /// </summary>
        /// <param name="ones">Value in <see cref="Ones"/></param>.
        /// <returns>VolumeFraction unit value.</returns>
        public static VolumeFraction FromOnes(QuantityValue ones)
        {
            double value = (double) ones;
            return new VolumeFraction(value, VolumeFractionUnit.One);
        }
        /// <summary>
        ///     Creates a <see cref="VolumeFraction"/> from <see cref="Percents"/>.
        /// </summary>
        /// <param name="percents">Value in <see cref="Percents"/></param>.
        /// <returns>VolumeFraction unit value.</returns>
        public static VolumeFraction FromPercents(QuantityValue percents)
        {
            // The value is stored in Percent as given, so 25 stays 25 here rather than being
            // scaled to 0.25.
            double value = (double) percents;
            return new VolumeFraction(value, VolumeFractionUnit.Percent);
        }

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="VolumeFractionUnit" /> to <see cref="VolumeFraction" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>VolumeFraction unit value.</returns>
        #endregion
        public static VolumeFraction From(QuantityValue value, VolumeFractionUnit fromUnit)
        {
            // The parsers also call this as their factory, so parsed input gets the same
            // Undefined-unit and number checks as direct construction.
            return new VolumeFraction((double)value, fromUnit);
        }
        #region Parse and TryParse

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity> &lt;unit>" and
        ///     from it create a new instance of VolumeFraction.
        /// </summary>
        ///
        /// <param name="str">
        ///     String value to parse. Examples: "1.5 m" or "1.5 m * 2.2 m".
        ///
        ///     The string can only contain a quantity with unit or two quantities with units multiplied,
        ///     such as those originating from area or volume.
        ///
        ///     To specify area or volume units multiplied together, the "*" character must separate
        ///     the two quantities, and no other arithmetic operators are supported.
        ///
        ///     When specifying two quantities separated by the "*" character, the given unit will be applied
        ///     to both the left and right values.
        /// </param>
        /// <returns>
        ///     The parsed VolumeFraction unit value.
        /// </returns>
        /// <exception cref="ArgumentNullException">
        ///     <paramref name="str" /> is null
        /// </exception>
        /// <exception cref="AmbiguousUnitParseException">
        ///     <paramref name="str" /> consists of a unit that matched more than one unit.
        /// </exception>
        /// <exception cref="UnitNotFoundException">
        ///     <paramref name="str" /> consists of a unit that could not be matched.
        /// </exception>
        /// <exception cref="FormatException">
        ///     <paramref name="str" /> could not be parsed.
        /// </exception>
        public static VolumeFraction Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity> &lt;unit>" and
        ///     from it create a new instance of VolumeFraction.
        /// </summary>
        ///
        /// <param name="str">
        ///     String value to parse. Examples: "1.5 m" or "1.5 m * 2.2 m".
        ///
        ///     The string can only contain a quantity with unit or two quantities with units multiplied,
        ///     such as those originating from area or volume.
        ///
        ///     To specify area or volume units multiplied together, the "*" character must separate
        ///     the two quantities, and no other arithmetic operators are supported.
        ///
        ///     When specifying two quantities separated by the "*" character, the given unit will be applied
        ///     to both the left and right values.
        /// </param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentUICulture"/> if null.</param>
        /// <returns>
        ///     The parsed VolumeFraction unit value.
        /// </returns>
        /// <exception cref="ArgumentNullException">
        ///     <paramref name="str" /> is null
        /// </exception>
        /// <exception cref="AmbiguousUnitParseException">
        ///     <paramref name="str" /> consists of a unit that matched more than one unit.
        /// </exception>
        /// <exception cref="UnitNotFoundException">
        ///     <paramref name="str" /> consists of a unit that could not be matched.
        /// </exception>
        /// <exception cref="FormatException">
        ///     <paramref name="str" /> could not be parsed.
        /// </exception>
        public static VolumeFraction Parse(string str, IFormatProvider provider)
        {
            // From is the callback that builds the result from the parsed number and unit.
            return QuantityParser.Default.Parse<VolumeFraction, VolumeFractionUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity> &lt;unit>" and
        ///     return whether parsing was successful.
        /// </summary>
        /// <param name="str">
        ///     String value to parse. Examples: "1.5 m" or "1.5 m * 2.2 m".
        ///
        ///     The string can only contain a quantity with unit or two quantities with units multiplied,
        ///     such as those originating from area or volume.
        ///
        ///     To specify area or volume units multiplied together, the "*" character must separate
        ///     the two quantities, and no other arithmetic operators are supported.
        ///
        ///     When specifying two quantities separated by the "*" character, the given unit will be applied
        ///     to both the left and right values.
        /// </param>
        /// <param name="result">
        ///     Resulting unit quantity if successful parse, otherwise default.
        /// </param>
        /// <returns>
        ///     True if successful, otherwise false.
        /// </returns>
        public static bool TryParse(string str, out VolumeFraction result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity> &lt;unit>" and
        ///     return whether parsing was successful.
        /// </summary>
        /// <param name="str">
        ///     String value to parse. Examples: "1.5 m" or "1.5 m * 2.2 m".
        ///
        ///     The string can only contain a quantity with unit or two quantities with units multiplied,
        ///     such as those originating from area or volume.
        ///
        ///     To specify area or volume units multiplied together, the "*" character must separate
        ///     the two quantities, and no other arithmetic operators are supported.
        ///
        ///     When specifying two quantities separated by the "*" character, the given unit will be applied
        ///     to both the left and right values.
        /// </param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentUICulture"/> if null.</param>
        /// <param name="result">
        ///     Resulting unit quantity if successful parse, otherwise default.
        /// </param>
        /// <returns>
        ///     True if successful, otherwise false.
        /// </returns>
        public static bool TryParse(string str, IFormatProvider provider, out VolumeFraction result)
        {
            // On failure, result is default. Its _unit is null, so its Unit reads as BaseUnit.
            return QuantityParser.Default.TryParse<VolumeFraction, VolumeFractionUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse.</param>
        /// <returns>Unit representation.</returns>
        public static VolumeFractionUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse.</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentUICulture"/> if null.</param>
        /// <returns>Unit representation.</returns>
        public static VolumeFractionUnit ParseUnit(string str, IFormatProvider provider)
        {
            return UnitParser.Default.Parse<VolumeFractionUnit>(str, provider);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse.</param>
        /// <param name="unit">Resulting unit or unit.Undefined if unsuccessful.</param>
        /// <returns>True if successful, false if unsuccessful.</returns>
        public static bool TryParseUnit(string str, out VolumeFractionUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse.</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentUICulture"/> if null.</param>
        /// <param name="unit">Resulting unit or unit.Undefined if unsuccessful.</param>
        /// <returns>True if successful, false if unsuccessful.</returns>
        public static bool TryParseUnit(string str, IFormatProvider provider, out VolumeFractionUnit unit)
        {
            return UnitParser.Default.TryParse<VolumeFractionUnit>(str, provider, out unit);
        }

        #endregion

        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static VolumeFraction operator -(VolumeFraction right)
        {
            // Negation keeps the unit: -(25 Percent) is -25 Percent.
            return new VolumeFraction(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="VolumeFraction"/> from adding two <see cref="VolumeFraction"/>.</summary>
        public static VolumeFraction operator +(VolumeFraction left, VolumeFraction right)
        {
            // The result takes left's unit, and right is converted into it first: 10 Percent + 0.5
            // One = 10 + 50 = 60 Percent. Swapping the operands gives 0.6 One, the same amount in
            // a different unit.
            return new VolumeFraction(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="VolumeFraction"/> from subtracting two <see cref="VolumeFraction"/>.</summary>
        public static VolumeFraction operator -(VolumeFraction left, VolumeFraction right)
        {
            // Subtraction follows the same unit rule as addition: 10 Percent - 0.05 One = 10 - 5 =
            // 5 Percent.
            return new VolumeFraction(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="VolumeFraction"/> from multiplying value and <see cref="VolumeFraction"/>.</summary>
        public static VolumeFraction operator *(double left, VolumeFraction right)
        {
            // Scaling keeps right's unit: 2 * 25 Percent = 50 Percent.
            return new VolumeFraction(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="VolumeFraction"/> from multiplying value and <see cref="VolumeFraction"/>.</summary>
        public static VolumeFraction operator *(VolumeFraction left, double right)
        {
            return new VolumeFraction(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="VolumeFraction"/> from dividing <see cref="VolumeFraction"/> by value.</summary>
        public static VolumeFraction operator /(VolumeFraction left, double right)
        {
            // The result keeps left's unit. A zero divisor gives an infinite or NaN value, which
            // reaches the Guard.EnsureValidNumber check in the constructor.
            return new VolumeFraction(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="VolumeFraction"/> by <see cref="VolumeFraction"/>.</summary>
        public static double operator /(VolumeFraction left, VolumeFraction right)
        {
            // Both sides are taken in One, so the units cancel and the result is a plain ratio: 50
            // Percent / 0.25 One = 0.5 / 0.25 = 2. A zero divisor follows double rules and yields
            // infinity or NaN without an exception.
            return left.Ones / right.Ones;
        }

        #endregion

        #region Equality / IComparable

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(VolumeFraction left, VolumeFraction right)
        {
            // The comparison is made in left's unit after converting right, so the two stored
            // units may differ.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(VolumeFraction left, VolumeFraction right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(VolumeFraction left, VolumeFraction right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(VolumeFraction left, VolumeFraction right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(VolumeFraction left, VolumeFraction right)
        {
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(VolumeFraction left, VolumeFraction right)
        {
            // This shares the exact-match rule of Equals(VolumeFraction).
            return !(left == right);
        }

        /// <inheritdoc cref="IComparable.CompareTo(object)"/>
        public int CompareTo(object obj)
        {
            // A null argument throws ArgumentNullException rather than being ordered.
            if (obj == null) throw new ArgumentNullException(nameof(obj));
            // Boxed values of any other type, including plain doubles, are rejected instead of
            // compared.
            if (!(obj is VolumeFraction objUnitSystem)) throw new ArgumentException("Expected type VolumeFraction.", nameof(obj));
            return CompareTo(objUnitSystem);
        }

        /// <inheritdoc cref="IComparable{T}.CompareTo(T)"/>
        public int CompareTo(VolumeFraction other)
        {
            // As with the operators, other is converted into this unit before the doubles are
            // compared. The ordering is therefore by amount, not by stored number.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <summary>
        ///     <para>Compare equality to another VolumeFraction within the given absolute or relative tolerance.</para>
        ///     <para>Relative tolerance is defined as the maximum allowed variance in relation to the largest value, e.g. 0.1 (10%).</para>
        ///     <para>
        ///     For example, 100 and 110 are considered equal if the relative tolerance is 10% or greater, because the variance in
        ///     relation to the largest value 110 is 10 or 10%.
        ///     </para>
        ///     <para>Absolute tolerance is defined as the maximum allowed absolute difference, e.g. 0.01.</para>
        /// </summary>
        /// <param name="other">The other VolumeFraction to compare to.</param>
        /// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
        /// <param name="comparisonType">The comparison type: either relative or absolute.</param>
        /// <returns>True if both values are within given tolerance, otherwise false.</returns>
        /// <exception cref="ArgumentOutOfRangeException">
        ///     Thrown if <paramref name="tolerance" /> is negative.
        /// </exception>
        public bool Equals(VolumeFraction other, double tolerance, ComparisonType comparisonType)
        {
            // Zero is accepted, and it then acts as an exact comparison of the converted values.
            if(tolerance < 0)
            {
                throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");
            }

            double thisValue = this.Value;
            // Tolerance is applied in this instance's unit, not in One. With an absolute tolerance
            // of 0.01, a Percent instance allows 0.01 percentage points, while a One instance
            // allows 0.01, which is 1 percentage point.
            double otherValueInThisUnits = other.As(this.Unit);

            return UnitsNet.Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
        }

        bool IQuantity.Equals(IQuantity other, IQuantity tolerance) => other is VolumeFraction otherQuantity && tolerance is VolumeFraction toleranceQuantity && Math.Abs(Value - otherQuantity.As(Unit)) <= toleranceQuantity.As(Unit);

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            // Null and non-VolumeFraction objects simply give false, so this overload never throws
            // for them.
            if (ReferenceEquals(null, obj)) return false;
            if(!(obj is VolumeFraction))
            {
                return false;
            }
            return Equals((VolumeFraction) obj);
        }

        /// <inheritdoc cref="IEquatable{T}"/>
        public bool Equals(VolumeFraction other)
        {
            // Other is converted into this unit and the doubles are compared exactly. Values that
            // differ only by conversion rounding therefore compare unequal, so use the tolerance
            // overload for computed values.
            return _value.Equals(other.GetValueAs(this.Unit));
        }

        /// <inheritdoc />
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
        public double As(VolumeFractionUnit unit)
        {
            // When the units match, the stored value is returned with no conversion rounding.
            if(Unit == unit)
                return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <summary>
        ///     Converts this VolumeFraction to another VolumeFraction with the unit representation <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>A VolumeFraction with the specified unit system.</returns>
        public double As(UnitsNet.UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            // This uses the same lookup as the UnitSystem constructor. With no matching unit the
            // call throws instead of returning a value.
            UnitInfo<VolumeFractionUnit> unitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            
            return unitInfo != null ? As(unitInfo.Value)
                    : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
            }

        /// <inheritdoc />
        double IQuantity.As(Enum unit)
        {
            // Only VolumeFractionUnit values are accepted. An enum belonging to another quantity
            // throws ArgumentException instead of being cast.
            if(!(unit is VolumeFractionUnit unitAsVolumeFractionUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(VolumeFractionUnit)} is supported.", nameof(unit));

            return As(unitAsVolumeFractionUnit);
        }

        /// <summary>
        ///     Converts this VolumeFractionUnit to another VolumeFractionUnit with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A VolumeFractionUnit with the specified unit.</returns>
        public VolumeFraction ToUnit(VolumeFractionUnit unit)
        {
            // The value is converted before the new instance is built, so the number changes along
            // with the unit: 0.25 One becomes 25 Percent.
            var convertedValue = GetValueAs(unit);
            return new VolumeFraction(convertedValue, unit);
        }

        /// <inheritdoc />
        IQuantity IQuantity.ToUnit(Enum unit)
        {
            // This applies the same unit type check as IQuantity.As.
            if (!(unit is VolumeFractionUnit unitAsVolumeFractionUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(VolumeFractionUnit)} is supported.", nameof(unit));

            return ToUnit(unitAsVolumeFractionUnit);
        }

        /// <summary>
        ///     Converts this VolumeFraction to another VolumeFraction with the unit representation <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>A <see cref="VolumeFraction" /> with the specified unit system.</returns>
        public VolumeFraction ToUnit(UnitsNet.UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            // The lookup and failure rule are the same as in As(UnitSystem).
            UnitInfo<VolumeFractionUnit> unitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            return unitInfo != null ? ToUnit(unitInfo.Value)
                    : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        /// <inheritdoc />
        IQuantity IQuantity.ToUnit(UnitsNet.UnitSystem unitSystem) => ToUnit(unitSystem);
        
        /// <inheritdoc />
        IQuantity<VolumeFractionUnit> IQuantity<VolumeFractionUnit>.ToUnit(VolumeFractionUnit unit) => ToUnit(unit);

        /// <inheritdoc />
        IQuantity<VolumeFractionUnit> IQuantity<VolumeFractionUnit>.ToUnit(UnitsNet.UnitSystem unitSystem) => ToUnit(unitSystem);
        
        /// <summary>
        /// This returns the stored value expressed in One, the base unit.
        /// </summary>
        private double GetValueInBaseUnit()
        {
            switch (Unit)
            {
                case VolumeFractionUnit.BarrelPerBarrel: return _value;
                case VolumeFractionUnit.CubicFootPerCubicFoot: return _value;
                case VolumeFractionUnit.CubicMeterPerCubicMeter: return _value;
                case VolumeFractionUnit.One: return _value;
                // Percent is the only unit that scales. The volume-per-same-volume units are pure
                // ratios and equal One. For example, 25 Percent becomes 25 * 1e-2 = 0.25 in the
                // base unit.
                case VolumeFractionUnit.Percent: return _value*1e-2d;
                default:
                    // This is reached only for a unit value with no case above. The constructor
                    // rejects Undefined, and a default-constructed struct reports BaseUnit, so
                    // both of those paths land on a listed case.
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        /// This always yields a One instance, and Percent values are scaled by 1e-2 along the way.
        /// </summary>
        internal VolumeFraction ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new VolumeFraction(baseUnitValue, BaseUnit);
        }

        private double GetValueAs(VolumeFractionUnit unit)
        {
            // When the units match, the stored value is returned untouched, so the base-unit round
            // trip adds no rounding.
            if(Unit == unit)
                return _value;

            // Every conversion goes through One. Adding a unit therefore needs a case both here
            // and in GetValueInBaseUnit, or arithmetic and comparisons with that unit will throw.
            var baseUnitValue = GetValueInBaseUnit();

            switch (unit)
            {
                case VolumeFractionUnit.BarrelPerBarrel: return baseUnitValue;
                case VolumeFractionUnit.CubicFootPerCubicFoot: return baseUnitValue;
                case VolumeFractionUnit.CubicMeterPerCubicMeter: return baseUnitValue;
                case VolumeFractionUnit.One: return baseUnitValue;
                // This reverses the Percent case in GetValueInBaseUnit: 0.25 in the base unit
                // becomes 0.25 / 1e-2 = 25 Percent. 1e-2 has no exact binary double form, so a
                // Percent to One to Percent round trip can differ from the starting value in the
                // last digit.
                case VolumeFractionUnit.Percent: return (baseUnitValue/1/1e-2d);
                default:
                    // This fires for any target unit without a case, for example Undefined passed
                    // to As or ToUnit.
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        #endregion

        #region ToString Methods

        /// <inheritdoc cref="ToString(string,IFormatProvider)"/>
        public override string ToString()
        {
            // This uses the default "g" format, the same one ToString(IFormatProvider) uses.
            return ToString("g");
        }

        /// <inheritdoc cref="ToString(string,IFormatProvider)"/>
        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        ///     Returns a string representation of this VolumeFractionUnit.
        /// </summary>
        /// <param name="provider">The provider to use when formatting the quantity. If null, CurrentCulture will be used.</param>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
        /// <returns>String</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            // The format string is built from the value and the requested digit count, then
            // applied through the format-and-args overload.
            string format = UnitFormatter.GetFormat(Convert.ToDouble(Value), significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <summary>
        ///     Returns a string representation of this VolumeFractionUnit.
        /// </summary>
        /// <param name="provider">The provider to use when formatting the quantity. If null, CurrentCulture will be used.</param>
        /// <param name="format">String format to pass to <see cref="string.Format(string, object)" />.</param>
        /// <param name="args">Arguments to pass to <paramref name="format" />.</param>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if(format == null) throw new ArgumentNullException(nameof(format));
            if(args == null) throw new ArgumentNullException(nameof(args));
            // A null provider falls back to CurrentUICulture, which is then also used for number
            // formatting below.
            provider = provider ?? CultureInfo.CurrentUICulture;

            var value = Convert.ToDouble(Value);
            object[] formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);

            return string.Format(provider, format, formatArgs);
        }

        /// <summary>
        ///     Returns a string representation of this VolumeFractionUnit.
        /// </summary>
        /// <param name="format">
        /// The format string. Null or empty string will use the default format of "g".
        /// Specifying "x" where x is any character other than "g" will use format "x###.###" with "x"" being replaced with current unit abbreviation.
        /// Format requires global configuration because it requires having a default unit to use with UnitAbbreviationsCache.GetDefaultAbbreviation().
        /// </param>
        public string ToString(string format)
        {
            // This uses CurrentUICulture, not CurrentCulture, so number formatting follows the UI
            // language setting.
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        ///     Returns a string representation of this VolumeFractionUnit.
        /// </summary>
        /// <param name="format">
        /// The format string. Null or empty string will use the default format of "g".
        /// Specifying "x" where x is any character other than "g" will use format "x###.###" with "x"" being replaced with current unit abbreviation.
        /// Format requires global configuration because it requires having a default unit to use with UnitAbbreviationsCache.GetDefaultAbbreviation().
        /// </param>
        /// <param name="provider">The provider to use when formatting the quantity. If null, CurrentCulture will be used.</param>
        public string ToString(string format, IFormatProvider provider)
        {
            return QuantityFormatter.Format<VolumeFractionUnit>(this, format, provider);
        }

        #endregion

        #region IConvertible Members

        /// <inheritdoc />
        TypeCode IConvertible.GetTypeCode()
        {
            // The struct is not a primitive type, so it reports Object.
            return TypeCode.Object;
        }

        /// <inheritdoc />
        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            // Conversions to bool, char and DateTime are not supported and always throw.
            throw new InvalidCastException($"Converting {typeof(VolumeFraction)} to bool is not supported.");
        }

        /// <inheritdoc />
        byte IConvertible.ToByte(IFormatProvider provider)
        {
            return System.Convert.ToByte(_value);
        }

        /// <inheritdoc />
        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(VolumeFraction)} to char is not supported.");
        }

        /// <inheritdoc />
        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(VolumeFraction)} to DateTime is not supported.");
        }

        /// <inheritdoc />
        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            return System.Convert.ToDecimal(_value);
        }

        /// <inheritdoc />
        double IConvertible.ToDouble(IFormatProvider provider)
        {
            return System.Convert.ToDouble(_value);
        }

        /// <inheritdoc />
        short IConvertible.ToInt16(IFormatProvider provider)
        {
            // The IConvertible numeric conversions use _value in its stored unit, not the base
            // unit, so 25 Percent converts to 25, not 0. System.Convert rounds to nearest with
            // ties to even (2.5 becomes 2). It throws OverflowException when the value falls
            // outside the target range.
            return System.Convert.ToInt16(_value);
        }

        /// <inheritdoc />
        int IConvertible.ToInt32(IFormatProvider provider)
        {
            return System.Convert.ToInt32(_value);
        }

        /// <inheritdoc />
        long IConvertible.ToInt64(IFormatProvider provider)
        {
            return System.Convert.ToInt64(_value);
        }

        /// <inheritdoc />
        sbyte IConvertible.ToSByte(IFormatProvider provider)
        {
            return System.Convert.ToSByte(_value);
        }

        /// <inheritdoc />
        float IConvertible.ToSingle(IFormatProvider provider)
        {
            return System.Convert.ToSingle(_value);
        }

        /// <inheritdoc />
        string IConvertible.ToString(IFormatProvider provider)
        {
            // This uses the same "g" format as ToString(IFormatProvider).
            return ToString("g", provider);
        }

        /// <inheritdoc />
        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            // Only the listed types are returned, and QuantityType yields the static value, which
            // is Undefined for this quantity. Any other type, numeric ones included, throws below
            // rather than going through the numeric conversions.
            if(conversionType == typeof(VolumeFraction))
                return this;
            else if(conversionType == typeof(VolumeFractionUnit))
                return Unit;
            else if(conversionType == typeof(QuantityType))
                return QuantityType;
            else if(conversionType == typeof(UnitsNet.QuantityInfo))
                return Info;
            else if(conversionType == typeof(BaseDimensions))
                return BaseDimensions;

            throw new InvalidCastException($"Converting {typeof(VolumeFraction)} to {conversionType} is not supported.");
        }

        /// <inheritdoc />
        ushort IConvertible.ToUInt16(IFormatProvider provider)
        {
            // A negative value throws OverflowException for the unsigned targets.
            return System.Convert.ToUInt16(_value);
        }

        /// <inheritdoc />
        uint IConvertible.ToUInt32(IFormatProvider provider)
        {
            return System.Convert.ToUInt32(_value);
        }

        /// <inheritdoc />
        ulong IConvertible.ToUInt64(IFormatProvider provider)
        {
            return System.Convert.ToUInt64(_value);
        }
        #endregion
    }
}
