using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
using UnitsNet;
using UnitsNet.InternalHelpers;

#nullable enable

// ReSharper disable once CheckNamespace

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities {
    /// <inheritdoc />
    /// <summary>
    /// In a given structure, it is the fractional change in some linear dimension or in volume per degree temperature change, usually specified at a given temperature for a material or object of specified length.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "BuiltInTypeReferenceStyle",
        Justification = "Okay to not use keyword since long reads more fluent as Int64.")]
    public struct ThermalExpansionCoefficient : IQuantity<ThermalExpansionCoefficientUnit>, IFormattable, IComparable,
        IComparable<ThermalExpansionCoefficient>, IConvertible, IEquatable<ThermalExpansionCoefficient> {
        /// <summary>
        /// Held in the unit recorded in _unit, not in the base unit. Anything that reads _value
        /// directly, such as the IConvertible members, gets the number in that unit.
        /// </summary>
        private readonly double _value;

        // Must be set in each constructor that takes a unit.
        private readonly ThermalExpansionCoefficientUnit? _unit;

        /// <summary>
        /// The order matters here. BaseUnit must be assigned before MaxValue, MinValue and Zero are
        /// built from it, and Zero must exist before Info, which takes it as an argument.
        /// </summary>
        static ThermalExpansionCoefficient() {
            BaseUnit = ThermalExpansionCoefficientUnit.PerKelvin;
            MaxValue = new ThermalExpansionCoefficient(double.MaxValue, BaseUnit);
            MinValue = new ThermalExpansionCoefficient(double.MinValue, BaseUnit);
            // Both this static field and the instance Type report Undefined, and Info is built
            // with the same value.
            QuantityType = QuantityType.Undefined;
            // Undefined is left out so that callers enumerating units only see those the
            // conversion switches handle.
            Units = Enum.GetValues(typeof(ThermalExpansionCoefficientUnit))
                .Cast<ThermalExpansionCoefficientUnit>()
                .Except(new ThermalExpansionCoefficientUnit[] {ThermalExpansionCoefficientUnit.Undefined})
                .ToArray();
            Zero = new ThermalExpansionCoefficient(0, BaseUnit);
            // Only the fifth exponent, temperature, is set, to -1, because the quantity is a
            // fractional change per degree of temperature.
            BaseDimensions = new BaseDimensions(0, 0, 0, 0, -1, 0, 0);
            // These entries must list exactly the same units as the switches in GetValueAs and
            // GetValueInBaseUnit. Each is registered with undefined base units.
            Info = new QuantityInfo<ThermalExpansionCoefficientUnit>("ThermalExpansionCoefficient",
                new UnitInfo<ThermalExpansionCoefficientUnit>[] {
                    new UnitInfo<ThermalExpansionCoefficientUnit>(ThermalExpansionCoefficientUnit.OneMillionthPerDegreeCelsius, "OneMillionthsPerDegreeCelsius", BaseUnits.Undefined),
                    new UnitInfo<ThermalExpansionCoefficientUnit>(ThermalExpansionCoefficientUnit.OneMillionthPerDegreeFahrenheit, "OneMillionthsPerDegreeFahrenheit", BaseUnits.Undefined),
                    new UnitInfo<ThermalExpansionCoefficientUnit>(ThermalExpansionCoefficientUnit.OneMillionthPerDegreeRankine, "OneMillionthsPerDegreeRankine", BaseUnits.Undefined),
                    new UnitInfo<ThermalExpansionCoefficientUnit>(ThermalExpansionCoefficientUnit.OneMillionthPerKelvin, "OneMillionthsPerKelvin", BaseUnits.Undefined),
                    new UnitInfo<ThermalExpansionCoefficientUnit>(ThermalExpansionCoefficientUnit.PerDegreeCelsius, "PerDegreeCelsius", BaseUnits.Undefined),
                    new UnitInfo<ThermalExpansionCoefficientUnit>(ThermalExpansionCoefficientUnit.PerDegreeFahrenheit, "PerDegreeFahrenheits", BaseUnits.Undefined),
                    new UnitInfo<ThermalExpansionCoefficientUnit>(ThermalExpansionCoefficientUnit.PerDegreeRankine, "PerDegreeRankines", BaseUnits.Undefined),
                    new UnitInfo<ThermalExpansionCoefficientUnit>(ThermalExpansionCoefficientUnit.PerKelvin, "PerKelvins", BaseUnits.Undefined),
                }, BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        ///     Creates an instance of the quantity with the given unit value.
        /// </summary>
        /// <param name="value">The unit value.</param>
        /// <param name="unit">The unit representation.</param>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity. -or-
        ///     If unit is undefined.
        /// </exception>
        public ThermalExpansionCoefficient(double value, ThermalExpansionCoefficientUnit unit) {
            // Undefined is refused here because the conversion switches have no case for it and
            // would throw later, far from the cause.
            if (unit == ThermalExpansionCoefficientUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            // NaN and infinities are rejected here, and every operator and conversion that builds
            // a new instance goes through this check. A division by zero or an overflow to
            // infinity therefore throws ArgumentException instead of producing an infinite
            // quantity.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        ///     Creates an instance of the quantity with the given unit value (<see cref="Value" />) in the first unit
        ///     matching the base units of the given <see cref="UnitSystem" />.
        /// </summary>
        /// <param name="value">The unit value.</param>
        /// <param name="unitSystem">
        ///     The unit system to assume. Only units matching the base units of the
        ///     <see cref="UnitSystem" /> will be used and other alternatives ignored.
        /// </param>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity. -or-
        ///     If no units are found for the <see cref="BaseUnits" /> of the given <see cref="UnitSystem" />.
        /// </exception>
        public ThermalExpansionCoefficient(double value, UnitSystem unitSystem) {
            if (unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

            // The first matching unit in Info's list is taken, so the order of the UnitInfo
            // entries decides which unit wins when several match.
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            _value = Guard.EnsureValidNumber(value, nameof(value));
            // A struct constructor must assign every field before leaving. The throw expression
            // covers the case where no unit matches, and the value is validated first, so an
            // invalid number is reported before a missing unit.
            _unit = firstUnitInfo?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        #region Static Properties

        /// <summary>
        ///     The <see cref="QuantityInfo{TUnitType}" /> for this quantity.
        /// </summary>
        public static QuantityInfo<ThermalExpansionCoefficientUnit> Info { get; }

        /// <summary>
        ///     The <see cref="BaseDimensions" /> for this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     The base unit of ThermalExpansionCoefficient, which is PerKelvin. All conversions go via this value.
        /// </summary>
        public static ThermalExpansionCoefficientUnit BaseUnit { get; }

        /// <summary>
        ///     Represents the largest possible value of ThermalExpansionCoefficient
        /// </summary>
        [Obsolete(
            "MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static ThermalExpansionCoefficient MaxValue { get; }

        /// <summary>
        ///     Represents the smallest possible value of ThermalExpansionCoefficient
        /// </summary>
        [Obsolete(
            "MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static ThermalExpansionCoefficient MinValue { get; }

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///     All units of measurement for the ThermalExpansionCoefficient quantity.
        /// </summary>
        public static ThermalExpansionCoefficientUnit[] Units { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit PerKelvin.
        /// </summary>
        public static ThermalExpansionCoefficient Zero { get; }

        #endregion

        #region Properties

        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        public double Value => _value;

        QuantityValue IQuantity.Value => _value;

        /// <summary>
        /// The explicit interface member boxes the enum, so generic callers see it only as
        /// System.Enum.
        /// </summary>
        Enum IQuantity.Unit => Unit;

        /// <summary>
        ///     The unit this quantity was constructed with -or- <see cref="BaseUnit" /> if default ctor was used.
        /// </summary>
        public ThermalExpansionCoefficientUnit Unit => _unit.GetValueOrDefault(BaseUnit);
        public QuantityInfo<ThermalExpansionCoefficientUnit> QuantityInfo => Info;

        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        ///     The <see cref="UnitsNet.QuantityType" /> of this quantity.
        /// </summary>
        public QuantityType Type => QuantityType.Undefined;

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public BaseDimensions Dimensions => BaseDimensions;

        /// <summary>
        ///     Get ThermalExpansionCoefficient in OneMillionthsPerDegreeCelsius.
        /// </summary>
        public double OneMillionthsPerDegreeCelsius => As(ThermalExpansionCoefficientUnit.OneMillionthPerDegreeCelsius);

        /// <summary>
        ///     Get ThermalExpansionCoefficient in OneMillionthsPerDegreeFahrenheit.
        /// </summary>
        public double OneMillionthsPerDegreeFahrenheit => As(ThermalExpansionCoefficientUnit.OneMillionthPerDegreeFahrenheit);

        /// <summary>
        ///     Get ThermalExpansionCoefficient in OneMillionthsPerDegreeRankine.
        /// </summary>
        public double OneMillionthsPerDegreeRankine => As(ThermalExpansionCoefficientUnit.OneMillionthPerDegreeRankine);

        /// <summary>
        ///     Get ThermalExpansionCoefficient in OneMillionthsPerKelvin.
        /// </summary>
        public double OneMillionthsPerKelvin => As(ThermalExpansionCoefficientUnit.OneMillionthPerKelvin);

        /// <summary>
        ///     Get ThermalExpansionCoefficient in PerDegreeCelsius.
        /// </summary>
        public double PerDegreeCelsius => As(ThermalExpansionCoefficientUnit.PerDegreeCelsius);

        /// <summary>
        ///     Get ThermalExpansionCoefficient in PerDegreeFahrenheits.
        /// </summary>
        public double PerDegreeFahrenheits => As(ThermalExpansionCoefficientUnit.PerDegreeFahrenheit);

        /// <summary>
        ///     Get ThermalExpansionCoefficient in PerDegreeRankines.
        /// </summary>
        public double PerDegreeRankines => As(ThermalExpansionCoefficientUnit.PerDegreeRankine);

        /// <summary>
        ///     Get ThermalExpansionCoefficient in PerKelvins.
        /// </summary>
        public double PerKelvins => As(ThermalExpansionCoefficientUnit.PerKelvin);

        #endregion

        #region Static Methods

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(ThermalExpansionCoefficientUnit unit) => GetAbbreviation(unit, null);

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(ThermalExpansionCoefficientUnit unit, IFormatProvider? provider) => UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);

        #endregion

        #region Static Factory Methods

        /// <summary>
        ///     Get ThermalExpansionCoefficient from OneMillionthsPerDegreeCelsius.
        /// </summary>
        /// <returns>ThermalExpansionCoefficient unit value.</returns>
        public static ThermalExpansionCoefficient FromOneMillionthsPerDegreeCelsius(QuantityValue onemillionthsperdegreecelsius) {
            // The value is stored as a double, whatever numeric type the caller passed in.
            double value = (double) onemillionthsperdegreecelsius;
            return new ThermalExpansionCoefficient(value, ThermalExpansionCoefficientUnit.OneMillionthPerDegreeCelsius);
        }

        /// <summary>
        ///     Get ThermalExpansionCoefficient from OneMillionthsPerDegreeFahrenheit.
        /// </summary>
        /// <returns>ThermalExpansionCoefficient unit value.</returns>
        public static ThermalExpansionCoefficient FromOneMillionthsPerDegreeFahrenheit(QuantityValue onemillionthsperdegreefahrenheit) {
            double value = (double) onemillionthsperdegreefahrenheit;
            return new ThermalExpansionCoefficient(value, ThermalExpansionCoefficientUnit.OneMillionthPerDegreeFahrenheit);
        }

        /// <summary>
        ///     Get ThermalExpansionCoefficient from OneMillionthsPerDegreeRankine.
        /// </summary>
        /// <returns>ThermalExpansionCoefficient unit value.</returns>
        public static ThermalExpansionCoefficient FromOneMillionthsPerDegreeRankine(QuantityValue onemillionthsperdegreerankine) {
            double value = (double) onemillionthsperdegreerankine;
            return new ThermalExpansionCoefficient(value, ThermalExpansionCoefficientUnit.OneMillionthPerDegreeRankine);
        }

        /// <summary>
        ///     Get ThermalExpansionCoefficient from OneMillionthsPerKelvin.
        /// </summary>
        /// <returns>ThermalExpansionCoefficient unit value.</returns>
        public static ThermalExpansionCoefficient FromOneMillionthsPerKelvin(QuantityValue onemillionthsperkelvin) {
            double value = (double) onemillionthsperkelvin;
            return new ThermalExpansionCoefficient(value, ThermalExpansionCoefficientUnit.OneMillionthPerKelvin);
        }

        /// <summary>
        ///     Get ThermalExpansionCoefficient from PerDegreeCelsius.
        /// </summary>
        /// <returns>ThermalExpansionCoefficient unit value.</returns>
        public static ThermalExpansionCoefficient FromPerDegreeCelsius(QuantityValue perdegreecelsius) {
            double value = (double) perdegreecelsius;
            return new ThermalExpansionCoefficient(value, ThermalExpansionCoefficientUnit.PerDegreeCelsius);
        }

        /// <summary>
        ///     Get ThermalExpansionCoefficient from PerDegreeFahrenheits.
        /// </summary>
        /// <returns>ThermalExpansionCoefficient unit value.</returns>
        public static ThermalExpansionCoefficient FromPerDegreeFahrenheits(QuantityValue perdegreefahrenheits) {
            double value = (double) perdegreefahrenheits;
            return new ThermalExpansionCoefficient(value, ThermalExpansionCoefficientUnit.PerDegreeFahrenheit);
        }

        /// <summary>
        ///     Get ThermalExpansionCoefficient from PerDegreeRankines.
        /// </summary>
        /// <returns>ThermalExpansionCoefficient unit value.</returns>
        public static ThermalExpansionCoefficient FromPerDegreeRankines(QuantityValue perdegreerankines) {
            double value = (double) perdegreerankines;
            return new ThermalExpansionCoefficient(value, ThermalExpansionCoefficientUnit.PerDegreeRankine);
        }

        /// <summary>
        ///     Get ThermalExpansionCoefficient from PerKelvins.
        /// </summary>
        /// <returns>ThermalExpansionCoefficient unit value.</returns>
        public static ThermalExpansionCoefficient FromPerKelvins(QuantityValue perkelvins) {
            double value = (double) perkelvins;
            return new ThermalExpansionCoefficient(value, ThermalExpansionCoefficientUnit.PerKelvin);
        }

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="ThermalExpansionCoefficientUnit" /> to
        ///     <see cref="ThermalExpansionCoefficient" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>ThermalExpansionCoefficient unit value.</returns>
        public static ThermalExpansionCoefficient From(QuantityValue value, ThermalExpansionCoefficientUnit fromUnit) {
            // This is the factory handed to QuantityParser, so parsing ends in this constructor
            // and fails on the same undefined unit or invalid number.
            return new ThermalExpansionCoefficient((double)value, fromUnit);
        }

        #endregion

        #region Static Parse Methods

        /// <summary>
        ///     Parse a string with one or two quantities of the form "&lt;quantity&gt; &lt;unit&gt;" or "&lt;value&gt;
        ///     &lt;unit&gt; &lt;value&gt; &lt;unit&gt;". Example: "1.5 kg" or "1.5 kg 200 g".<br />
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of 'str' cannot be null. </exception>
        /// <exception cref="ArgumentException">
        ///     No unit could be identified from the given abbreviation and quantity instance.
        ///     Initialize with an explicit unit instead.
        /// </exception>
        /// <exception cref="FormatException">
        ///     Expected a numeric quantity with either whitespace, comma, or semicolon as delimiter between value and unit.
        /// </exception>
        /// <exception cref="OverflowException">
        ///     The quantity is too large or too small to represent as a
        ///     <see cref="ThermalExpansionCoefficient" />.
        /// </exception>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        public static ThermalExpansionCoefficient Parse(string str) {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the form "&lt;quantity&gt; &lt;unit&gt;" or "&lt;value&gt;
        ///     &lt;unit&gt; &lt;value&gt; &lt;unit&gt;" in the given culture. Example: "1.5 kg" or "1.5 kg 200 g".<br />
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of 'str' cannot be null. </exception>
        /// <exception cref="ArgumentException">
        ///     No unit could be identified from the given abbreviation and quantity instance.
        ///     Initialize with an explicit unit instead.
        /// </exception>
        /// <exception cref="FormatException">
        ///     Expected a numeric quantity with either whitespace, comma, or semicolon as delimiter between value and unit.
        /// </exception>
        /// <exception cref="OverflowException">
        ///     The quantity is too large or too small to represent as a
        ///     <see cref="ThermalExpansionCoefficient" />.
        /// </exception>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use for localization.</param>
        public static ThermalExpansionCoefficient Parse(string str, IFormatProvider? provider) {
            // The parser matches unit abbreviations for the given culture and builds the result
            // through From, so a parsed value is validated like any other.
            return QuantityParser.Default.Parse<ThermalExpansionCoefficient, ThermalExpansionCoefficientUnit>(str, provider, From);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the form "&lt;quantity&gt; &lt;unit&gt;" or
        ///     "&lt;quantity&gt; &lt;unit&gt; &lt;quantity&gt; &lt;unit&gt;".
        ///     Example: "1.5 kg" or "1.5 kg 200 g".<br />
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        public static bool TryParse(string str, out ThermalExpansionCoefficient result) {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the form "&lt;quantity&gt; &lt;unit&gt;" or
        ///     "&lt;quantity&gt; &lt;unit&gt; &lt;quantity&gt; &lt;unit&gt;" in the given culture.
        ///     Example: "1.5 kg" or "1.5 kg 200 g".<br />
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use for localization.</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        public static bool TryParse(string? str, IFormatProvider? provider, out ThermalExpansionCoefficient result) {
            // The failure cases that throw in Parse make this return false instead, with result
            // left at its default.
            return QuantityParser.Default.TryParse<ThermalExpansionCoefficient, ThermalExpansionCoefficientUnit>(str, provider, From, out result);
        }

        /// <inheritdoc cref="ParseUnit(string,System.IFormatProvider)"/>
        public static ThermalExpansionCoefficientUnit ParseUnit(string str) => ParseUnit(str, null);

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use for localization.</param>
        public static ThermalExpansionCoefficientUnit ParseUnit(string str, IFormatProvider? provider) => UnitParser.Default.Parse<ThermalExpansionCoefficientUnit>(str, provider);

        /// <inheritdoc cref="TryParseUnit(string,System.IFormatProvider,out Talneto.BaselineZ.Platform.Core.UnitSystems.Units.ThermalExpansionCoefficientUnit)"/>
        public static bool TryParseUnit(string str, out ThermalExpansionCoefficientUnit unit) => TryParseUnit(str, null, out unit);

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use for localization.</param>
        /// <param name="unit">Resulting unit if successful.</param>
        public static bool TryParseUnit(string str, IFormatProvider? provider, out ThermalExpansionCoefficientUnit unit) => UnitParser.Default.TryParse<ThermalExpansionCoefficientUnit>(str, provider, out unit);

        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static ThermalExpansionCoefficient operator -(ThermalExpansionCoefficient right) {
            // Negation keeps the unit and never changes magnitude, so it cannot fail the
            // constructor's finiteness check.
            return new ThermalExpansionCoefficient(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="ThermalExpansionCoefficient" /> by adding two <see cref="ThermalExpansionCoefficient" />, which are in the same unit.</summary>
        public static ThermalExpansionCoefficient operator +(ThermalExpansionCoefficient left, ThermalExpansionCoefficient right) {
            // The result keeps the left operand's unit, and the right operand is converted into it
            // first. For example, 1 PerKelvin + 10 OneMillionthPerKelvin = 1.00001 PerKelvin.
            return new ThermalExpansionCoefficient(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="ThermalExpansionCoefficient" /> by subtracting two <see cref="ThermalExpansionCoefficient" />, which are in the same unit.</summary>
        public static ThermalExpansionCoefficient operator -(ThermalExpansionCoefficient left, ThermalExpansionCoefficient right) {
            // As with addition, the right operand is converted into the left operand's unit, and
            // the result keeps that unit.
            return new ThermalExpansionCoefficient(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="ThermalExpansionCoefficient" /> by multiplying value with a <see cref="double" /> value.</summary>
        public static ThermalExpansionCoefficient operator *(double left, ThermalExpansionCoefficient right) {
            // Scaling keeps the quantity's own unit. A product that overflows to infinity is
            // rejected by the constructor.
            return new ThermalExpansionCoefficient(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="ThermalExpansionCoefficient" /> by multiplying value with a <see cref="double" /> value.</summary>
        public static ThermalExpansionCoefficient operator *(ThermalExpansionCoefficient left, double right) {
            return new ThermalExpansionCoefficient(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="ThermalExpansionCoefficient" /> by dividing value with a <see cref="double" /> value.</summary>
        public static ThermalExpansionCoefficient operator /(ThermalExpansionCoefficient left, double right) {
            // A zero divisor gives an infinity, or NaN for zero divided by zero, and the
            // constructor rejects both with ArgumentException.
            return new ThermalExpansionCoefficient(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="ThermalExpansionCoefficient" /> by <see cref="ThermalExpansionCoefficient" />.</summary>
        public static double operator /(ThermalExpansionCoefficient left, ThermalExpansionCoefficient right) {
            // Both sides are taken to PerKelvin, so the ratio does not depend on either unit. No
            // instance is built here, so a zero divisor yields an infinity or NaN instead of
            // throwing.
            return left.PerKelvins / right.PerKelvins;
        }

        #endregion

        #region Equality / IComparable

        /// <summary>Returns true if less than or equal to.</summary>
        public static bool operator <=(ThermalExpansionCoefficient left, ThermalExpansionCoefficient right) {
            // Each comparison converts the right operand into the left operand's unit, so operands
            // in different units compare by physical size. For example, 1 PerDegreeFahrenheit is
            // less than 1 PerKelvin.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(ThermalExpansionCoefficient left, ThermalExpansionCoefficient right) {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(ThermalExpansionCoefficient left, ThermalExpansionCoefficient right) {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(ThermalExpansionCoefficient left, ThermalExpansionCoefficient right) {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(ThermalExpansionCoefficient left, ThermalExpansionCoefficient right) {
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(ThermalExpansionCoefficient left, ThermalExpansionCoefficient right) {
            return !(left == right);
        }

        /// <inheritdoc />
        public int CompareTo(object? obj) {
            // A null argument throws instead of sorting first, and any type other than this struct
            // is rejected.
            if (obj is null) throw new ArgumentNullException(nameof(obj));
            if(!(obj is ThermalExpansionCoefficient objThermalExpansionCoefficient))
                throw new ArgumentException("Expected type ThermalExpansionCoefficient.", nameof(obj));

            return CompareTo(objThermalExpansionCoefficient);
        }

        /// <inheritdoc />
        public int CompareTo(ThermalExpansionCoefficient other) {
            // A positive result means this value is larger once both are expressed in this
            // instance's unit. NaN cannot occur here, because the constructors reject it.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <inheritdoc />
        public override bool Equals(object? obj) {
            // A null or a value of another type is simply unequal; unlike CompareTo, nothing
            // throws here.
            if(obj is null || !(obj is ThermalExpansionCoefficient objThermalExpansionCoefficient))
                return false;

            return Equals(objThermalExpansionCoefficient);
        }

        /// <inheritdoc />
        public bool Equals(ThermalExpansionCoefficient other) {
            // The other value is converted into this instance's unit and then compared as an exact
            // double. Values that went through the 1e-6 or 5/9 factors can differ in the last bits
            // and compare unequal; the tolerance overload compares within a margin instead.
            return _value.Equals(other.GetValueAs(this.Unit));
        }

        /// <summary>
        ///     <para>
        ///         Compare equality to another ThermalExpansionCoefficient within the given absolute or relative
        ///         tolerance.
        ///     </para>
        /// </summary>
        /// <param name="other">The other ThermalExpansionCoefficient to compare to.</param>
        /// <param name="tolerance">
        ///     The absolute or relative tolerance value. Must be greater than or equal to 0.
        /// </param>
        /// <param name="comparisonType">
        ///     The comparison type: either relative or absolute.
        /// </param>
        /// <returns>
        ///     True if the difference between the two values is within the given tolerance, otherwise
        ///     false.
        /// </returns>
        public bool Equals(ThermalExpansionCoefficient other, double tolerance, ComparisonType comparisonType) {
            // A negative tolerance is rejected before any conversion is done. The other value is
            // expressed in this unit, so an absolute tolerance is read in this instance's unit.
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException("tolerance", "Tolerance must be greater than or equal to 0.");
            
            double firstValue = this.Value;
            double secondValue = other.As(this.Unit);
            return Comparison.Equals(firstValue, secondValue, tolerance, comparisonType);
        }

        bool IQuantity.Equals(IQuantity other, IQuantity tolerance) => other is ThermalExpansionCoefficient otherQuantity && tolerance is ThermalExpansionCoefficient toleranceQuantity && Math.Abs(Value - otherQuantity.As(Unit)) <= toleranceQuantity.As(Unit);

        /// <inheritdoc />
        public override int GetHashCode() {
            // Info.Name and the value in the base unit are combined through an anonymous type, so
            // equal quantities held in different units hash alike.
            return new { Info.Name, BaseValue = GetValueInBaseUnit() }.GetHashCode();
        }

        #endregion

        #region Conversion Methods
        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(ThermalExpansionCoefficientUnit unit) {
            // When the units match, the stored number is returned as is, so no rounding is
            // introduced.
            if (Unit == unit)
                return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <summary>
        ///     Convert to the first unit matching the base units of <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>Value converted to the matching unit.</returns>
        /// <exception cref="ArgumentException">
        ///     If no units are found for the <see cref="BaseUnits" /> of the given <see cref="UnitSystem" />.
        /// </exception>
        public double As(UnitSystem unitSystem) {
            if (unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

            // Like the UnitSystem constructor, this picks the first matching UnitInfo in list
            // order and throws when none matches.
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if (firstUnitInfo is null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return As(firstUnitInfo.Value);
        }

        /// <summary>
        ///     Converts this Quantity to another Quantity with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A Quantity with the specified unit.</returns>
        public ThermalExpansionCoefficient ToUnit(ThermalExpansionCoefficientUnit unit) {
            // This builds a new instance, so the result must be finite. For example, MaxValue in
            // PerKelvin divided by 1e-6 overflows to infinity and throws here. As, by contrast,
            // returns the infinity without throwing.
            var convertedValue = GetValueAs(unit);
            return new ThermalExpansionCoefficient(convertedValue, unit);
        }

        /// <summary>
        /// The result is always in PerKelvin and must be finite, just as in ToUnit.
        /// </summary>
        internal ThermalExpansionCoefficient ToBaseUnit() {
            // The switch handles every defined unit, so this throws only for an enum value that no
            // case covers.
            var baseUnitValue = GetValueInBaseUnit();
            return new ThermalExpansionCoefficient(baseUnitValue, BaseUnit);
        }

        /// <summary>
        /// Conversion always goes through PerKelvin in two steps: the stored value is first brought
        /// to the base unit, then scaled into the target. For example, 10
        /// OneMillionthPerDegreeFahrenheit becomes 10e-6 / (5/9) = 1.8e-5 per kelvin, which is 18
        /// OneMillionthPerDegreeCelsius. When source and target units match, the stored value is
        /// returned untouched, so that case has no rounding.
        /// </summary>
        private double GetValueAs(ThermalExpansionCoefficientUnit unit) {
            if (Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            // A coefficient per degree scales with the size of the degree. Celsius and kelvin
            // degrees are the same size, so their factor is 1. Fahrenheit and Rankine degrees are
            // 5/9 of a kelvin, so their per-degree value is 5/9 of the per-kelvin value. For
            // example, 1.8e-5 per kelvin is 1e-5 per degree Fahrenheit. The one-millionth units
            // divide by 1e-6 on top of this.
            switch (unit) {
                case ThermalExpansionCoefficientUnit.OneMillionthPerDegreeCelsius: return baseUnitValue/1e-6;
                case ThermalExpansionCoefficientUnit.OneMillionthPerDegreeFahrenheit: return baseUnitValue/1e-6 * (5d / 9);
                case ThermalExpansionCoefficientUnit.OneMillionthPerDegreeRankine: return baseUnitValue/1e-6 * (5d / 9);
                case ThermalExpansionCoefficientUnit.OneMillionthPerKelvin: return baseUnitValue/1e-6;
                case ThermalExpansionCoefficientUnit.PerDegreeCelsius: return baseUnitValue;
                case ThermalExpansionCoefficientUnit.PerDegreeFahrenheit: return baseUnitValue * (5d / 9);
                case ThermalExpansionCoefficientUnit.PerDegreeRankine: return baseUnitValue * (5d / 9);
                case ThermalExpansionCoefficientUnit.PerKelvin: return baseUnitValue;
                // Undefined falls through to here. The constructors reject Undefined, so a stored
                // unit never reaches this case, but a caller passing Undefined as the target does.
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        /// <summary>
        /// This switch must stay the exact inverse of the one in GetValueAs. A unit added to the
        /// enum needs a case in both switches, or every conversion involving it throws
        /// NotImplementedException.
        /// </summary>
        private double GetValueInBaseUnit() {
            switch (Unit) {
                case ThermalExpansionCoefficientUnit.OneMillionthPerDegreeCelsius: return _value*1e-6;
                case ThermalExpansionCoefficientUnit.OneMillionthPerDegreeFahrenheit: return _value*1e-6 / (5d / 9);
                case ThermalExpansionCoefficientUnit.OneMillionthPerDegreeRankine: return _value*1e-6 / (5d / 9);
                case ThermalExpansionCoefficientUnit.OneMillionthPerKelvin: return _value*1e-6;
                case ThermalExpansionCoefficientUnit.PerDegreeCelsius: return _value;
                case ThermalExpansionCoefficientUnit.PerDegreeFahrenheit: return _value / (5d / 9);
                case ThermalExpansionCoefficientUnit.PerDegreeRankine: return _value / (5d / 9);
                case ThermalExpansionCoefficientUnit.PerKelvin: return _value;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        ///     Converts this ThermalExpansionCoefficient to another ThermalExpansionCoefficient with unit representation
        ///     <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>A ThermalExpansionCoefficient with the specified unit.</returns>
        /// <exception cref="ArgumentException">
        ///     If no units are found for the <see cref="BaseUnits" /> of the given <see cref="UnitSystem" />.
        /// </exception>
        public ThermalExpansionCoefficient ToUnit(UnitSystem unitSystem) {
            if (unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

            // Resolves to a single unit the same way as As(UnitSystem), then defers to ToUnit,
            // which also rejects a result that is not finite.
            var unitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            return unitInfo is null ? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem)) : ToUnit(unitInfo.Value);
        }

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        /// <exception cref="ArgumentException">
        ///     If <paramref name="unit" /> is not an instance of <see cref="ThermalExpansionCoefficientUnit" />.
        /// </exception>
        double IQuantity.As(Enum unit) {
            // Only this quantity's own unit enum is accepted. An enum from another quantity is
            // rejected instead of being converted.
            if (!(unit is ThermalExpansionCoefficientUnit unitAsThermalExpansionCoefficientUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(ThermalExpansionCoefficientUnit)} is supported.", nameof(unit));

            return As(unitAsThermalExpansionCoefficientUnit);
        }

        /// <summary>
        ///     Converts this ThermalExpansionCoefficient to another ThermalExpansionCoefficient with unit representation
        ///     <paramref name="unit" />.
        /// </summary>
        /// <returns>A ThermalExpansionCoefficient with the specified unit.</returns>
        /// <exception cref="ArgumentException">
        ///     If <paramref name="unit" /> is not an instance of <see cref="ThermalExpansionCoefficientUnit" />.
        /// </exception>
        IQuantity IQuantity.ToUnit(Enum unit) {
            // Accepts the same units as the explicit As(Enum), and returns the converted quantity
            // boxed behind the interface.
            if (!(unit is ThermalExpansionCoefficientUnit unitAsThermalExpansionCoefficientUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(ThermalExpansionCoefficientUnit)} is supported.", nameof(unit));

            return ToUnit(unitAsThermalExpansionCoefficientUnit);
        }

        /// <summary>
        ///     Converts this ThermalExpansionCoefficient to another ThermalExpansionCoefficient with the unit
        ///     representation <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>A ThermalExpansionCoefficient with the specified unit.</returns>
        /// <exception cref="ArgumentException">
        ///     If no units are found for the <see cref="BaseUnits" /> of the given <see cref="UnitSystem" />.
        /// </exception>
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) {
            return ToUnit(unitSystem);
        }

        /// <summary>
        ///     Converts this ThermalExpansionCoefficient to another ThermalExpansionCoefficient with unit representation
        ///     <paramref name="unit" />.
        /// </summary>
        /// <returns>A ThermalExpansionCoefficient with the specified unit.</returns>
        IQuantity<ThermalExpansionCoefficientUnit> IQuantity<ThermalExpansionCoefficientUnit>.ToUnit(ThermalExpansionCoefficientUnit unit) {
            return ToUnit(unit);
        }

        /// <summary>
        ///     Converts this ThermalExpansionCoefficient to another ThermalExpansionCoefficient with the unit
        ///     representation <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>A ThermalExpansionCoefficient with the specified unit.</returns>
        /// <exception cref="ArgumentException">
        ///     If no units are found for the <see cref="BaseUnits" /> of the given <see cref="UnitSystem" />.
        /// </exception>
        IQuantity<ThermalExpansionCoefficientUnit> IQuantity<ThermalExpansionCoefficientUnit>.ToUnit(UnitSystem unitSystem) {
            return ToUnit(unitSystem);
        }
        #endregion

        #region ToString Methods

        /// <summary>
        ///     Get default string representation of value and unit.
        /// </summary>
        /// <returns>String representation.</returns>
        public override string ToString() {
            // "g" is the general format, and the current UI culture applies.
            return ToString("g");
        }

        /// <summary>
        ///     Get default string representation of value and unit.
        /// </summary>
        /// <param name="provider">Format to use for localization.</param>
        /// <returns>String representation.</returns>
        public string ToString(IFormatProvider? provider) {
            return ToString("g", provider);
        }

        /// <summary>
        ///     Get string representation of value and unit, using the given number of significant digits after radix.
        /// </summary>
        /// <param name="provider">Format to use for localization. Defaults to the current UI culture if null.</param>
        /// <param name="significantDigitsAfterRadix">
        ///     The number of significant digits after the radix point.<br />
        /// </param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider? provider, int significantDigitsAfterRadix)
        {
            var value = Convert.ToDouble(Value);
            // The value is passed in so that the format can depend on the magnitude as well as on
            // the requested digit count.
            var format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="provider">Format to use for localization. Defaults to the current UI culture if null.</param>
        /// <param name="format">
        ///     Composite format string applied to the value, the unit abbreviation and <paramref name="args" />,
        ///     in that order.
        /// </param>
        /// <param name="args">
        ///     An object array that contains zero or more objects to format. Typically these would be values, but not to be
        ///     restricted to then and they can instead be specifiers to control the formatting.
        /// </param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider? provider, string format, params object[] args)
        {
            if(format == null)
                throw new ArgumentNullException(nameof(format));
            if(args == null)
                throw new ArgumentNullException(nameof(args));

            // Null falls back to the current UI culture, matching the other ToString overloads,
            // not the current culture.
            provider = provider ?? CultureInfo.CurrentUICulture;
            var value = Convert.ToDouble(Value);
            // Position 0 is the value, position 1 the unit abbreviation, and the caller's args
            // follow from position 2.
            var formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
            return string.Format(provider, format, formatArgs);
        }

#nullable disable
        /// <summary>
        ///     Get string representation of value and unit in the current UI culture.
        /// </summary>
        /// <param name="format">
        ///     The format string, interpreted by <see cref="QuantityFormatter" />. "g" is the general format.
        /// </param>
        /// <returns>String representation.</returns>
#nullable enable
        public string ToString(string format) {
            // The current UI culture, not the current culture, decides the number format and the
            // abbreviation language.
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="format">
        ///     The format string, interpreted by <see cref="QuantityFormatter" />. "g" is the general format.
        /// </param>
        /// <param name="provider">Format to use for localization.</param>
        /// <returns>String representation.</returns>
        public string ToString(string format, IFormatProvider? provider)
            => QuantityFormatter.Format(this, format, provider);
#nullable restore
        #endregion

        #region IConvertible Members
        /// <inheritdoc />
        TypeCode IConvertible.GetTypeCode() {
            // Object is reported because the struct is not one of the primitive type codes, even
            // though it converts to the numeric types.
            return TypeCode.Object;
        }

        /// <inheritdoc />
        bool IConvertible.ToBoolean(IFormatProvider? provider) {
            // Bool, char and DateTime have no meaningful mapping from a coefficient, so these
            // conversions always throw.
            throw new InvalidCastException($"Converting {typeof(ThermalExpansionCoefficient)} to bool is not supported.");
        }

        /// <inheritdoc />
        byte IConvertible.ToByte(IFormatProvider? provider) {
            // Each numeric conversion uses the stored value in its own unit, not the base unit.
            // Convert rounds halves to even, so 2.5 becomes 2, and throws OverflowException when
            // the value is out of the target type's range.
            return Convert.ToByte(_value);
        }

        /// <inheritdoc />
        char IConvertible.ToChar(IFormatProvider? provider) {
            throw new InvalidCastException($"Converting {typeof(ThermalExpansionCoefficient)} to char is not supported.");
        }

        /// <inheritdoc />
        DateTime IConvertible.ToDateTime(IFormatProvider? provider) {
            throw new InvalidCastException($"Converting {typeof(ThermalExpansionCoefficient)} to DateTime is not supported.");
        }

        /// <inheritdoc />
        decimal IConvertible.ToDecimal(IFormatProvider? provider) {
            // Values beyond the decimal range throw OverflowException from Convert. Even 1e-6 per
            // kelvin gives the decimal of the stored number, not of its base-unit value.
            return Convert.ToDecimal(_value);
        }

        /// <inheritdoc />
        double IConvertible.ToDouble(IFormatProvider? provider) {
            return Convert.ToDouble(_value);
        }

        /// <inheritdoc />
        short IConvertible.ToInt16(IFormatProvider? provider) {
            return Convert.ToInt16(_value);
        }

        /// <inheritdoc />
        int IConvertible.ToInt32(IFormatProvider? provider) {
            return Convert.ToInt32(_value);
        }

        /// <inheritdoc />
        long IConvertible.ToInt64(IFormatProvider? provider) {
            return Convert.ToInt64(_value);
        }

        /// <inheritdoc />
        sbyte IConvertible.ToSByte(IFormatProvider? provider) {
            return Convert.ToSByte(_value);
        }

        /// <inheritdoc />
        float IConvertible.ToSingle(IFormatProvider? provider) {
            return Convert.ToSingle(_value);
        }

        /// <inheritdoc />
        string IConvertible.ToString(IFormatProvider? provider) {
            // This uses the same "g" format as the public overloads, but with the caller's
            // provider.
            return ToString("g", provider);
        }

        /// <inheritdoc />
        object IConvertible.ToType(Type conversionType, IFormatProvider? provider) {
            // Only the quantity itself and its descriptive metadata are supported; every other
            // target type throws InvalidCastException.
            if(conversionType == typeof(ThermalExpansionCoefficient)) return this;
            else if(conversionType == typeof(ThermalExpansionCoefficientUnit)) return Unit;
            else if(conversionType == typeof(QuantityType)) return QuantityType;
            else if(conversionType == typeof(QuantityInfo)) return Info;
            else if(conversionType == typeof(BaseDimensions)) return BaseDimensions;
            else throw new InvalidCastException($"Converting {typeof(ThermalExpansionCoefficient)} to {conversionType} is not supported.");
        }

        /// <inheritdoc />
        ushort IConvertible.ToUInt16(IFormatProvider? provider) {
            return Convert.ToUInt16(_value);
        }

        /// <inheritdoc />
        uint IConvertible.ToUInt32(IFormatProvider? provider) {
            return Convert.ToUInt32(_value);
        }

        /// <inheritdoc />
        ulong IConvertible.ToUInt64(IFormatProvider? provider) {
            return Convert.ToUInt64(_value);
        }
        #endregion
    }
}
