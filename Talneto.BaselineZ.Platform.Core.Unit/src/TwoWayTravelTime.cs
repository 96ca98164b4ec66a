namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.Linq;
    using System.Security;
    using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
    using UnitsNet;
    using UnitsNet.InternalHelpers;

    #nullable enable

    /// <summary>
    ///     A unit of time.
    /// </summary>
    public struct TwoWayTravelTime : IQuantity<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.TwoWayTravelTimeUnit>, IQuantity, IFormattable, IEquatable<TwoWayTravelTime>, IComparable, IComparable<TwoWayTravelTime>, IConvertible
    {
        /// <inheritdoc cref="BaseUnit"/>
        private readonly double _value;

        /// <inheritdoc cref="BaseUnit"/>
        private readonly Talneto.BaselineZ.Platform.Core.UnitSystems.Units.TwoWayTravelTimeUnit? _unit;

        #region Constructors

        /// <summary>
        ///     Creates a <see cref="TwoWayTravelTime"/> from the specified <paramref name="unit"/>.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unit">The unit representation to construct this quantity with.</param>
        /// <exception cref="ArgumentException">
        ///     If <paramref name="unit"/> is <see cref="Talneto.BaselineZ.Platform.Core.UnitSystems.Units.TwoWayTravelTimeUnit.Undefined"/> - as quantity would be
        ///     undefinable.
        /// </exception>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public TwoWayTravelTime(double value, Talneto.BaselineZ.Platform.Core.UnitSystems.Units.TwoWayTravelTimeUnit unit)
        {
            // Undefined is rejected here so that a constructed instance never reports it. A
            // default struct has a null unit instead, and Unit then falls back to BaseUnit, which
            // reads as zero seconds.
            if(unit == Talneto.BaselineZ.Platform.Core.UnitSystems.Units.TwoWayTravelTimeUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));
            
            // NaN and infinities are rejected, so every instance holds a finite value. The
            // arithmetic operators rely on this guard to reject overflowing results.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        ///     Creates a <see cref="TwoWayTravelTime"/> from the specified system given by <paramref name="unitSystem"/>.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unitSystem">The unit system representation where the first unit specific of this quantity will be used for construction.</param>
        /// <exception cref="ArgumentException">If <paramref name="unitSystem"/> does not specify a unit of this quantity.</exception>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        /// <exception cref="ArgumentNullException">If <paramref name="unitSystem"/> is null.</exception>
        public TwoWayTravelTime(double value, UnitSystem unitSystem)
        {
            if(unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));
            // The first unit whose base units match the system is chosen. The order of the unit
            // array given to Info therefore decides which unit wins.
            var unit = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            // The value is validated before the unit lookup result is checked. A NaN value with an
            // unmatched system therefore reports the value error first.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit is null ? throw new ArgumentException(@"No units were found for the given UnitSystem.", nameof(unitSystem)) : unit.Value;
        }

       /// <summary>
       /// Assignment order matters here. MaxValue, MinValue and Zero read BaseUnit, and Info takes
       /// Zero and BaseDimensions as arguments. A property read before it is assigned still holds
       /// its default, which would be passed on silently.
       /// </summary>
       static TwoWayTravelTime()
        {
            BaseUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.TwoWayTravelTimeUnit.Second;
            // double.MaxValue and double.MinValue are finite, so they pass the constructor guard.
            MaxValue = new TwoWayTravelTime(double.MaxValue, BaseUnit);
            MinValue = new TwoWayTravelTime(double.MinValue, BaseUnit);
            // This quantity is not one of the library's built-in quantity types, so it reports
            // Undefined here and in Type.
            QuantityType = QuantityType.Undefined;
            // Undefined is excluded so that callers enumerating Units only see units the
            // constructor accepts.
            Units = Enum.GetValues(typeof(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.TwoWayTravelTimeUnit)).Cast<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.TwoWayTravelTimeUnit>().Except(new Talneto.BaselineZ.Platform.Core.UnitSystems.Units.TwoWayTravelTimeUnit[]{ Talneto.BaselineZ.Platform.Core.UnitSystems.Units.TwoWayTravelTimeUnit.Undefined }).ToArray();
            Zero = new TwoWayTravelTime(0, BaseUnit);
            // In the library's dimension order (length, mass, time, current, temperature, amount,
            // luminous intensity), only time has exponent 1.
            BaseDimensions = new BaseDimensions(0, 0, 1, 0, 0, 0, 0);
            // The units are registered in this array's order, with Minute before Second. Lookups
            // by unit system that take the first match follow this order.
            Info = new UnitsNet.QuantityInfo<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.TwoWayTravelTimeUnit>("TwoWayTravelTime",
                new UnitInfo<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.TwoWayTravelTimeUnit>[]
                {
                    new UnitInfo<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.TwoWayTravelTimeUnit>(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.TwoWayTravelTimeUnit.Microsecond, "Microseconds", BaseUnits.Undefined),
                    new UnitInfo<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.TwoWayTravelTimeUnit>(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.TwoWayTravelTimeUnit.Millisecond, "Milliseconds", BaseUnits.Undefined),
                    new UnitInfo<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.TwoWayTravelTimeUnit>(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.TwoWayTravelTimeUnit.Minute, "Minutes", BaseUnits.Undefined),
                    new UnitInfo<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.TwoWayTravelTimeUnit>(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.TwoWayTravelTimeUnit.Second, "Seconds", BaseUnits.Undefined),
                }, BaseUnit, Zero, BaseDimensions);
        }

        #endregion

        #region Static Properties

        /// <inheritdoc cref="UnitsNet.QuantityInfo{TUnit}"/>
        [SuppressMessage("Globalization", "CA1303:Do not pass literals as localized parameters", MessageId = "Type.Parameter")]
        public static UnitsNet.QuantityInfo<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.TwoWayTravelTimeUnit> Info { get; }

        /// <summary>
        ///     The <see cref="BaseDimensions"/> representation on this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        /// The <see cref="Talneto.BaselineZ.Platform.Core.UnitSystems.Units.TwoWayTravelTimeUnit"/>
        ///     representation of the Base unit on this quantity from which all conversions are done.
        ///     <para>
        ///         Quantity  | Value
        ///         ------------ | -------------
        ///         Unit         | <see cref="BaseUnit" />
        ///     </para>
        /// </summary>
        public static Talneto.BaselineZ.Platform.Core.UnitSystems.Units.TwoWayTravelTimeUnit BaseUnit { get; }

        /// <summary>
        ///     Represents the largest possible value of <see cref="TwoWayTravelTime" />
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static TwoWayTravelTime MaxValue { get; }

        /// <summary>
        ///     Represents the smallest possible value of <see cref="TwoWayTravelTime" />
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static TwoWayTravelTime MinValue { get; }

        /// <summary>
        ///     The <see cref="UnitsNet.QuantityType" /> representation on this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///     All units representable by <see cref="TwoWayTravelTime"/>
        /// </summary>
        public static Talneto.BaselineZ.Platform.Core.UnitSystems.Units.TwoWayTravelTimeUnit[] Units { get; }

        /// <summary>
        ///     Zero value of <see cref="TwoWayTravelTime"/> in the base unit.
        /// </summary>
        public static TwoWayTravelTime Zero { get; }

        #endregion
    
        #region Properties

        /// <summary>
        /// The numeric value this quantity was constructed with.
        /// </summary>
        public double Value => _value;

        QuantityValue IQuantity.Value => _value;

        // Explicit impl, not needed in public API because we have a type-safe Unit property on this type
        Enum IQuantity.Unit => Unit;

        /// <summary>
        ///     The unit this quantity was constructed with -or- <see cref="BaseUnit"/> if default ctor was used.
        /// </summary>
        public Talneto.BaselineZ.Platform.Core.UnitSystems.Units.TwoWayTravelTimeUnit Unit => _unit ??  BaseUnit;

        /// <summary>
        ///     The <see cref="UnitsNet.QuantityInfo{TUnit}" /> representation on this quantity instance.
        /// </summary>
        public QuantityInfo<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.TwoWayTravelTimeUnit> QuantityInfo => Info;

        /// <summary>
        ///     The <see cref="UnitsNet.QuantityInfo" /> representation on this quantity instance.
        /// </summary>
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        ///     The <see cref="UnitsNet.QuantityType" /> representation on this quantity instance.
        /// </summary>
        public QuantityType Type => QuantityType.Undefined;

        /// <summary>
        /// The <see cref="BaseDimensions"/> representation on this quantity instance.
        /// </summary>
        public BaseDimensions Dimensions => BaseDimensions;

        #endregion

        #region Conversion Properties

        /// <summary>
        ///     Get <see cref="TwoWayTravelTime" /> in <see cref="TwoWayTravelTimeUnit.Microsecond"/>.
        /// </summary>
        public double Microseconds => As(TwoWayTravelTimeUnit.Microsecond);

        /// <summary>
        ///     Get <see cref="TwoWayTravelTime" /> in <see cref="TwoWayTravelTimeUnit.Millisecond"/>.
        /// </summary>
        public double Milliseconds => As(TwoWayTravelTimeUnit.Millisecond);

        /// <summary>
        ///     Get <see cref="TwoWayTravelTime" /> in <see cref="TwoWayTravelTimeUnit.Minute"/>.
        /// </summary>
        public double Minutes => As(TwoWayTravelTimeUnit.Minute);

        /// <summary>
        ///     Get <see cref="TwoWayTravelTime" /> in <see cref="TwoWayTravelTimeUnit.Second"/>.
        /// </summary>
        public double Seconds => As(TwoWayTravelTimeUnit.Second);

        #endregion

        #region Static Methods

        /// <summary>
        ///     Gets an abbreviated string representation of the specified unit.
        /// </summary>
        /// <param name="unit">The unit to get the abbreviation for.</param>
        /// <returns>String representation of the given unit.</returns>
        public static string GetAbbreviation(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.TwoWayTravelTimeUnit unit) 
            => GetAbbreviation(unit, null);

        /// <summary>
        ///     Gets an abbreviated string representation of the specified unit.
        /// </summary>
        /// <param name="unit">The unit to get the abbreviation for.</param>
        /// <param name="provider">The format provider to use for lookup. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <returns>String representation of the given unit.</returns>
        public static string GetAbbreviation(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.TwoWayTravelTimeUnit unit, IFormatProvider? provider) 
            => UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);

        /// <summary>
        ///     Returns a <see cref="TwoWayTravelTime"/> instance from the specified <see cref="QuantityValue"/> value expressed in <see cref="Talneto.BaselineZ.Platform.Core.UnitSystems.Units.TwoWayTravelTimeUnit.Microsecond"/>
        /// </summary>
        /// <returns>A <see cref="TwoWayTravelTime"/> unit representation of the given <see cref="double"/> value.</returns>
        public static TwoWayTravelTime FromMicroseconds(QuantityValue microseconds)
        {
            // QuantityValue is narrowed to double here. Range and finiteness are checked by the
            // constructor, not by this cast.
            double value = (double) microseconds;
            return new TwoWayTravelTime(value, TwoWayTravelTimeUnit.Microsecond);
        }
        /// <summary>
        ///     Returns a <see cref="TwoWayTravelTime"/> instance from the specified <see cref="QuantityValue"/> value expressed in <see cref="Talneto.BaselineZ.Platform.Core.UnitSystems.Units.TwoWayTravelTimeUnit.Millisecond"/>
        /// </summary>
        /// <returns>A <see cref="TwoWayTravelTime"/> unit representation of the given <see cref="double"/> value.</returns>
        public static TwoWayTravelTime FromMilliseconds(QuantityValue milliseconds)
        {
            double value = (double) milliseconds;
            return new TwoWayTravelTime(value, TwoWayTravelTimeUnit.Millisecond);
        }
        /// <summary>
        ///     Returns a <see cref="TwoWayTravelTime"/> instance from the specified <see cref="QuantityValue"/> value expressed in <see cref="Talneto.BaselineZ.Platform.Core.UnitSystems.Units.TwoWayTravelTimeUnit.Minute"/>
        /// </summary>
        /// <returns>A <see cref="TwoWayTravelTime"/> unit representation of the given <see cref="double"/> value.</returns>
        public static TwoWayTravelTime FromMinutes(QuantityValue minutes)
        {
            double value = (double) minutes;
            return new TwoWayTravelTime(value, TwoWayTravelTimeUnit.Minute);
        }
        /// <summary>
        ///     Returns a <see cref="TwoWayTravelTime"/> instance from the specified <see cref="QuantityValue"/> value expressed in the base unit <see cref="Talneto.BaselineZ.Platform.Core.UnitSystems.Units.TwoWayTravelTimeUnit.Second"/>
        /// </summary>
        /// <returns>A <see cref="TwoWayTravelTime"/> unit representation of the given <see cref="double"/> value.</returns>
        public static TwoWayTravelTime FromSeconds(QuantityValue seconds)
        {
            double value = (double) seconds;
            return new TwoWayTravelTime(value, TwoWayTravelTimeUnit.Second);
        }

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="Talneto.BaselineZ.Platform.Core.UnitSystems.Units.TwoWayTravelTimeUnit" /> to <see cref="TwoWayTravelTime" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns><see cref="TwoWayTravelTime" /> unit value.</returns>
        public static TwoWayTravelTime From(QuantityValue value, Talneto.BaselineZ.Platform.Core.UnitSystems.Units.TwoWayTravelTimeUnit fromUnit)
        {
            // This overload also serves as the factory for parsing, so any validation added here
            // applies to parsed text as well.
            return new TwoWayTravelTime((double)value, fromUnit);
        }

        #endregion
        
        #region Static Parsing Methods

        /// <summary>
        ///     Parse a string with one of the two forms:
        ///     <list type="bullet">
        ///         <item>{value} {unit abbreviation}. Eg. `1.55 m`.</item>
        ///         <item>"{value} {unit name}". Eg. `1.55 Meter` or `1.55 Meters`.</item>
        ///     </list>
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {value} {unit abbreviation}</param>
        /// <exception cref="ArgumentNullException">The value of 'str' cannot be null.</exception>
        /// <exception cref="ArgumentException"><paramref name="str"/> is empty or consists only of white-space characters.</exception>
        /// <exception cref="FormatException">
        ///     <para><paramref name="str"/> does not contain a <see cref="TwoWayTravelTime"/> unit representation.</para>
        ///     <para>-or-</para>
        ///     <para>Value part of <paramref name="str"/> cannot be parsed into a <see cref="double"/>.</para>
        /// </exception>
        /// <returns>Unit representation of type <see cref="TwoWayTravelTime"/>.</returns>
        public static TwoWayTravelTime Parse(string str)
            => Parse(str, null);

        /// <summary>
        ///     Parse a string with one of the two forms:
        ///     <list type="bullet">
        ///         <item>{value} {unit abbreviation}. Eg. `1.55 m`.</item>
        ///         <item>"{value} {unit name}". Eg. `1.55 Meter` or `1.55 Meters`.</item>
        ///     </list>
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {value} {unit abbreviation}</param>
        /// <param name="provider">
        ///     Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.
        ///     Defines the separator and decimal characters used in <paramref name="str"/>
        /// </param>
        ///
        /// <exception cref="ArgumentNullException">The value of 'str' cannot be null.</exception>
        /// <exception cref="ArgumentException"><paramref name="str"/> is empty or consists only of white-space characters.</exception>
        /// <exception cref="FormatException">
        ///     <para><paramref name="str"/> does not contain a <see cref="TwoWayTravelTime"/> unit representation.</para>
        ///     <para>-or-</para>
        ///     <para>Value part of <paramref name="str"/> cannot be parsed into a <see cref="double"/>.</para>
        /// </exception>
        /// <returns>Unit representation of type <see cref="TwoWayTravelTime"/>.</returns>
        public static TwoWayTravelTime Parse(string str, IFormatProvider? provider)
        {
            // From is passed as the factory, so parsed text goes through the constructor. A parsed
            // Undefined unit or non-finite number still throws.
            return QuantityParser.Default.Parse<TwoWayTravelTime, Talneto.BaselineZ.Platform.Core.UnitSystems.Units.TwoWayTravelTimeUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {value} {unit abbreviation}</param>
        /// <returns>The parsed unit.</returns>
        /// <exception cref="ArgumentNullException">The value of 'str' cannot be null.</exception>
        /// <exception cref="ArgumentException">
        ///     <paramref name="str"/> is empty or consists only of white-space characters.
        /// </exception>
        /// <exception cref="UnitsNetException">Error parsing string.</exception>
        public static Talneto.BaselineZ.Platform.Core.UnitSystems.Units.TwoWayTravelTimeUnit ParseUnit(string str) => ParseUnit(str, null);

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {value} {unit abbreviation}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="UnitAbbreviationsCache.Default"/>.</param>
        /// <returns>The parsed unit.</returns>
        /// <exception cref="ArgumentNullException">The value of 'str' cannot be null.</exception>
        /// <exception cref="ArgumentException">
        ///     <paramref name="str"/> is empty or consists only of white-space characters.
        /// </exception>
        /// <exception cref="UnitsNetException">Error parsing string.</exception>
        public static Talneto.BaselineZ.Platform.Core.UnitSystems.Units.TwoWayTravelTimeUnit ParseUnit(string str, IFormatProvider? provider)
        {
            // Units are resolved by abbreviation through the abbreviation cache, using the
            // provider's culture.
            return UnitParser.Default.Parse<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.TwoWayTravelTimeUnit>(str, provider);
        }

        /// <summary>
        ///     Parse a string with one of the two forms:
        ///     <list type="bullet">
        ///         <item>{value} {unit abbreviation}. Eg. `1.55 m`.</item>
        ///         <item>"{value} {unit name}". Eg. `1.55 Meter` or `1.55 Meters`.</item>
        ///     </list>
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {value} {unit abbreviation}</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        /// <remarks>No exception is thrown if the string could not be parsed.</remarks>
        public static bool TryParse(string? str, out TwoWayTravelTime result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Parse a string with one of the two forms:
        ///     <list type="bullet">
        ///         <item>{value} {unit abbreviation}. Eg. `1.55 m`.</item>
        ///         <item>"{value} {unit name}". Eg. `1.55 Meter` or `1.55 Meters`.</item>
        ///     </list>
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {value} {unit abbreviation}</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        /// <remarks>No exception is thrown if the string could not be parsed.</remarks>
        public static bool TryParse(string? str, IFormatProvider? provider, out TwoWayTravelTime result)
        {
            // Parse failures give false instead of throwing. On failure, result is left at its
            // default, which reads as zero seconds.
            return QuantityParser.Default.TryParse<TwoWayTravelTime, Talneto.BaselineZ.Platform.Core.UnitSystems.Units.TwoWayTravelTimeUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {value} {unit abbreviation}</param>
        /// <param name="unit">The parsed unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, out Talneto.BaselineZ.Platform.Core.UnitSystems.Units.TwoWayTravelTimeUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {value} {unit abbreviation}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="UnitAbbreviationsCache.Default"/>.</param>
        /// <param name="unit">The parsed unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, IFormatProvider? provider, out Talneto.BaselineZ.Platform.Core.UnitSystems.Units.TwoWayTravelTimeUnit unit)
        {
            return UnitParser.Default.TryParse<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.TwoWayTravelTimeUnit>(str, provider, out unit);
        }

        #endregion
        
        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static TwoWayTravelTime operator -(TwoWayTravelTime right)
        {
            // Negation keeps the unit, and only the sign changes. -(2 ms) gives -2 ms.
            return new TwoWayTravelTime(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="TwoWayTravelTime"/> from adding two <see cref="TwoWayTravelTime"/>.</summary>
        public static TwoWayTravelTime operator +(TwoWayTravelTime left, TwoWayTravelTime right)
        {
            // The result keeps the left operand's unit, and the right operand is converted into
            // it. So 1 s + 500 ms gives 1.5 s, while 500 ms + 1 s gives 1500 ms.
            return new TwoWayTravelTime(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="TwoWayTravelTime"/> from subtracting two <see cref="TwoWayTravelTime"/>.</summary>
        public static TwoWayTravelTime operator -(TwoWayTravelTime left, TwoWayTravelTime right)
        {
            // As with addition, the result is in the left operand's unit. 1 min - 30 s gives 0.5
            // min.
            return new TwoWayTravelTime(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="TwoWayTravelTime"/> from multiplying value and <see cref="TwoWayTravelTime"/>.</summary>
        public static TwoWayTravelTime operator *(double left, TwoWayTravelTime right)
        {
            // A product that overflows to infinity is rejected by the constructor guard in the
            // same way as division.
            return new TwoWayTravelTime(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="TwoWayTravelTime"/> from multiplying value and <see cref="TwoWayTravelTime"/>.</summary>
        public static TwoWayTravelTime operator *(TwoWayTravelTime left, double right)
        {
            return new TwoWayTravelTime(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="TwoWayTravelTime"/> from dividing <see cref="TwoWayTravelTime"/> by value.</summary>
        public static TwoWayTravelTime operator /(TwoWayTravelTime left, double right)
        {
            // Dividing by zero yields infinity or NaN, which the constructor guard rejects with
            // ArgumentException. No infinite quantity is ever produced.
            return new TwoWayTravelTime(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="TwoWayTravelTime"/> by <see cref="TwoWayTravelTime"/>.</summary>
        public static double operator /(TwoWayTravelTime left, TwoWayTravelTime right)
        {
            // Both sides are taken in seconds, so the ratio has no unit. 1 min / 30 s gives 2.
            // This returns a plain double, so a zero divisor gives infinity or NaN instead of
            // throwing.
            return left.Seconds / right.Seconds;
        }

        #endregion

        #region Relational Operators

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(TwoWayTravelTime left, TwoWayTravelTime right)
        {
            // Comparisons convert the right operand into the left operand's unit before comparing.
            // Rounding in that conversion can decide results for values that are nominally equal.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater or equal to.</summary>
        public static bool operator >=(TwoWayTravelTime left, TwoWayTravelTime right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(TwoWayTravelTime left, TwoWayTravelTime right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(TwoWayTravelTime left, TwoWayTravelTime right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        /// <remarks>Consider using <see cref="Equals(TwoWayTravelTime, double, ComparisonType)"/> for safely performing a more loose equals. For example if two values are off by
        /// the tiniest bit, you may get false. However for most use cases, exact equality comparison is not needed, in which case you can use this
        /// operator or <see cref="Equals(TwoWayTravelTime, double, ComparisonType)"/> with <see cref="ComparisonType.Absolute"/>.</remarks>
        public static bool operator ==(TwoWayTravelTime left, TwoWayTravelTime right)
        {
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        /// <remarks>Consider using <see cref="Equals(TwoWayTravelTime, double, ComparisonType)"/> for safely performing a more loose equals. For example if two values are off by
        /// the tiniest bit, you may get false. However for most use cases, exact equality comparison is not needed, in which case you can use this
        /// operator or <see cref="Equals(TwoWayTravelTime, double, ComparisonType)"/> with <see cref="ComparisonType.Absolute"/>.</remarks>
        public static bool operator !=(TwoWayTravelTime left, TwoWayTravelTime right)
        {
            // Inequality is defined through ==, so it inherits the same unit conversion and exact
            // comparison.
            return !(left == right);
        }

        /// <inheritdoc />
        public int CompareTo(object obj)
        {
            // A null argument throws here rather than sorting first. Any non-TwoWayTravelTime
            // object throws ArgumentException.
            if(obj is null) throw new ArgumentNullException(nameof(obj));
            if(!(obj is TwoWayTravelTime objTyped)) throw new ArgumentException("Expected type " + nameof(TwoWayTravelTime) + ".", nameof(obj));
            return CompareTo(objTyped);
        }

        /// <inheritdoc />
        public int CompareTo(TwoWayTravelTime other)
        {
            // Ordering uses the same conversion into this instance's unit as Equals. The
            // constructor guard keeps NaN out of the stored value.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <inheritdoc />
        public override bool Equals(object? obj)
        {
            // Unlike CompareTo, a null or foreign-typed object gives false and never throws.
            if(obj is null || !(obj is TwoWayTravelTime objTyped))
                return false;

            return Equals(objTyped);
        }

        /// <inheritdoc />
        public bool Equals(TwoWayTravelTime other)
        {
            // Equality is exact after converting the other value into this instance's unit.
            // Because the conversion can round, swapping the operands can change the result when
            // their units differ.
            return _value.Equals(other.GetValueAs(this.Unit));
        }

        /// <inheritdoc />
        /// <param name="other">The other value to compare to.</param>
        /// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
        /// <param name="comparisonType">The comparison method used to determine equivalence of values.</param>
        /// <remarks>
        /// <para>Note that using a <see cref="ComparisonType.Relative"/> comparison type with a <paramref name="tolerance"/> equal to 0
        /// will only be equal if both values are exactly equal.</para>
        /// </remarks>
        /// <exception cref="ArgumentOutOfRangeException"><paramref name="tolerance"/> is negative.</exception>
        /// <exception cref="ArgumentOutOfRangeException">The <paramref name="comparisonType"/> enum value is not defined.</exception>
        public bool Equals(TwoWayTravelTime other, double tolerance, ComparisonType comparisonType)
        {
            // Zero is allowed: with Relative it means exact equality, as the remarks state.
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");
            
            double thisValue =  this.Value;
            // The other value is brought into this instance's unit. An Absolute tolerance is
            // therefore read in this instance's unit, not in seconds.
            double otherValueInThisUnits = other.As(this.Unit);
            return UnitsNet.Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
        }

        bool IQuantity.Equals(IQuantity other, IQuantity tolerance) => other is TwoWayTravelTime otherQuantity && tolerance is TwoWayTravelTime toleranceQuantity && Math.Abs(Value - otherQuantity.As(Unit)) <= toleranceQuantity.As(Unit);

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
        public double As(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.TwoWayTravelTimeUnit unit)
        {
            // When the unit already matches, the stored value is returned untouched, with no round
            // trip through seconds.
            if (Unit == unit)
                return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <summary>
        ///     Converts this TwoWayTravelTime to another TwoWayTravelTime with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A TwoWayTravelTime with the specified unit.</returns>
        public TwoWayTravelTime ToUnit(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.TwoWayTravelTimeUnit unit)
        {
            // Unlike As, this builds a new instance, so the constructor's finite-number guard
            // applies. Converting a value near double.MaxValue in minutes to microseconds
            // overflows to infinity and throws ArgumentException. As would return infinity
            // instead.
            var convertedValue = GetValueAs(unit);
            return new TwoWayTravelTime(convertedValue, unit);
        }

        /// <summary>Converts the current value to the specified unit system.</summary>
        /// <remarks>
        /// <para>The first unit dimension matching the unit system base units will be chosen.</para>
        /// </remarks>
        /// <param name="unitSystem">Unit system representation to convert value to.</param>
        /// <returns>The converted value in the first unit specific unit matching the provided unit system.</returns>
        /// <exception cref="ArgumentNullException">Thrown when <paramref name="unitSystem"/> is null.</exception>
        /// <exception cref="ArgumentException">Thrown when no conversion exists for the given unit system.</exception>
        public double As(UnitSystem unitSystem)
        {
            if(unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));
            // Unit selection follows the same first-match rule as the unit-system constructor.
            var unit = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            return unit is null ? throw new ArgumentException(@"No units were found for the given UnitSystem.", nameof(unitSystem)) : As(unit.Value);
        }

        double IQuantity.As(Enum unit)
        {
            // Units of other quantities are rejected so that no cross-quantity conversion is
            // attempted.
            if(!(unit is Talneto.BaselineZ.Platform.Core.UnitSystems.Units.TwoWayTravelTimeUnit unitAsTwoWayTravelTimeUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.TwoWayTravelTimeUnit)} is supported.", nameof(unit));

            return As(unitAsTwoWayTravelTimeUnit);
        }

        /// <summary>
        ///     Converts this TwoWayTravelTime to another TwoWayTravelTime with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A TwoWayTravelTime with the specified unit.</returns>
        IQuantity<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.TwoWayTravelTimeUnit> IQuantity<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.TwoWayTravelTimeUnit>.ToUnit(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.TwoWayTravelTimeUnit unit) => ToUnit(unit);

        IQuantity IQuantity.ToUnit(Enum unit)
        {
            // The same unit type check as in As applies before a converted quantity is built.
            if(!(unit is Talneto.BaselineZ.Platform.Core.UnitSystems.Units.TwoWayTravelTimeUnit unitAsTwoWayTravelTimeUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.TwoWayTravelTimeUnit)} is supported.", nameof(unit));

            return ToUnit(unitAsTwoWayTravelTimeUnit);
        }

        /// <summary>
        ///     Converts the current value to the specified unit system.
        /// </summary>
        /// <param name="unitSystem">Unit system representation to convert value to.</param>
        /// <exception cref="ArgumentNullException">Thrown when <paramref name="unitSystem"/> is null.</exception>
        /// <exception cref="ArgumentException">Thrown when no conversion exists for the given unit system.</exception>
        /// <returns>The converted unit of type <see cref="TwoWayTravelTime"/>.</returns>
        public TwoWayTravelTime ToUnit(UnitSystem unitSystem)
        {
            if(unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));
            // The chosen unit comes from the same first-match lookup, then goes through ToUnit, so
            // overflow in the conversion throws.
            var baseUnit = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            return baseUnit is null ? throw new ArgumentException(@"No units were found for the given UnitSystem.", nameof(unitSystem)) : ToUnit(baseUnit.Value);
        }

        /// <summary>
        ///     Converts the current value to the specified unit system.
        /// </summary>
        /// <param name="unitSystem">Unit system representation to convert value to.</param>
        /// <exception cref="ArgumentNullException">Thrown when <paramref name="unitSystem"/> is null.</exception>
        /// <exception cref="ArgumentException">Thrown when no conversion exists for the given unit system.</exception>
        /// <returns>The converted unit of type <see cref="TwoWayTravelTime"/>.</returns>
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => (IQuantity)ToUnit(unitSystem);

        /// <summary>
        ///     Converts the current value to the specified unit system.
        /// </summary>
        /// <param name="unitSystem">Unit system representation to convert value to.</param>
        /// <exception cref="ArgumentNullException">Thrown when <paramref name="unitSystem"/> is null.</exception>
        /// <exception cref="ArgumentException">Thrown when no conversion exists for the given unit system.</exception>
        /// <returns>The converted unit of type <see cref="TwoWayTravelTime"/>.</returns>
        IQuantity<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.TwoWayTravelTimeUnit> IQuantity<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.TwoWayTravelTimeUnit>.ToUnit(UnitSystem unitSystem) => (IQuantity<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.TwoWayTravelTimeUnit>)ToUnit(unitSystem);

        /// <summary>
        /// Every stored unit is first normalised to seconds, the base unit. For example, 2.5
        /// minutes gives 150 s and 250 microseconds gives 0.00025 s. A new unit needs a case here
        /// and a matching inverse case in GetValueAs.
        /// </summary>
        private double GetValueInBaseUnit()
        {
            switch (Unit)
            {
                case Talneto.BaselineZ.Platform.Core.UnitSystems.Units.TwoWayTravelTimeUnit.Microsecond: return _value*1e-6d;
                case Talneto.BaselineZ.Platform.Core.UnitSystems.Units.TwoWayTravelTimeUnit.Millisecond: return _value*1e-3d;
                case Talneto.BaselineZ.Platform.Core.UnitSystems.Units.TwoWayTravelTimeUnit.Minute: return _value*60;
                case Talneto.BaselineZ.Platform.Core.UnitSystems.Units.TwoWayTravelTimeUnit.Second: return _value;
                default:
                    // The constructor rejects only Undefined, so an enum value cast from an
                    // unlisted integer passes construction and fails here on first conversion.
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }
        
        /// <summary>
        /// The result is always expressed in seconds. Its constructor call re-validates the
        /// converted value.
        /// </summary>
        internal TwoWayTravelTime ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new TwoWayTravelTime(baseUnitValue, BaseUnit);
        }

        /// <summary>
        /// Conversion always goes through seconds: stored unit to seconds, then seconds to the
        /// target. For example, 1500 ms gives 1.5 s, which gives 0.025 min. Each step is a
        /// floating-point multiply or divide, so a value that should convert exactly can come back
        /// slightly off.
        /// </summary>
        private double GetValueAs(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.TwoWayTravelTimeUnit unit)
        {
            if (Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch (unit)
            {
                case Talneto.BaselineZ.Platform.Core.UnitSystems.Units.TwoWayTravelTimeUnit.Microsecond: return baseUnitValue/1e-6d;
                case Talneto.BaselineZ.Platform.Core.UnitSystems.Units.TwoWayTravelTimeUnit.Millisecond: return baseUnitValue/1e-3d;
                case Talneto.BaselineZ.Platform.Core.UnitSystems.Units.TwoWayTravelTimeUnit.Minute: return baseUnitValue/60;
                case Talneto.BaselineZ.Platform.Core.UnitSystems.Units.TwoWayTravelTimeUnit.Second: return baseUnitValue;
                default:
                    // The message names both the stored unit and the requested target. An unlisted
                    // target unit ends here even when the source unit is valid.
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
            // The general format "g" is used with the current UI culture, so the decimal separator
            // follows UI settings, not CurrentCulture.
            return ToString("g");
        }

        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="provider">
        ///     Format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentUICulture" />
        ///     if null.
        /// </param>
        /// <returns>String representation.</returns>
        public string ToString(IFormatProvider? provider)
        {
            return ToString("g", provider);
        }
        
        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="provider">
        ///     Format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentUICulture" />
        ///     if null.
        /// </param>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider? provider, int significantDigitsAfterRadix)
        {
            // The format string is derived from the value's magnitude and the requested digit
            // count, then applied through the provider overload.
            var value = Convert.ToDouble(Value);
            var format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);

            return ToString(provider, format);
        }

        /// <summary>
        ///     Get string representation of value and unit. The number and unit abbreviation is formatted with
        ///     <paramref name="provider" />.
        /// </summary>
        /// <param name="provider">
        ///     The format to use, or null to use the format of the current system culture. This also determines number format,
        ///     such as the decimal separator.
        /// </param>
        /// <param name="format">
        ///     The format string, using a number format followed by unit abbreviation. For example "{0:0.##} {1}" would produce
        ///     "1.23 m" given the value 1.234.
        /// </param>
        /// <param name="args">Arguments for string format. Value and unit are implicitly included as arguments 0 and 1.</param>
        /// <exception cref="FormatException">
        ///     The index of a format item is greater than or equal to the number of supplied
        ///     arguments. -or- The index of a format item is less than zero, or greater than or equal to the length of the args
        ///     array.
        /// </exception>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().", false)]
        public string ToString(IFormatProvider? provider, string format, params object[] args)
        {
            if(format == null) throw new ArgumentNullException(nameof(format));
            if(args == null) throw new ArgumentNullException(nameof(args));
    
            // A null provider falls back to the UI culture, matching the other ToString overloads.
            provider = provider ?? CultureInfo.CurrentUICulture;

            var value = Convert.ToDouble(Value);
            // The value and the unit abbreviation take indices 0 and 1, and any caller arguments
            // follow them.
            var formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
                
            return string.Format(provider, format, formatArgs);
        }
        
        /// <summary>
        ///     Get string representation of value and unit using current locale.
        /// </summary>
        /// <param name="format">String format to use. This must contain the format identifier for value at index zero "{0}" and the unit abbreviation at
        /// index 1 "{1}". This can be used to localize the unit abbreviation.</param>
        /// <returns>String representation.</returns>
        public string ToString(string format)
        {
            // CurrentUICulture, not CurrentCulture, supplies both number formatting and the unit
            // abbreviation.
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>Returns the string representation of this instance, using the specified format.</summary>
        /// <param name="format">
        /// Standard formatting: {x} x - format letter, can either be g, G, e, E or r. g: General representation of fractional part and implicit exponent. 
        /// G: General representation of fractional part and explicit exponent literal "e+xxx". e: Scientific notation. E: Scientific notation literal "Exxx".
        /// s - Significant digits after the radix point. If first char is "s", the next chars are interpreted as an integer specifying the number of significant digits after the radix point.
        /// Example "s2": Include the number 2 significant digits after the radix point in the value and unit e.g. 1.26e+2 kg instead of 1.2512e+2 kg.
        /// 
        /// Custom formatting:
        /// %u - Symbol, e.g. "kg".
        /// 
        /// Format can contain any other custom string. Example "kilogram" would give "1.2512e+2 kilogram".
        /// 
        /// Use two consecutive percent signs to include a percentage sign. For example "%%" would give "%".
        /// 
        /// Example format strings for 125.12 kilograms:
        /// "g": 1.2512e+2 kg
        /// "s4": 125.1 kg
        /// "s2%u": 1.26e+2kg
        /// "s6 kilogram": 125.12 kilogram
        /// "g %%": 1.2512e+2 %
        /// </param>
        /// <param name="provider">Format to use for localization and number formatting.</param>
        /// <returns>String representation.</returns>
        public string ToString(string format, IFormatProvider? provider)
        {
            // Format letters and custom tokens are interpreted by the library formatter, as listed
            // in the remarks above.
            return QuantityFormatter.Format(this, format, provider);
        }
        
        #endregion

        #region Implicit IConvertible Methods
        
        /// <summary>
        /// Object is reported because the struct is not one of the primitive type codes. Callers
        /// must go through ToType or the numeric members.
        /// </summary>
        TypeCode IConvertible.GetTypeCode()
        {
            return TypeCode.Object;
        }
        
        /// <summary>
        /// A time value has no meaningful boolean, character or date form, so these conversions
        /// always throw.
        /// </summary>
        bool IConvertible.ToBoolean(IFormatProvider? provider)
        {
            throw new InvalidCastException($"Converting {typeof(TwoWayTravelTime)} to bool is not supported.");
        }

        /// <summary>
        /// All IConvertible numeric conversions use the stored value in its own unit, not in
        /// seconds. 1500 ms converts to 1500, not 1.5. Integer targets round to nearest even, so
        /// 2.5 gives 2 and 3.5 gives 4. Out-of-range values throw OverflowException.
        /// </summary>
        byte IConvertible.ToByte(IFormatProvider? provider)
        {
            return Convert.ToByte(_value);
        }
        
        char IConvertible.ToChar(IFormatProvider? provider)
        {
            throw new InvalidCastException($"Converting {typeof(TwoWayTravelTime)} to char is not supported.");
        }

        DateTime IConvertible.ToDateTime(IFormatProvider? provider)
        {
            throw new InvalidCastException($"Converting {typeof(TwoWayTravelTime)} to DateTime is not supported.");
        }
        
        decimal IConvertible.ToDecimal(IFormatProvider? provider)
        {
            // Magnitudes beyond the decimal range throw OverflowException instead of saturating.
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
            // The same "g" format is used as in ToString, but with the caller's provider.
            return ToString("g", provider);
        }

        object IConvertible.ToType(Type conversionType, IFormatProvider? provider)
        {
            // Only the quantity itself and its descriptive metadata are supported targets. Any
            // other type, including numeric types passed here, falls through to the throw.
            if(conversionType == typeof(TwoWayTravelTime))
                return this;
            else if(conversionType == typeof(TwoWayTravelTimeUnit))
                return Unit;
            else if(conversionType == typeof(QuantityType))
                return QuantityType;
            else if(conversionType == typeof(QuantityInfo))
                return Info;
            else if(conversionType == typeof(BaseDimensions))
                return BaseDimensions;

            // Numeric conversions are reached through the dedicated IConvertible members, not
            // through this method.
            throw new InvalidCastException($"Converting {typeof(TwoWayTravelTime)} to {conversionType} is not supported.");
        }

        /// <inheritdoc cref="IConvertible"/>
        /// <remarks>For IConvertible.ToUInt16(IFormatProvider) explanation go here: https://stackoverflow.com/a/30103705/5452781 </remarks>
        ushort IConvertible.ToUInt16(IFormatProvider? provider)
        {
            // Negative values below -0.5 throw OverflowException for unsigned targets.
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
