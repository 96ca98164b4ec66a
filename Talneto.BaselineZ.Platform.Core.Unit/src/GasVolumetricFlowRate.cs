// ReSharper disable InconsistentNaming

using System;
using System.Globalization;
using System.Linq;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
using UnitsNet;
using UnitsNet.InternalHelpers;
using UnitsNet.Units;

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    /// <summary>
    ///     Volume flow - for calculating mass flow a density must also be known.
    /// </summary>
    public struct GasVolumetricFlowRate : IQuantity<GasVolumetricFlowRateUnit>, IQuantity, IFormattable,
        IEquatable<GasVolumetricFlowRate>, IComparable, IComparable<GasVolumetricFlowRate>, IConvertible
    {
        /// <summary>
        ///     Constructs the quantity with the specified value in <see cref="Unit" />.
        /// </summary>
        /// <param name="value">The numeric value to represent the quantity in <see cref="Unit" />.</param>
        /// <param name="unit">The unit of the value specified.</param>
        /// <exception cref="ArgumentException">The quantity can not be created with an undefined unit.</exception>
        public GasVolumetricFlowRate(double value, GasVolumetricFlowRateUnit unit)
        {
            // Only Undefined is rejected here. Other values outside the declared members pass, and
            // they throw later on the first conversion.
            if (unit == GasVolumetricFlowRateUnit.Undefined)
            {
                throw new ArgumentException(@"The quantity can not be created with an undefined unit.", nameof(unit));
            }

            // EnsureValidNumber rejects NaN and infinities with an ArgumentException. Every
            // operator and conversion that builds a new instance inherits this check.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        ///     Constructs the quantity with the specified value in the base unit <see cref="UnitSystem.BaseUnits" />.
        /// </summary>
        /// <param name="value">The numeric value to represent the quantity in <see cref="Unit" />.</param>
        /// <param name="unitSystem">The (strictly) defined unit system that applies.</param>
        /// <exception cref="ArgumentNullException">The unitSystem is null.</exception>
        /// <exception cref="ArgumentException">No units were found for the given UnitSystem.</exception>
        public GasVolumetricFlowRate(double value, UnitSystem unitSystem)
        {
            if (unitSystem == null)
            {
                throw new ArgumentNullException(nameof(unitSystem));
            }

            // The first unit whose base units match is taken. The order of Info's unit list
            // therefore decides the result when several match.
            UnitInfo<GasVolumetricFlowRateUnit> firstUnitInfo =
                Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            // The value is validated before the unit lookup. A NaN value with an unmatched system
            // reports the value error first.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            // If no unit matches, this throws instead of falling back to BaseUnit.
            _unit = firstUnitInfo != null
                ? firstUnitInfo.Value
                : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        /// <summary>
        ///     The base unit of GasVolumetricFlowRate, which is CubicMeterPerSecond. All conversions go via this value.
        /// </summary>
        public static GasVolumetricFlowRateUnit BaseUnit { get; } = GasVolumetricFlowRateUnit.CubicMeterPerSecond;

        /// <summary>
        ///     Represents the largest possible value of GasVolumetricFlowRate
        /// </summary>
        [System.Obsolete(
            "MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static GasVolumetricFlowRate MaxValue { get; } = new GasVolumetricFlowRate(double.MaxValue, BaseUnit);

        /// <summary>
        ///     Represents the smallest possible value of GasVolumetricFlowRate
        /// </summary>
        [System.Obsolete(
            "MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static GasVolumetricFlowRate MinValue { get; } = new GasVolumetricFlowRate(double.MinValue, BaseUnit);

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        [System.Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; } = QuantityType.Undefined;

        /// <summary>
        ///     All units of measurement for the GasVolumetricFlowRate quantity.
        /// </summary>
        public static GasVolumetricFlowRateUnit[] Units { get; } = Enum
            .GetValues(typeof(GasVolumetricFlowRateUnit)).Cast<GasVolumetricFlowRateUnit>()
            .Except(new[] { GasVolumetricFlowRateUnit.Undefined }).ToArray();

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit CubicMeterPerSecond.
        /// </summary>
        public static GasVolumetricFlowRate Zero { get; } = new GasVolumetricFlowRate(0, BaseUnit);

        /// <summary>
        ///     The <see cref="BaseDimensions" /> representation of this quantity, including all exponents for each dimension.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; } = new BaseDimensions(3, 0, -1, 0, 0, 0, 0);

        /// <summary>
        /// Information about this quantity type. This is a static property, and thus has the same value for all instances of this type. See also <see cref="QuantityInfo"/> for additional quantity instance info.
        /// </summary>
        public static QuantityInfo<GasVolumetricFlowRateUnit> Info { get; } =
            new QuantityInfo<GasVolumetricFlowRateUnit>("GasVolumetricFlowRate",
                new[]
                {
                    new UnitInfo<GasVolumetricFlowRateUnit>(GasVolumetricFlowRateUnit.CubicCentimeterPerMinute,
                        "CubicCentimetersPerMinute",
                        BaseUnits.Undefined),
                    new UnitInfo<GasVolumetricFlowRateUnit>(GasVolumetricFlowRateUnit.CubicFootPerDay,
                        "CubicFeetPerDay",
                        BaseUnits.Undefined),
                    new UnitInfo<GasVolumetricFlowRateUnit>(GasVolumetricFlowRateUnit.CubicFootPerSecond,
                        "CubicFeetPerSecond",
                        BaseUnits.Undefined),
                    new UnitInfo<GasVolumetricFlowRateUnit>(GasVolumetricFlowRateUnit.CubicMeterPerDay,
                        "CubicMetersPerDay",
                        BaseUnits.Undefined),
                    new UnitInfo<GasVolumetricFlowRateUnit>(GasVolumetricFlowRateUnit.CubicMeterPerSecond,
                        "CubicMetersPerSecond",
                        BaseUnits.Undefined),
                    new UnitInfo<GasVolumetricFlowRateUnit>(GasVolumetricFlowRateUnit.MillionCubicFootPerDay,
                        "MillionCubicFeetPerDay",
                        BaseUnits.Undefined),
                    new UnitInfo<GasVolumetricFlowRateUnit>(GasVolumetricFlowRateUnit.MillionCubicMeterPerDay,
                        "MillionCubicMetersPerDay",
                        BaseUnits.Undefined),
                    new UnitInfo<GasVolumetricFlowRateUnit>(GasVolumetricFlowRateUnit.MillionStandardCubicFeetPerDay,
                        "MillionStandardCubicFeetsPerDay",
                        BaseUnits.Undefined),
                    new UnitInfo<GasVolumetricFlowRateUnit>(GasVolumetricFlowRateUnit.ThousandCubicFootPerDay,
                        "ThousandCubicFeetPerDay",
                        BaseUnits.Undefined),
                    new UnitInfo<GasVolumetricFlowRateUnit>(GasVolumetricFlowRateUnit.ThousandStandardCubicFeetPerDay,
                        "ThousandStandardCubicFeetsPerDay",
                        BaseUnits.Undefined)
                }, BaseUnit, Zero, BaseDimensions);

        #region Private Fields

        private readonly double _value;

        /// <summary>
        /// The unit is nullable so that default(GasVolumetricFlowRate) has no unit. Unit then falls
        /// back to BaseUnit, which makes the default struct 0 m³/s.
        /// </summary>
        private readonly GasVolumetricFlowRateUnit? _unit;

        #endregion

        #region Properties

        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        public double Value => _value;
        QuantityValue IQuantity.Value => _value;

        /// <summary>
        ///     The unit this quantity was constructed with -OR- <see cref="BaseUnit" /> if default ctor was used.
        /// </summary>
        Enum IQuantity.Unit => Unit;

        /// <inheritdoc cref="IQuantity{TUnit}.Unit" />
        public GasVolumetricFlowRateUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <inheritdoc cref="IQuantity{TUnit}.QuantityInfo" />
        public QuantityInfo<GasVolumetricFlowRateUnit> QuantityInfo => Info;

        /// <summary>
        ///     The <see cref="QuantityInfo" /> of this quantity instance.
        /// </summary>
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        public QuantityType Type => QuantityType.Undefined;

        /// <summary>
        ///     The <see cref="UnitsNet.BaseDimensions" /> of this quantity.
        /// </summary>
        public BaseDimensions Dimensions => BaseDimensions;

        #endregion

        #region Conversion Properties

        /// <summary>
        ///     Get GasVolumetricFlowRate in CubicCentimetersPerMinute.
        /// </summary>
        public double CubicCentimetersPerMinute => As(GasVolumetricFlowRateUnit.CubicCentimeterPerMinute);

        /// <summary>
        ///     Get GasVolumetricFlowRate in CubicFeetPerDay.
        /// </summary>
        public double CubicFeetPerDay => As(GasVolumetricFlowRateUnit.CubicFootPerDay);

        /// <summary>
        ///     Get GasVolumetricFlowRate in CubicFeetPerSecond.
        /// </summary>
        public double CubicFeetPerSecond => As(GasVolumetricFlowRateUnit.CubicFootPerSecond);

        /// <summary>
        ///     Get GasVolumetricFlowRate in CubicMetersPerDay.
        /// </summary>
        public double CubicMetersPerDay => As(GasVolumetricFlowRateUnit.CubicMeterPerDay);

        /// <summary>
        ///     Get GasVolumetricFlowRate in CubicMetersPerSecond.
        /// </summary>
        public double CubicMetersPerSecond => As(GasVolumetricFlowRateUnit.CubicMeterPerSecond);

        /// <summary>
        ///     Get GasVolumetricFlowRate in MillionCubicFeetPerDay.
        /// </summary>
        public double MillionCubicFeetPerDay => As(GasVolumetricFlowRateUnit.MillionCubicFootPerDay);

        /// <summary>
        ///     Get GasVolumetricFlowRate in MillionCubicMetersPerDay.
        /// </summary>
        public double MillionCubicMetersPerDay => As(GasVolumetricFlowRateUnit.MillionCubicMeterPerDay);

        /// <summary>
        ///     Get GasVolumetricFlowRate in MillionStandardCubicFeetsPerDay.
        /// </summary>
        public double MillionStandardCubicFeetsPerDay => As(GasVolumetricFlowRateUnit.MillionStandardCubicFeetPerDay);

        /// <summary>
        ///     Get GasVolumetricFlowRate in ThousandCubicFeetPerDay.
        /// </summary>
        public double ThousandCubicFeetPerDay => As(GasVolumetricFlowRateUnit.ThousandCubicFootPerDay);

        /// <summary>
        ///     Get GasVolumetricFlowRate in ThousandStandardCubicFeetsPerDay.
        /// </summary>
        public double ThousandStandardCubicFeetsPerDay => As(GasVolumetricFlowRateUnit.ThousandStandardCubicFeetPerDay);

        #endregion

        #region Static Methods

        /// <summary>
        /// Gets the default abbreviation for a given unit and the current <see cref="CultureInfo.CurrentUICulture" />.
        /// </summary>
        /// <param name="unit">The unit to get the abbreviation for using the current <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <returns>The abbreviation for the unit.</returns>
        public static string GetAbbreviation(GasVolumetricFlowRateUnit unit)
        {
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        /// Gets the default abbreviation for a given unit and the specified <paramref name="provider" />.
        /// </summary>
        /// <param name="unit">The unit to get the abbreviation for.</param>
        /// <param name="provider">The format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <returns>The abbreviation for the unit.</returns>
        public static string GetAbbreviation(GasVolumetricFlowRateUnit unit, IFormatProvider provider)
        {
            // Abbreviations come from the shared default cache. A null provider lets UnitsNet use
            // the current UI culture.
            var cachedAbbreviation = UnitAbbreviationsCache.Default.GetDefaultAbbreviation<GasVolumetricFlowRateUnit>(unit, provider);
            return cachedAbbreviation;
        }

        #endregion

        #region Static Factory Methods

        /// <summary>
        ///     Get GasVolumetricFlowRate from CubicCentimetersPerMinute.
        /// </summary>
        public static GasVolumetricFlowRate FromCubicCentimetersPerMinute(QuantityValue cubiccentimetersperminute)
        {
            // QuantityValue is cast to double, so a decimal input is rounded to the nearest double
            // before storage.
            return new GasVolumetricFlowRate((double)cubiccentimetersperminute, GasVolumetricFlowRateUnit.CubicCentimeterPerMinute);
        }

        /// <summary>
        ///     Get GasVolumetricFlowRate from CubicFeetPerDay.
        /// </summary>
        public static GasVolumetricFlowRate FromCubicFeetPerDay(QuantityValue cubicfeetperday)
        {
            return new GasVolumetricFlowRate((double)cubicfeetperday, GasVolumetricFlowRateUnit.CubicFootPerDay);
        }

        /// <summary>
        ///     Get GasVolumetricFlowRate from CubicFeetPerSecond.
        /// </summary>
        public static GasVolumetricFlowRate FromCubicFeetPerSecond(QuantityValue cubicfeetpersecond)
        {
            return new GasVolumetricFlowRate((double)cubicfeetpersecond, GasVolumetricFlowRateUnit.CubicFootPerSecond);
        }

        /// <summary>
        ///     Get GasVolumetricFlowRate from CubicMetersPerDay.
        /// </summary>
        public static GasVolumetricFlowRate FromCubicMetersPerDay(QuantityValue cubicmetersperday)
        {
            return new GasVolumetricFlowRate((double)cubicmetersperday, GasVolumetricFlowRateUnit.CubicMeterPerDay);
        }

        /// <summary>
        ///     Get GasVolumetricFlowRate from CubicMetersPerSecond.
        /// </summary>
        public static GasVolumetricFlowRate FromCubicMetersPerSecond(QuantityValue cubicmeterspersecond)
        {
            return new GasVolumetricFlowRate((double)cubicmeterspersecond, GasVolumetricFlowRateUnit.CubicMeterPerSecond);
        }

        /// <summary>
        ///     Get GasVolumetricFlowRate from MillionCubicFeetPerDay.
        /// </summary>
        public static GasVolumetricFlowRate FromMillionCubicFeetPerDay(QuantityValue millioncubicfeetperday)
        {
            return new GasVolumetricFlowRate((double)millioncubicfeetperday, GasVolumetricFlowRateUnit.MillionCubicFootPerDay);
        }

        /// <summary>
        ///     Get GasVolumetricFlowRate from MillionCubicMetersPerDay.
        /// </summary>
        public static GasVolumetricFlowRate FromMillionCubicMetersPerDay(QuantityValue millioncubicmetersperday)
        {
            return new GasVolumetricFlowRate((double)millioncubicmetersperday, GasVolumetricFlowRateUnit.MillionCubicMeterPerDay);
        }

        /// <summary>
        ///     Get GasVolumetricFlowRate from MillionStandardCubicFeetsPerDay.
        /// </summary>
        public static GasVolumetricFlowRate FromMillionStandardCubicFeetsPerDay(
            QuantityValue millionstandardcubicfeetsperday)
        {
            return new GasVolumetricFlowRate((double)millionstandardcubicfeetsperday,
                GasVolumetricFlowRateUnit.MillionStandardCubicFeetPerDay);
        }

        /// <summary>
        ///     Get GasVolumetricFlowRate from ThousandCubicFeetPerDay.
        /// </summary>
        public static GasVolumetricFlowRate FromThousandCubicFeetPerDay(QuantityValue thousandcubicfeetperday)
        {
            return new GasVolumetricFlowRate((double)thousandcubicfeetperday, GasVolumetricFlowRateUnit.ThousandCubicFootPerDay);
        }

        /// <summary>
        ///     Get GasVolumetricFlowRate from ThousandStandardCubicFeetsPerDay.
        /// </summary>
        public static GasVolumetricFlowRate FromThousandStandardCubicFeetsPerDay(
            QuantityValue thousandstandardcubicfeetsperday)
        {
            return new GasVolumetricFlowRate((double)thousandstandardcubicfeetsperday,
                GasVolumetricFlowRateUnit.ThousandStandardCubicFeetPerDay);
        }

        /// <summary>
        ///     Create a GasVolumetricFlowRate from a value and unit.
        /// </summary>
        public static GasVolumetricFlowRate From(QuantityValue value, GasVolumetricFlowRateUnit fromUnit)
        {
            // Parse and TryParse use this as the factory delegate. Undefined makes it throw like
            // the constructor.
            return new GasVolumetricFlowRate((double)value, fromUnit);
        }

        #endregion

        #region Static Parse Methods

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">Example: "5.5 m" or "1ft 2in"</param>
        /// <returns>The parsed quantity.</returns>
        /// <exception cref="FormatException">
        ///     Value is not a valid representation of a number.
        ///     -or-
        ///     Could not find the unit in the list of attempted units.
        /// </exception>
        /// <exception cref="ArgumentException">If no unit was found for the given culture.</exception>
        /// <exception cref="OverflowException"><paramref name="str" /> represents a number less than <see cref="double.MinValue"/> or <see cref="double.MaxValue"/>.</exception>
        public static GasVolumetricFlowRate Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        /// Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">Example: "5.5 m" or "1ft 2in"</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <returns>The parsed quantity.</returns>
        /// <exception cref="FormatException">
        /// Value is not a valid representation of a number.
        /// -or-
        /// Could not find the unit in the list of attempted units.
        /// </exception>
        /// <exception cref="ArgumentException">If no unit was found for the given culture.</exception>
        /// <exception cref="OverflowException"><paramref name="str" /> represents a number less than <see cref="double.MinValue"/> or <see cref="double.MaxValue"/>.</exception>
        public static GasVolumetricFlowRate Parse(string str, IFormatProvider provider)
        {
            // Parsing builds the result through From, so the quantity keeps the unit written in
            // the text. The result is not converted to BaseUnit.
            return QuantityParser.Default.Parse<GasVolumetricFlowRate, GasVolumetricFlowRateUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        /// Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">Example: "5.5 m" or "1ft 2in"</param>
        /// <param name="result">The resulting quantity if successful, otherwise default.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, out GasVolumetricFlowRate result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        /// Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">Example: "5.5 m" or "1ft 2in"</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <param name="result">The resulting quantity if successful, otherwise default.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, IFormatProvider provider, out GasVolumetricFlowRate result)
        {
            // On failure result is default, which reads as 0 in the base unit.
            return QuantityParser.Default.TryParse<GasVolumetricFlowRate, GasVolumetricFlowRateUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <summary>
        /// Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <returns><see cref="GasVolumetricFlowRateUnit" /> unit value.</returns>
        public static GasVolumetricFlowRateUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        /// Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <returns><see cref="GasVolumetricFlowRateUnit" /> unit value.</returns>
        public static GasVolumetricFlowRateUnit ParseUnit(string str, IFormatProvider provider)
        {
            // This resolves an abbreviation against the provider's culture. An unknown
            // abbreviation throws, while TryParseUnit returns false.
            return UnitParser.Default.Parse<GasVolumetricFlowRateUnit>(str, provider);
        }

        /// <summary>
        /// Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="unit">The parsed unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, out GasVolumetricFlowRateUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        /// Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <param name="unit">The parsed unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, IFormatProvider provider, out GasVolumetricFlowRateUnit unit)
        {
            return UnitParser.Default.TryParse<GasVolumetricFlowRateUnit>(str, provider, out unit);
        }

        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static GasVolumetricFlowRate operator -(GasVolumetricFlowRate right)
        {
            // Negation keeps the unit and only flips the sign.
            return new GasVolumetricFlowRate(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="GasVolumetricFlowRate"/> from adding two <see cref="GasVolumetricFlowRate"/>.</summary>
        public static GasVolumetricFlowRate operator +(GasVolumetricFlowRate left, GasVolumetricFlowRate right)
        {
            // The result takes the left operand's unit, and right is converted into it. For
            // example, 1 m³/s + 86400 m³/d = 2 m³/s.
            return new GasVolumetricFlowRate(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="GasVolumetricFlowRate"/> from subtracting two <see cref="GasVolumetricFlowRate"/>.</summary>
        public static GasVolumetricFlowRate operator -(GasVolumetricFlowRate left, GasVolumetricFlowRate right)
        {
            // The result is in left's unit, as with addition.
            return new GasVolumetricFlowRate(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="GasVolumetricFlowRate"/> from multiplying value and <see cref="GasVolumetricFlowRate"/>.</summary>
        public static GasVolumetricFlowRate operator *(double left, GasVolumetricFlowRate right)
        {
            return new GasVolumetricFlowRate(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="GasVolumetricFlowRate"/> from multiplying value and <see cref="GasVolumetricFlowRate"/>.</summary>
        public static GasVolumetricFlowRate operator *(GasVolumetricFlowRate left, double right)
        {
            return new GasVolumetricFlowRate(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="GasVolumetricFlowRate"/> from dividing <see cref="GasVolumetricFlowRate"/> by value.</summary>
        public static GasVolumetricFlowRate operator /(GasVolumetricFlowRate left, double right)
        {
            // Dividing by zero gives an infinity or NaN, which the constructor rejects with
            // ArgumentException. No infinite quantity is returned.
            return new GasVolumetricFlowRate(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="GasVolumetricFlowRate"/> by <see cref="GasVolumetricFlowRate"/>.</summary>
        public static double operator /(GasVolumetricFlowRate left, GasVolumetricFlowRate right)
        {
            // Both sides are taken in m³/s, so the units cancel and the ratio does not depend on
            // either stored unit. A zero divisor returns infinity or NaN here, because a plain
            // double is not guarded.
            return left.CubicMetersPerSecond / right.CubicMetersPerSecond;
        }

        #endregion

        #region Comparison Operators

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(GasVolumetricFlowRate left, GasVolumetricFlowRate right)
        {
            // Right is converted into left's unit before the exact double comparison. Conversion
            // rounding can decide results near equality.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(GasVolumetricFlowRate left, GasVolumetricFlowRate right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(GasVolumetricFlowRate left, GasVolumetricFlowRate right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(GasVolumetricFlowRate left, GasVolumetricFlowRate right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(GasVolumetricFlowRate left, GasVolumetricFlowRate right)
        {
            // This is exact equality through Equals(GasVolumetricFlowRate) and carries the same
            // rounding caveat.
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(GasVolumetricFlowRate left, GasVolumetricFlowRate right)
        {
            return !(left == right);
        }

        /// <inheritdoc />
        public int CompareTo(object obj)
        {
            // A null argument throws; it is not ordered relative to any value.
            if (obj is null)
            {
                throw new ArgumentNullException(nameof(obj));
            }

            // Any other type throws, including other quantities of the same dimension.
            if (!(obj is GasVolumetricFlowRate objGasVolumetricFlowRate))
            {
                throw new ArgumentException("Expected type GasVolumetricFlowRate.", nameof(obj));
            }

            return CompareTo(objGasVolumetricFlowRate);
        }

        /// <inheritdoc />
        public int CompareTo(GasVolumetricFlowRate other)
        {
            // Other is converted into this unit, then the raw doubles are compared.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        #endregion

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            // Null and any other type give false, never an exception.
            if (obj is null || !(obj is GasVolumetricFlowRate objGasVolumetricFlowRate))
            {
                return false;
            }

            return Equals(objGasVolumetricFlowRate);
        }

        /// <inheritdoc />
        public bool Equals(GasVolumetricFlowRate other)
        {
            // This is an exact comparison after converting other into this unit. Physically equal
            // flows held in different units may differ by rounding, so use the tolerance overload
            // for converted values.
            return _value.Equals(other.GetValueAs(this.Unit));
        }

        /// <inheritdoc />
        public bool Equals(GasVolumetricFlowRate other, double tolerance, ComparisonType comparisonType)
        {
            // A negative tolerance throws. A tolerance of zero means an exact comparison.
            if (tolerance < 0)
            {
                throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");
            }

            double thisValue = Value;
            // Other is converted into this unit. An absolute tolerance is therefore read in this
            // quantity's unit, and a relative one as a fraction of this value.
            double otherValueInThisUnits = other.As(Unit);

            return UnitsNet.Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
        }

        /// <inheritdoc />
        bool IQuantity.Equals(IQuantity other, IQuantity tolerance)
        {
            return other is GasVolumetricFlowRate otherGasVolumetricFlowRate && tolerance is GasVolumetricFlowRate toleranceGasVolumetricFlowRate && Math.Abs(Value - otherGasVolumetricFlowRate.As(Unit)) <= toleranceGasVolumetricFlowRate.As(Unit);
        }

        /// <inheritdoc />
        // ReSharper disable once NonReadonlyMemberInGetHashCode
        public override int GetHashCode()
        {
            // The hash combines the quantity name and the value in the base unit.
            return new { Info.Name, Value = GetValueInBaseUnit() }.GetHashCode();
        }


        #region Conversion Methods

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(GasVolumetricFlowRateUnit unit)
        {
            // This returns the stored value unchanged when no conversion is needed.
            if (Unit == unit)
                return Convert.ToDouble(Value);

            return Convert.ToDouble(GetValueAs(unit));
        }

        /// <summary>
        ///     Converts this GasVolumetricFlowRate to another GasVolumetricFlowRate with the unit representation <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>A GasVolumetricFlowRate with the specified unit system.</returns>
        public double As(UnitSystem unitSystem)
        {
            // This resolves the unit the same way the UnitSystem constructor does. It is the first
            // matching unit, or an ArgumentException.
            if (unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));

            UnitInfo<GasVolumetricFlowRateUnit> firstUnitInfo =
                Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            return firstUnitInfo != null
                ? As(firstUnitInfo.Value)
                : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        double IQuantity.As(Enum unit)
        {
            // Only this quantity's unit enum is accepted through the non-generic interface.
            if (!(unit is GasVolumetricFlowRateUnit unitAsGasVolumetricFlowRateUnit))
                throw new ArgumentException(
                    $"The given unit is of type {unit.GetType()}. Only {typeof(GasVolumetricFlowRateUnit)} is supported.",
                    nameof(unit));

            return As(unitAsGasVolumetricFlowRateUnit);
        }

        /// <summary>
        ///     Converts this <see cref="GasVolumetricFlowRate" /> to another <see cref="GasVolumetricFlowRate" /> with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A <see cref="GasVolumetricFlowRate" /> with the specified unit.</returns>
        public GasVolumetricFlowRate ToUnit(GasVolumetricFlowRateUnit unit)
        {
            // The converted value goes back through the constructor, so overflow surfaces here.
            // For example, double.MaxValue m³/s in cm³/min is about 1.8e308 × 6e7, which is
            // infinite, and the constructor throws.
            var convertedValue = GetValueAs(unit);
            return new GasVolumetricFlowRate(convertedValue, unit);
        }

        IQuantity IQuantity.ToUnit(Enum unit)
        {
            // This is the same type check as IQuantity.As(Enum). A unit from another quantity
            // throws rather than converting.
            if (!(unit is GasVolumetricFlowRateUnit unitAsGasVolumetricFlowRateUnit))
                throw new ArgumentException(
                    $"The given unit is of type {unit.GetType()}. Only {typeof(GasVolumetricFlowRateUnit)} is supported.",
                    nameof(unit));

            return ToUnit(unitAsGasVolumetricFlowRateUnit);
        }

        /// <summary>
        ///     Converts this <see cref="GasVolumetricFlowRate" /> to another <see cref="GasVolumetricFlowRate" /> with the first unit of <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>A <see cref="GasVolumetricFlowRate" /> with the specified unit system.</returns>
        public GasVolumetricFlowRate ToUnit(UnitSystem unitSystem)
        {
            if (unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));

            UnitInfo<GasVolumetricFlowRateUnit> firstUnitInfo =
                Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            return firstUnitInfo != null
                ? ToUnit(firstUnitInfo.Value)
                : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        IQuantity IQuantity.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        IQuantity<GasVolumetricFlowRateUnit> IQuantity<GasVolumetricFlowRateUnit>.ToUnit(GasVolumetricFlowRateUnit unit)
        {
            return ToUnit(unit);
        }

        IQuantity<GasVolumetricFlowRateUnit> IQuantity<GasVolumetricFlowRateUnit>.ToUnit(UnitSystem unitSystem)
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
            // Every unit goes through cubic metres per second. One cubic foot is 0.028316846592 m³
            // and a day is 86400 s. For example, 1 ft³/d = 0.028316846592 / 86400 ≈ 3.2774e-7
            // m³/s. Any new enum member needs a case here and a matching inverse case in
            // GetValueAs, or both will throw.
            switch (Unit)
            {
                // 1 cm³ is 1e-6 m³ and a minute is 60 s. So 60 cm³/min = 1e-6 m³/s.
                case GasVolumetricFlowRateUnit.CubicCentimeterPerMinute:
                    return _value * 1e-06 / 60.0;
                case GasVolumetricFlowRateUnit.CubicFootPerDay:
                    return _value * 0.028316846592 / 86400.0;
                case GasVolumetricFlowRateUnit.CubicFootPerSecond:
                    return _value * 0.028316846592;
                case GasVolumetricFlowRateUnit.CubicMeterPerDay:
                    return _value / 86400.0;
                case GasVolumetricFlowRateUnit.CubicMeterPerSecond:
                    return _value;
                // 28316.846592 is 1e6 × 0.028316846592 m³. So 1 million ft³/d = 28316.846592 /
                // 86400 ≈ 0.32774 m³/s.
                case GasVolumetricFlowRateUnit.MillionCubicFootPerDay:
                    return _value * 28316.846592 / 86400.0;
                // 1 million m³/d = 1e6 / 86400 ≈ 11.574 m³/s.
                case GasVolumetricFlowRateUnit.MillionCubicMeterPerDay:
                    return _value * 1e6 / 86400.0;
                // The standard-cubic-feet unit uses the same factor as MillionCubicFootPerDay.
                // Converting between the two therefore leaves the number unchanged.
                case GasVolumetricFlowRateUnit.MillionStandardCubicFeetPerDay:
                    return _value * 28316.846592 / 86400.0;
                // 28.316846592 is 1e3 × 0.028316846592 m³. So 1 thousand ft³/d ≈ 3.2774e-4 m³/s.
                case GasVolumetricFlowRateUnit.ThousandCubicFootPerDay:
                    return _value * 28.316846592 / 86400.0;
                // This uses the same factor as ThousandCubicFootPerDay, so 1 thousand standard
                // ft³/d and 1 thousand ft³/d give the same base value.
                case GasVolumetricFlowRateUnit.ThousandStandardCubicFeetPerDay:
                    return _value * 28.316846592 / 86400.0;
                // This case is only reached by an enum value with no case above, such as an
                // integer cast to the enum. The constructor only rejects Undefined.
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        /// This always yields an instance in m³/s, using the same factors as GetValueInBaseUnit.
        /// </summary>
        internal GasVolumetricFlowRate ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new GasVolumetricFlowRate(baseUnitValue, BaseUnit);
        }

        /// <summary>
        /// This converts in two steps, first into the base unit and then out of it. Each step
        /// multiplies or divides, so the result can carry rounding error.
        /// </summary>
        private double GetValueAs(GasVolumetricFlowRateUnit unit)
        {
            // When the unit already matches, the stored value is returned untouched. This skips
            // the round trip and its rounding.
            if (Unit == unit)
                return _value;

            // The source unit is handled here. The switch below only handles the target unit.
            var baseUnitValue = GetValueInBaseUnit();

            switch (unit)
            {
                // Each target case is the exact inverse of the matching case in
                // GetValueInBaseUnit. For example, 1 m³/s / 1e-6 × 60 = 6e7 cm³/min.
                case GasVolumetricFlowRateUnit.CubicCentimeterPerMinute:
                    return baseUnitValue / 1e-06 * 60.0;
                case GasVolumetricFlowRateUnit.CubicFootPerDay:
                    return baseUnitValue / 0.028316846592 * 86400.0;
                case GasVolumetricFlowRateUnit.CubicFootPerSecond:
                    return baseUnitValue / 0.028316846592;
                case GasVolumetricFlowRateUnit.CubicMeterPerDay:
                    return baseUnitValue * 86400.0;
                case GasVolumetricFlowRateUnit.CubicMeterPerSecond:
                    return baseUnitValue;
                case GasVolumetricFlowRateUnit.MillionCubicFootPerDay:
                    return baseUnitValue / 28316.846592 * 86400.0;
                // 11.574 m³/s / 1e6 × 86400 ≈ 1 million m³/d. This undoes the factor applied in
                // GetValueInBaseUnit.
                case GasVolumetricFlowRateUnit.MillionCubicMeterPerDay:
                    return baseUnitValue / 1e6 * 86400.0;
                case GasVolumetricFlowRateUnit.MillionStandardCubicFeetPerDay:
                    return baseUnitValue / 28316.846592 * 86400.0;
                case GasVolumetricFlowRateUnit.ThousandCubicFootPerDay:
                    return baseUnitValue / 28.316846592 * 86400.0;
                case GasVolumetricFlowRateUnit.ThousandStandardCubicFeetPerDay:
                    return baseUnitValue / 28.316846592 * 86400.0;
                // The message names the source Unit, but this branch fails because of the target
                // unit.
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        #endregion

        #region ToString Methods

        /// <summary>
        ///     Returns the quantity as a long string (default).
        /// </summary>
        public override string ToString()
        {
            // "g" is the general format applied by QuantityFormatter.
            return ToString("g");
        }

        /// <summary>
        ///     Returns the quantity as a long string using the provided <paramref name="formatProvider" />.
        /// </summary>
        /// <param name="formatProvider">Format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        public string ToString(IFormatProvider formatProvider)
        {
            return ToString("g", formatProvider);
        }

        /// <summary>
        ///     Returns the quantity as a string with the given number of significant digits after the radix.
        /// </summary>
        /// <param name="formatProvider">Format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
        [System.Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider formatProvider, int significantDigitsAfterRadix)
        {
            // The format string is derived from the stored value and the requested digit count,
            // then passed as a format to the overload below.
            string format = UnitFormatter.GetFormat(Convert.ToDouble(Value), significantDigitsAfterRadix);
            return ToString(formatProvider, format);
        }

        /// <summary>
        ///     Returns the quantity as a string with the given format arguments.
        /// </summary>
        /// <param name="formatProvider">Format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <param name="format">The format to use.</param>
        /// <param name="args">The format args to use.</param>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider formatProvider, string format, params object[] args)
        {
            if (format == null) throw new ArgumentNullException(nameof(format));
            if (args == null) throw new ArgumentNullException(nameof(args));

            // Provide specified formatProvider but fallback to current culture if not specified
            formatProvider = formatProvider ?? CultureInfo.CurrentUICulture;

            var value = Convert.ToDouble(Value);
            // The format arguments come from the stored unit and value, not from base units.
            object[] formatArgs = UnitFormatter.GetFormatArgs(Unit, value, formatProvider, args);

            return string.Format(formatProvider, format, formatArgs);
        }

        public string ToString(string format)
        {
            // Formatting uses CurrentUICulture, not CurrentCulture, for number separators and
            // abbreviations.
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <inheritdoc cref="IFormattable.ToString(string,IFormatProvider)"/>
        public string ToString(string format, IFormatProvider provider)
        {
            return QuantityFormatter.Format(this, format, provider);
        }

        #endregion

        #region IConvertible Members

        /// <summary>
        /// Object tells Convert that this is not a primitive type. Numeric conversions still go
        /// through the explicit members below.
        /// </summary>
        TypeCode IConvertible.GetTypeCode()
        {
            return TypeCode.Object;
        }

        /// <inheritdoc />
        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            // A flow rate has no boolean meaning, so this always throws.
            throw new InvalidCastException($"Converting {typeof(GasVolumetricFlowRate)} to bool is not supported.");
        }

        byte IConvertible.ToByte(IFormatProvider provider)
        {
            // The numeric conversions use the stored value in its own unit, not base units.
            // Convert rounds to the nearest integer, with halves going to even, so 2.5 becomes 2.
            // It throws OverflowException when the value is out of range.
            return Convert.ToByte(_value);
        }

        /// <inheritdoc />
        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(GasVolumetricFlowRate)} to char is not supported.");
        }

        /// <inheritdoc />
        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(GasVolumetricFlowRate)} to DateTime is not supported.");
        }

        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            return Convert.ToDecimal(_value);
        }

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
            // The same rounding applies: 1.5 gives 2, 2.5 gives 2, and -0.5 gives 0.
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

        float IConvertible.ToSingle(IFormatProvider provider)
        {
            return Convert.ToSingle(_value);
        }

        string IConvertible.ToString(IFormatProvider provider)
        {
            // This matches ToString(): the general format, with the given provider.
            return ToString("g", provider);
        }

        /// <inheritdoc />
        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            // Only these five target types are supported. Numeric targets go through the dedicated
            // members instead.
            if (conversionType == typeof(GasVolumetricFlowRate))
                return this;
            if (conversionType == typeof(GasVolumetricFlowRateUnit))
                return Unit;
            // This returns the static QuantityType, which is QuantityType.Undefined for this
            // quantity.
            if (conversionType == typeof(QuantityType))
                return QuantityType;
            if (conversionType == typeof(QuantityInfo))
                return Info;
            if (conversionType == typeof(BaseDimensions))
                return BaseDimensions;
            
            throw new InvalidCastException($"Converting {typeof(GasVolumetricFlowRate)} to {conversionType} is not supported.");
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
            // Negative values throw OverflowException for unsigned targets.
            return Convert.ToUInt64(_value);
        }

        #endregion
    }
}
