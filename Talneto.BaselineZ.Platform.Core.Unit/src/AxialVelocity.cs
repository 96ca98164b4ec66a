namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using UnitsNet;
    using UnitsNet.InternalHelpers;
    using UnitsNet.Units;

    /// <summary>
    ///     Linear velocity, defined as the rate at which an object changes its position.
    /// </summary>
    public struct AxialVelocity :
        IQuantity<AxialVelocityUnit>, IQuantity, IFormattable, IEquatable<AxialVelocity>, IComparable, IComparable<AxialVelocity>, IConvertible
    {
        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        private readonly double _value;

        /// <summary>
        ///     The unit this quantity was constructed with.
        /// </summary>
        private readonly AxialVelocityUnit? _unit;

        static AxialVelocity()
        {
            // BaseUnit is assigned first because MaxValue, MinValue and Zero are built in it. Zero
            // must be set before Info, because Info stores it as the quantity's zero value.
            BaseUnit = AxialVelocityUnit.MeterPerSecond;
            MaxValue = new AxialVelocity(double.MaxValue, BaseUnit);
            MinValue = new AxialVelocity(double.MinValue, BaseUnit);
            QuantityType = QuantityType.Undefined;
            // Undefined is excluded so that Units lists only the four real units, the same ones
            // handled by the conversion switches below.
            Units = Enum.GetValues(typeof(AxialVelocityUnit)).Cast<AxialVelocityUnit>().Except(new AxialVelocityUnit[]{ AxialVelocityUnit.Undefined }).ToArray();
            Zero = new AxialVelocity(0, BaseUnit);
            // The dimension order follows the UnitsNet BaseDimensions constructor: length 1, mass
            // 0, time -1, and the rest 0. In other words, length per time.
            BaseDimensions = new BaseDimensions(1, 0, -1, 0, 0, 0, 0);
            Info = new QuantityInfo<AxialVelocityUnit>("AxialVelocity",
                new UnitInfo<AxialVelocityUnit>[] {
                    new UnitInfo<AxialVelocityUnit>(AxialVelocityUnit.FootPerHour, "FeetPerHour", BaseUnits.Undefined),
                    new UnitInfo<AxialVelocityUnit>(AxialVelocityUnit.FootPerSecond, "FeetPerSecond", BaseUnits.Undefined),
                    new UnitInfo<AxialVelocityUnit>(AxialVelocityUnit.MeterPerHour, "MetersPerHour", BaseUnits.Undefined),
                    new UnitInfo<AxialVelocityUnit>(AxialVelocityUnit.MeterPerSecond, "MetersPerSecond", BaseUnits.Undefined),
                }, BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        ///     Creates an instance of the quantity with the given numeric value in the specified unit.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unit">The unit representation to construct this quantity with.</param>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public AxialVelocity(double value, AxialVelocityUnit unit)
        {
            // Undefined is rejected here so that every constructed value has one of the four
            // convertible units.
            if(unit == AxialVelocityUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            // Guard rejects NaN and infinity. Because of this, every operator and conversion that
            // builds a new instance throws ArgumentException instead of carrying such values
            // forward.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        ///     Creates an instance of the quantity with the given numeric value, and unit system.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unitSystem">The unit system to create the quantity with. If you need to specify a specific unit, use the
        ///     <see
        ///         cref="AxialVelocity(double,AxialVelocityUnit)" />
        ///     constructor.</param>
        /// <exception cref="ArgumentException">
        ///     If value is
        ///     NaN or Infinity.
        ///     <para>-or-</para>
        ///     If quantity cannot be represented in the given unit system.
        /// </exception>
        /// <exception cref="ArgumentNullException">If unitSystem is null.</exception>
        public AxialVelocity(double value, UnitSystem unitSystem)
        {
           if(unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));

            // The first matching unit is used, taken in the order the units are listed in Info.
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            // The value is validated before the unit lookup. So a NaN or infinite value throws for
            // the value even when the unit system also has no matching unit.
            _value = Guard.EnsureValidNumber(value, nameof(value));

            // FirstOrDefault gives null when the unit system's base units match none of the listed
            // units.
            if (firstUnitInfo == null)
                throw new ArgumentException($"No units were found for the given UnitSystem.", nameof(unitSystem));

            _unit = firstUnitInfo.Value;
        }

#region Static Properties

        /// <summary>
        /// This is built in the static constructor and shared by all instances.
        /// </summary>
        public static QuantityInfo<AxialVelocityUnit> Info { get; }

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     The base unit of AxialVelocity, which is MeterPerSecond. All conversions go via this value.
        /// </summary>
        public static AxialVelocityUnit BaseUnit { get; }

        /// <summary>
        ///     Represents the largest possible value of AxialVelocity
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static AxialVelocity MaxValue { get; }
        /// <summary>
        ///     Represents the smallest possible value of AxialVelocity
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static AxialVelocity MinValue { get; }

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///     All units of measurement for the AxialVelocity quantity.
        /// </summary>
        public static AxialVelocityUnit[] Units { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit MeterPerSecond.
        /// </summary>
        public static AxialVelocity Zero { get; }
        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        public double Value => _value;

        /// <summary>
        /// This is the unit boxed as an Enum for callers using the non-generic interface.
        /// </summary>
        Enum IQuantity.Unit => Unit;

        QuantityValue IQuantity.Value => _value;

        /// <summary>
        ///     The unit this quantity was constructed with, or the base unit of Linear velocity, which is MeterPerSecond.
        ///     All conversions go via this value.
        /// </summary>
        public AxialVelocityUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <summary>
        ///     Gets the <see cref="AxialVelocity.QuantityInfo"/> for this quantity.
        /// </summary>
        public QuantityInfo<AxialVelocityUnit> QuantityInfo => Info;
        /// <summary>
        /// Both QuantityInfo properties return the same static Info instance.
        /// </summary>
        QuantityInfo IQuantity.QuantityInfo => Info;
        /// <summary>
        ///     Gets the <see cref="QuantityType" /> for this quantity.
        /// </summary>
        public QuantityType Type => QuantityType.Undefined;

        /// <summary>
        ///     Gets the <see cref="BaseDimensions" /> for this quantity.
        /// </summary>
        public BaseDimensions Dimensions => BaseDimensions;

        /// <summary>
        ///     Gets the value of this quantity in <see cref="AxialVelocityUnit.FootPerHour" />.
        /// </summary>
        public double FeetPerHour => As(AxialVelocityUnit.FootPerHour);

        /// <summary>
        ///     Gets the value of this quantity in <see cref="AxialVelocityUnit.FootPerSecond" />.
        /// </summary>
        public double FeetPerSecond => As(AxialVelocityUnit.FootPerSecond);

        /// <summary>
        ///     Gets the value of this quantity in <see cref="AxialVelocityUnit.MeterPerHour" />.
        /// </summary>
        public double MetersPerHour => As(AxialVelocityUnit.MeterPerHour);

        /// <summary>
        ///     Gets the value of this quantity in <see cref="AxialVelocityUnit.MeterPerSecond" />.
        /// </summary>
        public double MetersPerSecond => As(AxialVelocityUnit.MeterPerSecond);


#endregion

#region Static Methods

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(AxialVelocityUnit unit)
        {
            // A null provider means the abbreviation is looked up for the current UI culture.
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        /// Gets unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture"/> if null.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(AxialVelocityUnit unit, IFormatProvider provider)
        {
            // The abbreviation comes from the shared default cache, so abbreviations registered
            // there at run time also apply here.
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        /// <summary>
        /// Creates an AxialVelocity from <see cref="AxialVelocityUnit.FootPerHour"/>.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static AxialVelocity FromFeetPerHour(QuantityValue feetperhour)
        {
            // The QuantityValue is narrowed to double. The constructor then rejects NaN and
            // infinity.
            double value = (double) feetperhour;
            return new AxialVelocity(value, AxialVelocityUnit.FootPerHour);
        }
        /// <summary>
        /// Creates an AxialVelocity from <see cref="AxialVelocityUnit.FootPerSecond"/>.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static AxialVelocity FromFeetPerSecond(QuantityValue feetpersecond)
        {
            double value = (double) feetpersecond;
            return new AxialVelocity(value, AxialVelocityUnit.FootPerSecond);
        }
        /// <summary>
        /// Creates an AxialVelocity from <see cref="AxialVelocityUnit.MeterPerHour"/>.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static AxialVelocity FromMetersPerHour(QuantityValue metersperhour)
        {
            double value = (double) metersperhour;
            return new AxialVelocity(value, AxialVelocityUnit.MeterPerHour);
        }
        /// <summary>
        /// Creates an AxialVelocity from <see cref="AxialVelocityUnit.MeterPerSecond"/>.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static AxialVelocity FromMetersPerSecond(QuantityValue meterspersecond)
        {
            double value = (double) meterspersecond;
            return new AxialVelocity(value, AxialVelocityUnit.MeterPerSecond);
        }

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="AxialVelocityUnit" /> to <see cref="AxialVelocity" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>AxialVelocity unit value.</returns>
        public static AxialVelocity From(QuantityValue value, AxialVelocityUnit fromUnit)
        {
            // This is the factory the parsers call. Parsed text therefore goes through the same
            // Undefined-unit and NaN checks as direct construction.
            return new AxialVelocity((double)value, fromUnit);
        }

#endregion

#region Parsing

        /// <summary>
        ///     Parse a string with one or two quantities in the format
        ///     &lt;
        ///     quantity
        ///     &gt;&lt;unit
        ///     &gt; 
        ///     and
        ///     &lt;
        ///     number
        ///     &gt;&lt;unit
        ///     &gt;&lt;equal sign
        ///     &gt;&lt;number
        ///     &gt;
        ///     &lt;unit
        ///     &gt; 
        ///     (whitespace ok), which are used to construct to construct a <see cref="AxialVelocity" />
        /// </summary>
        /// <param name="str">
        ///     String like:
        ///     <example>
        ///         <code>1.5 mg</code>
        ///     </example>
        ///     or
        ///     <example>
        ///         <code>1ft2in</code>
        ///     </example>
        /// </param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException">
        /// The value of 'str' cannot be null.
        /// </exception>
        /// <exception cref="ArgumentException">
        /// Expected string to have one or two pairs of quantity and unit in the format
        /// &lt;quantity&gt;&lt;unit&gt; &lt;quantity&gt;&lt;unit&gt;. Eg. 3ft2in
        /// or
        /// Double could not be parsed from: {str}.
        /// or
        /// Failed to recognize {0}.
        /// or
        /// Failed to parse number from  + str.
        /// or
        /// String does not contain a number.
        /// </exception>
        public static AxialVelocity Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with one or two quantities in the format
        ///     &lt;
        ///     quantity
        ///     &gt;&lt;unit
        ///     &gt; 
        ///     and
        ///     &lt;
        ///     number
        ///     &gt;&lt;unit
        ///     &gt;&lt;equal sign
        ///     &gt;&lt;number
        ///     &gt;
        ///     &lt;unit
        ///     &gt; 
        ///     (whitespace ok), which are used to construct to construct a <see cref="AxialVelocity" />
        /// </summary>
        /// <param name="str">
        ///     String like:
        ///     <example>
        ///         <code>1.5 mg</code>
        ///     </example>
        ///     or
        ///     <example>
        ///         <code>1ft2in</code>
        ///     </example>
        /// </param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException">
        /// The value of 'str' cannot be null.
        /// </exception>
        /// <exception cref="ArgumentException">
        /// Expected string to have one or two pairs of quantity and unit in the format
        /// &lt;quantity&gt;&lt;unit&gt; &lt;quantity&gt;&lt;unit&gt;. Eg. 3ft2in
        /// or
        /// Double could not be parsed from: {str}.
        /// or
        /// Failed to recognize {0}.
        /// or
        /// Failed to parse number from  + str.
        /// or
        /// String does not contain a number.
        /// </exception>
        public static AxialVelocity Parse(string str, IFormatProvider provider)
        {
            // From is passed as the factory, so a parsed number and unit become an instance
            // through the validating constructor.
            return QuantityParser.Default.Parse<AxialVelocity, AxialVelocityUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities in the format
        ///     &lt;
        ///     quantity
        ///     &gt;&lt;unit
        ///     &gt; 
        ///     and
        ///     &lt;
        ///     number
        ///     &gt;&lt;unit
        ///     &gt;&lt;equal sign
        ///     &gt;&lt;number
        ///     &gt;
        ///     &lt;unit
        ///     &gt; 
        ///     (whitespace ok), which are used to construct to construct a <see cref="AxialVelocity" />
        /// </summary>
        /// <param name="str">
        ///     String like:
        ///     <example>
        ///         <code>1.5 mg</code>
        ///     </example>
        ///     or
        ///     <example>
        ///         <code>1ft2in</code>
        ///     </example>
        /// </param>
        /// <param name="result">Resulting unit quantity if successful parse.</param>
        /// <returns><c>True</c> if successful, otherwise <c>false</c>.</returns>
        public static bool TryParse(string str, out AxialVelocity result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities in the format
        ///     &lt;
        ///     quantity
        ///     &gt;&lt;unit
        ///     &gt; 
        ///     and
        ///     &lt;
        ///     number
        ///     &gt;&lt;unit
        ///     &gt;&lt;equal sign
        ///     &gt;&lt;number
        ///     &gt;
        ///     &lt;unit
        ///     &gt; 
        ///     (whitespace ok), which are used to construct to construct a <see cref="AxialVelocity" />
        /// </summary>
        /// <param name="str">
        ///     String like:
        ///     <example>
        ///         <code>1.5 mg</code>
        ///     </example>
        ///     or
        ///     <example>
        ///         <code>1ft2in</code>
        ///     </example>
        /// </param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <param name="result">Resulting unit quantity if successful parse.</param>
        /// <returns><c>True</c> if successful, otherwise <c>false</c>.</returns>
        public static bool TryParse(string str, IFormatProvider provider, out AxialVelocity result)
        {
            // Failures return false instead of throwing. result then holds the default value, 0
            // m/s.
            return QuantityParser.Default.TryParse<AxialVelocity, AxialVelocityUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String like:
        ///     <example>
        ///         <code>mg</code>
        ///     </example>
        ///     or
        ///     <example>
        ///         <code>ft</code>
        ///     </example>
        /// </param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException">
        /// The value of 'str' cannot be null.
        /// </exception>
        /// <exception cref="ArgumentException">
        /// Expected string to have one or two pairs of quantity and unit in the format
        /// &lt;quantity&gt;&lt;unit&gt; &lt;quantity&gt;&lt;unit&gt;. Eg. 3ft2in
        /// or
        /// Double could not be parsed from: {str}.
        /// or
        /// Failed to recognize {0}.
        /// or
        /// Failed to parse number from  + str.
        /// or
        /// String does not contain a number.
        /// </exception>
        public static AxialVelocityUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String like:
        ///     <example>
        ///         <code>mg</code>
        ///     </example>
        ///     or
        ///     <example>
        ///         <code>ft</code>
        ///     </example>
        /// </param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException">
        /// The value of 'str' cannot be null.
        /// </exception>
        /// <exception cref="ArgumentException">
        /// Expected string to have one or two pairs of quantity and unit in the format
        /// &lt;quantity&gt;&lt;unit&gt; &lt;quantity&gt;&lt;unit&gt;. Eg. 3ft2in
        /// or
        /// Double could not be parsed from: {str}.
        /// or
        /// Failed to recognize {0}.
        /// or
        /// Failed to parse number from  + str.
        /// or
        /// String does not contain a number.
        /// </exception>
        public static AxialVelocityUnit ParseUnit(string str, IFormatProvider provider)
        {
            // Only the unit abbreviation is parsed. Unknown text throws instead of returning
            // Undefined.
            return UnitParser.Default.Parse<AxialVelocityUnit>(str, provider);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String like:
        ///     <example>
        ///         <code>mg</code>
        ///     </example>
        ///     or
        ///     <example>
        ///         <code>ft</code>
        ///     </example>
        /// </param>
        /// <param name="unit">Resulting unit if successful parse.</param>
        /// <returns><c>True</c> if successful, otherwise <c>false</c>.</returns>
        public static bool TryParseUnit(string str, out AxialVelocityUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String like:
        ///     <example>
        ///         <code>mg</code>
        ///     </example>
        ///     or
        ///     <example>
        ///         <code>ft</code>
        ///     </example>
        /// </param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <param name="unit">Resulting unit if successful parse.</param>
        /// <returns><c>True</c> if successful, otherwise <c>false</c>.</returns>
        public static bool TryParseUnit(string str, IFormatProvider provider, out AxialVelocityUnit unit)
        {
            // Unknown text returns false instead of throwing.
            return UnitParser.Default.TryParse<AxialVelocityUnit>(str, provider, out unit);
        }

#endregion

#region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static AxialVelocity operator -(AxialVelocity right)
        {
            // Negation keeps the unit, so -(5 ft/s) is -5 ft/s.
            return new AxialVelocity(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="AxialVelocity" /> from adding two <see cref="AxialVelocity" />.</summary>
        public static AxialVelocity operator +(AxialVelocity left, AxialVelocity right)
        {
            // The result takes the left operand's unit, and the right operand is converted into
            // it. For example, 1 m/s + 3600 m/h = 2 m/s. If the sum overflows to infinity, the
            // constructor throws.
            return new AxialVelocity(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="AxialVelocity" /> from subtracting two <see cref="AxialVelocity" />.</summary>
        public static AxialVelocity operator -(AxialVelocity left, AxialVelocity right)
        {
            // The result is in the left operand's unit. For example, 1 m/s - 1800 m/h = 0.5 m/s.
            return new AxialVelocity(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="AxialVelocity" /> from multiplying value and <see cref="AxialVelocity" />.</summary>
        public static AxialVelocity operator *(double left, AxialVelocity right)
        {
            // Scaling keeps the unit, so 2 * 3 ft/s is 6 ft/s. A product that overflows to
            // infinity makes the constructor throw.
            return new AxialVelocity(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="AxialVelocity" /> from multiplying value and <see cref="AxialVelocity" />.</summary>
        public static AxialVelocity operator *(AxialVelocity left, double right)
        {
            return new AxialVelocity(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="AxialVelocity" /> from dividing <see cref="AxialVelocity" /> by value.</summary>
        public static AxialVelocity operator /(AxialVelocity left, double right)
        {
            // Dividing by zero gives infinity or NaN, which the constructor rejects with
            // ArgumentException.
            return new AxialVelocity(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="AxialVelocity" /> by <see cref="AxialVelocity" />.</summary>
        public static double operator /(AxialVelocity left, AxialVelocity right)
        {
            // Both sides are taken in metres per second, so the ratio does not depend on the
            // stored units. For example, 1 m/s / 1800 m/h = 2. This returns a plain double, so a
            // zero divisor yields infinity or NaN rather than an exception.
            return left.MetersPerSecond / right.MetersPerSecond;
        }

#endregion

#region Relational Operators

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(AxialVelocity left, AxialVelocity right)
        {
            // The right operand is converted into the left operand's unit before comparing. A
            // value that rounded during conversion can therefore compare differently than the same
            // quantity stored in matching units.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(AxialVelocity left, AxialVelocity right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(AxialVelocity left, AxialVelocity right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(AxialVelocity left, AxialVelocity right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(AxialVelocity left, AxialVelocity right)
        {
            // This is exact double equality after conversion, the same as Equals(AxialVelocity).
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(AxialVelocity left, AxialVelocity right)
        {
            return !(left == right);
        }

        /// <inheritdoc />
        public int CompareTo(object obj)
        {
            // A null argument throws instead of sorting first.
            if(obj is null) throw new ArgumentNullException(nameof(obj));
            // A value of any other type throws ArgumentException. Only a boxed AxialVelocity is
            // compared.
            if(!(obj is AxialVelocity objTyped))
                throw new ArgumentException($"Expected type {nameof(AxialVelocity)}.", nameof(obj));
            return CompareTo(objTyped);
        }

        /// <inheritdoc />
        public int CompareTo(AxialVelocity other)
        {
            // The other value is converted into this instance's unit. The sign of the result
            // follows double.CompareTo on the two numbers in that unit.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <summary>
        /// Returns true if <paramref name="obj"/> is an <see cref="AxialVelocity"/> exactly equal to this quantity.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            // Null and values of other types are never equal to a quantity.
            if(ReferenceEquals(null, obj)) return false;
            return obj is AxialVelocity objTyped
                ? Equals(objTyped)
                : false;
        }

        /// <summary>
        /// Returns true if <paramref name="other"/> is exactly equal to this quantity after conversion to this unit.
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public bool Equals(AxialVelocity other)
        {
           // This is exact double equality after converting other into this unit. Values whose
           // conversion through metres per second rounds differently compare unequal, so tests
           // should use the tolerance overload.
           return _value.Equals(other.GetValueAs(this.Unit));
        }

        /// <summary>
        /// Special comparison operator suitable for testing/asserting quantities are equal.
        /// Uses the given tolerance and comparison type.
        /// </summary>
        /// <param name="other"></param>
        /// <param name="tolerance"></param>
        /// <param name="comparisonType"></param>
        /// <returns></returns>
        public bool Equals(AxialVelocity other, double tolerance, ComparisonType comparisonType)
        {
            // Zero tolerance is allowed and means exact equality. Negative tolerance has no
            // meaning and throws.
            if (tolerance < 0)
                throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");

            var thisValue = this.Value;
// Other is converted into this instance's unit, so the tolerance is read in this instance's unit.
var otherValueInThisUnits = other.As(this.Unit);
// Whether the tolerance is absolute or relative is decided by comparisonType, through
// UnitsNet.Comparison.
return UnitsNet.Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
        }


        /// <summary>
        /// Serves as a hash function for <see cref="AxialVelocity" />.
        /// </summary>
        /// <returns>A hash code for the current <see cref = "AxialVelocity" />.</returns>
        public override int GetHashCode()
        {
            // The hash combines the quantity name and the value in the base unit.
            return new {QuantityType = Info.Name, Value = GetValueInBaseUnit()}.GetHashCode();
        }

#endregion

#region Conversion Methods

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(AxialVelocityUnit unit)
        {
            // When the unit matches, the stored value comes back exactly, with no base-unit round
            // trip.
            if (Unit == unit)
                return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <summary>
        ///     Convert to the first unit of the unit system <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>Value converted to the unit of the specified unit system.</returns>
        public double As(UnitSystem unitSystem)
        {
            if(unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));

            // As in the constructor, the first unit listed in Info that fits the unit system's
            // base units is used.
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            if(firstUnitInfo == null)
                throw new ArgumentException($"No units were found for the given UnitSystem.", nameof(unitSystem));

            // The unit-system overload delegates to the enum overload, so an exact unit match
            // skips conversion.
            return As(firstUnitInfo.Value);
        }

        /// <inheritdoc />
        double IQuantity.As(Enum unit)
        {
            // Any enum that is not an AxialVelocityUnit throws ArgumentException.
            if(!(unit is AxialVelocityUnit unitAsAxialVelocityUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(AxialVelocityUnit)} is supported.", nameof(unit));

            return As(unitAsAxialVelocityUnit);
        }

        /// <inheritdoc/>
        bool IQuantity.Equals(IQuantity other, IQuantity tolerance)
        {
            return other is AxialVelocity typedOther && tolerance is AxialVelocity typedTolerance
                && Math.Abs(Value - typedOther.As(Unit)) <= typedTolerance.As(Unit);
        }

        /// <summary>
        /// Converts this AxialVelocity to another AxialVelocity with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A AxialVelocity with the specified unit.</returns>
        public AxialVelocity ToUnit(AxialVelocityUnit unit)
        {
            // The converted value goes back through the constructor. A value that overflows to
            // infinity in the target unit throws. For example, double.MaxValue m/s converted to
            // ft/h does this.
            var convertedValue = GetValueAs(unit);
            return new AxialVelocity(convertedValue, unit);
        }

        /// <summary>
        /// This is a boxed implementation for callers that work with the non-generic IQuantity.
        /// </summary>
        IQuantity IQuantity.ToUnit(Enum unit)
        {
            if(!(unit is AxialVelocityUnit unitAsAxialVelocityUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(AxialVelocityUnit)} is supported.", nameof(unit));

            return ToUnit(unitAsAxialVelocityUnit);
        }

        /// <summary>
        /// Converts this AxialVelocity to another AxialVelocity with unit representation <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>A AxialVelocity with the specified unit.</returns>
        public AxialVelocity ToUnit(UnitSystem unitSystem)
        {
            if(unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));

            // The first listed unit that matches the unit system is the target unit.
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            if (firstUnitInfo == null)
                throw new ArgumentException($"No units were found for the given UnitSystem.", nameof(unitSystem));

            // The unit-system overload delegates to ToUnit(AxialVelocityUnit), so it has the same
            // overflow behaviour.
            return ToUnit(firstUnitInfo.Value);
        }

        IQuantity IQuantity.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        IQuantity<AxialVelocityUnit> IQuantity<AxialVelocityUnit>.ToUnit(AxialVelocityUnit unit)
        {
            return this.ToUnit(unit);
        }

        IQuantity<AxialVelocityUnit> IQuantity<AxialVelocityUnit>.ToUnit(UnitSystem unitSystem)
        {
            return this.ToUnit(unitSystem);
        }

        /// <summary>
        /// This normalizes to metres per second. Values with equal base-unit numbers then compare
        /// without further conversion.
        /// </summary>
        internal AxialVelocity ToBaseUnit()
        {
            var convertedValue = GetValueInBaseUnit();
            // The result is always stored in MeterPerSecond.
            return new AxialVelocity(convertedValue, BaseUnit);
        }

        private double GetValueInBaseUnit()
        {
            switch(Unit)
            {
                // Feet go to metres by multiplying by 0.3048, and per-hour goes to per-second by
                // dividing by 3600. For example, 3600 ft/h becomes 3600 * 0.3048 / 3600 = 0.3048
                // m/s.
                case AxialVelocityUnit.FootPerHour: return _value*0.3048/3600;
                // For example, 10 ft/s becomes 3.048 m/s.
                case AxialVelocityUnit.FootPerSecond: return _value*0.3048;
                // For example, 7200 m/h becomes 2 m/s.
                case AxialVelocityUnit.MeterPerHour: return _value/3600;
                case AxialVelocityUnit.MeterPerSecond: return _value;
                // Undefined never reaches this point, because the constructors reject it and a
                // default struct reports BaseUnit. Only an enum value outside the four declared
                // units can land here.
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        /// This is the inverse of GetValueInBaseUnit. Every conversion goes through metres per
        /// second, so converting between two non-base units takes two floating-point steps and may
        /// pick up rounding.
        /// </summary>
        private double GetValueAs(AxialVelocityUnit unit)
        {
            // When the unit already matches, the stored value is returned untouched. This avoids
            // the round trip through the base unit and any rounding it would add.
            if(Unit == unit)
            {
                return _value;
            }

            // The value is converted to metres per second first, so only one switch is needed per
            // direction.
            var baseUnitValue = GetValueInBaseUnit();

            switch(unit)
            {
                // For example, 1 m/s becomes 1 / 0.3048 * 3600 ≈ 11811.02 ft/h.
                case AxialVelocityUnit.FootPerHour: return baseUnitValue/0.3048*3600;
                case AxialVelocityUnit.FootPerSecond: return baseUnitValue/0.3048;
                // For example, 2 m/s becomes 7200 m/h.
                case AxialVelocityUnit.MeterPerHour: return baseUnitValue*3600;
                case AxialVelocityUnit.MeterPerSecond: return baseUnitValue;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

#endregion

#region ToString Methods

        /// <summary>
        ///     Get string representation of value and unit. Using current culture for localization of unit if unit abbreviation
        ///     not yet localized. Defaults to English.
        /// </summary>
        /// <returns>String representation.</returns>
        public override string ToString()
        {
            // "g" is the general format used by UnitsNet.QuantityFormatter: the value followed by
            // the unit abbreviation.
            return ToString("g");
        }

        /// <summary>
        ///     Get string representation of value and unit. Using specified <paramref name="provider" /> for localization if unit
        ///     abbreviation not yet localized.
        /// </summary>
        /// <param name="provider">
        ///     Format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if
        ///     null.
        /// </param>
        /// <returns>String representation.</returns>
        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        ///     Get string representation of value and unit.formatted with digits after the radix sign. Using
        ///     <see cref="CultureInfo.CurrentUICulture" /> for localization if unit abbreviation
        ///     not yet localized.
        /// </summary>
        /// <param name="significantDigitsAfterRadix">
        ///     The number of significant digits after the radix point.
        /// </param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or " +
                  "ToString(\"s2\", provider) where 2 is an example of the number passed to " +
                  "significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            // The stored value is used in its own unit. No conversion happens before formatting.
            var value = Convert.ToDouble(Value);
            // UnitFormatter turns the digit count into a format string. That string is then passed
            // as the format to the overload below.
            var format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);

            return this.ToString(provider, format);
        }

        /// <summary>
        ///     Get string representation of value and unit. Using specified <paramref name="provider" /> for localization if unit
        ///     abbreviation not yet localized or if any other localization overload is used.
        /// </summary>
        /// <param name="provider">
        ///     Format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if
        ///     null.
        /// </param>
        /// <param name="format">String format to use.</param>
        /// <param name="args">Arguments for string format. Value and unit are implictly included as arguments 0 and 1.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if(format == null) throw new ArgumentNullException(nameof(format));
            if(args == null) throw new ArgumentNullException(nameof(args));

            // A null provider falls back to the current UI culture, both for number formatting and
            // for the unit abbreviation.
            provider = provider ?? CultureInfo.CurrentUICulture;

            var value = Convert.ToDouble(Value);
            // The format arguments start with the value at index 0 and the unit abbreviation at
            // index 1, followed by the caller's args.
            var formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
            return string.Format(provider, format, formatArgs);
        }

        /// <summary>
        ///     Get string representation of value and unit. Using current culture for localization of unit if unit abbreviation
        ///     not yet localized. Defaults to English.
        /// </summary>
        /// <param name="format">String format to use.</param>
        /// <returns>String representation.</returns>
        public string ToString(string format)
        {
            // The cast picks the (string, IFormatProvider) overload.
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        ///     Get string representation of value and unit. Using current culture for localization of unit if unit abbreviation
        ///     not yet localized.
        /// </summary>
        /// <param name="format">
        ///     The default format to use. Defaults to 'g'.
        /// </param>
        /// <param name="provider">
        ///     The format to use for localization and number formatting. Defaults to
        ///     <see cref="CultureInfo.CurrentUICulture" /> if null.
        /// </param>
        /// <returns>String representation.</returns>
        public string ToString(string format, IFormatProvider provider)
        {
            // Format handling and the culture fallback for a null provider are delegated to
            // UnitsNet.
            return UnitsNet.QuantityFormatter.Format(this, format, provider);
        }

#endregion

#region IConvertible Methods

        /// <summary>
        /// Object is reported because the quantity is neither a primitive nor a known system type.
        /// </summary>
        TypeCode IConvertible.GetTypeCode()
        {
            return TypeCode.Object;
        }

        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(AxialVelocity)} to bool is not supported.");
        }

        byte IConvertible.ToByte(IFormatProvider provider)
        {
            // Every numeric IConvertible conversion uses the stored number in the stored unit, not
            // the value in metres per second. So 3600 m/h converts as 3600, not as 1.
            return Convert.ToByte(_value);
        }

        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(AxialVelocity)} to char is not supported.");
        }

        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(AxialVelocity)} to DateTime is not supported.");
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
            // Convert rounds to the nearest integer, with halves going to even. A value outside
            // the Int32 range throws OverflowException.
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
            // Magnitudes beyond the float range become infinity rather than throwing.
            return Convert.ToSingle(_value);
        }

        string IConvertible.ToString(IFormatProvider provider)
        {
            // This matches ToString("g", provider), so IConvertible text includes the unit
            // abbreviation.
            return ToString("g", provider);
        }

        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            // Only the quantity itself, its unit, and its static type metadata are supported.
            // Every other target type throws InvalidCastException.
            if(conversionType == typeof(AxialVelocity))
                return this;
            else if(conversionType == typeof(AxialVelocityUnit))
                return Unit;
            else if(conversionType == typeof(QuantityType))
                return AxialVelocity.QuantityType;
            else if(conversionType == typeof(QuantityInfo))
                return AxialVelocity.Info;
            else if(conversionType == typeof(BaseDimensions))
                return AxialVelocity.BaseDimensions;
            else
                throw new InvalidCastException($"Converting {typeof(AxialVelocity)} to {conversionType} is not supported.");
        }

        ushort IConvertible.ToUInt16(IFormatProvider provider)
        {
            return Convert.ToUInt16(_value);
        }

        uint IConvertible.ToUInt32(IFormatProvider provider)
        {
            // Negative values and values beyond the UInt32 range throw OverflowException.
            return Convert.ToUInt32(_value);
        }

        ulong IConvertible.ToUInt64(IFormatProvider provider)
        {
            // Negative values and values beyond the UInt64 range throw OverflowException.
            return Convert.ToUInt64(_value);
        }

#endregion
    }
}
