using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
using UnitsNet;
using UnitsNet.Units;
using UnitsNet.InternalHelpers;

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    /// <summary>
    /// The rate of volume of fluids passing per unit time; an expression for fluid flow rate.
    /// </summary>
    /// <remarks>
    /// <para>
    /// Volumetric flow rate (also known as the volume flow rate or rate of fluid flow) is the volume of fluid which passes through a given cross-sectional area per unit time. The SI unit is m 3 /s (cubic meters per second).
    /// </para>
    /// <para>
    /// <a href="https://en.wikipedia.org/wiki/Volumetric_flow_rate">Wikipedia: Volumetric flow rate</a>
    /// </para>
    /// </remarks>
    public struct FluidVolumetricFlowRate : IQuantity<FluidVolumetricFlowRateUnit>, IQuantity, IFormattable, IEquatable<FluidVolumetricFlowRate>, IComparable, IComparable<FluidVolumetricFlowRate>, IConvertible
    {
        public static QuantityInfo<FluidVolumetricFlowRateUnit> Info { get; }

        /// <summary>
        /// The <see cref="BaseDimensions" /> for FluidVolumetricFlowRate.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }
        /// <summary>
        /// The SI base unit of Fluid Volumetric Flow Rate, which is CubicMeterPerSecond.
        /// </summary>
        public static FluidVolumetricFlowRateUnit BaseUnit { get; }
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static FluidVolumetricFlowRate MaxValue { get; }
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static FluidVolumetricFlowRate MinValue { get; }
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }
        /// <summary>
        /// All units of measurement for the FluidVolumetricFlowRate quantity.
        /// </summary>
        public static FluidVolumetricFlowRateUnit[] Units { get; }
        /// <summary>
        /// Gets an instance of this quantity with a value of 0 in the base unit CubicMeterPerSecond.
        /// </summary>
        public static FluidVolumetricFlowRate Zero { get; }

        private readonly double _value;
        private readonly FluidVolumetricFlowRateUnit? _unit;

        /// <summary>
        /// Info is assigned last because it takes BaseUnit, Zero and BaseDimensions. Moved above
        /// them, it would capture those properties before they are assigned.
        /// </summary>
        static FluidVolumetricFlowRate()
        {
            // The exponents follow UnitsNet's order of length, mass, time, current, temperature,
            // amount and luminous intensity. Length cubed per time matches m³/s.
            BaseDimensions = new BaseDimensions(3, 0, -1, 0, 0, 0, 0);
            BaseUnit = FluidVolumetricFlowRateUnit.CubicMeterPerSecond;
            // MaxValue and MinValue sit at the double limits in cubic metres per second.
            // Converting them to most other units overflows to Infinity: As returns that Infinity,
            // and ToUnit throws when constructing the result.
            MaxValue =  new FluidVolumetricFlowRate(double.MaxValue, BaseUnit);
            MinValue =  new FluidVolumetricFlowRate(double.MinValue, BaseUnit);
            // This quantity always reports QuantityType.Undefined; Type and IConvertible.ToType
            // return the same.
            QuantityType = QuantityType.Undefined;
            // Undefined is left out so that callers iterating Units get only units that can be
            // constructed and converted.
            Units = Enum.GetValues(typeof(FluidVolumetricFlowRateUnit)).Cast<FluidVolumetricFlowRateUnit>().Except(new FluidVolumetricFlowRateUnit[]{ FluidVolumetricFlowRateUnit.Undefined }).ToArray();
            Zero = new FluidVolumetricFlowRate(0, BaseUnit);
            // This list, the enum and both conversion switches must name the same units. A unit
            // added to the enum but left out of a switch throws NotImplementedException as soon as
            // it is converted.
            Info = new QuantityInfo<FluidVolumetricFlowRateUnit>("FluidVolumetricFlowRate",
                new UnitInfo<FluidVolumetricFlowRateUnit>[]
                {
                    new UnitInfo<FluidVolumetricFlowRateUnit>( FluidVolumetricFlowRateUnit.BarrelPerDay, "BarrelsPerDay", BaseUnits.Undefined),
                    new UnitInfo<FluidVolumetricFlowRateUnit>( FluidVolumetricFlowRateUnit.BarrelPerHour, "BarrelsPerHour", BaseUnits.Undefined),
                    new UnitInfo<FluidVolumetricFlowRateUnit>( FluidVolumetricFlowRateUnit.BarrelPerMinute, "BarrelsPerMinute", BaseUnits.Undefined),
                    new UnitInfo<FluidVolumetricFlowRateUnit>( FluidVolumetricFlowRateUnit.CubicFootPerDay, "CubicFeetPerDay", BaseUnits.Undefined),
                    new UnitInfo<FluidVolumetricFlowRateUnit>( FluidVolumetricFlowRateUnit.CubicFootPerSecond, "CubicFeetPerSecond", BaseUnits.Undefined),
                    new UnitInfo<FluidVolumetricFlowRateUnit>( FluidVolumetricFlowRateUnit.CubicMeterPerDay, "CubicMetersPerDay", BaseUnits.Undefined),
                    new UnitInfo<FluidVolumetricFlowRateUnit>( FluidVolumetricFlowRateUnit.CubicMeterPerSecond, "CubicMetersPerSecond", BaseUnits.Undefined),
                    new UnitInfo<FluidVolumetricFlowRateUnit>( FluidVolumetricFlowRateUnit.GallonPerMinute, "GallonsPerMinute", BaseUnits.Undefined),
                    new UnitInfo<FluidVolumetricFlowRateUnit>( FluidVolumetricFlowRateUnit.MillionCubicMeterPerDay, "MillionCubicMetersPerDay", BaseUnits.Undefined),
                    new UnitInfo<FluidVolumetricFlowRateUnit>( FluidVolumetricFlowRateUnit.MillionStandardCubicFeetPerDay, "MillionStandardCubicFeetsPerDay", BaseUnits.Undefined),
                    new UnitInfo<FluidVolumetricFlowRateUnit>( FluidVolumetricFlowRateUnit.ThousandBarrelPerDay, "ThousandBarrelsPerDay", BaseUnits.Undefined),
                    new UnitInfo<FluidVolumetricFlowRateUnit>( FluidVolumetricFlowRateUnit.ThousandStandardCubicFeetPerDay, "ThousandStandardCubicFeetsPerDay", BaseUnits.Undefined),
                }, BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        /// Creates the quantity with a value and unit.
        /// </summary>
        /// <param name="value">The value to construct this quantity with.</param>
        /// <param name="unit">The unit representation to construct this quantity with.</param>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public FluidVolumetricFlowRate(double value, FluidVolumetricFlowRateUnit unit)
        {
            // Undefined is refused here so every constructed instance has a unit that
            // GetValueInBaseUnit can handle. That switch has no case for Undefined.
            if(unit == FluidVolumetricFlowRateUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            // This check runs on every construction, including the results of the arithmetic
            // operators. An operation that yields NaN or Infinity therefore throws instead of
            // returning a quantity.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        /// Creates the quantity with a value and <see cref="UnitSystem"/>.
        /// The value is stored in the first unit found matching the base units of the unit system.
        /// </summary>
        /// <param name="value">The value to construct this quantity with.</param>
        /// <param name="unitSystem">The unit system to construct this quantity with.</param>
        /// <exception cref="ArgumentNullException">The input is <c>null</c>.</exception>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public FluidVolumetricFlowRate(double value, UnitSystem unitSystem)
        {
             // Null is checked first, then the number, then the unit lookup. A bad number and an
             // unmatched unit system both raise ArgumentException, but with different parameter
             // names.
             if(unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

             // The first matching unit is taken. Every unit in Info is registered with
             // BaseUnits.Undefined, and when nothing matches, the next lines throw.
             var convertedValue = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
             _value = Guard.EnsureValidNumber(value, nameof(value));
             _unit = convertedValue?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        /// <summary>
        ///     Gets the value of BaseUnit. In opposite to As(...)-Methods no conversion is performed.
        /// </summary>
        public double Value => _value;

        Enum IQuantity.Unit => Unit;

        QuantityValue IQuantity.Value => _value;

        /// <summary>
        /// Gets the unit type
        /// </summary>
        public FluidVolumetricFlowRateUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        public QuantityInfo<FluidVolumetricFlowRateUnit> QuantityInfo => Info;

        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        ///     The <see cref="BaseDimensions" /> for FluidVolumetricFlowRate.
        /// </summary>
        public BaseDimensions Dimensions => BaseDimensions;

        public QuantityType Type => QuantityType.Undefined;

        /// <summary>
        /// Each of these accessors converts on every read, and nothing is cached.
        /// </summary>
        public double BarrelsPerDay => As(FluidVolumetricFlowRateUnit.BarrelPerDay);

        public double BarrelsPerHour => As(FluidVolumetricFlowRateUnit.BarrelPerHour);

        public double BarrelsPerMinute => As(FluidVolumetricFlowRateUnit.BarrelPerMinute);

        public double CubicFeetPerDay => As(FluidVolumetricFlowRateUnit.CubicFootPerDay);

        public double CubicFeetPerSecond => As(FluidVolumetricFlowRateUnit.CubicFootPerSecond);

        public double CubicMetersPerDay => As(FluidVolumetricFlowRateUnit.CubicMeterPerDay);

        public double CubicMetersPerSecond => As(FluidVolumetricFlowRateUnit.CubicMeterPerSecond);

        public double GallonsPerMinute => As(FluidVolumetricFlowRateUnit.GallonPerMinute);

        public double MillionCubicMetersPerDay => As(FluidVolumetricFlowRateUnit.MillionCubicMeterPerDay);

        public double MillionStandardCubicFeetsPerDay => As(FluidVolumetricFlowRateUnit.MillionStandardCubicFeetPerDay);

        public double ThousandBarrelsPerDay => As(FluidVolumetricFlowRateUnit.ThousandBarrelPerDay);

        public double ThousandStandardCubicFeetsPerDay => As(FluidVolumetricFlowRateUnit.ThousandStandardCubicFeetPerDay);

        #region Static

        public static string GetAbbreviation(FluidVolumetricFlowRateUnit unit)
        {
            return GetAbbreviation(unit, null);
        }

        public static string GetAbbreviation(FluidVolumetricFlowRateUnit unit, IFormatProvider? provider)
        {
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        #endregion

        #region Static Factory Methods

        /// <summary>
        ///     Get FluidVolumetricFlowRate from BarrelsPerDay.
        /// </summary>
        public static FluidVolumetricFlowRate FromBarrelsPerDay(QuantityValue barrelsperday)
        {
            double value = (double) barrelsperday;
            return new FluidVolumetricFlowRate(value, FluidVolumetricFlowRateUnit.BarrelPerDay);
        }
        /// <summary>
        ///     Get FluidVolumetricFlowRate from BarrelsPerHour.
        /// </summary>
        public static FluidVolumetricFlowRate FromBarrelsPerHour(QuantityValue barrelsperhour)
        {
            double value = (double) barrelsperhour;
            return new FluidVolumetricFlowRate(value, FluidVolumetricFlowRateUnit.BarrelPerHour);
        }
        /// <summary>
        ///     Get FluidVolumetricFlowRate from BarrelsPerMinute.
        /// </summary>
        public static FluidVolumetricFlowRate FromBarrelsPerMinute(QuantityValue barrelsperminute)
        {
            double value = (double) barrelsperminute;
            return new FluidVolumetricFlowRate(value, FluidVolumetricFlowRateUnit.BarrelPerMinute);
        }
        /// <summary>
        ///     Get FluidVolumetricFlowRate from CubicFeetPerDay.
        /// </summary>
        public static FluidVolumetricFlowRate FromCubicFeetPerDay(QuantityValue cubicfeetperday)
        {
            double value = (double) cubicfeetperday;
            return new FluidVolumetricFlowRate(value, FluidVolumetricFlowRateUnit.CubicFootPerDay);
        }
        /// <summary>
        ///     Get FluidVolumetricFlowRate from CubicFeetPerSecond.
        /// </summary>
        public static FluidVolumetricFlowRate FromCubicFeetPerSecond(QuantityValue cubicfeetpersecond)
        {
            double value = (double) cubicfeetpersecond;
            return new FluidVolumetricFlowRate(value, FluidVolumetricFlowRateUnit.CubicFootPerSecond);
        }
        /// <summary>
        ///     Get FluidVolumetricFlowRate from CubicMetersPerDay.
        /// </summary>
        public static FluidVolumetricFlowRate FromCubicMetersPerDay(QuantityValue cubicmetersperday)
        {
            double value = (double) cubicmetersperday;
            return new FluidVolumetricFlowRate(value, FluidVolumetricFlowRateUnit.CubicMeterPerDay);
        }
        /// <summary>
        ///     Get FluidVolumetricFlowRate from CubicMetersPerSecond.
        /// </summary>
        public static FluidVolumetricFlowRate FromCubicMetersPerSecond(QuantityValue cubicmeterspersecond)
        {
            double value = (double) cubicmeterspersecond;
            return new FluidVolumetricFlowRate(value, FluidVolumetricFlowRateUnit.CubicMeterPerSecond);
        }
        /// <summary>
        ///     Get FluidVolumetricFlowRate from GallonsPerMinute.
        /// </summary>
        public static FluidVolumetricFlowRate FromGallonsPerMinute(QuantityValue gallonsperminute)
        {
            double value = (double) gallonsperminute;
            return new FluidVolumetricFlowRate(value, FluidVolumetricFlowRateUnit.GallonPerMinute);
        }
        /// <summary>
        ///     Get FluidVolumetricFlowRate from MillionCubicMetersPerDay.
        /// </summary>
        public static FluidVolumetricFlowRate FromMillionCubicMetersPerDay(QuantityValue millioncubicmetersperday)
        {
            double value = (double) millioncubicmetersperday;
            return new FluidVolumetricFlowRate(value, FluidVolumetricFlowRateUnit.MillionCubicMeterPerDay);
        }
        /// <summary>
        ///     Get FluidVolumetricFlowRate from MillionStandardCubicFeetsPerDay.
        /// </summary>
        public static FluidVolumetricFlowRate FromMillionStandardCubicFeetsPerDay(QuantityValue millionstandardcubicfeetsperday)
        {
            double value = (double) millionstandardcubicfeetsperday;
            return new FluidVolumetricFlowRate(value, FluidVolumetricFlowRateUnit.MillionStandardCubicFeetPerDay);
        }
        /// <summary>
        ///     Get FluidVolumetricFlowRate from ThousandBarrelsPerDay.
        /// </summary>
        public static FluidVolumetricFlowRate FromThousandBarrelsPerDay(QuantityValue thousandbarrelsperday)
        {
            double value = (double) thousandbarrelsperday;
            return new FluidVolumetricFlowRate(value, FluidVolumetricFlowRateUnit.ThousandBarrelPerDay);
        }
        /// <summary>
        ///     Get FluidVolumetricFlowRate from ThousandStandardCubicFeetsPerDay.
        /// </summary>
        public static FluidVolumetricFlowRate FromThousandStandardCubicFeetsPerDay(QuantityValue thousandstandardcubicfeetsperday)
        {
            double value = (double) thousandstandardcubicfeetsperday;
            return new FluidVolumetricFlowRate(value, FluidVolumetricFlowRateUnit.ThousandStandardCubicFeetPerDay);
        }

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="FluidVolumetricFlowRateUnit" /> to <see cref="FluidVolumetricFlowRate" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>FluidVolumetricFlowRate unit value.</returns>
        public static FluidVolumetricFlowRate From(QuantityValue value, FluidVolumetricFlowRateUnit fromUnit)
        {
            return new FluidVolumetricFlowRate((double)value, fromUnit);
        }

        #endregion

        #region Static Parse Methods

        /// <summary>
        /// Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;", and a cultire-specific format provider.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <exception cref="ArgumentNullException">The value of 'str' cannot be null.</exception>
        public static FluidVolumetricFlowRate Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        /// Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;", and a cultire-specific format provider.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit.</param>
        /// <exception cref="ArgumentNullException">The value of 'str' cannot be null.</exception>
        public static FluidVolumetricFlowRate Parse(string str, IFormatProvider? provider)
        {
            // From is passed as the factory, so a parsed number goes through the same constructor
            // checks as any other value.
            return QuantityParser.Default.Parse<FluidVolumetricFlowRate, FluidVolumetricFlowRateUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        /// Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <exception cref="ArgumentNullException">The value of 'str' cannot be null.</exception>
        public static bool TryParse(string str, out FluidVolumetricFlowRate result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        /// Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;", and a cultire-specific format provider.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit.</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <exception cref="ArgumentNullException">The value of 'str' cannot be null.</exception>
        public static bool TryParse(string? str, IFormatProvider? provider, out FluidVolumetricFlowRate result)
        {
            // A successful parse builds the result through From, with the same validation as
            // Parse.
            return QuantityParser.Default.TryParse<FluidVolumetricFlowRate, FluidVolumetricFlowRateUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <summary>
        /// Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <exception cref="ArgumentNullException">The value of 'str' cannot be null.</exception>
        public static FluidVolumetricFlowRateUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        /// Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit.</param>
        /// <exception cref="ArgumentNullException">The value of 'str' cannot be null.</exception>
        public static FluidVolumetricFlowRateUnit ParseUnit(string str, IFormatProvider? provider)
        {
            return UnitParser.Default.Parse<FluidVolumetricFlowRateUnit>(str, provider);
        }

        /// <summary>
        /// Try to Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="unit">Resulting unit if successful.</param>
        /// <exception cref="ArgumentNullException">The value of 'str' cannot be null.</exception>
        public static bool TryParseUnit(string str, out FluidVolumetricFlowRateUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        /// Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit.</param>
        /// <param name="unit">Resulting unit if successful.</param>
        /// <exception cref="ArgumentNullException">The value of 'str' cannot be null.</exception>
        public static bool TryParseUnit(string str, IFormatProvider? provider, out FluidVolumetricFlowRateUnit unit)
        {
            return UnitParser.Default.TryParse<FluidVolumetricFlowRateUnit>(str, provider, out unit);
        }

        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static FluidVolumetricFlowRate operator -(FluidVolumetricFlowRate right)
        {
            return new FluidVolumetricFlowRate(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="FluidVolumetricFlowRate" /> from adding two <see cref="FluidVolumetricFlowRate" />.</summary>
        public static FluidVolumetricFlowRate operator +(FluidVolumetricFlowRate left, FluidVolumetricFlowRate right)
        {
            // The sum takes the left operand's unit, and the right operand is converted into it
            // first. Example: 1 barrel per day plus 1 thousand barrels per day gives 1001 barrels
            // per day, not 1.001 thousand barrels per day.
            return new FluidVolumetricFlowRate(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="FluidVolumetricFlowRate" /> from subtracting two <see cref="FluidVolumetricFlowRate" />.</summary>
        public static FluidVolumetricFlowRate operator -(FluidVolumetricFlowRate left, FluidVolumetricFlowRate right)
        {
            // The result is in the left operand's unit, as with addition.
            return new FluidVolumetricFlowRate(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }
        /// <summary>Get <see cref="FluidVolumetricFlowRate" /> from multiplying value and <see cref="FluidVolumetricFlowRate" />.</summary>
        public static FluidVolumetricFlowRate operator *(double left, FluidVolumetricFlowRate right)
        {
            return new FluidVolumetricFlowRate(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="FluidVolumetricFlowRate" /> from multiplying value and <see cref="FluidVolumetricFlowRate" />.</summary>
        public static FluidVolumetricFlowRate operator *(FluidVolumetricFlowRate left, double right)
        {
            // A product beyond the double range becomes Infinity, and the constructor then throws
            // ArgumentException.
            return new FluidVolumetricFlowRate(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="FluidVolumetricFlowRate" /> from dividing <see cref="FluidVolumetricFlowRate" /> by value.</summary>
        public static FluidVolumetricFlowRate operator /(FluidVolumetricFlowRate left, double right)
        {
            // Dividing by zero gives Infinity, or NaN for a zero rate. The constructor rejects
            // both with ArgumentException instead of returning an infinite rate.
            return new FluidVolumetricFlowRate(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="FluidVolumetricFlowRate" /> by <see cref="FluidVolumetricFlowRate" />.</summary>
        public static double operator /(FluidVolumetricFlowRate left, FluidVolumetricFlowRate right)
        {
            // Both sides are read in cubic metres per second, so the ratio has no unit whatever
            // units are stored. Example: 1 thousand barrels per day divided by 1 barrel per day is
            // 1000, up to rounding. No constructor runs here, so a zero denominator yields
            // Infinity or NaN instead of an exception.
            return left.CubicMetersPerSecond / right.CubicMetersPerSecond;
        }

        #endregion

        #region Relational Operators

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(FluidVolumetricFlowRate left, FluidVolumetricFlowRate right)
        {
            // The right operand is converted into the left operand's unit and raw doubles are
            // compared. Conversion rounding can therefore decide close calls between values stored
            // in different units.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(FluidVolumetricFlowRate left, FluidVolumetricFlowRate right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(FluidVolumetricFlowRate left, FluidVolumetricFlowRate right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(FluidVolumetricFlowRate left, FluidVolumetricFlowRate right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(FluidVolumetricFlowRate left, FluidVolumetricFlowRate right)
        {
            // This is exact double equality after converting into the left operand's unit. For
            // values stored in different units, the Equals overload with a tolerance allows for
            // conversion rounding.
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(FluidVolumetricFlowRate left, FluidVolumetricFlowRate right)
        {
            return !(left == right);
        }

        /// <inheritdoc cref="CompareTo(FluidVolumetricFlowRate)"/>
        public int CompareTo(object? obj)
        {
            // A null argument throws rather than ordering before this value. A boxed value of any
            // other type throws ArgumentException.
            if(obj is null) throw new ArgumentNullException(nameof(obj));
            if(!(obj is FluidVolumetricFlowRate objFluidVolumetricFlowRate)) throw new ArgumentException("Expected type FluidVolumetricFlowRate.", nameof(obj));
            return CompareTo(objFluidVolumetricFlowRate);
        }

        /// <summary>
        /// Compare equality to another FluidVolumetricFlowRate by their Values after converting to the same unit.
        /// Note: Not the same as <see cref="Equals(FluidVolumetricFlowRate)" />.
        /// </summary>
        public int CompareTo(FluidVolumetricFlowRate other)
        {
            // The other quantity is converted into this unit and the stored values are ordered.
            // The constructor keeps NaN out, so double ordering of NaN never comes into play.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <inheritdoc cref="Equals(FluidVolumetricFlowRate)"/>
        public override bool Equals(object? obj)
        {
            // A null or a value of another type is just unequal here, with no exception, unlike
            // CompareTo(object).
            if(ReferenceEquals(null, obj)) return false;
            return obj is FluidVolumetricFlowRate objFluidVolumetricFlowRate && Equals(objFluidVolumetricFlowRate);
        }

        /// <inheritdoc cref="IQuantity.Equals(IQuantity, double, ComparisonType)" />
        public bool Equals(FluidVolumetricFlowRate other)
        {
            // The other value is converted into this instance's unit before the exact comparison.
            return _value.Equals(other.GetValueAs(this.Unit));
        }

        /// <inheritdoc cref="IQuantity.Equals(IQuantity, double, ComparisonType)" />
        public bool Equals(FluidVolumetricFlowRate other, double tolerance, ComparisonType comparisonType)
        {
            // A tolerance of zero is accepted and asks for an exact match. Only negative values
            // are refused.
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");

            double thisValue = this.Value;
            // The other value is brought into this instance's unit, so an absolute tolerance is
            // read in this instance's unit.
            double otherValueInThisUnits = other.As(this.Unit);

            return UnitsNet.Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
        }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>
        /// A 32-bit signed integer that is the hash code for this instance.
        /// </returns>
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
        public double As(FluidVolumetricFlowRateUnit unit)
        {
            // This shortcut skips the round trip through cubic metres per second. Reading a value
            // in its own unit therefore never adds rounding.
            if (Unit == unit)
                return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <summary>
        ///     Convert to the unit representation in <paramref name="unitSystem" />.
        ///     The value will be stored in the first unit found matching the base units of the unit system, with potential loss of precision.
        ///     Call As(FluidVolumetricFlowRateUnit) to convert lossless to a specific unit, if needed.
        /// </summary>
        /// <returns>Value converted to the specified unit system.</returns>
        /// <exception cref="ArgumentNullException">The input is <c>null</c>.</exception>
        /// <exception cref="ArgumentException">No units were found for the given <see cref="UnitSystem"/>.</exception>
        public double As(UnitSystem unitSystem)
        {
            if(unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

            // This lookup uses the same first-match rule as the UnitSystem constructor, and throws
            // when no unit matches.
            var result = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if (result is null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return As(result.Value);
        }

        /// <summary>
        /// Only FluidVolumetricFlowRateUnit is accepted; an enum of another unit type throws
        /// ArgumentException.
        /// </summary>
        double IQuantity.As(Enum unit)
        {
            if (!(unit is FluidVolumetricFlowRateUnit unitAsFluidVolumetricFlowRateUnit)) throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof (FluidVolumetricFlowRateUnit)} is supported.", nameof(unit));

            return As(unitAsFluidVolumetricFlowRateUnit);
        }

        /// <inheritdoc/>
        bool IQuantity.Equals(IQuantity other, IQuantity tolerance)
        {
            return other is FluidVolumetricFlowRate typedOther && tolerance is FluidVolumetricFlowRate typedTolerance
                && Math.Abs(Value - typedOther.As(Unit)) <= typedTolerance.As(Unit);
        }

        /// <summary>
        /// Converts this FluidVolumetricFlowRate to another FluidVolumetricFlowRate with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A FluidVolumetricFlowRate with the specified unit.</returns>
        public FluidVolumetricFlowRate ToUnit(FluidVolumetricFlowRateUnit unit)
        {
            // This returns a new instance; the current one keeps its own unit and value.
            var convertedValue = GetValueAs(unit);
            return new FluidVolumetricFlowRate(convertedValue, unit);
        }

        IQuantity IQuantity.ToUnit(Enum unit)
        {
            if (!(unit is FluidVolumetricFlowRateUnit unitAsFluidVolumetricFlowRateUnit)) throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof (FluidVolumetricFlowRateUnit)} is supported.", nameof(unit));

            return ToUnit(unitAsFluidVolumetricFlowRateUnit);
        }

        /// <summary>
        ///     Converts this <see cref="FluidVolumetricFlowRate" /> to another FluidVolumetricFlowRate in the base unit representation, which is <see cref="FluidVolumetricFlowRateUnit.CubicMeterPerSecond" />.
        /// </summary>
        /// <returns>A unit representation in the base unit.</returns>
        internal FluidVolumetricFlowRate ToBaseUnit()
        {
            var value = GetValueInBaseUnit();
            return new FluidVolumetricFlowRate(value, BaseUnit);
        }

        /// <summary>
        /// Converts this <see cref="FluidVolumetricFlowRate" /> to a unit representation using the first <see cref="BaseUnit" /> of a given <see cref="UnitSystem" />.
        /// The unit system must match the quantity for the conversion to be possible.
        /// </summary>
        /// <returns>A FluidVolumetricFlowRate with the specified unit system.</returns>
        /// <exception cref="ArgumentNullException">The input is <c>null</c>.</exception>
        /// <exception cref="ArgumentException">No units were found for the given <see cref="UnitSystem"/>.</exception>
        public FluidVolumetricFlowRate ToUnit(UnitSystem unitSystem)
        {
            if(unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

            // This lookup follows the same first-match rule, and the conversion to the matched
            // unit goes through ToUnit(FluidVolumetricFlowRateUnit).
            var convertedValue = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if (convertedValue is null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return ToUnit(convertedValue.Value);
        }

        IQuantity IQuantity.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        IQuantity<FluidVolumetricFlowRateUnit> IQuantity<FluidVolumetricFlowRateUnit>.ToUnit(FluidVolumetricFlowRateUnit unit)
        {
            return ToUnit(unit);
        }

        IQuantity<FluidVolumetricFlowRateUnit> IQuantity<FluidVolumetricFlowRateUnit>.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        /// <summary>
        /// Every conversion passes through cubic metres per second, and this is the first half of
        /// that path. Each case multiplies by the unit's volume in cubic metres and divides by the
        /// seconds in its time span: 86400 per day, 3600 per hour, 60 per minute. Example: 1 barrel
        /// per day is 0.158987294928 / 86400, about 1.8401e-6 m³/s. 100 gallons per minute is 100 *
        /// 0.003785411784 / 60, about 0.0063090 m³/s.
        /// </summary>
        private double GetValueInBaseUnit()
        {
            switch (Unit)
            {
                case FluidVolumetricFlowRateUnit.BarrelPerDay: return ((_value*0.158987294928) / 86400);
                case FluidVolumetricFlowRateUnit.BarrelPerHour: return ((_value*0.158987294928) / 3600);
                case FluidVolumetricFlowRateUnit.BarrelPerMinute: return ((_value*0.158987294928) / 60);
                case FluidVolumetricFlowRateUnit.CubicFootPerDay: return ((_value*0.028316846592) / 86400);
                case FluidVolumetricFlowRateUnit.CubicFootPerSecond: return ((_value*0.028316846592));
                case FluidVolumetricFlowRateUnit.CubicMeterPerDay: return (_value / 86400);
                case FluidVolumetricFlowRateUnit.CubicMeterPerSecond: return _value;
                case FluidVolumetricFlowRateUnit.GallonPerMinute: return ((_value*0.003785411784) / 60);
                case FluidVolumetricFlowRateUnit.MillionCubicMeterPerDay: return ((_value*1e+6) / 86400);
                // Standard cubic feet scale by volume only. One million of them is 1e6 *
                // 0.028316846592 = 28316.846592 cubic metres, and no pressure or temperature
                // correction is applied here.
                case FluidVolumetricFlowRateUnit.MillionStandardCubicFeetPerDay: return ((_value*28316.846592) / 86400);
                case FluidVolumetricFlowRateUnit.ThousandBarrelPerDay: return ((_value*158.987294928) / 86400);
                case FluidVolumetricFlowRateUnit.ThousandStandardCubicFeetPerDay: return ((_value*28.316846592) / 86400);
                // The constructors refuse Undefined and a default instance reads as the base unit.
                // Only a unit value cast from an unlisted number can land here.
                default: throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }
        
        /// <summary>
        /// This is the inverse of GetValueInBaseUnit. The value goes to cubic metres per second
        /// first, then is divided by the target unit's volume and multiplied by the seconds in its
        /// time span. That is two floating-point steps, so a value sent to another unit and back
        /// may not return bit for bit. Example: 1 thousand barrels per day becomes 158.987294928 /
        /// 86400 m³/s, which becomes 1000 barrels per day.
        /// </summary>
        private double GetValueAs(FluidVolumetricFlowRateUnit unit)
        {
            // When the units match, the stored value is returned untouched, so same-unit
            // comparisons and arithmetic involve no rounding.
            if (Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch (unit)
            {
                case FluidVolumetricFlowRateUnit.BarrelPerDay: return baseUnitValue / (0.158987294928) * 86400;
                case FluidVolumetricFlowRateUnit.BarrelPerHour: return baseUnitValue / (0.158987294928) * 3600;
                case FluidVolumetricFlowRateUnit.BarrelPerMinute: return baseUnitValue / (0.158987294928) * 60;
                case FluidVolumetricFlowRateUnit.CubicFootPerDay: return baseUnitValue / (0.028316846592) * 86400;
                case FluidVolumetricFlowRateUnit.CubicFootPerSecond: return baseUnitValue / (0.028316846592);
                case FluidVolumetricFlowRateUnit.CubicMeterPerDay: return baseUnitValue * 86400;
                case FluidVolumetricFlowRateUnit.CubicMeterPerSecond: return baseUnitValue;
                case FluidVolumetricFlowRateUnit.GallonPerMinute: return baseUnitValue / (0.003785411784) * 60;
                case FluidVolumetricFlowRateUnit.MillionCubicMeterPerDay: return baseUnitValue / (1e+6) * 86400;
                case FluidVolumetricFlowRateUnit.MillionStandardCubicFeetPerDay: return baseUnitValue / (28316.846592) * 86400;
                case FluidVolumetricFlowRateUnit.ThousandBarrelPerDay: return baseUnitValue / (158.987294928) * 86400;
                case FluidVolumetricFlowRateUnit.ThousandStandardCubicFeetPerDay: return baseUnitValue / (28.316846592) * 86400;
                // This is reached when the target is Undefined or an unlisted enum value. So
                // ToUnit(Undefined) and As(Undefined) throw NotImplementedException, not
                // ArgumentException.
                default: throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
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
            // Format "g" combined with the current UI culture.
            return ToString("g");
        }

        /// <summary>
        ///     Get string representation of value and unit. Using two significant after radix.
        /// </summary>
        /// <param name="provider">
        ///     Format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.
        /// </param>
        /// <returns>String representation.</returns>
        public string ToString(IFormatProvider? provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        ///     Get string representation of value and unit. Using two significant after radix.
        /// </summary>
        /// <param name="provider">
        ///     Format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.
        /// </param>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider? provider, int significantDigitsAfterRadix)
        {
            // Here ToString(provider, format) binds to the deprecated composite-format overload
            // with an empty args array. The generated format therefore receives the value as {0}
            // and the unit as {1}.
            var value = Convert.ToDouble(Value);
            string format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <summary>
        ///     Get string representation of value and unit. Using two significant after radix.
        /// </summary>
        /// <param name="provider">
        ///     Format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.
        /// </param>
        /// <param name="format">String format to use, using numbered placeholders for value and unit.</param>
        /// <param name="args">Arguments for string format. Value and unit are implicitly included as arg0 and arg1.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider? provider, string format, params object?[] args)
        {
            if(format == null) throw new ArgumentNullException(nameof(format));
            if(args == null) throw new ArgumentNullException(nameof(args));

            // A null provider falls back to the current UI culture, which then formats both the
            // number and the unit.
            provider = provider ?? CultureInfo.CurrentUICulture;
            var value = Convert.ToDouble(Value);
            object?[] formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
            return string.Format(provider, format, formatArgs);
        }

        /// <summary>
        /// Get string representation of value and unit.
        /// </summary>
        /// <param name="format">String format to use. Must be in the same form as the output of <see cref="ToString()"/>.</param>
        /// <returns>String representation.</returns>
        public string ToString(string format)
        {
            // The current UI culture is used here, not the current culture, for both the number
            // and the unit abbreviation.
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        /// Get string representation of value and unit. Using two significant after radix.
        /// </summary>
        /// <param name="format">String format to use. Must be in the same form as the output of <see cref="ToString()"/>.</param>
        /// <param name="provider">
        ///     Format to use for localization and number formatting.
        /// </param>
        /// <returns>String representation.</returns>
        public string ToString(string format, IFormatProvider? provider)
        {
            return QuantityFormatter.Format(this, format, provider);
        }

        #region IConvertible Implementation

        TypeCode IConvertible.GetTypeCode()
        {
            return TypeCode.Object;
        }

        bool IConvertible.ToBoolean(IFormatProvider? provider)
        {
            throw new InvalidCastException($"Converting {typeof(FluidVolumetricFlowRate)} to bool is not supported.");
        }

        byte IConvertible.ToByte(IFormatProvider? provider)
        {
            // The stored value is converted in its own unit, not in cubic metres per second.
            // Convert rounds to the nearest integer with ties to even, and throws
            // OverflowException out of range. Example: 2.5 barrels per day gives 2, and 3.5 gives
            // 4.
            return Convert.ToByte(Value);
        }

        char IConvertible.ToChar(IFormatProvider? provider)
        {
            throw new InvalidCastException($"Converting {typeof(FluidVolumetricFlowRate)} to char is not supported.");
        }

        DateTime IConvertible.ToDateTime(IFormatProvider? provider)
        {
            throw new InvalidCastException($"Converting {typeof(FluidVolumetricFlowRate)} to DateTime is not supported.");
        }

        decimal IConvertible.ToDecimal(IFormatProvider? provider)
        {
            // Values outside the decimal range throw OverflowException. The value is taken in its
            // stored unit.
            return Convert.ToDecimal(Value);
        }

        double IConvertible.ToDouble(IFormatProvider? provider)
        {
            return Convert.ToDouble(Value);
        }

        short IConvertible.ToInt16(IFormatProvider? provider)
        {
            return Convert.ToInt16(Value);
        }

        int IConvertible.ToInt32(IFormatProvider? provider)
        {
            // The value is read in its stored unit, rounded with ties to even, and
            // OverflowException is thrown out of range.
            return Convert.ToInt32(Value);
        }

        long IConvertible.ToInt64(IFormatProvider? provider)
        {
            return Convert.ToInt64(Value);
        }

        sbyte IConvertible.ToSByte(IFormatProvider? provider)
        {
            return Convert.ToSByte(Value);
        }

        float IConvertible.ToSingle(IFormatProvider? provider)
        {
            return Convert.ToSingle(Value);
        }

        string IConvertible.ToString(IFormatProvider? provider)
        {
            // This uses the default "g" format with the given provider.
            return ToString(provider);
        }

        object IConvertible.ToType(Type conversionType, IFormatProvider? provider)
        {
            // Only the quantity itself and its metadata types are answered here. Number types go
            // through the ToXxx members instead.
            if(conversionType == typeof(FluidVolumetricFlowRate)) return this;
            else if(conversionType == typeof(FluidVolumetricFlowRateUnit)) return Unit;
            else if(conversionType == typeof(QuantityType)) return QuantityType;
            else if(conversionType == typeof(QuantityInfo)) return Info;
            else if(conversionType == typeof(BaseDimensions)) return BaseDimensions;
            throw new InvalidCastException($"Converting {typeof(FluidVolumetricFlowRate)} to {conversionType} is not supported.");
        }

        ushort IConvertible.ToUInt16(IFormatProvider? provider)
        {
            return Convert.ToUInt16(Value);
        }

        uint IConvertible.ToUInt32(IFormatProvider? provider)
        {
            return Convert.ToUInt32(Value);
        }

        ulong IConvertible.ToUInt64(IFormatProvider? provider)
        {
            return Convert.ToUInt64(Value);
        }

        #endregion

        #endregion
    }
}
