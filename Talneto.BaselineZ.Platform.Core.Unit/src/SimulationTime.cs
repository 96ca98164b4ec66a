using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using JetBrains.Annotations;
using UnitsNet;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
using UnitsNet.InternalHelpers;

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    /// <inheritdoc />
    public struct SimulationTime : IQuantity<SimulationTimeUnit>, IEquatable<SimulationTime>, IComparable, IComparable<SimulationTime>, IConvertible
    {
        /// <summary>
        /// The value is stored in the unit it was created with and is not normalised to seconds.
        /// Seconds come from conversion only when they are asked for.
        /// </summary>
        private readonly double _value;
        /// <summary>
        /// The unit is nullable so that default(SimulationTime) still reads as zero in the base
        /// unit. Unit falls back to Second when no unit was ever set, so code should read Unit and
        /// not this field.
        /// </summary>
        private readonly SimulationTimeUnit? _unit;

        /// <summary>
        /// Order matters in this constructor. BaseUnit must be set before MaxValue, MinValue and
        /// Zero, which are built with it. Zero and BaseDimensions must be set before Info, which
        /// takes both as arguments.
        /// </summary>
        static SimulationTime()
        {
            BaseUnit = SimulationTimeUnit.Second;
            MaxValue = new SimulationTime(double.MaxValue, BaseUnit);
            MinValue = new SimulationTime(double.MinValue, BaseUnit);
            // This quantity is not one of the library's built-in types, so its type is Undefined,
            // and callers should identify it through Info instead.
            QuantityType = QuantityType.Undefined;
            // Undefined is excluded because the constructor refuses it. Units therefore lists only
            // the units a quantity can really hold.
            Units = Enum.GetValues(typeof(SimulationTimeUnit)).Cast<SimulationTimeUnit>().Except(new SimulationTimeUnit[]{ SimulationTimeUnit.Undefined }).ToArray();
            Zero = new SimulationTime(0, BaseUnit);
            // The third argument of UnitsNet's BaseDimensions is time, so this marks the quantity
            // as pure time, with every other dimension at zero.
            BaseDimensions = new BaseDimensions(0, 0, 1, 0, 0, 0, 0);
            // The UnitInfo list should name every unit in SimulationTimeUnit except Undefined. Any
            // unit left out cannot be chosen through a UnitSystem.
            Info = new QuantityInfo<SimulationTimeUnit>("SimulationTime",
                                                    new UnitInfo<SimulationTimeUnit>[]
                                                    {
                                                        new UnitInfo<SimulationTimeUnit>(SimulationTimeUnit.Day, "Days", BaseUnits.Undefined),
                                                        new UnitInfo<SimulationTimeUnit>(SimulationTimeUnit.Hour, "Hours", BaseUnits.Undefined),
                                                        new UnitInfo<SimulationTimeUnit>(SimulationTimeUnit.Minute, "Minutes", BaseUnits.Undefined),
                                                        new UnitInfo<SimulationTimeUnit>(SimulationTimeUnit.Month, "Months", BaseUnits.Undefined),
                                                        new UnitInfo<SimulationTimeUnit>(SimulationTimeUnit.Second, "Seconds", BaseUnits.Undefined),
                                                        new UnitInfo<SimulationTimeUnit>(SimulationTimeUnit.Week, "Weeks", BaseUnits.Undefined),
                                                        new UnitInfo<SimulationTimeUnit>(SimulationTimeUnit.Year, "Years", BaseUnits.Undefined),
                                                    },
                                                    BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        ///     Creates the quantity with a given numeric value and unit.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unit">The unit representation to construct this quantity with.</param>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public SimulationTime(double value, SimulationTimeUnit unit)
        {
            // The unit is checked before the value, so a NaN value with an Undefined unit reports
            // the unit error.
            if(unit == SimulationTimeUnit.Undefined)
            throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            // This rejects NaN and both infinities. Every operator below builds its result through
            // this constructor, so a result that overflows or is undefined throws instead of being
            // stored. For example, MaxValue + MaxValue throws, and so does a division by 0.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        ///     Creates an instance of the quantity with the given numeric value in units matching the given <see cref="T:UnitSystem"/>.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unitSystem">A matching unit system with defined base units.</param>
        /// <exception cref="ArgumentNullException">The given <see cref="T:UnitSystem"/> is <c>null</c>.</exception>
        /// <exception cref="ArgumentException">The given <see cref="T:UnitSystem"/> does not define a unit for the requested quantity.
        /// - or -
        /// The given <paramref name="value"/> is <see cref="Double.NaN"/>, <see cref="Double.PositiveInfinity"/> or <see cref="Double.NegativeInfinity"/>.</exception>
        public SimulationTime(double value, UnitSystem unitSystem)
          {
              if (unitSystem == null)
                  throw new ArgumentNullException(nameof(unitSystem));

              // All units are listed with BaseUnits.Undefined. If the system's base units match
              // several of them, the first one returned is taken and the rest are ignored.
              var units = Info.GetUnitInfosFor(unitSystem.BaseUnits);
              var firstUnitInfo = units.FirstOrDefault();

              _value = Guard.EnsureValidNumber(value, nameof(value));
              // The value is checked on the line above, before the unit lookup fails. A NaN value
              // with an unmatched unit system therefore reports the value error first.
              _unit = (firstUnitInfo == null) ? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem)) : firstUnitInfo.Value;

          }

        /// <inheritdoc />
        public static UnitsNet.QuantityInfo<SimulationTimeUnit> Info { get; }

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     The <see cref="SimulationTimeUnit" /> which is considered to be the <see cref="BaseUnit" />.
        /// </summary>
        public static SimulationTimeUnit BaseUnit { get; }

        /// <summary>
        ///     Represents the largest possible value of SimulationTime
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static SimulationTime MaxValue { get; }

        /// <summary>
        ///     Represents the smallest possible value of SimulationTime
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static SimulationTime MinValue { get; }

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///     All units of measurement for the SimulationTime quantity.
        /// </summary>
        public static SimulationTimeUnit[] Units { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit Second.
        /// </summary>
        public static SimulationTime Zero { get; }

        /// <inheritdoc />
        public double Value => _value;

        QuantityValue IQuantity.Value => _value;

        /// <inheritdoc/>
        Enum IQuantity.Unit => Unit;

        /// <inheritdoc cref="IQuantity{SimulationTimeUnit}.Unit" />
        public SimulationTimeUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <inheritdoc />
        public UnitsNet.QuantityInfo<SimulationTimeUnit> QuantityInfo => Info;

        /// <inheritdoc />
        UnitsNet.QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        public QuantityType Type => QuantityType.Undefined;

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public BaseDimensions Dimensions => BaseDimensions;

        #region Conversion Properties






        /// <summary>
        ///     Get SimulationTime in Days.
        /// </summary>
        public double Days => As(SimulationTimeUnit.Day);

        /// <summary>
        ///     Get SimulationTime in Hours.
        /// </summary>
        public double Hours => As(SimulationTimeUnit.Hour);

        /// <summary>
        ///     Get SimulationTime in Minutes.
        /// </summary>
        public double Minutes => As(SimulationTimeUnit.Minute);

        /// <summary>
        ///     Get SimulationTime in Months.
        /// </summary>
        public double Months => As(SimulationTimeUnit.Month);

        /// <summary>
        ///     Get SimulationTime in Seconds.
        /// </summary>
        public double Seconds => As(SimulationTimeUnit.Second);

        /// <summary>
        ///     Get SimulationTime in Weeks.
        /// </summary>
        public double Weeks => As(SimulationTimeUnit.Week);

        /// <summary>
        ///     Get SimulationTime in Years.
        /// </summary>
        public double Years => As(SimulationTimeUnit.Year);

        #endregion

        #region Static Methods

        // ReSharper disable UnusedParameter.Local
        // Have to pass IFormatProvider until https://github.com/dotnet/roslyn/issues/27950
        // https://github.com/dotnet/roslyn/issues/27950
        /// <summary>
        /// Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(SimulationTimeUnit unit)
        {
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        /// Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture"/> if null.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(SimulationTimeUnit unit, [CanBeNull] IFormatProvider provider)
        {
            // Lookup goes through the shared default abbreviation cache. Abbreviations for
            // SimulationTimeUnit must be present there for formatting and for both parse paths to
            // work.
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }
        // ReSharper restore UnusedParameter.Local

        #region Static Factory Methods


        /// <summary>
        ///     Get SimulationTime from Days.
        /// </summary>
        public static SimulationTime FromDays(QuantityValue days)
        {
            // QuantityValue is narrowed to double here, so a decimal input keeps only double
            // precision.
            double value = (double) days;
            return new SimulationTime(value, SimulationTimeUnit.Day);
        }
        /// <summary>
        ///     Get SimulationTime from Hours.
        /// </summary>
        public static SimulationTime FromHours(QuantityValue hours)
        {
            double value = (double) hours;
            return new SimulationTime(value, SimulationTimeUnit.Hour);
        }
        /// <summary>
        ///     Get SimulationTime from Minutes.
        /// </summary>
        public static SimulationTime FromMinutes(QuantityValue minutes)
        {
            double value = (double) minutes;
            return new SimulationTime(value, SimulationTimeUnit.Minute);
        }
        /// <summary>
        ///     Get SimulationTime from Months.
        /// </summary>
        public static SimulationTime FromMonths(QuantityValue months)
        {
            double value = (double) months;
            return new SimulationTime(value, SimulationTimeUnit.Month);
        }
        /// <summary>
        ///     Get SimulationTime from Seconds.
        /// </summary>
        public static SimulationTime FromSeconds(QuantityValue seconds)
        {
            double value = (double) seconds;
            return new SimulationTime(value, SimulationTimeUnit.Second);
        }
        /// <summary>
        ///     Get SimulationTime from Weeks.
        /// </summary>
        public static SimulationTime FromWeeks(QuantityValue weeks)
        {
            double value = (double) weeks;
            return new SimulationTime(value, SimulationTimeUnit.Week);
        }
        /// <summary>
        ///     Get SimulationTime from Years.
        /// </summary>
        public static SimulationTime FromYears(QuantityValue years)
        {
            double value = (double) years;
            return new SimulationTime(value, SimulationTimeUnit.Year);
        }

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="SimulationTimeUnit" /> to <see cref="SimulationTime" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>SimulationTime unit value.</returns>
        public static SimulationTime From(QuantityValue value, SimulationTimeUnit fromUnit)
        {
            // The unit is not converted: the value is stored in fromUnit as given.
            return new SimulationTime((double)value, fromUnit);
        }

        #endregion

        #region Static Parse Methods


        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <exception cref="ArgumentNullException">The error is caused by <code>text</code> being <c>null</c>.</exception>
        /// <exception cref="ArgumentException">
        ///     Expected string to have one or two pairs of quantity and unit in the format
        ///     "&lt;quantity&gt; &lt;unit&gt;". Eg. "5.5 m" or "1ft 2in"
        /// </exception>
        /// <exception cref="UnitsNetException">
        ///     If anything else goes wrong, typically due to a bug or unhandled case.
        ///     We wrap exceptions in <see cref="UnitsNetException" /> to allow you to distinguish
        ///     Units.NET exceptions from other exceptions.
        /// </exception>       
        public static SimulationTime Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="provider">
        ///     Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.
        ///     Example: If you pass in French culture "fr-FR", "," is used as decimal separator and "." for thousand separators.
        /// </param>
        /// <exception cref="ArgumentNullException">The error is caused by <code>text</code> being <c>null</c>.</exception>
        /// <exception cref="OverflowException">The error is caused by the <code>value</code> being outside the valid range.</exception>
        /// <exception cref="ArgumentException">
        ///     Expected string to have one or two pairs of quantity and unit in the format
        ///     "&lt;quantity&gt; &lt;unit&gt;". Eg. "5.5 m" or "1ft 2in"
        /// </exception>
        /// <exception cref="UnitsNetException">
        ///     If anything else goes wrong, typically due to a bug or unhandled case.
        ///     We wrap exceptions in <see cref="UnitsNetException" /> to allow you to distinguish
        ///     Units.NET exceptions from other exceptions.
        /// </exception>
        public static SimulationTime Parse(string str, [CanBeNull] IFormatProvider provider)
        {
            // From is passed as the factory, so each parsed value and unit goes through the
            // constructor. A value the constructor rejects fails the parse.
            return QuantityParser.Default.Parse<SimulationTime, SimulationTimeUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">String to parse.</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, out SimulationTime result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">String to parse.</param>
        /// <param name="provider">
        ///     Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.
        ///     Example: If you pass in French culture "fr-FR", "," is used as decimal separator and "." for thousand separators.
        /// </param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, [CanBeNull] IFormatProvider provider, out SimulationTime result)
        {
            // On failure the result is the default struct, which reads as 0 seconds through Unit's
            // fallback.
            return QuantityParser.Default.TryParse<SimulationTime, SimulationTimeUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <summary>
        /// Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.
        /// </param>
        /// <exception cref="ArgumentNullException">Error parsing string.</exception>
        /// <exception cref="ArgumentException">Error parsing string.</exception>
        /// <exception cref="UnitsNetException">
        ///     If anything else goes wrong, typically due to a bug or unhandled case.
        ///     We wrap exceptions in <see cref="UnitsNetException" /> to allow you to distinguish
        ///     Units.NET exceptions from other exceptions.
        /// </exception>
        /// <returns>SimulationTimeUnit unit value.</returns>
        public static SimulationTimeUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        /// Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.
        /// </param>
        /// <exception cref="ArgumentNullException">Error parsing string.</exception>
        /// <exception cref="ArgumentException">Error parsing string.</exception>
        /// <exception cref="UnitsNetException">
        ///     If anything else goes wrong, typically due to a bug or unhandled case.
        ///     We wrap exceptions in <see cref="UnitsNetException" /> to allow you to distinguish
        ///     Units.NET exceptions from other exceptions.
        /// </exception>
        /// <returns>SimulationTimeUnit unit value.</returns>
        public static SimulationTimeUnit ParseUnit(string str, [CanBeNull] IFormatProvider provider)
        {
            return UnitParser.Default.Parse<SimulationTimeUnit>(str, provider);
        }

        /// <summary>
        /// Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="unit">SimulationTimeUnit unit value.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, out SimulationTimeUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        /// Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.
        /// </param>
        /// <param name="unit">SimulationTimeUnit unit value.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, [CanBeNull] IFormatProvider provider, out SimulationTimeUnit unit)
        {
            return UnitParser.Default.TryParse<SimulationTimeUnit>(str, provider, out unit);
        }

        #endregion
        #endregion

        #region Operators

        /// <summary>Gets <see cref="SimulationTime"/> from negation of value.</summary>
        public static SimulationTime operator -(SimulationTime right)
        {
            // The unit is kept, so negating 5 min gives -5 min.
            return new SimulationTime(-right.Value, right.Unit);
        }

        /// <summary>Gets <see cref="SimulationTime"/> from sum of the values of two <see cref="SimulationTime"/>s.</summary>
        /// <remarks>The resulting <see cref="SimulationTime"/> unit left.</remarks>
        public static SimulationTime operator +(SimulationTime left, SimulationTime right)
        {
            // The result keeps the left operand's unit, and the right operand is first converted
            // into that unit. For example, 1 h + 30 min = 1 + 1800 / 3600 = 1.5 h, while 30 min +
            // 1 h = 90 min.
            return new SimulationTime(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Gets <see cref="SimulationTime"/> from subtraction of two <see cref="SimulationTime"/>s.</summary>
        /// <remarks>The resulting <see cref="SimulationTime"/> has unit left.</remarks>
        public static SimulationTime operator -(SimulationTime left, SimulationTime right)
        {
            return new SimulationTime(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Gets <see cref="SimulationTime"/> from multiplication of value and <see cref="SimulationTime"/>.</summary>
        public static SimulationTime operator *(double left, SimulationTime right)
        {
            // The factor scales the stored value, and the unit is unchanged.
            return new SimulationTime(left*right.Value, right.Unit);
        }

        /// <summary>Gets <see cref="SimulationTime"/> from multiplication of <see cref="SimulationTime"/> and value.</summary>
        public static SimulationTime operator *(SimulationTime left, double right)
        {
            return new SimulationTime(left.Value*right, left.Unit);
        }

        /// <summary>Gets <see cref="SimulationTime"/> from division of <see cref="SimulationTime"/> by value.</summary>
        public static SimulationTime operator /(SimulationTime left, double right)
        {
            // Dividing by 0 gives infinity, or NaN for 0 / 0, and the constructor then throws
            // ArgumentException. That exception comes from the constructor, not a
            // DivideByZeroException.
            return new SimulationTime(left.Value/right, left.Unit);
        }


        #region Arithmetic overloads

        /// <summary>
        ///     Gets the ratio of two <see cref="SimulationTime"/>s, computed in seconds.
        /// </summary>
        public static double operator /(SimulationTime left, SimulationTime right)
        {
            // Both sides are taken in seconds, so their units do not matter. For example, 1 day /
            // 1 hour = 86400 / 3600 = 24. The result is a plain double and does not pass the
            // constructor's check, so a zero divisor yields infinity or NaN rather than an
            // exception.
            return left.Seconds / right.Seconds;
        }


        #endregion

        #endregion

        #region Equality / IComparable

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(SimulationTime left, SimulationTime right)
        {
            // Comparisons convert the right operand into the left operand's unit, so both sides
            // are compared on the left's scale. Conversion through seconds can round when the
            // factors do not divide evenly.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(SimulationTime left, SimulationTime right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(SimulationTime left, SimulationTime right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(SimulationTime left, SimulationTime right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        /// <remarks>Consider using <see cref="Equals(SimulationTime, double, ComparisonType)"/> for more options.</remarks>
        public static bool operator ==(SimulationTime left, SimulationTime right)
        {
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        /// <remarks>Consider using <see cref="Equals(SimulationTime, double, ComparisonType)"/> for more options.</remarks>
        public static bool operator !=(SimulationTime left, SimulationTime right)
        {
            return !(left == right);
        }

        /// <inheritdoc />
        public int CompareTo([CanBeNull] object obj)
        {
            // Null and foreign types are rejected rather than ordered, so sorting a mixed object
            // collection throws.
            if(obj is null) throw new ArgumentNullException(nameof(obj));
            if(!(obj is SimulationTime objSimulationTime)) throw new ArgumentException("Expected type SimulationTime.", nameof(obj));

            return CompareTo(objSimulationTime);
        }

        /// <inheritdoc />
        public int CompareTo(SimulationTime other)
        {
            // The other value is converted into this instance's unit before comparing. Values can
            // never be NaN, because the constructor rejects NaN, so the ordering is always total.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            return obj is SimulationTime objSimulationTime && Equals(objSimulationTime);
        }

        /// <inheritdoc />
        public bool Equals(SimulationTime other)
        {
            // The check is exact, after the other value has been converted into this instance's
            // unit. Values that are equal in theory but reached through different units can differ
            // in the last bits, which is what the tolerance overload is for.
            return _value.Equals(other.GetValueAs(this.Unit));
        }

        /// <summary>
        /// <para>
        /// Compare equality to another SimulationTime within the given absolute or relative tolerance.
        /// </para>
        /// <formula>
        /// |a - b| ≤ max(absTol, relTol * max(|a|, |b|))
        /// </formula>
        /// <para>Note that this is not the same as `|a - b| &lt;= tolerance`.</para>
        /// <para>See: https://docs.microsoft.com/en-us/dotnet/api/system.double.epsilon</para>
        /// </summary>
        /// <param name="other">The other value to compare to.</param>
        /// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
        /// <param name="comparisonType">The comparison type: either relative or absolute.</param>
        /// <returns>True if both values are within the given tolerance of each other.</returns>
        /// <exception cref="ArgumentException">The tolerance value must be greater than or equal to 0.</exception>
        public bool Equals(SimulationTime other, double tolerance, ComparisonType comparisonType)
        {
          // Zero is allowed and reduces the comparison to an exact match. The exception thrown is
          // ArgumentOutOfRangeException, a subtype of the ArgumentException in the doc comment.
          if(tolerance < 0)
              throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");

            double thisValue = this.Value;
            // The tolerance is applied in this instance's unit. An absolute tolerance of 1
            // therefore means one hour when this value is in hours, and one second when it is in
            // seconds.
            double otherValueInSameUnits = other.As(this.Unit);

            return UnitsNet.Comparison.Equals(thisValue, otherValueInSameUnits, tolerance, comparisonType);
        }

        bool IQuantity.Equals(IQuantity other, IQuantity tolerance) => other is SimulationTime otherQuantity && tolerance is SimulationTime toleranceQuantity && Math.Abs(Value - otherQuantity.As(Unit)) <= toleranceQuantity.As(Unit);

        /// <inheritdoc />
        public override int GetHashCode()
        {
            return new { Info.Name, BaseValue = GetValueInBaseUnit() }.GetHashCode();
        }

        #endregion

        #region Conversion Methods
        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(SimulationTimeUnit unit)
        {
            // This matching-unit path returns the stored value unchanged, so reading a quantity in
            // its own unit never rounds.
            if(Unit == unit)
                return Convert.ToDouble(Value);

            return Convert.ToDouble(GetValueAs(unit));
        }

        /// <summary>
        ///     Converts this quantity instance to an equivalent representation in another unit system.
        /// </summary>
        /// <param name="unitSystem">A matching unit system with defined base units.</param>
        /// <returns>The quantity converted into the given unit system.</returns>
        /// <exception cref="ArgumentNullException">The given <see cref="T:UnitSystem"/> is <c>null</c>.</exception>
        /// <exception cref="ArgumentException">The given <see cref="T:UnitSystem"/> does not define a unit for the requested quantity.</exception>
        public double As(UnitSystem unitSystem)
        {
          if (unitSystem == null)
                  throw new ArgumentNullException(nameof(unitSystem));

              var units = Info.GetUnitInfosFor(unitSystem.BaseUnits);
              var firstUnitInfo = units.FirstOrDefault();

              // This follows the same unit-system rule as the constructor: the first matching unit
              // is used, and no match throws ArgumentException.
              return (firstUnitInfo == null) ? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem)) : this.As(firstUnitInfo.Value);

        }

        /// <inheritdoc />
        double IQuantity.As(Enum unit)
        {
            if (!(unit is SimulationTimeUnit unitAsSimulationTimeUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(SimulationTimeUnit)} is supported.", nameof(unit));

            return As(unitAsSimulationTimeUnit);
        }

        /// <inheritdoc />
        public SimulationTime ToUnit(SimulationTimeUnit unit)
        {
            // The new quantity holds the converted value in the requested unit, so converting back
            // can differ from the original by rounding.
            var convertedValue = GetValueAs(unit);
            return new SimulationTime(convertedValue, unit);
        }

        /// <inheritdoc />
        IQuantity IQuantity.ToUnit(Enum unit)
        {
            if (!(unit is SimulationTimeUnit unitAsSimulationTimeUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(SimulationTimeUnit)} is supported.", nameof(unit));

            return ToUnit(unitAsSimulationTimeUnit);
        }

        /// <summary>
        ///     Converts this SimulationTime to another SimulationTime with the unit representation <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>A SimulationTime with the specified unit system.</returns>
        public SimulationTime ToUnit(UnitSystem unitSystem)
        {
          if (unitSystem == null)
                  throw new ArgumentNullException(nameof(unitSystem));

              var units = Info.GetUnitInfosFor(unitSystem.BaseUnits);
              var firstUnitInfo = units.FirstOrDefault();

              // This follows the same unit-system rule as the constructor: the first matching unit
              // is used, and no match throws ArgumentException.
              return (firstUnitInfo == null) ? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem)) : this.ToUnit(firstUnitInfo.Value);

        }

        /// <inheritdoc />
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        /// <inheritdoc />
        IQuantity<SimulationTimeUnit> IQuantity<SimulationTimeUnit>.ToUnit(SimulationTimeUnit unit)
        {
            return ToUnit(unit);
        }

        /// <inheritdoc />
        IQuantity<SimulationTimeUnit> IQuantity<SimulationTimeUnit>.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        #endregion

        #region Explicit Implementations

        /// <summary>
        /// Each factor is the number of seconds in one unit, so this switch and the one in
        /// GetValueAs must always be edited together. Month and year use fixed average lengths: a
        /// year is 365.25 days (365.25 × 86400 = 3.15576E+7 s) and a month is a twelfth of that
        /// (3.15576E+7 / 12 = 2.6298E+6 s, or 30.4375 days). A week is 7 × 86400 = 6.048E+5 s.
        /// </summary>
        private double GetValueInBaseUnit()
        {
            switch (Unit)
            {
                case SimulationTimeUnit.Day: return _value * 8.64e+4;
                case SimulationTimeUnit.Hour: return _value * 3.6e+3;
                case SimulationTimeUnit.Minute: return _value * 60;
                case SimulationTimeUnit.Month: return _value * 2.6298E+6;
                case SimulationTimeUnit.Second: return _value;
                case SimulationTimeUnit.Week: return _value * 6.048E+5;
                case SimulationTimeUnit.Year: return _value * 3.15576E+7;
                default:
                    // The constructor rejects only Undefined, and a default struct falls back to
                    // Second. So this branch is reached only by an enum value cast from a number
                    // that has no case here, and it fails when converting, not when the quantity
                    // is created.
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        /// The value is the same quantity expressed in seconds, with any rounding that the
        /// multiplication adds.
        /// </summary>
        internal SimulationTime ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new SimulationTime(baseUnitValue, BaseUnit);
        }

        /// <summary>
        /// Every conversion between two units goes through seconds: multiply by the source factor,
        /// then divide by the target factor. For example, 3 weeks as days is 3 × 6.048E+5 / 8.64E+4
        /// = 21. When the units match, the stored value is returned untouched, so no rounding is
        /// added.
        /// </summary>
        private double GetValueAs(SimulationTimeUnit unit)
        {
            if(Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch (unit)
            {
                case SimulationTimeUnit.Day: return baseUnitValue / 8.64e+4;
                case SimulationTimeUnit.Hour: return baseUnitValue / 3.6e+3;
                case SimulationTimeUnit.Minute: return baseUnitValue / 60;
                case SimulationTimeUnit.Month: return baseUnitValue / 2.6298E+6;
                case SimulationTimeUnit.Second: return baseUnitValue;
                case SimulationTimeUnit.Week: return baseUnitValue / 6.048E+5;
                case SimulationTimeUnit.Year: return baseUnitValue / 3.15576E+7;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        #endregion

        #region ToString Methods

        /// <inheritdoc />
        public override string ToString()
        {
            // "g" is the general format, and it uses the current UI culture, not the current
            // culture.
            return ToString("g");
        }

        /// <inheritdoc />
        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <inheritdoc />
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            string format = UnitFormatter.GetFormat(Convert.ToDouble(Value), significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <inheritdoc />
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if (format == null)
                throw new ArgumentNullException(nameof(format));
            if (args == null)
                throw new ArgumentNullException(nameof(args));

            // A null provider falls back to the current UI culture, as the other formatting
            // overloads do.
            provider = provider ?? CultureInfo.CurrentUICulture;

            double value = Convert.ToDouble(Value);
            object[] formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
            return string.Format(provider, format, formatArgs);
        }
        /// <inheritdoc />
        public string ToString(string format)
        {
            return ToString(format, CultureInfo.CurrentUICulture);
        }
        // ReSharper disable UnusedParameter.Local
        // Have to pass IFormatProvider until https://github.com/dotnet/roslyn/issues/27950
        /// <inheritdoc cref="IQuantity.ToString(string, System.IFormatProvider)"/>
        [UsedImplicitly]
        public string ToString(string format, IFormatProvider provider)
        {
            return UnitsNet.QuantityFormatter.Format(this, format, provider);
        }
        // ReSharper restore UnusedParameter.Local

        #endregion

        #region Implementation of IConvertible

        /// <inheritdoc />
        TypeCode IConvertible.GetTypeCode()
        {
            // Object is reported because this is a struct with a unit and not a primitive number.
            return TypeCode.Object;
        }

        /// <inheritdoc />
        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(SimulationTime)} to bool is not supported.");
        }

        /// <inheritdoc />
        byte IConvertible.ToByte(IFormatProvider provider)
        {
            // The numeric IConvertible members convert the raw value in its current unit, not in
            // seconds. For example, 2 hours converts to 2, not 7200.
            return Convert.ToByte(_value);
        }

        /// <inheritdoc />
        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(SimulationTime)} to char is not supported.");
        }

        /// <inheritdoc />
        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(SimulationTime)} to DateTime is not supported.");
        }

        /// <inheritdoc />
        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            return Convert.ToDecimal(_value);
        }

        /// <inheritdoc />
        double IConvertible.ToDouble(IFormatProvider provider)
        {
            return Convert.ToDouble(_value);
        }

        /// <inheritdoc />
        short IConvertible.ToInt16(IFormatProvider provider)
        {
          return Convert.ToInt16(_value);
        }

        /// <inheritdoc />
        int IConvertible.ToInt32(IFormatProvider provider)
        {
            // Convert.ToInt32 rounds to the nearest integer, with ties going to the even one, so
            // 2.5 becomes 2 and 3.5 becomes 4. It throws OverflowException when the value is out
            // of range. The other integer members behave the same way for their own ranges.
            return Convert.ToInt32(_value);
        }

        /// <inheritdoc />
        long IConvertible.ToInt64(IFormatProvider provider)
        {
            return Convert.ToInt64(_value);
        }

        /// <inheritdoc />
        sbyte IConvertible.ToSByte(IFormatProvider provider)
        {
            return Convert.ToSByte(_value);
        }

        /// <inheritdoc />
        float IConvertible.ToSingle(IFormatProvider provider)
        {
            return Convert.ToSingle(_value);
        }

        /// <inheritdoc />
        string IConvertible.ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <inheritdoc />
        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            // Only the quantity itself and its descriptive types are handled here. Any other
            // target type throws InvalidCastException.
            if(conversionType == typeof(SimulationTime))
                return this;
            if(conversionType == typeof(SimulationTimeUnit))
                return Unit;
            // This always returns QuantityType.Undefined, set in the static constructor.
            if(conversionType == typeof(QuantityType))
                return QuantityType;
            if(conversionType == typeof(UnitsNet.QuantityInfo))
                return Info;
            if(conversionType == typeof(BaseDimensions))
                return BaseDimensions;

            throw new InvalidCastException($"Converting {typeof(SimulationTime)} to {conversionType} is not supported.");
        }

        /// <inheritdoc />
        ushort IConvertible.ToUInt16(IFormatProvider provider)
        {
          return Convert.ToUInt16(_value);
        }

        /// <inheritdoc />
        uint IConvertible.ToUInt32(IFormatProvider provider)
        {
            return Convert.ToUInt32(_value);
        }

        /// <inheritdoc />
        ulong IConvertible.ToUInt64(IFormatProvider provider)
        {
            return Convert.ToUInt64(_value);
        }

        #endregion
    }
}
