using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
using JetBrains.Annotations;
using UnitsNet;
using UnitsNet.InternalHelpers;
using UnitsNet.Units;

#nullable enable

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    /// <summary>
    ///     Horizontal rate of flow.
    /// </summary>
    public struct LateralVelocity : IQuantity<LateralVelocityUnit>, IComparable, IComparable<LateralVelocity>,
        IConvertible, IEquatable<LateralVelocity>, IFormattable
    {
        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        private readonly double _value;

        /// <summary>
        ///     The unit this quantity was constructed with.
        /// </summary>
        private readonly LateralVelocityUnit? _unit;

        static LateralVelocity()
        {
            // BaseUnit is assigned first because MaxValue, MinValue, Zero and Info below all read
            // it. Moved further down, they would see the default value of the enum instead of
            // MeterPerSecond.
            BaseUnit = LateralVelocityUnit.MeterPerSecond;
            // MaxValue and MinValue are finite, so they pass the constructor. Converting either
            // into a unit with a larger number per metre per second, such as CentimeterPerSecond,
            // overflows. ToUnit on them then throws.
            MaxValue = new LateralVelocity(double.MaxValue, BaseUnit);
            MinValue = new LateralVelocity(double.MinValue, BaseUnit);
            // Undefined marks a quantity outside the library's built-in QuantityType list. Type
            // and ToType report the same value.
            QuantityType = QuantityType.Undefined;
            Zero = new LateralVelocity(0, BaseUnit);
            // The dimensions are length to the power 1 and time to the power −1, in the library's
            // order of length, mass, time, current, temperature, amount and luminous intensity.
            // All other exponents are zero.
            BaseDimensions = new BaseDimensions(1, 0, -1, 0, 0, 0, 0);

            // Info is built last because its constructor takes BaseUnit, Zero and BaseDimensions,
            // which must already hold their values. The array order matters: the UnitSystem
            // overloads take the first matching entry, so reordering it can change which unit a
            // system resolves to. Every entry registers BaseUnits.Undefined, so resolving by
            // UnitSystem depends entirely on how the library matches undefined base units. When
            // nothing matches, those overloads throw ArgumentException.
            Info = new QuantityInfo<LateralVelocityUnit>("LateralVelocity",
                new UnitInfo<LateralVelocityUnit>[]
                {
                    new UnitInfo<LateralVelocityUnit>(LateralVelocityUnit.CentimeterPerDay, "CentimetersPerDay", BaseUnits.Undefined),
                    new UnitInfo<LateralVelocityUnit>(LateralVelocityUnit.CentimeterPerHour, "CentimetersPerHour", BaseUnits.Undefined),
                    new UnitInfo<LateralVelocityUnit>(LateralVelocityUnit.CentimeterPerMillisecond, "CentimetersPerMillisecond", BaseUnits.Undefined),
                    new UnitInfo<LateralVelocityUnit>(LateralVelocityUnit.CentimeterPerSecond, "CentimetersPerSecond", BaseUnits.Undefined),
                    new UnitInfo<LateralVelocityUnit>(LateralVelocityUnit.CentimeterPerYear, "CentimetersPerYear", BaseUnits.Undefined),
                    new UnitInfo<LateralVelocityUnit>(LateralVelocityUnit.FootPerDay, "FeetPerDay", BaseUnits.Undefined),
                    new UnitInfo<LateralVelocityUnit>(LateralVelocityUnit.FootPerHour, "FeetPerHour", BaseUnits.Undefined),
                    new UnitInfo<LateralVelocityUnit>(LateralVelocityUnit.FootPerMillisecond, "FeetPerMillisecond", BaseUnits.Undefined),
                    new UnitInfo<LateralVelocityUnit>(LateralVelocityUnit.FootPerSecond, "FeetPerSecond", BaseUnits.Undefined),
                    new UnitInfo<LateralVelocityUnit>(LateralVelocityUnit.FootPerYear, "FeetPerYear", BaseUnits.Undefined),
                    new UnitInfo<LateralVelocityUnit>(LateralVelocityUnit.MeterPerDay, "MetersPerDay", BaseUnits.Undefined),
                    new UnitInfo<LateralVelocityUnit>(LateralVelocityUnit.MeterPerHour, "MetersPerHour", BaseUnits.Undefined),
                    new UnitInfo<LateralVelocityUnit>(LateralVelocityUnit.MeterPerMillisecond, "MetersPerMillisecond", BaseUnits.Undefined),
                    new UnitInfo<LateralVelocityUnit>(LateralVelocityUnit.MeterPerSecond, "MetersPerSecond", BaseUnits.Undefined),
                    new UnitInfo<LateralVelocityUnit>(LateralVelocityUnit.MeterPerYear, "MetersPerYear", BaseUnits.Undefined),
                },
                BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        ///     Creates a <see cref="LateralVelocity" /> expressed in the given unit.
        /// </summary>
        /// <remarks>
        ///     Prefer using fully composed units, for example
        ///     <code>LateralVelocity.FromMetersPerDay(velocity)</code>
        /// </remarks>
        /// <param name="value">Value assuming base unit of specified <paramref name="unit" />.</param>
        /// <param name="unit">The <see cref="LateralVelocityUnit" /> representation of the <paramref name="value" /></param>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public LateralVelocity(double value, LateralVelocityUnit unit)
        {
            // Undefined is rejected because it has no conversion factor; GetValueInBaseUnit would
            // throw on it. A default(LateralVelocity) skips this constructor entirely and reads as
            // 0 in BaseUnit, because _unit stays null.
            if (unit == LateralVelocityUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            // Every constructed instance passes this check, so NaN and Infinity can never be
            // stored. Arithmetic that overflows, divides by zero or converts double.MaxValue into
            // a smaller unit therefore throws ArgumentException instead of yielding a non-finite
            // quantity.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        ///     Creates a <see cref="LateralVelocity" /> expressed in the given unit.
        /// </summary>
        /// <remarks>
        ///     Prefer using fully composed units, for example
        ///     <code>LateralVelocity.FromMetersPerDay(velocity)</code>
        /// </remarks>
        /// <param name="value">Value assuming base unit of specified <paramref name="unitSystem" />.</param>
        /// <param name="unitSystem">The <see cref="LateralVelocityUnit" /> representation of the <paramref name="value" /></param>
        public LateralVelocity(double value, UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            // FirstOrDefault picks the first entry in Info's array order that the library matches
            // against the system's base units.
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            _value = Guard.EnsureValidNumber(value, nameof(value));
            // The value is validated before the unit is resolved, so a NaN value throws for value
            // even when the unit system also has no match.
            _unit = firstUnitInfo != null
                ? firstUnitInfo.Value
                : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        /// <summary>
        ///     Gets the value of this quantity in base units.
        /// </summary>
        public double Value => _value;
        QuantityValue IQuantity.Value => _value;

        /// <summary>
        /// The non-generic interface gets the same unit, boxed as Enum.
        /// </summary>
        Enum IQuantity.Unit => Unit;

        /// <summary>
        ///     The unit this quantity was constructed with, or <see cref="BaseUnit" /> if default ctor was used.
        /// </summary>
        public LateralVelocityUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <inheritdoc />
        public QuantityInfo<LateralVelocityUnit> QuantityInfo => Info;

        /// <summary>
        /// The non-generic interface sees the same static Info as the typed property.
        /// </summary>
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        public QuantityType Type => QuantityType.Undefined;

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public BaseDimensions Dimensions => BaseDimensions;

        #region Static

        /// <summary>
        ///     Information about the quantity type, such as unit values and names.
        /// </summary>
        public static QuantityInfo<LateralVelocityUnit> Info { get; }

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     The base unit of LateralVelocity, which is MeterPerSecond. All conversions go via this value.
        /// </summary>
        public static LateralVelocityUnit BaseUnit { get; }

        /// <summary>
        ///     Represents the largest possible value of LateralVelocity
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static LateralVelocity MaxValue { get; }

        /// <summary>
        ///     Represents the smallest possible value of LateralVelocity
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static LateralVelocity MinValue { get; }

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        /// Static initializers run before the static constructor body, so Units is filled before
        /// BaseUnit is assigned; it does not depend on it. It holds every declared enum member
        /// except Undefined. A member added to the enum without cases in both conversion switches
        /// will show up here and then throw NotImplementedException when converted.
        /// </summary>
        public static LateralVelocityUnit[] Units { get; } = Enum.GetValues(typeof(LateralVelocityUnit)).Cast<LateralVelocityUnit>().Except(new[] { LateralVelocityUnit.Undefined }).ToArray();

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit MeterPerSecond.
        /// </summary>
        public static LateralVelocity Zero { get; }

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(LateralVelocityUnit unit)
        {
            // A null provider makes the abbreviation cache use its default culture.
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(LateralVelocityUnit unit, [CanBeNull] IFormatProvider provider)
        {
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        #region Conversion Methods

        /// <summary>
        ///     Creates a <see cref="LateralVelocity" /> from <see cref="LateralVelocityUnit.CentimeterPerDay" />.
        /// </summary>
        public static LateralVelocity FromCentimetersPerDay(QuantityValue centimetersperday)
        {
            // QuantityValue may carry a decimal; the cast to double drops any precision beyond
            // double. NaN or Infinity then throws in the constructor. The other From methods below
            // follow the same pattern.
            double value = (double) centimetersperday;
            return new LateralVelocity(value, LateralVelocityUnit.CentimeterPerDay);
        }

        /// <summary>
        ///     Creates a <see cref="LateralVelocity" /> from <see cref="LateralVelocityUnit.CentimeterPerHour" />.
        /// </summary>
        public static LateralVelocity FromCentimetersPerHour(QuantityValue centimetersperhour)
        {
            double value = (double) centimetersperhour;
            return new LateralVelocity(value, LateralVelocityUnit.CentimeterPerHour);
        }

        /// <summary>
        ///     Creates a <see cref="LateralVelocity" /> from <see cref="LateralVelocityUnit.CentimeterPerMillisecond" />.
        /// </summary>
        public static LateralVelocity FromCentimetersPerMillisecond(QuantityValue centimeterspermillisecond)
        {
            double value = (double) centimeterspermillisecond;
            return new LateralVelocity(value, LateralVelocityUnit.CentimeterPerMillisecond);
        }

        /// <summary>
        ///     Creates a <see cref="LateralVelocity" /> from <see cref="LateralVelocityUnit.CentimeterPerSecond" />.
        /// </summary>
        public static LateralVelocity FromCentimetersPerSecond(QuantityValue centimeterspersecond)
        {
            double value = (double) centimeterspersecond;
            return new LateralVelocity(value, LateralVelocityUnit.CentimeterPerSecond);
        }

        /// <summary>
        ///     Creates a <see cref="LateralVelocity" /> from <see cref="LateralVelocityUnit.CentimeterPerYear" />.
        /// </summary>
        public static LateralVelocity FromCentimetersPerYear(QuantityValue centimetersperyear)
        {
            double value = (double) centimetersperyear;
            return new LateralVelocity(value, LateralVelocityUnit.CentimeterPerYear);
        }

        /// <summary>
        ///     Creates a <see cref="LateralVelocity" /> from <see cref="LateralVelocityUnit.FootPerDay" />.
        /// </summary>
        public static LateralVelocity FromFeetPerDay(QuantityValue feetperday)
        {
            double value = (double) feetperday;
            return new LateralVelocity(value, LateralVelocityUnit.FootPerDay);
        }

        /// <summary>
        ///     Creates a <see cref="LateralVelocity" /> from <see cref="LateralVelocityUnit.FootPerHour" />.
        /// </summary>
        public static LateralVelocity FromFeetPerHour(QuantityValue feetperhour)
        {
            double value = (double) feetperhour;
            return new LateralVelocity(value, LateralVelocityUnit.FootPerHour);
        }

        /// <summary>
        ///     Creates a <see cref="LateralVelocity" /> from <see cref="LateralVelocityUnit.FootPerMillisecond" />.
        /// </summary>
        public static LateralVelocity FromFeetPerMillisecond(QuantityValue feetpermillisecond)
        {
            double value = (double) feetpermillisecond;
            return new LateralVelocity(value, LateralVelocityUnit.FootPerMillisecond);
        }

        /// <summary>
        ///     Creates a <see cref="LateralVelocity" /> from <see cref="LateralVelocityUnit.FootPerSecond" />.
        /// </summary>
        public static LateralVelocity FromFeetPerSecond(QuantityValue feetpersecond)
        {
            double value = (double) feetpersecond;
            return new LateralVelocity(value, LateralVelocityUnit.FootPerSecond);
        }

        /// <summary>
        ///     Creates a <see cref="LateralVelocity" /> from <see cref="LateralVelocityUnit.FootPerYear" />.
        /// </summary>
        public static LateralVelocity FromFeetPerYear(QuantityValue feetperyear)
        {
            double value = (double) feetperyear;
            return new LateralVelocity(value, LateralVelocityUnit.FootPerYear);
        }

        /// <summary>
        ///     Creates a <see cref="LateralVelocity" /> from <see cref="LateralVelocityUnit.MeterPerDay" />.
        /// </summary>
        public static LateralVelocity FromMetersPerDay(QuantityValue metersperday)
        {
            double value = (double) metersperday;
            return new LateralVelocity(value, LateralVelocityUnit.MeterPerDay);
        }

        /// <summary>
        ///     Creates a <see cref="LateralVelocity" /> from <see cref="LateralVelocityUnit.MeterPerHour" />.
        /// </summary>
        public static LateralVelocity FromMetersPerHour(QuantityValue metersperhour)
        {
            double value = (double) metersperhour;
            return new LateralVelocity(value, LateralVelocityUnit.MeterPerHour);
        }

        /// <summary>
        ///     Creates a <see cref="LateralVelocity" /> from <see cref="LateralVelocityUnit.MeterPerMillisecond" />.
        /// </summary>
        public static LateralVelocity FromMetersPerMillisecond(QuantityValue meterspermillisecond)
        {
            double value = (double) meterspermillisecond;
            return new LateralVelocity(value, LateralVelocityUnit.MeterPerMillisecond);
        }

        /// <summary>
        ///     Creates a <see cref="LateralVelocity" /> from <see cref="LateralVelocityUnit.MeterPerSecond" />.
        /// </summary>
        public static LateralVelocity FromMetersPerSecond(QuantityValue meterspersecond)
        {
            double value = (double) meterspersecond;
            return new LateralVelocity(value, LateralVelocityUnit.MeterPerSecond);
        }

        /// <summary>
        ///     Creates a <see cref="LateralVelocity" /> from <see cref="LateralVelocityUnit.MeterPerYear" />.
        /// </summary>
        public static LateralVelocity FromMetersPerYear(QuantityValue metersperyear)
        {
            double value = (double) metersperyear;
            return new LateralVelocity(value, LateralVelocityUnit.MeterPerYear);
        }

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="LateralVelocityUnit" /> to <see cref="LateralVelocity" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>LateralVelocity unit value.</returns>
        public static LateralVelocity From(QuantityValue value, LateralVelocityUnit fromUnit)
        {
            // Parsing uses this as its factory. An Undefined unit reaches the constructor
            // unchecked and throws ArgumentException there.
            return new LateralVelocity((double) value, fromUnit);
        }

        #endregion

        #region Parsing

        /// <summary>
        ///     Parse a string with a quantity of the format "&lt;quantity&gt;&lt;unit&gt;".
        /// </summary>
        /// <param name="str">
        ///     String with a value followed by a unit abbreviation.
        /// </param>
        /// <exception cref="ArgumentNullException">
        ///     <paramref name="str" /> is null.
        /// </exception>
        /// <exception cref="AmbiguousUnitParseException">
        ///     More than one unit is represented by the specified unit abbreviation.
        ///     Example: Volume.ParseUnit("ml") will throw, because it can refer to <see cref="VolumeUnit.Milliliter" /> and
        ///     <see cref="VolumeUnit.MillilitreOfWater" />.
        /// </exception>
        /// <exception cref="FormatException">
        ///     Error parsing string.
        /// </exception>
        public static LateralVelocity Parse([NotNull] string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with a quantity of the format "&lt;quantity&gt;&lt;unit&gt;".
        /// </summary>
        /// <param name="str">
        ///     String with a value followed by a unit abbreviation.
        /// </param>
        /// <param name="provider">
        ///     Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" />.
        /// </param>
        /// <exception cref="ArgumentNullException">
        ///     <paramref name="str" /> is null.
        /// </exception>
        /// <exception cref="AmbiguousUnitParseException">
        ///     More than one unit is represented by the specified unit abbreviation.
        ///     Example: Volume.ParseUnit("ml") will throw, because it can refer to <see cref="VolumeUnit.Milliliter" /> and
        ///     <see cref="VolumeUnit.MillilitreOfWater" />.
        /// </exception>
        /// <exception cref="FormatException">
        ///     Error parsing string.
        /// </exception>
        public static LateralVelocity Parse([NotNull] string str, [CanBeNull] IFormatProvider provider)
        {
            // The parser splits the string into a number and a unit abbreviation, then builds the
            // result through From. Unknown or ambiguous abbreviations surface as the exceptions
            // documented above.
            return QuantityParser.Default.Parse<LateralVelocity, LateralVelocityUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Try to parse a string with a quantity of the format "&lt;quantity&gt;&lt;unit&gt;".
        /// </summary>
        /// <param name="str">String with a value followed by a unit abbreviation.</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse([NotNull] string str, out LateralVelocity result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with a quantity of the format "&lt;quantity&gt;&lt;unit&gt;".
        /// </summary>
        /// <param name="str">
        ///     String with a value followed by a unit abbreviation.
        /// </param>
        /// <param name="provider">
        ///     Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" />.
        /// </param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse([NotNull] string str, [CanBeNull] IFormatProvider provider, out LateralVelocity result)
        {
            // Failure to parse, including an unknown unit, returns false instead of throwing.
            return QuantityParser.Default.TryParse<LateralVelocity, LateralVelocityUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     Unit abbreviation of a <see cref="LateralVelocityUnit" />.
        /// </param>
        /// <exception cref="ArgumentNullException">
        ///     <paramref name="str" /> is null.
        /// </exception>
        /// <exception cref="AmbiguousUnitParseException">
        ///     More than one unit is represented by the specified unit abbreviation.
        ///     Example: Volume.ParseUnit("ml") will throw, because it can refer to <see cref="VolumeUnit.Milliliter" /> and
        ///     <see cref="VolumeUnit.MillilitreOfWater" />.
        /// </exception>
        /// <exception cref="UnitsNetException">
        ///     If anything else goes wrong, typically due to a bug or unhandled case.
        ///     We wrap exceptions in <see cref="UnitsNetException" /> to allow you to distinguish
        ///     Units.NET exceptions from other exceptions.
        /// </exception>
        public static LateralVelocityUnit ParseUnit([NotNull] string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     Unit abbreviation of a <see cref="LateralVelocityUnit" />.
        /// </param>
        /// <param name="provider">
        ///     Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" />.
        /// </param>
        /// <exception cref="ArgumentNullException">
        ///     <paramref name="str" /> is null.
        /// </exception>
        /// <exception cref="AmbiguousUnitParseException">
        ///     More than one unit is represented by the specified unit abbreviation.
        ///     Example: Volume.ParseUnit("ml") will throw, because it can refer to <see cref="VolumeUnit.Milliliter" /> and
        ///     <see cref="VolumeUnit.MillilitreOfWater" />.
        /// </exception>
        /// <exception cref="UnitsNetException">
        ///     If anything else goes wrong, typically due to a bug or unhandled case.
        ///     We wrap exceptions in <see cref="UnitsNetException" /> to allow you to distinguish
        ///     Units.NET exceptions from other exceptions.
        /// </exception>
        public static LateralVelocityUnit ParseUnit([NotNull] string str, [CanBeNull] IFormatProvider provider)
        {
            // Only abbreviations registered for LateralVelocityUnit in the default cache are
            // recognised.
            return UnitParser.Default.Parse<LateralVelocityUnit>(str, provider);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     Unit abbreviation of a <see cref="LateralVelocityUnit" />.
        /// </param>
        /// <param name="unit">Resulting unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, out LateralVelocityUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     Unit abbreviation of a <see cref="LateralVelocityUnit" />.
        /// </param>
        /// <param name="provider">
        ///     Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" />
        /// </param>
        /// <param name="unit">Resulting unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, IFormatProvider provider, out LateralVelocityUnit unit)
        {
            return UnitParser.Default.TryParse(str, provider, out unit);
        }

        #endregion

        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static LateralVelocity operator -(LateralVelocity right)
        {
            // Negation keeps the unit, so −(5 ft/s) is −5 ft/s.
            return new LateralVelocity(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="LateralVelocity" /> by adding two <see cref="LateralVelocity" />, using the unit of the first</summary>
        public static LateralVelocity operator +(LateralVelocity left, LateralVelocity right)
        {
            // The result keeps the left operand's unit, and right is converted into it through
            // metres per second. Example: 1 m/s + 100 cm/s gives 1 + 100 × 0.01 = 2 m/s. A sum
            // that overflows to Infinity makes the constructor throw.
            return new LateralVelocity(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="LateralVelocity" /> by subtracting two <see cref="LateralVelocity" />, using the unit of the first</summary>
        public static LateralVelocity operator -(LateralVelocity left, LateralVelocity right)
        {
            // As with addition, the result is in the left unit. Example: 1 m/s − 50 cm/s gives 1 −
            // 0.5 = 0.5 m/s.
            return new LateralVelocity(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="LateralVelocity" /> by multiplying value with a <see cref="double" />.</summary>
        public static LateralVelocity operator *(double left, LateralVelocity right)
        {
            // Scaling keeps the quantity's unit. A product that overflows to Infinity throws in
            // the constructor.
            return new LateralVelocity(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="LateralVelocity" /> by multiplying value with a <see cref="double" />.</summary>
        public static LateralVelocity operator *(LateralVelocity left, double right)
        {
            return new LateralVelocity(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="LateralVelocity" /> by dividing value by a <see cref="double" />.</summary>
        public static LateralVelocity operator /(LateralVelocity left, double right)
        {
            // A zero divisor gives ±Infinity, or NaN when the value is also zero. The constructor
            // then throws ArgumentException.
            return new LateralVelocity(left.Value / right, left.Unit);
        }


        /// <summary>
        /// The ratio of two velocities is a plain number, so both sides go to metres per second and
        /// the units cancel. Example: 1 m/s divided by 50 cm/s gives 1 / 0.5 = 2. The result is a
        /// raw double that never passes the constructor's check, so a zero divisor yields Infinity
        /// or NaN here rather than an exception.
        /// </summary>
        public static double operator /(LateralVelocity left, LateralVelocity right)
        {
            return left.MetersPerSecond / right.MetersPerSecond;
        }

        #endregion

        #region Equality / IComparable / IComparable<LateralVelocity>

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(LateralVelocity left, LateralVelocity right)
        {
            // Comparison happens in the left operand's unit. Only right is converted, so rounding
            // in that conversion applies to one side only, and swapping operands can flip a result
            // that sits on the boundary.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(LateralVelocity left, LateralVelocity right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(LateralVelocity left, LateralVelocity right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(LateralVelocity left, LateralVelocity right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(LateralVelocity left, LateralVelocity right)
        {
            // Equality is exact double equality after converting right into left's unit, with no
            // tolerance. Use the tolerance overload of Equals for computed values.
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(LateralVelocity left, LateralVelocity right)
        {
            return !(left == right);
        }

        /// <summary>Compare to.</summary>
        public int CompareTo(object obj)
        {
            // A null argument throws rather than sorting first.
            if (obj == null) throw new ArgumentNullException(nameof(obj));
            // Any boxed value of another type, including other quantities, throws
            // ArgumentException.
            if (!(obj is LateralVelocity objLateralVelocity)) throw new ArgumentException("Expected type LateralVelocity.", nameof(obj));

            return CompareTo(objLateralVelocity);
        }

        /// <inheritdoc />
        public int CompareTo(LateralVelocity other)
        {
            // The other quantity is converted into this instance's unit, so ordering follows the
            // same rounding as the comparison operators.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            // Null or any other type returns false instead of throwing.
            if (!(obj is LateralVelocity objLateralVelocity)) return false;

            return Equals(objLateralVelocity);
        }

        /// <inheritdoc />
        public bool Equals(LateralVelocity other)
        {
            // Converts other into this instance's unit, then compares bit-exact doubles. 1 m/s and
            // 100 cm/s are equal only if the conversion lands exactly on the stored value.
            return _value.Equals(other.GetValueAs(this.Unit));
        }

        /// <summary>
        ///     <para>
        ///         Compare equality to another LateralVelocity within the given absolute or relative tolerance.
        ///     </para>
        ///     <para>
        ///         Relative tolerance is defined as the maximum allowable absolute difference between the compared quantity to
        ///         this quantity in reference to this quantity, i.e. percentage of this quantity. So c = a.Equals(b,
        ///         tolerance) returns true if a is within percentage tolerance of b.
        ///     </para>
        /// </summary>
        /// <param name="other">The other quantity to compare to.</param>
        /// <param name="tolerance">The absolute difference expressed in this quantity.</param>
        /// <param name="comparisonType">The comparison type. Use to define how relative is calculated between the quantities.</param>
        /// <returns>True if relative or absolute difference is less or equal to <paramref name="tolerance" />.</returns>
        public bool Equals(LateralVelocity other, double tolerance, ComparisonType comparisonType)
        {
            // A negative tolerance is rejected. Zero means an exact match after unit conversion.
            if (tolerance < 0)
                throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");

            // The reference value is this quantity, so a relative tolerance is a fraction of this
            // value, where 0.01 means 1%. Example: this = 100 cm/s, other = 1.005 m/s = 100.5
            // cm/s, relative 0.01 allows a difference of 1, so the result is true.
            double thisValue = this.Value;
            double otherValueInThisUnits = other.As(this.Unit);

            return Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
        }

        /// <inheritdoc />
        bool IQuantity.Equals(IQuantity other, IQuantity tolerance)
        {
            return other is LateralVelocity otherLateralVelocity && tolerance is LateralVelocity toleranceLateralVelocity && Math.Abs(Value - otherLateralVelocity.As(Unit)) <= toleranceLateralVelocity.As(Unit);
        }

        /// <summary>
        ///     Returns the hash code for this instance.
        /// </summary>
        /// <returns>
        ///     A 32-bit signed integer that is the hash code for this instance.
        /// </returns>
        public override int GetHashCode()
        {
            return new {Info.Name, Value = GetValueInBaseUnit()}.GetHashCode();
        }

        #endregion

        #region Conversion Properties

        /// <summary>
        ///     Get velocity in centimeters /day.
        /// </summary>
        public double CentimetersPerDay => As(LateralVelocityUnit.CentimeterPerDay);

        /// <summary>
        ///     Get velocity in centimeters /hour.
        /// </summary>
        public double CentimetersPerHour => As(LateralVelocityUnit.CentimeterPerHour);

        /// <summary>
        ///     Get velocity in centimeters /millisecond.
        /// </summary>
        public double CentimetersPerMillisecond => As(LateralVelocityUnit.CentimeterPerMillisecond);

        /// <summary>
        ///     Get velocity in centimeters /second.
        /// </summary>
        public double CentimetersPerSecond => As(LateralVelocityUnit.CentimeterPerSecond);

        /// <summary>
        ///     Get velocity in centimeters /year.
        /// </summary>
        public double CentimetersPerYear => As(LateralVelocityUnit.CentimeterPerYear);

        /// <summary>
        ///     Get velocity in feet /day.
        /// </summary>
        public double FeetPerDay => As(LateralVelocityUnit.FootPerDay);

        /// <summary>
        ///     Get velocity in feet /hour.
        /// </summary>
        public double FeetPerHour => As(LateralVelocityUnit.FootPerHour);

        /// <summary>
        ///     Get velocity in feet /millisecond.
        /// </summary>
        public double FeetPerMillisecond => As(LateralVelocityUnit.FootPerMillisecond);

        /// <summary>
        ///     Get velocity in feet /second.
        /// </summary>
        public double FeetPerSecond => As(LateralVelocityUnit.FootPerSecond);

        /// <summary>
        ///     Get velocity in feet /year.
        /// </summary>
        public double FeetPerYear => As(LateralVelocityUnit.FootPerYear);

        /// <summary>
        ///     Get velocity in meters /day.
        /// </summary>
        public double MetersPerDay => As(LateralVelocityUnit.MeterPerDay);

        /// <summary>
        ///     Get velocity in meters /hour.
        /// </summary>
        public double MetersPerHour => As(LateralVelocityUnit.MeterPerHour);

        /// <summary>
        ///     Get velocity in meters /millisecond.
        /// </summary>
        public double MetersPerMillisecond => As(LateralVelocityUnit.MeterPerMillisecond);

        /// <summary>
        ///     Get velocity in meters /second.
        /// </summary>
        public double MetersPerSecond => As(LateralVelocityUnit.MeterPerSecond);

        /// <summary>
        ///     Get velocity in meters /year.
        /// </summary>
        public double MetersPerYear => As(LateralVelocityUnit.MeterPerYear);

        #endregion

        #region Conversion Methods

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(LateralVelocityUnit unit)
        {
            // When the unit already matches, the stored value is returned without a trip through
            // the base unit, so it comes back exactly as constructed.
            if (Unit == unit)
                return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <summary>
        ///     Convert to the unit representation found in <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>Value converted to the unit of the specified unit system.</returns>
        public double As(UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            return firstUnitInfo != null
                ? As(firstUnitInfo.Value)
                : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        #endregion

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        double IQuantity.As(Enum unit)
        {
            // Only LateralVelocityUnit is accepted. Any other enum type throws ArgumentException
            // rather than being converted.
            if (!(unit is LateralVelocityUnit unitAsLateralVelocityUnit))
                throw new ArgumentException(
                    $"The given unit is of type {unit.GetType()}. Only {typeof(LateralVelocityUnit)} is supported.", nameof(unit));

            return As(unitAsLateralVelocityUnit);
        }

        /// <summary>
        ///     Converts this LateralVelocity to another LateralVelocity with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A LateralVelocity with the specified unit.</returns>
        public LateralVelocity ToUnit(LateralVelocityUnit unit)
        {
            // Even for the same unit this builds a new instance. A conversion result that
            // overflows to Infinity makes the constructor throw.
            double convertedValue = GetValueAs(unit);
            return new LateralVelocity(convertedValue, unit);
        }

        /// <summary>
        ///     Converts this LateralVelocity to another LateralVelocity with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A LateralVelocity with the specified unit.</returns>
        IQuantity IQuantity.ToUnit(Enum unit)
        {
            // Same unit-type check as IQuantity.As. Members of other unit enums are rejected.
            if (!(unit is LateralVelocityUnit unitAsLateralVelocityUnit))
                throw new ArgumentException(
                    $"The given unit is of type {unit.GetType()}. Only {typeof(LateralVelocityUnit)} is supported.", nameof(unit));

            return ToUnit(unitAsLateralVelocityUnit);
        }

        /// <summary>
        ///     Converts this LateralVelocity to another LateralVelocity with a unit representation in <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>A LateralVelocity with the specified unit.</returns>
        public LateralVelocity ToUnit(UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            return firstUnitInfo != null
                ? ToUnit(firstUnitInfo.Value)
                : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        /// <summary>
        ///     Converts this LateralVelocity to another LateralVelocity with the unit representation <paramref name="unitSystem" />
        ///     .
        /// </summary>
        /// <returns>A LateralVelocity with the specified unit system.</returns>
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        /// <summary>
        /// Explicit interface implementations return the struct boxed.
        /// </summary>
        IQuantity<LateralVelocityUnit> IQuantity<LateralVelocityUnit>.ToUnit(LateralVelocityUnit unit)
        {
            return ToUnit(unit);
        }

        IQuantity<LateralVelocityUnit> IQuantity<LateralVelocityUnit>.ToUnit(UnitSystem unitSystem)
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
            // Every unit is first scaled to metres per second, the base unit. The factors are 0.01
            // m per cm, 0.3048 m per ft, 86400 s per day, 3600 s per hour and 0.001 s per ms. The
            // year factor 3.15576e+07 s equals 365.25 × 86400. Each case here must stay the exact
            // inverse of the matching case in GetValueAs, or a round trip between units will
            // drift.
            switch (Unit)
            {
                // Example: 86400 cm/day gives 86400 × 0.01 / 86400 = 0.01 m/s.
                case LateralVelocityUnit.CentimeterPerDay: return _value * 0.01 / 86400;
                case LateralVelocityUnit.CentimeterPerHour: return _value * 0.01 / 3600;
                // Dividing by 0.001 is multiplying by 1000, so 1 cm/ms gives 10 m/s.
                case LateralVelocityUnit.CentimeterPerMillisecond: return _value * 0.01 / 0.001;
                case LateralVelocityUnit.CentimeterPerSecond: return _value * 0.01;
                case LateralVelocityUnit.CentimeterPerYear: return _value * 0.01 / 3.15576e+07;
                case LateralVelocityUnit.FootPerDay: return _value * 0.3048 / 86400;
                case LateralVelocityUnit.FootPerHour: return _value * 0.3048 / 3600;
                // 1 ft/ms gives 0.3048 × 1000 = 304.8 m/s.
                case LateralVelocityUnit.FootPerMillisecond: return _value * 0.3048 / 0.001;
                case LateralVelocityUnit.FootPerSecond: return _value * 0.3048;
                case LateralVelocityUnit.FootPerYear: return _value * 0.3048 / 3.15576e+07;
                case LateralVelocityUnit.MeterPerDay: return _value / 86400;
                case LateralVelocityUnit.MeterPerHour: return _value / 3600;
                case LateralVelocityUnit.MeterPerMillisecond: return _value / 0.001;
                case LateralVelocityUnit.MeterPerSecond: return _value;
                // 1 m/year gives 1 / 31557600 ≈ 3.17e-8 m/s.
                case LateralVelocityUnit.MeterPerYear: return _value / 3.15576e+07;
                default:
                    // Reached only for Undefined or an enum member with no case here. A default
                    // struct reads as BaseUnit and never lands here.
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        ///     Converts the current value + unit to the base unit.
        /// </summary>
        /// <returns>A LateralVelocity in the base unit.</returns>
        internal LateralVelocity ToBaseUnit()
        {
            // The result carries BaseUnit, so later reads in metres per second skip conversion.
            var baseUnitValue = GetValueInBaseUnit();
            return new LateralVelocity(baseUnitValue, BaseUnit);
        }

        /// <summary>
        /// Conversion between two units always passes through metres per second, so two
        /// multiplications or divisions are applied. Example: 3 ft/s to FootPerHour gives 3 ×
        /// 0.3048 = 0.9144 m/s, then 0.9144 / 0.3048 × 3600 = 10800 ft/h.
        /// </summary>
        private double GetValueAs(LateralVelocityUnit unit)
        {
            // Same-unit requests return the stored value untouched, so no rounding from the
            // two-step conversion is introduced.
            if (Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch (unit)
            {
                case LateralVelocityUnit.CentimeterPerDay: return baseUnitValue / 0.01 * 86400;
                case LateralVelocityUnit.CentimeterPerHour: return baseUnitValue / 0.01 * 3600;
                // Multiplying by 0.001 turns metres per second into metres per millisecond before
                // the cm scaling. Example: 10 m/s gives 10 / 0.01 × 0.001 = 1 cm/ms.
                case LateralVelocityUnit.CentimeterPerMillisecond: return baseUnitValue / 0.01 * 0.001;
                case LateralVelocityUnit.CentimeterPerSecond: return baseUnitValue / 0.01;
                case LateralVelocityUnit.CentimeterPerYear: return baseUnitValue / 0.01 * 3.15576e+07;
                case LateralVelocityUnit.FootPerDay: return baseUnitValue / 0.3048 * 86400;
                case LateralVelocityUnit.FootPerHour: return baseUnitValue / 0.3048 * 3600;
                case LateralVelocityUnit.FootPerMillisecond: return baseUnitValue / 0.3048 * 0.001;
                case LateralVelocityUnit.FootPerSecond: return baseUnitValue / 0.3048;
                case LateralVelocityUnit.FootPerYear: return baseUnitValue / 0.3048 * 3.15576e+07;
                case LateralVelocityUnit.MeterPerDay: return baseUnitValue * 86400;
                case LateralVelocityUnit.MeterPerHour: return baseUnitValue * 3600;
                case LateralVelocityUnit.MeterPerMillisecond: return baseUnitValue * 0.001;
                case LateralVelocityUnit.MeterPerSecond: return baseUnitValue;
                case LateralVelocityUnit.MeterPerYear: return baseUnitValue * 3.15576e+07;
                default:
                    // The message names both the source and the target unit, since either side may
                    // be the one without a case.
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        #region ToString Methods

        /// <summary>
        ///     Gets the default string representation of value and unit.
        /// </summary>
        /// <returns>String representation.</returns>
        public override string ToString()
        {
            // Formatting defaults to CurrentUICulture while parsing defaults to CurrentCulture.
            // Where these differ, pass the same provider to both to round-trip a string.
            return ToString("g");
        }

        /// <summary>
        ///     Gets the default string representation of value and unit using the given format provider.
        /// </summary>
        /// <returns>String representation.</returns>
        /// <param name="provider">Format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        public string ToString([CanBeNull] IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
        /// <returns>String representation.</returns>
        /// <param name="provider">Format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        [Obsolete(@"This method is deprecated and will be removed at a future release. Please use ToString(""s2"") or ToString(""s2"", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString([CanBeNull] IFormatProvider provider, int significantDigitsAfterRadix)
        {
            var value = Convert.ToDouble(Value);
            var format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);
            // This call binds to the params overload with no extra arguments, because the (string,
            // IFormatProvider) overload takes its parameters in the other order.
            return ToString(provider, format);
        }

        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="format">String format to use. Default:  "{0:0.##} {1} for value and unit abbreviation respectively."</param>
        /// <param name="args">Arguments for string format. Value and unit are implicitly included as arguments 0 and 1.</param>
        /// <returns>String representation.</returns>
        /// <param name="provider">Format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString([CanBeNull] IFormatProvider provider, [NotNull] string format, [NotNull] params object[] args)
        {
            if (format == null) throw new ArgumentNullException(nameof(format));
            if (args == null) throw new ArgumentNullException(nameof(args));

            // The provider is resolved before GetFormatArgs, so the abbreviation and the number
            // both use the same culture.
            provider = provider ?? CultureInfo.CurrentUICulture;

            var value = Convert.ToDouble(Value);
            // The value and the unit abbreviation become format arguments 0 and 1. The caller's
            // args follow from index 2, so the format refers to them as {2}, {3} and so on.
            var formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
            return string.Format(provider, format, formatArgs);
        }

        /// <summary>
        ///     Gets the string representation of this instance in the specified format string using <see cref="CultureInfo.CurrentUICulture" />.
        /// </summary>
        /// <param name="format">The format string.</param>
        /// <returns>The string representation.</returns>
        public string ToString(string format)
        {
            // Uses CurrentUICulture, not CurrentCulture, for both the number and the abbreviation.
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        ///     Gets the string representation of this instance in the specified format string using the specified format provider, or <see cref="CultureInfo.CurrentUICulture" /> if null.
        /// </summary>
        /// <param name="format">The format string.</param>
        /// <param name="provider">Format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <returns>The string representation.</returns>
        public string ToString(string format, IFormatProvider provider)
        {
            return QuantityFormatter.Format<LateralVelocityUnit>(this, format, provider);
        }

        #endregion

        #region Implementation of IConvertible

        /// <summary>
        ///     Returns a <see cref="System.TypeCode" /> for this instance.
        /// </summary>
        /// <returns>
        ///     The enumerated constant that is the <see cref="System.TypeCode" /> of the class or value type that implements this
        ///     interface.
        /// </returns>
        TypeCode IConvertible.GetTypeCode()
        {
            // Object tells System.Convert this is not a primitive number, so conversions go
            // through the IConvertible members here.
            return TypeCode.Object;
        }

        /// <summary>
        ///     <para>Converts this LateralVelocity to a System.Boolean instance.</para>
        /// </summary>
        /// <returns>
        ///     <para>This method will always throw an System.InvalidCastException when called.</para>
        /// </returns>
        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            // No meaningful boolean exists for a velocity, so the conversion always throws.
            throw new InvalidCastException(
                $"Converting {typeof(LateralVelocity)} to bool is not supported.");
        }

        /// <summary>
        ///     <para>
        ///         Converts the value of this instance to an equivalent 8-bit unsigned integer using the specified culture-specific formatting information.
        ///     </para>
        /// </summary>
        /// <param name="provider">
        ///     <para>
        ///         An object that supplies culture-specific formatting information.
        ///     </para>
        /// </param>
        /// <returns>
        ///     An 8-bit unsigned integer equivalent to the value of this instance.
        /// </returns>
        byte IConvertible.ToByte(IFormatProvider provider)
        {
            // All IConvertible numeric conversions use the raw _value in the unit the quantity was
            // constructed with, not metres per second. So 100 cm/s gives 100 here, not 1.
            // System.Convert rounds to the nearest integer with ties to even, so 2.5 becomes 2.
            // Values outside the target range throw OverflowException.
            return System.Convert.ToByte(_value);
        }

        /// <summary>
        ///     <para>Converts this LateralVelocity to a System.Char instance.</para>
        /// </summary>
        /// <returns>
        ///     <para>This method will always throw an System.InvalidCastException when called.</para>
        /// </returns>
        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException(
                $"Converting {typeof(LateralVelocity)} to char is not supported.");
        }

        /// <summary>
        ///     <para>Converts this LateralVelocity to a System.DateTime instance.</para>
        /// </summary>
        /// <returns>
        ///     <para>This method will always throw an System.InvalidCastException when called.</para>
        /// </returns>
        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException(
                $"Converting {typeof(LateralVelocity)} to DateTime is not supported.");
        }

        /// <summary>
        ///     Converts the value of this instance to an equivalent <see cref="System.Decimal" /> number.
        /// </summary>
        /// <param name="provider">
        ///     An object that supplies culture-specific formatting information.
        /// </param>
        /// <returns>
        ///     A <see cref="System.Decimal" /> number equivalent to the value of this instance.
        /// </returns>
        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            // A value beyond decimal's range, about 7.9e28, throws OverflowException.
            return System.Convert.ToDecimal(_value);
        }

        /// <summary>
        ///     Converts the value of this instance to an equivalent double-precision floating-point number using the specified culture-specific formatting information.
        /// </summary>
        /// <param name="provider">
        ///     An object that supplies culture-specific formatting information.
        /// </param>
        /// <returns>
        ///     A double-precision floating-point number equivalent to the value of this instance.
        /// </returns>
        double IConvertible.ToDouble(IFormatProvider provider)
        {
            return System.Convert.ToDouble(_value);
        }

        /// <summary>
        ///     Converts the value of this instance to an equivalent 16-bit signed integer.
        /// </summary>
        /// <returns>
        ///     A 16-bit signed integer equivalent to the value of this instance.
        /// </returns>
        short IConvertible.ToInt16(IFormatProvider provider)
        {
            return System.Convert.ToInt16(_value);
        }

        /// <summary>
        ///     Converts the value of this instance to an equivalent 32-bit signed integer using the specified culture-specific formatting information.
        /// </summary>
        /// <param name="provider">
        ///     An object that supplies culture-specific formatting information.
        /// </param>
        /// <returns>
        ///     A 32-bit signed integer equivalent to the value of this instance.
        /// </returns>
        int IConvertible.ToInt32(IFormatProvider provider)
        {
            return System.Convert.ToInt32(_value);
        }

        /// <summary>
        ///     Converts the value of this instance to an equivalent 64-bit signed integer.
        /// </summary>
        /// <returns>
        ///     A 64-bit signed integer equivalent to the value of this instance.
        /// </returns>
        long IConvertible.ToInt64(IFormatProvider provider)
        {
            return System.Convert.ToInt64(_value);
        }

        /// <summary>
        ///     Converts the value of this instance to an equivalent 8-bit signed integer.
        /// </summary>
        /// <returns>
        ///     An 8-bit signed integer equivalent to the value of this instance.
        /// </returns>
        sbyte IConvertible.ToSByte(IFormatProvider provider)
        {
            return System.Convert.ToSByte(_value);
        }

        /// <summary>
        ///     Converts the value of this instance to an equivalent single-precision floating-point number using the specified culture-specific formatting information.
        /// </summary>
        /// <param name="provider">
        ///     An object that supplies culture-specific formatting information.
        /// </param>
        /// <returns>
        ///     A single-precision floating-point number equivalent to the value of this instance.
        /// </returns>
        float IConvertible.ToSingle(IFormatProvider provider)
        {
            // Unlike the integer conversions, a value beyond float's range becomes float Infinity
            // instead of throwing.
            return System.Convert.ToSingle(_value);
        }

        /// <summary>
        ///     Converts the numeric value of this instance to its equivalent string representation using the specified culture-specific format information.
        /// </summary>
        /// <param name="provider">
        ///     An <see cref="System.IFormatProvider" /> interface implementation that supplies culture-specific formatting information.
        /// </param>
        /// <returns>
        ///     A <see cref="System.String" /> that represents converted value of this <see cref="LateralVelocity" />.
        /// </returns>
        string IConvertible.ToString(IFormatProvider provider)
        {
            // This matches ToString(provider). A null provider falls back to the formatter's
            // default culture.
            return ToString("g", provider);
        }

        /// <summary>
        ///     Converts the value of this instance to an <see cref="System.Object" /> of the specified <see cref="System.Type" /> that has an equivalent value, using the specified culture-specific formatting information.
        /// </summary>
        /// <param name="conversionType">
        ///     The <see cref="System.Type" /> to which the value of this instance is converted.
        /// </param>
        /// <param name="provider">
        ///     An <see cref="System.IFormatProvider" /> interface implementation that supplies culture-specific formatting information.
        /// </param>
        /// <returns>
        ///     An <see cref="System.Object" /> instance of type <paramref name="conversionType" /> whose value is equivalent to the value of this instance.
        /// </returns>
        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            // Types are matched by exact equality, not assignability. Asking for object, IQuantity
            // or QuantityInfo<LateralVelocityUnit> therefore throws InvalidCastException.
            // QuantityType yields Undefined.
            if (conversionType == typeof(LateralVelocity))
                return this;
            else if (conversionType == typeof(LateralVelocityUnit))
                return Unit;
            else if (conversionType == typeof(QuantityType))
                return QuantityType;
            else if (conversionType == typeof(QuantityInfo))
                return Info;
            else if (conversionType == typeof(BaseDimensions))
                return BaseDimensions;
            else
                throw new InvalidCastException(
                    $"Converting {typeof(LateralVelocity)} to {conversionType} is not supported.");
        }

        /// <summary>
        ///     Converts the value of this instance to an equivalent 16-bit unsigned integer using the specified culture-specific formatting information.
        /// </summary>
        /// <param name="provider">
        ///     An object that supplies culture-specific formatting information.
        /// </param>
        /// <returns>
        ///     A 16-bit unsigned integer equivalent to the value of this instance.
        /// </returns>
        ushort IConvertible.ToUInt16(IFormatProvider provider)
        {
            // Negative values throw OverflowException once rounded below zero. A value such as
            // −0.4 rounds to 0 and passes.
            return System.Convert.ToUInt16(_value);
        }

        /// <summary>
        ///     Converts the value of this instance to an equivalent 32-bit unsigned integer using the specified culture-specific formatting information.
        /// </summary>
        /// <param name="provider">
        ///     An object that supplies culture-specific formatting information.
        /// </param>
        /// <returns>
        ///     A 32-bit unsigned integer equivalent to the value of this instance.
        /// </returns>
        uint IConvertible.ToUInt32(IFormatProvider provider)
        {
            return System.Convert.ToUInt32(_value);
        }

        /// <summary>
        ///     Converts the value of this instance to an equivalent 64-bit unsigned integer using the specified culture-specific formatting information.
        /// </summary>
        /// <param name="provider">
        ///     An object that supplies culture-specific formatting information.
        /// </param>
        /// <returns>
        ///     A 64-bit unsigned integer equivalent to the value of this instance.
        /// </returns>
        ulong IConvertible.ToUInt64(IFormatProvider provider)
        {
            return System.Convert.ToUInt64(_value);
        }

        #endregion
    }
}
