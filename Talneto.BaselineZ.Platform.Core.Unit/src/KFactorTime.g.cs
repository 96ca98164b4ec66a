using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
using UnitsNet;
using UnitsNet.Units;
using UnitsNet.InternalHelpers;

#nullable enable

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    /// <summary>
    ///     Rate of change of speed for each unit of time in velocity.
    /// </summary>
    public struct KFactorTime : IQuantity<KFactorTimeUnit>, IEquatable<KFactorTime>, IComparable, IComparable<KFactorTime>, IConvertible, IFormattable
    {
        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        private readonly double _value;
        private readonly KFactorTimeUnit? _unit;

        static KFactorTime()
        {
            BaseUnit = KFactorTimeUnit.MeterPerSecondSquared;
            MaxValue = new KFactorTime(double.MaxValue, BaseUnit);
            MinValue = new KFactorTime(double.MinValue, BaseUnit);
            QuantityType = QuantityType.Undefined;
            Units = Enum.GetValues(typeof(KFactorTimeUnit)).Cast<KFactorTimeUnit>().Except(new KFactorTimeUnit[]{ KFactorTimeUnit.Undefined }).ToArray();
            Zero = new KFactorTime(0, BaseUnit);
            BaseDimensions = new BaseDimensions(1, 0, -2, 0, 0, 0, 0);
            Info = new QuantityInfo<KFactorTimeUnit>("KFactorTime",
                new UnitInfo<KFactorTimeUnit>[] {
                    new UnitInfo<KFactorTimeUnit>(KFactorTimeUnit.FootPerMillisecondPerMicrosecond, "FeetPerMillisecondPerMicrosecond", BaseUnits.Undefined),
                    new UnitInfo<KFactorTimeUnit>(KFactorTimeUnit.FootPerMillisecondPerMillisecond, "FeetPerMillisecondPerMillisecond", BaseUnits.Undefined),
                    new UnitInfo<KFactorTimeUnit>(KFactorTimeUnit.FootPerMillisecondPerSecond, "FeetPerMillisecondPerSecond", BaseUnits.Undefined),
                    new UnitInfo<KFactorTimeUnit>(KFactorTimeUnit.FootPerSecondPerMicrosecond, "FeetPerSecondPerMicrosecond", BaseUnits.Undefined),
                    new UnitInfo<KFactorTimeUnit>(KFactorTimeUnit.FootPerSecondPerMillisecond, "FeetPerSecondPerMillisecond", BaseUnits.Undefined),
                    new UnitInfo<KFactorTimeUnit>(KFactorTimeUnit.FootPerSecondPerSecond, "FeetPerSecondPerSecond", BaseUnits.Undefined),
                    new UnitInfo<KFactorTimeUnit>(KFactorTimeUnit.MeterPerMillisecondPerMicrosecond, "MetersPerMillisecondPerMicrosecond", BaseUnits.Undefined),
                    new UnitInfo<KFactorTimeUnit>(KFactorTimeUnit.MeterPerMillisecondPerMillisecond, "MetersPerMillisecondPerMillisecond", BaseUnits.Undefined),
                    new UnitInfo<KFactorTimeUnit>(KFactorTimeUnit.MeterPerMillisecondPerSecond, "MetersPerMillisecondPerSecond", BaseUnits.Undefined),
                    new UnitInfo<KFactorTimeUnit>(KFactorTimeUnit.MeterPerSecondPerMicrosecond, "MetersPerSecondPerMicrosecond", BaseUnits.Undefined),
                    new UnitInfo<KFactorTimeUnit>(KFactorTimeUnit.MeterPerSecondPerMillisecond, "MetersPerSecondPerMillisecond", BaseUnits.Undefined),
                    new UnitInfo<KFactorTimeUnit>(KFactorTimeUnit.MeterPerSecondPerSecond, "MetersPerSecondPerSecond", BaseUnits.Undefined),
                    new UnitInfo<KFactorTimeUnit>(KFactorTimeUnit.MeterPerSecondSquared, "MetersPerSecondSquared", BaseUnits.Undefined),
                },
                BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        ///     Creates the quantity with a value in the <see cref="BaseUnit"/>.
        /// </summary>
        /// <param name="value">The value to construct this quantity with.</param>
        /// <param name="unit">The unit representation to construct this quantity with.</param>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public KFactorTime(double value, KFactorTimeUnit unit)
        {
            if(unit == KFactorTimeUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        ///     Creates the quantity with a value in the base unit representation for the specified unit system.
        /// </summary>
        /// <param name="value">The value to construct this quantity with.</param>
        /// <param name="unitSystem">The unit system to create the quantity with.</param>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        /// <exception cref="ArgumentNullException">If unitSystem is null.</exception>
        /// <exception cref="ArgumentException">If no units were found for the given BaseUnits.</exception>
        public KFactorTime(double value, UnitSystem unitSystem)
        {
            if(unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));

            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = firstUnitInfo != null ? firstUnitInfo.Value : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        #region Static Properties

        /// <summary>
        ///     Information about this quantity type, such as unit names and conversion factors.
        /// </summary>
        public static QuantityInfo<KFactorTimeUnit> Info { get; }

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     The base unit of KFactorTime, which is MeterPerSecondSquared. All conversions go via this value.
        /// </summary>
        public static KFactorTimeUnit BaseUnit { get; }

        /// <summary>
        ///     Represents the largest possible value of KFactorTime
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static KFactorTime MaxValue { get; }

        /// <summary>
        ///     Represents the smallest possible value of KFactorTime
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static KFactorTime MinValue { get; }

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///     All units of measurement for the KFactorTime quantity.
        /// </summary>
        public static KFactorTimeUnit[] Units { get; }

        /// <summary>Gets an instance of this quantity with a value of 0 in the base unit MeterPerSecondSquared.</summary>
        public static KFactorTime Zero { get; }

        #endregion

        #region Properties

        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        public double Value => _value;
        QuantityValue IQuantity.Value => _value;

        Enum IQuantity.Unit => Unit;

        /// <summary>
        ///     The unit this quantity was constructed with -or- <see cref="BaseUnit" /> if default ctor was used.
        /// </summary>
        public KFactorTimeUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <summary>
        ///     Information about this quantity type.
        /// </summary>
        public QuantityInfo<KFactorTimeUnit> QuantityInfo => Info;

        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        public QuantityType Type => QuantityType.Undefined;

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public BaseDimensions Dimensions => BaseDimensions;

        /// <summary>
        ///     Get KFactorTime in FeetPerMillisecondPerMicrosecond.
        /// </summary>
        public double FeetPerMillisecondPerMicrosecond => As(KFactorTimeUnit.FootPerMillisecondPerMicrosecond);

        /// <summary>
        ///     Get KFactorTime in FeetPerMillisecondPerMillisecond.
        /// </summary>
        public double FeetPerMillisecondPerMillisecond => As(KFactorTimeUnit.FootPerMillisecondPerMillisecond);

        /// <summary>
        ///     Get KFactorTime in FeetPerMillisecondPerSecond.
        /// </summary>
        public double FeetPerMillisecondPerSecond => As(KFactorTimeUnit.FootPerMillisecondPerSecond);

        /// <summary>
        ///     Get KFactorTime in FeetPerSecondPerMicrosecond.
        /// </summary>
        public double FeetPerSecondPerMicrosecond => As(KFactorTimeUnit.FootPerSecondPerMicrosecond);

        /// <summary>
        ///     Get KFactorTime in FeetPerSecondPerMillisecond.
        /// </summary>
        public double FeetPerSecondPerMillisecond => As(KFactorTimeUnit.FootPerSecondPerMillisecond);

        /// <summary>
        ///     Get KFactorTime in FeetPerSecondPerSecond.
        /// </summary>
        public double FeetPerSecondPerSecond => As(KFactorTimeUnit.FootPerSecondPerSecond);

        /// <summary>
        ///     Get KFactorTime in MetersPerMillisecondPerMicrosecond.
        /// </summary>
        public double MetersPerMillisecondPerMicrosecond => As(KFactorTimeUnit.MeterPerMillisecondPerMicrosecond);

        /// <summary>
        ///     Get KFactorTime in MetersPerMillisecondPerMillisecond.
        /// </summary>
        public double MetersPerMillisecondPerMillisecond => As(KFactorTimeUnit.MeterPerMillisecondPerMillisecond);

        /// <summary>
        ///     Get KFactorTime in MetersPerMillisecondPerSecond.
        /// </summary>
        public double MetersPerMillisecondPerSecond => As(KFactorTimeUnit.MeterPerMillisecondPerSecond);

        /// <summary>
        ///     Get KFactorTime in MetersPerSecondPerMicrosecond.
        /// </summary>
        public double MetersPerSecondPerMicrosecond => As(KFactorTimeUnit.MeterPerSecondPerMicrosecond);

        /// <summary>
        ///     Get KFactorTime in MetersPerSecondPerMillisecond.
        /// </summary>
        public double MetersPerSecondPerMillisecond => As(KFactorTimeUnit.MeterPerSecondPerMillisecond);

        /// <summary>
        ///     Get KFactorTime in MetersPerSecondPerSecond.
        /// </summary>
        public double MetersPerSecondPerSecond => As(KFactorTimeUnit.MeterPerSecondPerSecond);

        /// <summary>
        ///     Get KFactorTime in MetersPerSecondSquared.
        /// </summary>
        public double MetersPerSecondSquared => As(KFactorTimeUnit.MeterPerSecondSquared);

        IQuantity IQuantity.ToUnit(Enum unit)
        {
            if(!(unit is KFactorTimeUnit unitAsKFactorTimeUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(KFactorTimeUnit)} is supported.", nameof(unit));

            return ToUnit(unitAsKFactorTimeUnit);
        }

        /// <summary>
        ///     Creates an instance of the quantity with the default unit representation for the specified unit system.
        /// </summary>
        /// <exception cref="ArgumentNullException">If unitSystem is null.</exception>
        /// <exception cref="ArgumentException">If no units were found for the given BaseUnits.</exception>
        public KFactorTime ToUnit(UnitSystem unitSystem)
        {
            if(unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));

            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            return firstUnitInfo != null ? ToUnit(firstUnitInfo.Value) : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        IQuantity<KFactorTimeUnit> IQuantity<KFactorTimeUnit>.ToUnit(KFactorTimeUnit unit) => ToUnit(unit);

        IQuantity<KFactorTimeUnit> IQuantity<KFactorTimeUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(KFactorTimeUnit unit) => GetAbbreviation(unit, null);

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(KFactorTimeUnit unit, IFormatProvider? provider)
            => UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);

        #endregion

        #region Static Methods

        /// <summary>
        ///     Get <see cref="KFactorTime" /> from <see cref="KFactorTimeUnit.FootPerMillisecondPerMicrosecond" />.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static KFactorTime FromFeetPerMillisecondPerMicrosecond(QuantityValue feetpermillisecondpermicrosecond)
        {
            double value = (double) feetpermillisecondpermicrosecond;
            return new KFactorTime(value, KFactorTimeUnit.FootPerMillisecondPerMicrosecond);
        }

        /// <summary>
        ///     Get <see cref="KFactorTime" /> from <see cref="KFactorTimeUnit.FootPerMillisecondPerMillisecond" />.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static KFactorTime FromFeetPerMillisecondPerMillisecond(QuantityValue feetpermillisecondpermillisecond)
        {
            double value = (double) feetpermillisecondpermillisecond;
            return new KFactorTime(value, KFactorTimeUnit.FootPerMillisecondPerMillisecond);
        }

        /// <summary>
        ///     Get <see cref="KFactorTime" /> from <see cref="KFactorTimeUnit.FootPerMillisecondPerSecond" />.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static KFactorTime FromFeetPerMillisecondPerSecond(QuantityValue feetpermillisecondpersecond)
        {
            double value = (double) feetpermillisecondpersecond;
            return new KFactorTime(value, KFactorTimeUnit.FootPerMillisecondPerSecond);
        }

        /// <summary>
        ///     Get <see cref="KFactorTime" /> from <see cref="KFactorTimeUnit.FootPerSecondPerMicrosecond" />.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static KFactorTime FromFeetPerSecondPerMicrosecond(QuantityValue feetpersecondpermicrosecond)
        {
            double value = (double) feetpersecondpermicrosecond;
            return new KFactorTime(value, KFactorTimeUnit.FootPerSecondPerMicrosecond);
        }

        /// <summary>
        ///     Get <see cref="KFactorTime" /> from <see cref="KFactorTimeUnit.FootPerSecondPerMillisecond" />.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static KFactorTime FromFeetPerSecondPerMillisecond(QuantityValue feetpersecondpermillisecond)
        {
            double value = (double) feetpersecondpermillisecond;
            return new KFactorTime(value, KFactorTimeUnit.FootPerSecondPerMillisecond);
        }

        /// <summary>
        ///     Get <see cref="KFactorTime" /> from <see cref="KFactorTimeUnit.FootPerSecondPerSecond" />.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static KFactorTime FromFeetPerSecondPerSecond(QuantityValue feetpersecondpersecond)
        {
            double value = (double) feetpersecondpersecond;
            return new KFactorTime(value, KFactorTimeUnit.FootPerSecondPerSecond);
        }

        /// <summary>
        ///     Get <see cref="KFactorTime" /> from <see cref="KFactorTimeUnit.MeterPerMillisecondPerMicrosecond" />.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static KFactorTime FromMetersPerMillisecondPerMicrosecond(QuantityValue meterspermillisecondpermicrosecond)
        {
            double value = (double) meterspermillisecondpermicrosecond;
            return new KFactorTime(value, KFactorTimeUnit.MeterPerMillisecondPerMicrosecond);
        }

        /// <summary>
        ///     Get <see cref="KFactorTime" /> from <see cref="KFactorTimeUnit.MeterPerMillisecondPerMillisecond" />.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static KFactorTime FromMetersPerMillisecondPerMillisecond(QuantityValue meterspermillisecondpermillisecond)
        {
            double value = (double) meterspermillisecondpermillisecond;
            return new KFactorTime(value, KFactorTimeUnit.MeterPerMillisecondPerMillisecond);
        }

        /// <summary>
        ///     Get <see cref="KFactorTime" /> from <see cref="KFactorTimeUnit.MeterPerMillisecondPerSecond" />.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static KFactorTime FromMetersPerMillisecondPerSecond(QuantityValue meterspermillisecondpersecond)
        {
            double value = (double) meterspermillisecondpersecond;
            return new KFactorTime(value, KFactorTimeUnit.MeterPerMillisecondPerSecond);
        }

        /// <summary>
        ///     Get <see cref="KFactorTime" /> from <see cref="KFactorTimeUnit.MeterPerSecondPerMicrosecond" />.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static KFactorTime FromMetersPerSecondPerMicrosecond(QuantityValue meterspersecondpermicrosecond)
        {
            double value = (double) meterspersecondpermicrosecond;
            return new KFactorTime(value, KFactorTimeUnit.MeterPerSecondPerMicrosecond);
        }

        /// <summary>
        ///     Get <see cref="KFactorTime" /> from <see cref="KFactorTimeUnit.MeterPerSecondPerMillisecond" />.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static KFactorTime FromMetersPerSecondPerMillisecond(QuantityValue meterspersecondpermillisecond)
        {
            double value = (double) meterspersecondpermillisecond;
            return new KFactorTime(value, KFactorTimeUnit.MeterPerSecondPerMillisecond);
        }

        /// <summary>
        ///     Get <see cref="KFactorTime" /> from <see cref="KFactorTimeUnit.MeterPerSecondPerSecond" />.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static KFactorTime FromMetersPerSecondPerSecond(QuantityValue meterspersecondpersecond)
        {
            double value = (double) meterspersecondpersecond;
            return new KFactorTime(value, KFactorTimeUnit.MeterPerSecondPerSecond);
        }

        /// <summary>
        ///     Get <see cref="KFactorTime" /> from <see cref="KFactorTimeUnit.MeterPerSecondSquared" />.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static KFactorTime FromMetersPerSecondSquared(QuantityValue meterspersecondsquared)
        {
            double value = (double) meterspersecondsquared;
            return new KFactorTime(value, KFactorTimeUnit.MeterPerSecondSquared);
        }

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="KFactorTimeUnit" /> to <see cref="KFactorTime" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>KFactorTime unit value.</returns>
        public static KFactorTime From(QuantityValue value, KFactorTimeUnit fromUnit)
        {
            return new KFactorTime((double)value, fromUnit);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;value&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <exception cref="ArgumentNullException">If str is null.</exception>
        public static KFactorTime Parse(string str) => Parse(str, null);

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;value&gt; &lt;unit&gt;".
        ///     Eg. Length.Parse("5.5 m", new CultureInfo("en-US"))
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.
        /// </param>
        /// <exception cref="ArgumentNullException">If str is null.</exception>
        /// <exception cref="ArgumentException">
        ///     Expected string to have one or two pairs of quantity and unit in the format
        ///     "&lt;quantity&gt; &lt;unit&gt;". Eg. Length.Parse("5.5 m", new CultureInfo("en-US"))
        /// </exception>
        /// <exception cref="UnitsNetException">
        ///     If anything else goes wrong, typically due to a bug or unhandled case.
        ///     We wrap exceptions in <see cref="UnitsNetException" /> to allow you to distinguish
        ///     Units.NET exceptions from other exceptions.
        /// </exception>
        public static KFactorTime Parse(string str, IFormatProvider? provider) =>
            QuantityParser.Default.Parse<KFactorTime, KFactorTimeUnit>(str, provider, From);

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;value&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns><c>True</c> if successful.</returns>
        public static bool TryParse(string? str, out KFactorTime result) => TryParse(str, null, out result);

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;value&gt; &lt;unit&gt;".
        ///     Eg. Length.Parse("5.5 m", new CultureInfo("en-US"))
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.
        /// </param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns><c>True</c> if successful.</returns>
        public static bool TryParse(string? str, IFormatProvider? provider, out KFactorTime result) =>
            QuantityParser.Default.TryParse<KFactorTime, KFactorTimeUnit>(str, provider, From, out result);

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <exception cref="ArgumentNullException">If str is null.</exception>
        public static KFactorTimeUnit ParseUnit(string str) => ParseUnit(str, null);

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <exception cref="ArgumentNullException">If str is null.</exception>
        /// <exception cref="UnitsNetException">
        ///     If anything else goes wrong, typically due to a bug or unhandled case.
        ///     We wrap exceptions in <see cref="UnitsNetException" /> to allow you to distinguish
        ///     Units.NET exceptions from other exceptions.
        /// </exception>
        public static KFactorTimeUnit ParseUnit(string str, IFormatProvider? provider) => UnitParser.Default.Parse<KFactorTimeUnit>(str, provider);

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="unit">Resulting unit if successful.</param>
        /// <returns><c>True</c> if successful.</returns>
        public static bool TryParseUnit(string? str, out KFactorTimeUnit unit) => TryParseUnit(str, null, out unit);

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <param name="unit">Resulting unit if successful.</param>
        /// <returns><c>True</c> if successful.</returns>
        public static bool TryParseUnit(string? str, IFormatProvider? provider, out KFactorTimeUnit unit) => UnitParser.Default.TryParse<KFactorTimeUnit>(str, provider, out unit);

        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static KFactorTime operator -(KFactorTime right)
        {
            return new KFactorTime(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="KFactorTime" /> by adding <see cref="KFactorTime" />.</summary>
        public static KFactorTime operator +(KFactorTime left, KFactorTime right)
        {
            return new KFactorTime(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="KFactorTime" /> by subtracting <see cref="KFactorTime" />.</summary>
        public static KFactorTime operator -(KFactorTime left, KFactorTime right)
        {
            return new KFactorTime(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="KFactorTime" /> by multiplying value with a <see cref="Double" />.</summary>
        public static KFactorTime operator *(double left, KFactorTime right)
        {
            return new KFactorTime(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="KFactorTime" /> by multiplying value with a <see cref="Double" />.</summary>
        public static KFactorTime operator *(KFactorTime left, double right)
        {
            return new KFactorTime(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="KFactorTime" /> by dividing value by a <see cref="Double" />.</summary>
        public static KFactorTime operator /(KFactorTime left, double right)
        {
            return new KFactorTime(left.Value / right, left.Unit);
        }

        /// <summary>Get dimensionless ratio from dividing <see cref="KFactorTime" /> by <see cref="KFactorTime" />.</summary>
        public static double operator /(KFactorTime left, KFactorTime right)
        {
            return left.MetersPerSecondSquared / right.MetersPerSecondSquared;
        }

        #endregion

        #region Equality / IComparable

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(KFactorTime left, KFactorTime right)
        {
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(KFactorTime left, KFactorTime right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(KFactorTime left, KFactorTime right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(KFactorTime left, KFactorTime right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(KFactorTime left, KFactorTime right)
        {
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(KFactorTime left, KFactorTime right)
        {
            return !(left == right);
        }

        /// <inheritdoc />
        public int CompareTo(object? obj)
        {
            if(obj is null) throw new ArgumentNullException(nameof(obj));
            if(!(obj is KFactorTime objKFactorTime)) throw new ArgumentException("Expected type KFactorTime.", nameof(obj));
            return CompareTo(objKFactorTime);
        }

        /// <inheritdoc />
        public int CompareTo(KFactorTime other)
        {
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <summary>
        ///     Returns true if objects are equal in value. Only objects of the same type can be equal.
        /// </summary>
        /// <param name="obj">The object to compare to.</param>
        /// <returns>
        ///     True if objects are equal in value. Only objects of the same type can be equal.
        /// </returns>
        public override bool Equals(object? obj)
        {
            if(obj is null || !(obj is KFactorTime objKFactorTime))
                return false;

            return Equals(objKFactorTime);
        }

        /// <summary>
        ///     Returns true if objects are equal in value, using the current unit.
        /// </summary>
        /// <param name="other">An object to compare to.</param>
        /// <returns>
        ///     True if both objects represent the same value in the same unit.
        /// </returns>
        public bool Equals(KFactorTime other)
        {
            return _value.Equals(other.GetValueAs(this.Unit));
        }

        /// <summary>
        ///     Compare equality to another QuantityType, within the given absolute or relative tolerance.
        /// </summary>
        /// <param name="other">The other quantity to compare to.</param>
        /// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
        /// <param name="comparisonType">The comparison type: either relative or absolute.</param>
        /// <returns>
        ///     True if the absolute difference between the two values is not greater than the specified relative or
        ///     absolute tolerance.
        /// </returns>
        public bool Equals(KFactorTime other, double tolerance, ComparisonType comparisonType)
        {
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");

            double thisValue = this.Value;
            double otherValueInThisUnits = other.As(this.Unit);

            return Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
        }

        /// <inheritdoc />
        bool IQuantity.Equals(IQuantity other, IQuantity tolerance)
        {
            return other is KFactorTime otherKFactorTime && tolerance is KFactorTime toleranceKFactorTime && Math.Abs(Value - otherKFactorTime.As(Unit)) <= toleranceKFactorTime.As(Unit);
        }

        /// <summary>
        ///     Returns the hash code for this instance.
        /// </summary>
        /// <returns>
        ///     A 32-bit signed integer that is the hash code for this instance.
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
        public double As(KFactorTimeUnit unit) => Convert.ToDouble(Unit == unit ? Value : GetValueAs(unit));

        /// <summary>
        ///     Convert to the value of the default unit representation in <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>Value converted to the default unit of the specified unit system.</returns>
        /// <exception cref="ArgumentNullException">If unitSystem is null.</exception>
        /// <exception cref="ArgumentException">If no units were found for the given BaseUnits.</exception>
        public double As(UnitSystem unitSystem)
        {
            if(unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));

            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            return firstUnitInfo != null ? As(firstUnitInfo.Value) : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        double IQuantity.As(Enum unit)
        {
            if(!(unit is KFactorTimeUnit unitAsKFactorTimeUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(KFactorTimeUnit)} is supported.", nameof(unit));

            return As(unitAsKFactorTimeUnit);
        }

        /// <summary>
        ///     Converts this KFactorTime to another KFactorTime with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A KFactorTime with the specified unit.</returns>
        public KFactorTime ToUnit(KFactorTimeUnit unit)
        {
            var convertedValue = GetValueAs(unit);
            return new KFactorTime(convertedValue, unit);
        }

        /// <summary>
        ///     Get value in <see cref="BaseUnit" />.
        /// </summary>
        private double GetValueInBaseUnit()
        {
            switch (Unit)
            {
                case KFactorTimeUnit.FootPerMillisecondPerMicrosecond: return _value*0.3048/1e-9;
                case KFactorTimeUnit.FootPerMillisecondPerMillisecond: return _value*0.3048/1e-6;
                case KFactorTimeUnit.FootPerMillisecondPerSecond: return _value*0.3048/0.001;
                case KFactorTimeUnit.FootPerSecondPerMicrosecond: return (_value*0.3048/1)/1e-6;
                case KFactorTimeUnit.FootPerSecondPerMillisecond: return (_value*0.3048/1)/0.001;
                case KFactorTimeUnit.FootPerSecondPerSecond: return _value*0.3048/1;
                case KFactorTimeUnit.MeterPerMillisecondPerMicrosecond: return _value/1e-9;
                case KFactorTimeUnit.MeterPerMillisecondPerMillisecond: return _value/1e-6;
                case KFactorTimeUnit.MeterPerMillisecondPerSecond: return _value/0.001;
                case KFactorTimeUnit.MeterPerSecondPerMicrosecond: return (_value/1)/1e-6;
                case KFactorTimeUnit.MeterPerSecondPerMillisecond: return (_value/1)/0.001;
                case KFactorTimeUnit.MeterPerSecondPerSecond: return _value/1;
                case KFactorTimeUnit.MeterPerSecondSquared: return _value;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        internal KFactorTime ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new KFactorTime(baseUnitValue, BaseUnit);
        }

        private double GetValueAs(KFactorTimeUnit unit)
        {
            if(Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch (unit)
            {
                case KFactorTimeUnit.FootPerMillisecondPerMicrosecond: return baseUnitValue/0.3048*1e-9;
                case KFactorTimeUnit.FootPerMillisecondPerMillisecond: return baseUnitValue/0.3048*1e-6;
                case KFactorTimeUnit.FootPerMillisecondPerSecond: return baseUnitValue/0.3048*0.001;
                case KFactorTimeUnit.FootPerSecondPerMicrosecond: return (baseUnitValue/1)/0.3048*1e-6;
                case KFactorTimeUnit.FootPerSecondPerMillisecond: return (baseUnitValue/1)/0.3048*0.001;
                case KFactorTimeUnit.FootPerSecondPerSecond: return (baseUnitValue/1)/0.3048;
                case KFactorTimeUnit.MeterPerMillisecondPerMicrosecond: return baseUnitValue*1e-9;
                case KFactorTimeUnit.MeterPerMillisecondPerMillisecond: return baseUnitValue*1e-6;
                case KFactorTimeUnit.MeterPerMillisecondPerSecond: return baseUnitValue*0.001;
                case KFactorTimeUnit.MeterPerSecondPerMicrosecond: return (baseUnitValue*1)*1e-6;
                case KFactorTimeUnit.MeterPerSecondPerMillisecond: return (baseUnitValue*1)*0.001;
                case KFactorTimeUnit.MeterPerSecondPerSecond: return baseUnitValue*1;
                case KFactorTimeUnit.MeterPerSecondSquared: return baseUnitValue;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        #endregion

        #region ToString Methods

        /// <summary>
        ///     Get default string representation of value and unit.
        /// </summary>
        public override string ToString()
        {
            return ToString("g");
        }

        /// <summary>
        ///     Get default string representation of value and unit using the specified format provider.
        /// </summary>
        /// <param name="provider">
        ///     Format to use for localization and number formatting. Defaults to
        ///     <see cref="CultureInfo.CurrentUICulture" /> if null.
        /// </param>
        public string ToString(IFormatProvider? provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        ///     Get string representation of value and unit using the specified format provider.
        /// </summary>
        /// <param name="provider">
        ///     Format to use for localization and number formatting. Defaults to
        ///     <see cref="CultureInfo.CurrentUICulture" /> if null.
        /// </param>
        /// <param name="significantDigitsAfterRadix">
        ///     The number of significant digits after the radix point.
        /// </param>
        /// <example>
        ///     Using five significant digits after the radix.
        ///     <code>quantity.ToString(provider, 5);</code>
        /// </example>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider? provider, int significantDigitsAfterRadix)
        {
            var value = Convert.ToDouble(Value);
            string format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);

            return ToString(provider, format);
        }

        /// <summary>
        ///     Get string representation of value and unit using the specified format provider.
        /// </summary>
        /// <param name="provider">
        ///     Format to use for localization and number formatting. Defaults to
        ///     <see cref="CultureInfo.CurrentUICulture" /> if null.
        /// </param>
        /// <param name="format">
        ///     String format to use in formatting string. Does not support the unit formatting option, as this is handled
        ///     individually by this library for each UnitType.
        /// </param>
        /// <param name="args">Arguments for string format</param>
        /// <exception cref="ArgumentNullException">If <paramref name="format" /> is null.</exception>
        /// <exception cref="ArgumentException">If <paramref name="format" /> is empty or consists of only white-spaces.</exception>
        /// <exception cref="FormatException">
        ///     If <paramref name="format" /> is invalid.
        ///     -or-
        ///     When args do not contain sufficient arguments for string format.
        /// </exception>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider? provider, string format, params object[] args)
        {
            if(format == null) throw new ArgumentNullException(nameof(format));
            if(args == null) throw new ArgumentNullException(nameof(args));

            provider = provider ?? CultureInfo.CurrentUICulture;

            var value = Convert.ToDouble(Value);
            var formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
            return string.Format(provider, format, formatArgs);
        }

        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="format">
        ///     The format string. Defaults to "g" if null or empty.
        ///     or empty.
        ///     + standard format
        ///     Full - general number display including all significant digits. Units more closesly match the SI standard. Examples are 1.55
        ///     kilojoules per mole and 54.32 kelvin per watt.
        ///     Abbreviated - general number display with limited digits. Units more closely match the SI standard. Examples are 2.2 kJ/mol
        ///     and 9.9 K/W.
        ///     + types of argument
        ///     s1, s2, s3,... ; s gives the number of significant digits after radix to show. We default to show everything. Implies
        ///     general. - IMPLEMENTED
        ///     r1, r2, r3... ; r gives the number of digits to round to before the radix to show. Implies fixed display. - NOT YET
        ///     IMPLEMENTED
        ///     g - general. - IMPLEMENTED
        ///     f - fixed display. - NOT YET IMPLEMENTED
        ///     + combination format example
        ///     gs3f - Fixed display. Include 3 significant digits and everything before the radix. - NOT YET IMPLEMENTED
        /// </param>
        public string ToString(string? format)
        {
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="format">
        ///     The format string. Defaults to "g" if null or empty.
        ///     or empty.
        ///     + standard format
        ///     Full - general number display including all significant digits. Units more closesly match the SI standard. Examples are 1.55
        ///     kilojoules per mole and 54.32 kelvin per watt.
        ///     Abbreviated - general number display with limited digits. Units more closely match the SI standard. Examples are 2.2 kJ/mol
        ///     and 9.9 K/W.
        ///     + types of argument
        ///     s1, s2, s3,... ; s gives the number of significant digits after radix to show. We default to show everything. Implies
        ///     general. - IMPLEMENTED
        ///     r1, r2, r3... ; r gives the number of digits to round to before the radix to show. Implies fixed display. - NOT YET
        ///     IMPLEMENTED
        ///     g - general. - IMPLEMENTED
        ///     f - fixed display. - NOT YET IMPLEMENTED
        ///     + combination format example
        ///     gs3f - Fixed display. Include 3 significant digits and everything before the radix. - NOT YET IMPLEMENTED
        /// </param>
        /// <param name="provider">
        ///     Format to use for localization and number formatting. Defaults to
        ///     <see cref="CultureInfo.CurrentUICulture" /> if null.
        /// </param>
        public string ToString(string? format, IFormatProvider? provider)
        {
            return QuantityFormatter.Format(this, format, provider);
        }
        #endregion

        #region IConvertible Members

        /// <summary>
        ///     <inheritdoc />
        /// </summary>
        TypeCode IConvertible.GetTypeCode() => TypeCode.Object;

        /// <summary>Converts the value of the current KFactorTime object to a Boolean value based on the conversion table for the numeric type of the unit value.</summary>
        /// <returns>A Boolean value equal to Value.</returns>
        /// <param name="provider">
        ///     Not supported. Pass 'null'.
        /// </param>
        bool IConvertible.ToBoolean(IFormatProvider? provider)
        {
            throw new InvalidCastException($"Converting {typeof(KFactorTime)} to bool is not supported.");
        }

        /// <summary>Converts the value of the current KFactorTime object to an 8-bit unsigned integer.</summary>
        /// <returns>An 8-bit unsigned integer equal to Value.</returns>
        /// <param name="provider">
        ///     Not supported. Pass 'null'.
        /// </param>
        byte IConvertible.ToByte(IFormatProvider? provider) => Convert.ToByte(_value);

        /// <summary>Converts the value of the current KFactorTime object to a Unicode character.</summary>
        /// <returns />
        /// <param name="provider">
        ///     Not supported. Pass 'null'.
        /// </param>
        char IConvertible.ToChar(IFormatProvider? provider)
        {
            throw new InvalidCastException($"Converting {typeof(KFactorTime)} to char is not supported.");
        }

        /// <summary>Converts the value of the current KFactorTime object to a DateTime object.</summary>
        /// <returns />
        /// <param name="provider">
        ///     Not supported. Pass 'null'.
        /// </param>
        DateTime IConvertible.ToDateTime(IFormatProvider? provider)
        {
            throw new InvalidCastException($"Converting {typeof(KFactorTime)} to DateTime is not supported.");
        }

        /// <summary>Converts the value of the current KFactorTime object to a Decimal number.</summary>
        /// <returns>A Decimal number equal to Value.</returns>
        /// <param name="provider">
        ///     Not supported. Pass 'null'.
        /// </param>
        decimal IConvertible.ToDecimal(IFormatProvider? provider) => Convert.ToDecimal(_value);

        /// <summary>Converts the value of the current KFactorTime object to a double-precision floating-point number.</summary>
        /// <returns>A double-precision floating-point number equal to Value.</returns>
        /// <param name="provider">
        ///     Not supported. Pass 'null'.
        /// </param>
        double IConvertible.ToDouble(IFormatProvider? provider) => Convert.ToDouble(_value);

        /// <summary>Converts the value of the current KFactorTime object to a 16-bit signed integer.</summary>
        /// <returns>A 16-bit signed integer equal to Value.</returns>
        /// <param name="provider">
        ///     Not supported. Pass 'null'.
        /// </param>
        short IConvertible.ToInt16(IFormatProvider? provider) => Convert.ToInt16(_value);

        /// <summary>Converts the value of the current KFactorTime object to a 32-bit signed integer.</summary>
        /// <returns>A 32-bit signed integer equal to Value.</returns>
        /// <param name="provider">
        ///     Not supported. Pass 'null'.
        /// </param>
        int IConvertible.ToInt32(IFormatProvider? provider) => Convert.ToInt32(_value);

        /// <summary>Converts the value of the current KFactorTime object to a 64-bit signed integer.</summary>
        /// <returns>A 64-bit signed integer equal to Value.</returns>
        /// <param name="provider">
        ///     Not supported. Pass 'null'.
        /// </param>
        long IConvertible.ToInt64(IFormatProvider? provider) => Convert.ToInt64(_value);

        /// <summary>Converts the value of the current KFactorTime object to an 8-bit signed integer.</summary>
        /// <returns>An 8-bit signed integer equal to Value.</returns>
        /// <param name="provider">
        ///     Not supported. Pass 'null'.
        /// </param>
        sbyte IConvertible.ToSByte(IFormatProvider? provider) => Convert.ToSByte(_value);

        /// <summary>Converts the value of the current KFactorTime object to a single-precision floating-point number.</summary>
        /// <returns>A single-precision floating-point number equal to Value.</returns>
        /// <param name="provider">
        ///     Not supported. Pass 'null'.
        /// </param>
        float IConvertible.ToSingle(IFormatProvider? provider) => Convert.ToSingle(_value);

        /// <summary>Converts the value of the current KFactorTime object to its equivalent string representation.</summary>
        /// <returns>The string representation of the Value and unit.</returns>
        /// <param name="provider">Format to use for culture specific translation of unit name.</param>
        string IConvertible.ToString(IFormatProvider? provider) => ToString("g", provider);

        /// <summary>Converts the value of the current KFactorTime object to a .NET Framework type.</summary>
        /// <returns>
        /// <para>
        ///     An object of conversionType: KFactorTime -or- <see cref="KFactorTimeUnit"/> -or-
        ///     <see cref="QuantityType"/> -or- <see cref="QuantityInfo"/> -or-
        ///     <see cref="BaseDimensions"/>.
        /// </para>
        /// </returns>
        /// <param name="conversionType">The type to which to convert the KFactorTime object.</param>
        /// <param name="provider">
        /// Format to use if conversionType is <see cref="KFactorTimeUnit"/> and culture specific translation of
        /// unit name. Not used for other conversion types.
        /// </param>
        object IConvertible.ToType(Type conversionType, IFormatProvider? provider)
        {
            if (conversionType == typeof(KFactorTime)) return this;
            else if (conversionType == typeof(KFactorTimeUnit)) return Unit;
            else if (conversionType == typeof(QuantityType)) return KFactorTime.QuantityType;
            else if (conversionType == typeof(QuantityInfo)) return Info;
            else if (conversionType == typeof(BaseDimensions)) return BaseDimensions;
            else
                throw new InvalidCastException($"Converting {typeof(KFactorTime)} to {conversionType} is not supported.");
        }

        /// <summary>Converts the value of the current KFactorTime object to a 16-bit unsigned integer.</summary>
        /// <returns>A 16-bit unsigned integer equal to Value.</returns>
        /// <param name="provider">
        ///     Not supported. Pass 'null'.
        /// </param>
        ushort IConvertible.ToUInt16(IFormatProvider? provider) => Convert.ToUInt16(_value);

        /// <summary>Converts the value of the current KFactorTime object to a 32-bit unsigned integer.</summary>
        /// <returns>A 32-bit unsigned integer equal to Value.</returns>
        /// <param name="provider">
        ///     Not supported. Pass 'null'.
        /// </param>
        uint IConvertible.ToUInt32(IFormatProvider? provider) => Convert.ToUInt32(_value);

        /// <summary>Converts the value of the current KFactorTime object to a 64-bit unsigned integer.</summary>
        /// <returns>A 64-bit unsigned integer equal to Value.</returns>
        /// <param name="provider">
        ///     Not supported. Pass 'null'.
        /// </param>
        ulong IConvertible.ToUInt64(IFormatProvider? provider) => Convert.ToUInt64(_value);

        #endregion
    }
}
