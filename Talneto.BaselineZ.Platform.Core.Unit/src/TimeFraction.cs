using System;
using System.Linq;
using System.Collections.Generic;
using UnitsNet;
using UnitsNet.InternalHelpers;
using UnitsNet.Units;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
// ReSharper disable once CheckNamespace
namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    // Disable missing XML comment warnings for the generated unit struct.
#pragma warning disable 1591

    // ReSharper disable once RedundantNameQualifier
    /// <inheritdoc />
    public struct TimeFraction : IQuantity<TimeFractionUnit>,
        IComparable,
        IConvertible,
        IComparable<TimeFraction>,
        IEquatable<TimeFraction>,
        IFormattable
    {
        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        private readonly double _value;

        /// <summary>
        ///     The unit this quantity was constructed with.
        /// </summary>
        private readonly TimeFractionUnit? _unit;

        /// <summary>
        /// Static auto-property initializers run before this body, so BaseUnit and Zero are already
        /// set when they are handed to QuantityInfo. Info itself is assigned only here.
        /// </summary>
        static TimeFraction()
        {
            // Every unit is a ratio of two like quantities, so the quantity has no base
            // dimensions.
            BaseDimensions = BaseDimensions.Dimensionless;

            // The order of this array is the order the UnitSystem overloads search when they take
            // the first matching unit.
            Info = new QuantityInfo<TimeFractionUnit>("TimeFraction",
                new UnitInfo<TimeFractionUnit>[]
                {
                    new UnitInfo<TimeFractionUnit>(TimeFractionUnit.DayPerDay, "DaysPerDay", BaseUnits.Undefined),
                    new UnitInfo<TimeFractionUnit>(TimeFractionUnit.HourPerHour, "HoursPerHour", BaseUnits.Undefined),
                    new UnitInfo<TimeFractionUnit>(TimeFractionUnit.One, "Ones", BaseUnits.Undefined),
                    new UnitInfo<TimeFractionUnit>(TimeFractionUnit.Percent, "Percents", BaseUnits.Undefined),
                    new UnitInfo<TimeFractionUnit>(TimeFractionUnit.SecondPerSecond, "SecondsPerSecond", BaseUnits.Undefined),
                },
                BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        /// Creates a <see cref="TimeFraction" /> expressed in the given <see cref="TimeFractionUnit" />.
        /// </summary>
        /// <param name="value">The numeric value to be expressed in the specified unit.</param>
        /// <param name="unit">The unit to express the quantity in.</param>
        /// <exception cref="ArgumentException">
        /// If value is <see cref="TimeFractionUnit.Undefined"/> and quantity is nullable.
        /// </exception>
        public TimeFraction(double value, TimeFractionUnit unit)
        {
            // Undefined is rejected, so every constructed value has a real unit. The backing field
            // is still nullable because default(TimeFraction) skips this constructor and leaves it
            // null; Unit then falls back to BaseUnit, so a default instance reads as 0 One.
            if(unit == TimeFractionUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            // The number is validated after the unit. Every arithmetic operator builds its result
            // through this constructor, so a sum, product or quotient that overflows to infinity
            // or becomes NaN throws here instead of producing a quantity.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }
        
        /// <summary>
        /// Creates a <see cref="TimeFraction" /> expressed in the given <see cref="UnitsNet.UnitSystem" />.
        /// </summary>
        /// <param name="value">The numeric value to be expressed in the specified unit.</param>
        /// <param name="unitSystem">The unit system to create the quantity with.</param>
        /// <exception cref="ArgumentNullException">
        /// If the unit system is null.
        /// </exception>
        /// <exception cref="ArgumentException">
        /// If no unit was found for the given <see cref="UnitsNet.UnitSystem"/>.
        /// </exception>
        public TimeFraction(double value, UnitsNet.UnitSystem unitSystem)
        {
            if (unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));

            // The first unit returned wins, so the order of the UnitInfo array in the static
            // constructor decides which unit is chosen.
            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits);
            var firstUnitInfo = units.FirstOrDefault();

            // An empty match is reported as ArgumentException, not as a null unit.
            if (firstUnitInfo == null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = firstUnitInfo.Value;
        }

        #region Static Properties


        /// <inheritdoc cref="QuantityInfo{TUnitType}"/>
        public static new QuantityInfo<TimeFractionUnit> Info { get; }
        
        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity type skipping power.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     The base unit of TimeFraction, which is One. All conversions go via this value.
        /// </summary>
        public static TimeFractionUnit BaseUnit { get; } = TimeFractionUnit.One;

        /// <summary>
        /// Represents the largest possible value of TimeFraction
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static TimeFraction MaxValue { get; } = new TimeFraction(double.MaxValue, BaseUnit);

        /// <summary>
        /// Represents the smallest possible value of TimeFraction
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static TimeFraction MinValue { get; } = new TimeFraction(double.MinValue, BaseUnit);


        /// <summary>
        /// The <see cref="QuantityType"/> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; } = QuantityType.Undefined;

        /// <summary>
        ///     All units of measurement for the TimeFraction quantity.
        /// </summary>
        public static TimeFractionUnit[] Units { get; } = Enum.GetValues(typeof(TimeFractionUnit)).Cast<TimeFractionUnit>().Except(new[] { TimeFractionUnit.Undefined }).ToArray();

        /// <summary>
        /// Gets an instance of this quantity with a value of 0 in the base unit One.
        /// </summary>
        public static TimeFraction Zero { get; } = new TimeFraction(0, BaseUnit);


        #endregion

        #region Properties

        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        public double Value => _value;

        QuantityValue IQuantity.Value => _value;

        /// <summary>
        /// This is the non-generic view for IQuantity. The enum is boxed from the typed Unit.
        /// </summary>
        Enum IQuantity.Unit => Unit;

        /// <inheritdoc cref="TimeFractionUnit" />
        public TimeFractionUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <inheritdoc />
        public QuantityInfo<TimeFractionUnit> QuantityInfo => Info;

        /// <inheritdoc cref="IQuantity.QuantityInfo"/>
        UnitsNet.QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        public QuantityType Type => QuantityType.Undefined;

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public BaseDimensions Dimensions => TimeFraction.BaseDimensions;

        #endregion

        #region Conversion Properties


        /// <summary>
        ///     Get TimeFraction in DaysPerDay.
        /// </summary>
        public double DaysPerDay => As(TimeFractionUnit.DayPerDay);

        /// <summary>
        ///     Get TimeFraction in HoursPerHour.
        /// </summary>
        public double HoursPerHour => As(TimeFractionUnit.HourPerHour);

        /// <summary>
        ///     Get TimeFraction in Ones.
        /// </summary>
        public double Ones => As(TimeFractionUnit.One);

        /// <summary>
        ///     Get TimeFraction in Percents.
        /// </summary>
        public double Percents => As(TimeFractionUnit.Percent);

        /// <summary>
        ///     Get TimeFraction in SecondsPerSecond.
        /// </summary>
        public double SecondsPerSecond => As(TimeFractionUnit.SecondPerSecond);

        #endregion

        #region Static Methods

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(TimeFractionUnit unit)
        {
            // A null provider is passed on, and the abbreviation cache then uses the current UI
            // culture as documented.
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to the current UI culture.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(TimeFractionUnit unit, IFormatProvider provider)
        {
            // The abbreviation comes from the shared default cache, so the same unit and culture
            // always give the same text.
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        /// <summary>
        ///     Creates a <see cref="TimeFraction" /> from <see cref="QuantityValue" />.
        /// </summary>
        public static TimeFraction FromDaysPerDay(QuantityValue daysperday)
        {
            // QuantityValue is narrowed to double here. The constructor then rejects NaN and
            // infinity.
            double value = (double) daysperday;
            return new TimeFraction(value, TimeFractionUnit.DayPerDay);
        }
        /// <summary>
        ///     Creates a <see cref="TimeFraction" /> from <see cref="QuantityValue" />.
        /// </summary>
        public static TimeFraction FromHoursPerHour(QuantityValue hoursperhour)
        {
            double value = (double) hoursperhour;
            return new TimeFraction(value, TimeFractionUnit.HourPerHour);
        }
        /// <summary>
        ///     Creates a <see cref="TimeFraction" /> from <see cref="QuantityValue" />.
        /// </summary>
        public static TimeFraction FromOnes(QuantityValue ones)
        {
            double value = (double) ones;
            return new TimeFraction(value, TimeFractionUnit.One);
        }
        /// <summary>
        ///     Creates a <see cref="TimeFraction" /> from <see cref="QuantityValue" />.
        /// </summary>
        public static TimeFraction FromPercents(QuantityValue percents)
        {
            double value = (double) percents;
            return new TimeFraction(value, TimeFractionUnit.Percent);
        }
        /// <summary>
        ///     Creates a <see cref="TimeFraction" /> from <see cref="QuantityValue" />.
        /// </summary>
        public static TimeFraction FromSecondsPerSecond(QuantityValue secondspersecond)
        {
            double value = (double) secondspersecond;
            return new TimeFraction(value, TimeFractionUnit.SecondPerSecond);
        }

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="TimeFractionUnit" /> to <see cref="TimeFraction" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>TimeFraction unit value.</returns>
        public static TimeFraction From(QuantityValue value, TimeFractionUnit fromUnit)
        {
            // Parse and TryParse pass this method as their factory, so it builds every parsed
            // quantity.
            return new TimeFraction((double) value, fromUnit);
        }

        #endregion

        #region Static Parse Methods

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">
        ///     String like: 1.5 One or 1.5One
        /// </param>
        /// <exception cref="ArgumentNullException">The string is <c>null</c>.</exception>
        /// <exception cref="ArgumentException">The string is empty or consists only of whitespace.</exception>
        /// <exception cref="FormatException">String cannot be parsed.</exception>
        public static TimeFraction Parse(string str)
        {
            // A null provider means the current culture applies to both the number and the unit
            // text.
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">
        ///     String like: 1.5 One or 1.5One
        /// </param>
        /// <param name="provider">
        ///     An object that supplies culture-specific formatting information.
        /// </param>
        /// <exception cref="ArgumentNullException">The string is <c>null</c>.</exception>
        /// <exception cref="ArgumentException">The string is empty or consists only of whitespace.</exception>
        /// <exception cref="FormatException">String cannot be parsed - unit must be specified.</exception>
        /// <exception cref="AmbiguousUnitParseException">
        ///     The unit parsed is ambiguous and different units can be parsed from the
        ///     str.
        /// </exception>
        public static TimeFraction Parse(string str, IFormatProvider provider)
        {
            // The parser supplies the number and the unit. From then builds the result, so unit
            // and number validation happen there.
            return QuantityParser.Default.Parse<TimeFraction, TimeFractionUnit>(
                str,
                provider,
                TimeFraction.From);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">
        ///     String like: 1.5 One or 1.5One
        /// </param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        public static bool TryParse(string str, out TimeFraction result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">
        ///     String like: 1.5 One or 1.5One
        /// </param>
        /// <param name="provider">
        ///     An object that supplies culture-specific formatting information.
        /// </param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        public static bool TryParse(string str, IFormatProvider provider, out TimeFraction result)
        {
            // This uses the same factory as Parse but reports failure through the return value
            // instead of throwing.
            return QuantityParser.Default.TryParse<TimeFraction, TimeFractionUnit>(
                str,
                provider,
                TimeFraction.From,
                out result);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String like: m, kg, s
        /// </param>
        /// <exception cref="ArgumentNullException">The string is <c>null</c>.</exception>
        /// <exception cref="ArgumentException">The string is empty or consists only of whitespace.</exception>
        /// <exception cref="FormatException">String cannot be parsed as an unit.</exception>
        public static TimeFractionUnit ParseUnit(string str)
        {
            // A null provider means unit text is looked up for the current culture.
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String like: m, kg, s
        /// </param>
        /// <param name="provider">
        ///     An object that supplies culture-specific formatting information.
        /// </param>
        /// <exception cref="ArgumentNullException">The string is <c>null</c>.</exception>
        /// <exception cref="ArgumentException">The string is empty or consists only of whitespace.</exception>
        /// <exception cref="FormatException">String cannot be parsed as an unit.</exception>
        /// <exception cref="AmbiguousUnitParseException">
        ///     The unit parsed is ambiguous and different units can be parsed from the
        ///     str.
        /// </exception>
        public static TimeFractionUnit ParseUnit(string str, IFormatProvider provider)
        {
            return UnitParser.Default.Parse<TimeFractionUnit>(str, provider);
        }

        /// <summary>
        ///     Try to parse a string with a unit of measurement.
        /// </summary>
        /// <param name="str">
        ///     String like: m, kg, s
        /// </param>
        /// <param name="unit">Resulting unit if successful.</param>
        public static bool TryParseUnit(string str, out TimeFractionUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String like: m, kg, s
        /// </param>
        /// <param name="provider">
        ///     An object that supplies culture-specific formatting information.
        /// </param>
        /// <param name="unit">Resulting unit if successful.</param>
        public static bool TryParseUnit(string str, IFormatProvider provider, out TimeFractionUnit unit)
        {
            return UnitParser.Default.TryParse<TimeFractionUnit>(str, provider, out unit);
        }

        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static TimeFraction operator -(TimeFraction right)
        {
            // Negation keeps the unit, so -(30 Percent) is -30 Percent.
            return new TimeFraction(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="TimeFraction" /> from adding two <see cref="TimeFraction" />.</summary>
        public static TimeFraction operator +(TimeFraction left, TimeFraction right)
        {
            // The result is in the left operand's unit, with right converted into it. For example,
            // 50 Percent + 0.25 One gives 75 Percent, while 0.25 One + 50 Percent gives 0.75 One.
            return new TimeFraction(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="TimeFraction" /> from subtracting two <see cref="TimeFraction" />.</summary>
        public static TimeFraction operator -(TimeFraction left, TimeFraction right)
        {
            // The result is in the left operand's unit: 50 Percent - 0.25 One gives 25 Percent.
            return new TimeFraction(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="TimeFraction" /> by multiplying value with a number.</summary>
        public static TimeFraction operator *(double left, TimeFraction right)
        {
            // Scaling keeps the operand's unit. An overflowing product is rejected by the
            // constructor.
            return new TimeFraction(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="TimeFraction" /> by multiplying value with a number.</summary>
        public static TimeFraction operator *(TimeFraction left, double right)
        {
            // Scaling keeps the operand's unit. An overflowing product is rejected by the
            // constructor.
            return new TimeFraction(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="TimeFraction" /> by division value with a number.</summary>
        public static TimeFraction operator /(TimeFraction left, double right)
        {
            // The divisor is a plain number and the unit is kept. Dividing by 0 gives infinity or
            // NaN, which the constructor then rejects.
            return new TimeFraction(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="TimeFraction" /> by <see cref="TimeFraction" />.</summary>
        public static double operator /(TimeFraction left, TimeFraction right)
        {
            // Both sides are taken in One, so the units cancel and a plain ratio is returned. For
            // example, 50 Percent / 0.25 One is 0.5 / 0.25 = 2. This returns a raw double that
            // never passes the constructor, so a zero divisor yields infinity or NaN rather than
            // an exception.
            return left.Ones / right.Ones;
        }

        #endregion

        #region Comparison Operators

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(TimeFraction left, TimeFraction right)
        {
            // The comparison happens in the left operand's unit. Values that differ only by
            // rounding in the Percent conversion can fall on either side.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(TimeFraction left, TimeFraction right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(TimeFraction left, TimeFraction right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(TimeFraction left, TimeFraction right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(TimeFraction left, TimeFraction right)
        {
            // This delegates to Equals, so the same exact-double and unit-conversion rules apply.
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(TimeFraction left, TimeFraction right)
        {
            // This is defined as the negation of ==, so both always agree.
            return !(left == right);
        }

        /// <inheritdoc />
        public int CompareTo(object obj)
        {
            // A null argument throws ArgumentNullException and a non-TimeFraction argument throws
            // ArgumentException, so there is no ordering for null.
            if (obj is null) throw new ArgumentNullException(nameof(obj));
            if(!(obj is TimeFraction objTyped))
                throw new ArgumentException("Expected type TimeFraction.", nameof(obj));
            return CompareTo(objTyped);
        }

        /// <inheritdoc />
        public int CompareTo(TimeFraction other)
        {
            // The ordering is computed in this instance's unit. The rounding caveat from the
            // Percent conversion applies here too.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            // Unlike CompareTo(object), this overload returns false for null or another type and
            // never throws.
            if(obj is null || !(obj is TimeFraction objTyped))
                return false;

            return Equals(objTyped);
        }

        /// <inheritdoc />
        public bool Equals(TimeFraction other)
        {
            // Equality is an exact double comparison after converting other into this unit.
            // Percent goes through a multiply and divide by 0.01, so 30 Percent and 0.3 One may
            // not compare equal. Use the tolerance overload when units differ.
            return _value.Equals(other.GetValueAs(this.Unit));
        }

        /// <summary>
        ///     <para>
        ///     Compare equality to another TimeFraction within the given absolute or relative tolerance.
        ///     </para>
        ///     <para>
        ///     Relative tolerance is tested first, if supplied, and passing the test indicates equality.
        ///     Otherwise, absolute tolerance is tested, if supplied, and passing the test indicates equality.
        ///     If both or neither are supplied, or tests fail, the result is false, indicating unequal.
        ///     </para>
        /// </summary>
        /// <param name="other">The other quantity to compare to.</param>
        /// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
        /// <param name="comparisonType">The comparison type: either relative or absolute.</param>
        /// <returns>True if the absolute or relative difference between the two values is less than or equal to the given tolerance, otherwise false.</returns>
        public bool Equals(TimeFraction other, double tolerance, ComparisonType comparisonType)
        {
            // A negative tolerance is rejected before any conversion happens.
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");

            double thisValue = this.Value;
            // The tolerance is applied in this instance's unit. With comparisonType set to
            // absolute, a tolerance of 1 on a Percent value allows one percentage point, which is
            // 0.01 One.
            double otherValueInThisUnits = other.As(this.Unit);

            return UnitsNet.Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
        }

        bool IQuantity.Equals(IQuantity other, IQuantity tolerance) => other is TimeFraction otherQuantity && tolerance is TimeFraction toleranceQuantity && Math.Abs(Value - otherQuantity.As(Unit)) <= toleranceQuantity.As(Unit);

        /// <inheritdoc />
        /// <remarks>
        /// The hash code is computed from the value converted to the base unit, and a best effort compare on the 
        /// name of the <see cref="IQuantity.QuantityInfo"/>.
        /// </remarks>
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
        public double As(TimeFractionUnit unit)
        {
            // Same-unit requests skip conversion, so the stored number comes back exactly.
            if (Unit == unit)
                return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <summary>
        ///     Converts this TimeFraction to another TimeFraction with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A TimeFraction with the specified unit.</returns>
        public TimeFraction ToUnit(TimeFractionUnit unit)
        {
            // The converted number passes the constructor again. Converting to the current unit
            // yields an equal copy.
            var convertedValue = GetValueAs(unit);
            return new TimeFraction(convertedValue, unit);
        }

        /// <summary>
        /// Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        /// <exception cref="ArgumentNullException">
        /// If the unit system is null.
        /// </exception>
        /// <exception cref="ArgumentException">
        /// If no unit was found for the given <see cref="UnitsNet.UnitSystem"/>.
        /// </exception>
        public double As(UnitsNet.UnitSystem unitSystem)
        {
            if (unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));

            // The lookup and first-match rule are the same as in the UnitSystem constructor.
            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits);
            var firstUnitInfo = units.FirstOrDefault();

            if (firstUnitInfo == null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return As(firstUnitInfo.Value);
        }

        /// <summary>
        /// Converts this TimeFraction to another TimeFraction with the unit representation <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>A TimeFraction with the specified unit.</returns>
        /// <exception cref="ArgumentNullException">
        /// If the unit system is null.
        /// </exception>
        /// <exception cref="ArgumentException">
        /// If no unit was found for the given <see cref="UnitsNet.UnitSystem"/>.
        /// </exception>
        public TimeFraction ToUnit(UnitsNet.UnitSystem unitSystem)
        {
            if (unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));

            // The lookup and first-match rule are the same as in the UnitSystem constructor.
            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits);
            var firstUnitInfo = units.FirstOrDefault();

            if (firstUnitInfo == null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return ToUnit(firstUnitInfo.Value);
        }

        // Explicit implementation of IQuantity

        double IQuantity.As(Enum unit)
        {
            // Only TimeFractionUnit is accepted. An enum of any other type throws
            // ArgumentException.
            if (!(unit is TimeFractionUnit unitAsType))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(TimeFractionUnit)} is supported.", nameof(unit));

            return As(unitAsType);
        }

        IQuantity IQuantity.ToUnit(Enum unit)
        {
            // Only TimeFractionUnit is accepted. An enum of any other type throws
            // ArgumentException.
            if (!(unit is TimeFractionUnit unitAsType))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(TimeFractionUnit)} is supported.", nameof(unit));

            return ToUnit(unitAsType);
        }

        IQuantity IQuantity.ToUnit(UnitsNet.UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        IQuantity<TimeFractionUnit> IQuantity<TimeFractionUnit>.ToUnit(TimeFractionUnit unit)
        {
            // ToUnit returns the struct, and this cast boxes it for the interface.
            return (IQuantity<TimeFractionUnit>) ToUnit(unit);
        }


        IQuantity<TimeFractionUnit> IQuantity<TimeFractionUnit>.ToUnit(UnitsNet.UnitSystem unitSystem)
        {
            return (IQuantity<TimeFractionUnit>)ToUnit(unitSystem);
        }

        #endregion

        #region Implementation of Methods

        /// <summary>
        /// One is the base unit. Every unit except Percent has a factor of 1, so only Percent is
        /// scaled: 40 Percent becomes 0.4 One.
        /// </summary>
        private double GetValueInBaseUnit()
        {
            switch(Unit)
            {
                case TimeFractionUnit.DayPerDay: return _value;
                case TimeFractionUnit.HourPerHour: return _value;
                case TimeFractionUnit.One: return _value;
                case TimeFractionUnit.Percent: return (_value*0.01);
                case TimeFractionUnit.SecondPerSecond: return _value;
                default:
                    // This branch is reached only for a TimeFractionUnit value that has no case
                    // above. A new unit needs a case here, a case in GetValueAs and an entry in
                    // Info.
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        /// The result is always expressed in One, with the number scaled by GetValueInBaseUnit.
        /// </summary>
        internal TimeFraction ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new TimeFraction(baseUnitValue, BaseUnit);
        }

        private double GetValueAs(TimeFractionUnit unit)
        {
            // When the unit already matches, the stored number is returned as is, with no round
            // trip through the base unit and no rounding.
            if(Unit == unit)
                return _value;

            // Conversion always goes through One first, then out to the target unit.
            var baseUnitValue = GetValueInBaseUnit();

            switch(unit)
            {
                case TimeFractionUnit.DayPerDay: return baseUnitValue;
                case TimeFractionUnit.HourPerHour: return baseUnitValue;
                case TimeFractionUnit.One: return baseUnitValue;
                // This is the inverse of the Percent factor: 0.4 One becomes 40 Percent, subject
                // to double rounding from the division.
                case TimeFractionUnit.Percent: return (baseUnitValue/0.01);
                case TimeFractionUnit.SecondPerSecond: return baseUnitValue;
                default:
                    // The message names the stored unit as the source and the requested unit as
                    // the target.
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }
        #endregion

        #region ToString Methods

        /// <inheritdoc/>
        public override string ToString() => ToString("g");

        /// <summary>
        ///     Get default string representation of value and unit.
        /// </summary>
        /// <param name="provider">
        ///     Format to use for localization and number formatting.
        /// </param>
        /// <returns>String representation.</returns>
        public string ToString(IFormatProvider provider) => ToString("g", provider);

        /// <inheritdoc cref="ToString(IFormatProvider, string, object[])"/>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            // The format string is derived from the stored number and the requested significant
            // digits, then formatted in the stored unit.
            string format = UnitFormatter.GetFormat(Convert.ToDouble(Value), significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <inheritdoc cref="ToString(string, System.IFormatProvider)"/>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {           
            // Null format or args throw immediately instead of failing inside string.Format.
            if (format == null) throw new ArgumentNullException(nameof(format));
            if (args == null) throw new ArgumentNullException(nameof(args));
            // A null provider falls back to the current UI culture, matching the other ToString
            // overloads.
            provider = provider ?? System.Globalization.CultureInfo.CurrentUICulture;

            double value = Convert.ToDouble(Value);
            // The arguments built here are what the placeholders in format index into.
            object[] formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
            
            return string.Format(provider, format, formatArgs);
        }

        /// <summary>Get the numeric value and unit abbreviation formatted according to the specified format and the current UI culture.</summary>
        /// <param name="format">The case insensitive format to use. Null or empty string for default format. See <seealso href="http://unitsnet.com/formatting">Quantity strings</seealso> for details.</param>
        /// <returns>The value and unit abbreviation, such as "5.5 s", where the value is formatted with both.</returns>
        public string ToString(string format) => ToString(format, System.Globalization.CultureInfo.CurrentUICulture);

        /// <summary>Get the numeric value and unit abbreviation formatted according to the specified format and provider.</summary>
        /// <param name="format">The case insensitive format to use. Null or empty string for default format. See <seealso href="http://unitsnet.com/formatting">Quantity strings</seealso> for details.</param>
        /// <param name="provider">The format provider to use for lookup.</param>
        /// <returns>The value and unit abbreviation, such as "5.5 s", where the value is formatted with both.</returns>
        public string ToString(string format, IFormatProvider provider) =>
            UnitsNet.QuantityFormatter.Format(this, format, provider);

        #endregion

        #region Implementation of IConvertible

        /// <inheritdoc/>
        TypeCode IConvertible.GetTypeCode()
        {
            // TypeCode.Object tells callers this is not a primitive. Conversions go through the
            // explicit methods below.
            return TypeCode.Object;
        }
        /// <inheritdoc/>
        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(TimeFraction)} to bool is not supported.");
        }
        /// <inheritdoc/>
        byte IConvertible.ToByte(IFormatProvider provider)
        {
            // All IConvertible number conversions use the stored number in the stored unit, not
            // the base unit. 50 Percent converts to 50, not 0.5. Convert rounds a fractional value
            // to the nearest integer and throws OverflowException when the result falls outside
            // the target range.
            return Convert.ToByte(_value);
        }
        /// <inheritdoc/>
        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(TimeFraction)} to char is not supported.");
        }
        /// <inheritdoc/>
        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(TimeFraction)} to DateTime is not supported.");
        }
        /// <inheritdoc/>
        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            // Convert.ToDecimal throws OverflowException for values beyond the decimal range.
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
            // This uses the same "g" format as ToString(IFormatProvider), but through the given
            // provider.
            return ToString("g", provider);
        }
        /// <inheritdoc/>
        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            // Only the listed types are supported. The QuantityType returned here is the static
            // Undefined value.
            if(conversionType == typeof(TimeFraction))
                return this;
            else if(conversionType == typeof(TimeFractionUnit))
                return Unit;
            else if(conversionType == typeof(QuantityType))
                return QuantityType;
            else if(conversionType == typeof(UnitsNet.QuantityInfo))
                return Info;
            else if(conversionType == typeof(BaseDimensions))
                return BaseDimensions;
            else
                throw new InvalidCastException($"Converting {typeof(TimeFraction)} to {conversionType} is not supported.");
        }
        /// <inheritdoc/>
        ushort IConvertible.ToUInt16(IFormatProvider provider)
        {
            // The unsigned conversions throw OverflowException for negative stored values.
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
