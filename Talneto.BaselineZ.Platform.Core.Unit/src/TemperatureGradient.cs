// ReSharper disable once RedundantUsingDirective
using UnitsNet;
using UnitsNet.InternalHelpers;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    /// <summary>
    /// Temperature gradient is the rate of change in temperature with respect to height or altitude.[1]
    /// In SI units, this is expressed in kelvins per metre (K/m).
    /// </summary>
    public struct TemperatureGradient : IQuantity<TemperatureGradientUnit>, IQuantity, IFormattable, IEquatable<TemperatureGradient>, IComparable, IComparable<TemperatureGradient>, IConvertible
    {
        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        private readonly double _value;

        /// <summary>
        ///     The unit this quantity was constructed with.
        /// </summary>
        private readonly TemperatureGradientUnit? _unit;

        /// <summary>
        /// Static property initializers such as BaseUnit, Zero and Units run before this body.
        /// BaseUnit and Zero therefore already hold their values when they are passed to Info
        /// below.
        /// </summary>
        static TemperatureGradient()
        {
            // UnitsNet takes the exponents in the order length, mass, time, current, temperature,
            // amount, luminous intensity, so this is temperature per length. It is assigned before
            // Info is built because Info receives BaseDimensions; reversing the two steps would
            // hand Info an unset value.
            BaseDimensions = new BaseDimensions(-1, 0, 0, 0, 1, 0, 0);

            // A new unit must appear in this list and in both conversion switches. A unit missing
            // from a switch throws NotImplementedException only when a conversion is attempted.
            // Every unit here is registered with BaseUnits.Undefined.
            Info = new QuantityInfo<TemperatureGradientUnit>("TemperatureGradient",
                new UnitInfo<TemperatureGradientUnit>[]
                {
                    new UnitInfo<TemperatureGradientUnit>(TemperatureGradientUnit.DegreeCelciusPerFoot, "DegreeCelciusPerFoot", BaseUnits.Undefined),
                    new UnitInfo<TemperatureGradientUnit>(TemperatureGradientUnit.DegreeCelciusPerHundredMeter, "DegreeCelciusPerHundredMeter", BaseUnits.Undefined),
                    new UnitInfo<TemperatureGradientUnit>(TemperatureGradientUnit.DegreeCelciusPerKilometer, "DegreeCelciusPerKilometer", BaseUnits.Undefined),
                    new UnitInfo<TemperatureGradientUnit>(TemperatureGradientUnit.DegreeCelciusPerMeter, "DegreeCelciusPerMeter", BaseUnits.Undefined),
                    new UnitInfo<TemperatureGradientUnit>(TemperatureGradientUnit.DegreeFahrenheitPerFoot, "DegreeFahrenheitsPerFoot", BaseUnits.Undefined),
                    new UnitInfo<TemperatureGradientUnit>(TemperatureGradientUnit.DegreeFahrenheitPerHundredFoot, "DegreeFahrenheitsPerHundredFoot", BaseUnits.Undefined),
                    new UnitInfo<TemperatureGradientUnit>(TemperatureGradientUnit.DegreeFahrenheitPerMeter, "DegreeFahrenheitsPerMeter", BaseUnits.Undefined),
                    new UnitInfo<TemperatureGradientUnit>(TemperatureGradientUnit.DegreeRankinPerFoot, "DegreeRankinsPerFoot", BaseUnits.Undefined),
                    new UnitInfo<TemperatureGradientUnit>(TemperatureGradientUnit.KelvinPerMeter, "KelvinsPerMeter", BaseUnits.Undefined),
                },
                BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TemperatureGradient"/> structure.
        /// </summary>
        /// <param name="value">The numeric value this quantity represents.</param>
        /// <param name="unit">The unit representation this quantity represents.</param>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public TemperatureGradient(double value, TemperatureGradientUnit unit)
        {
            // Undefined is rejected so that Unit never yields it through a constructed value, and
            // the conversion switches do not reach their default branch that way.
            if(unit == TemperatureGradientUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            // Arithmetic, conversion to a new instance, and parsing all end in this constructor.
            // An overflow to infinity or a NaN from 0/0 therefore throws ArgumentException instead
            // of being stored.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TemperatureGradient"/> structure.
        /// </summary>
        /// <param name="value">The numeric value this quantity represents.</param>
        /// <param name="unitSystem">The unit system that <paramref name="value"/> is defined in.</param>
        /// <exception cref="ArgumentNullException">The value of <paramref name="unitSystem"/> is <c>null</c>.</exception>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public TemperatureGradient(double value, UnitSystem unitSystem)
        {
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));
            // Only the first unit matching the system's base units is used, and the value is taken
            // as already being in that unit; nothing is converted.
            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if (units == null) throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = units.Value;
        }

        #region Static

        /// <summary>
        ///   Provides static members to operate on the quantity or convert to other quantities or units.
        /// </summary>
        public static QuantityInfo<TemperatureGradientUnit> Info { get; }

        /// <summary>
        ///   The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        /// The base unit of TemperatureGradient, which is KelvinPerMeter. All conversions go via this value.
        /// </summary>
        public static TemperatureGradientUnit BaseUnit { get; } = TemperatureGradientUnit.KelvinPerMeter;

        /// <summary>
        /// Represents the largest possible value of TemperatureGradient
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static TemperatureGradient MaxValue { get; } = new TemperatureGradient(double.MaxValue, BaseUnit);

        /// <summary>
        /// Represents the smallest possible value of TemperatureGradient
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static TemperatureGradient MinValue { get; } = new TemperatureGradient(double.MinValue, BaseUnit);

        /// <summary>
        /// The <see cref="QuantityType" /> this quantity represents.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; } = QuantityType.Undefined;
        /// <summary>
        ///   All units of measurement for the TemperatureGradient quantity.
        /// </summary>
        public static TemperatureGradientUnit[] Units { get; } = Enum.GetValues(typeof(TemperatureGradientUnit)).Cast<TemperatureGradientUnit>().Except(new TemperatureGradientUnit[]{ TemperatureGradientUnit.Undefined }).ToArray();

        /// <summary>
        /// Gets an instance of this quantity with a value of 0 in the base unit KelvinPerMeter.
        /// </summary>
        public static TemperatureGradient Zero { get; } = new TemperatureGradient(0, BaseUnit);
        #endregion

        #region Properties

        /// <summary>
        ///   The numeric value this quantity represents.
        /// </summary>
        public double Value => _value;

        QuantityValue IQuantity.Value => _value;

        /// <summary>
        /// This returns the boxed Unit, so a default instance reports KelvinPerMeter through the
        /// interface as well.
        /// </summary>
        Enum IQuantity.Unit => Unit;

        /// <summary>
        ///   The unit this quantity is representated in.
        /// </summary>
        public TemperatureGradientUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <summary>
        ///   The <see cref = "UnitsNet.QuantityInfo{TUnitType}" /> this quantity represents.
        /// </summary>
        public QuantityInfo<TemperatureGradientUnit> QuantityInfo => Info;

        /// <inheritdoc />
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        ///   The <see cref = "UnitsNet.QuantityType" /> this quantity represents.
        /// </summary>
        public QuantityType Type => QuantityType.Undefined;

        /// <summary>
        /// The <see cref="BaseDimensions" /> of this instance.
        /// </summary>
        public BaseDimensions Dimensions => BaseDimensions;

        /// <summary>
        ///   Get Temperature gradient in DegreeCelciusPerFoot.
        /// </summary>
        public double DegreeCelciusPerFoot => As(TemperatureGradientUnit.DegreeCelciusPerFoot);

        /// <summary>
        ///   Get Temperature gradient in DegreeCelciusPerHundredMeter.
        /// </summary>
        public double DegreeCelciusPerHundredMeter => As(TemperatureGradientUnit.DegreeCelciusPerHundredMeter);

        /// <summary>
        ///   Get Temperature gradient in DegreeCelciusPerKilometer.
        /// </summary>
        public double DegreeCelciusPerKilometer => As(TemperatureGradientUnit.DegreeCelciusPerKilometer);

        /// <summary>
        ///   Get Temperature gradient in DegreeCelciusPerMeter.
        /// </summary>
        public double DegreeCelciusPerMeter => As(TemperatureGradientUnit.DegreeCelciusPerMeter);

        /// <summary>
        ///   Get Temperature gradient in DegreeFahrenheitsPerFoot.
        /// </summary>
        public double DegreeFahrenheitsPerFoot => As(TemperatureGradientUnit.DegreeFahrenheitPerFoot);

        /// <summary>
        ///   Get Temperature gradient in DegreeFahrenheitsPerHundredFoot.
        /// </summary>
        public double DegreeFahrenheitsPerHundredFoot => As(TemperatureGradientUnit.DegreeFahrenheitPerHundredFoot);

        /// <summary>
        ///   Get Temperature gradient in DegreeFahrenheitsPerMeter.
        /// </summary>
        public double DegreeFahrenheitsPerMeter => As(TemperatureGradientUnit.DegreeFahrenheitPerMeter);

        /// <summary>
        ///   Get Temperature gradient in DegreeRankinsPerFoot.
        /// </summary>
        public double DegreeRankinsPerFoot => As(TemperatureGradientUnit.DegreeRankinPerFoot);

        /// <summary>
        ///   Get Temperature gradient in KelvinsPerMeter.
        /// </summary>
        public double KelvinsPerMeter => As(TemperatureGradientUnit.KelvinPerMeter);

        #endregion

        #region Static Methods

        /// <summary>
        ///   Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(TemperatureGradientUnit unit)
        {
          // A null provider leaves the culture choice to the abbreviation cache.
          return GetAbbreviation(unit, null);
        }

        /// <summary>
        ///   Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(TemperatureGradientUnit unit, IFormatProvider provider)
        {
          return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        /// <summary>
        ///   Creates a <see cref="TemperatureGradient"/> from <see cref="TemperatureGradientUnit.DegreeCelciusPerFoot"/>.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static TemperatureGradient FromDegreeCelciusPerFoot(QuantityValue degreecelciusperfoot)
        {
            // The QuantityValue is narrowed to double here, because the quantity stores only a
            // double.
            return new TemperatureGradient((double)degreecelciusperfoot, TemperatureGradientUnit.DegreeCelciusPerFoot);
        }
        /// <summary>
        ///   Creates a <see cref="TemperatureGradient"/> from <see cref="TemperatureGradientUnit.DegreeCelciusPerHundredMeter"/>.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static TemperatureGradient FromDegreeCelciusPerHundredMeter(QuantityValue degreecelciusperhundredmeter)
        {
            return new TemperatureGradient((double)degreecelciusperhundredmeter, TemperatureGradientUnit.DegreeCelciusPerHundredMeter);
        }
        /// <summary>
        ///   Creates a <see cref="TemperatureGradient"/> from <see cref="TemperatureGradientUnit.DegreeCelciusPerKilometer"/>.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static TemperatureGradient FromDegreeCelciusPerKilometer(QuantityValue degreecelciusperkilometer)
        {
            return new TemperatureGradient((double)degreecelciusperkilometer, TemperatureGradientUnit.DegreeCelciusPerKilometer);
        }
        /// <summary>
        ///   Creates a <see cref="TemperatureGradient"/> from <see cref="TemperatureGradientUnit.DegreeCelciusPerMeter"/>.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static TemperatureGradient FromDegreeCelciusPerMeter(QuantityValue degreecelciuspermeter)
        {
            return new TemperatureGradient((double)degreecelciuspermeter, TemperatureGradientUnit.DegreeCelciusPerMeter);
        }
        /// <summary>
        ///   Creates a <see cref="TemperatureGradient"/> from <see cref="TemperatureGradientUnit.DegreeFahrenheitPerFoot"/>.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static TemperatureGradient FromDegreeFahrenheitsPerFoot(QuantityValue degreefahrenheitsperfoot)
        {
            return new TemperatureGradient((double)degreefahrenheitsperfoot, TemperatureGradientUnit.DegreeFahrenheitPerFoot);
        }
        /// <summary>
        ///   Creates a <see cref="TemperatureGradient"/> from <see cref="TemperatureGradientUnit.DegreeFahrenheitPerHundredFoot"/>.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static TemperatureGradient FromDegreeFahrenheitsPerHundredFoot(QuantityValue degreefahrenheitsperhundredfoot)
        {
            return new TemperatureGradient((double)degreefahrenheitsperhundredfoot, TemperatureGradientUnit.DegreeFahrenheitPerHundredFoot);
        }
        /// <summary>
        ///   Creates a <see cref="TemperatureGradient"/> from <see cref="TemperatureGradientUnit.DegreeFahrenheitPerMeter"/>.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static TemperatureGradient FromDegreeFahrenheitsPerMeter(QuantityValue degreefahrenheitspermeter)
        {
            return new TemperatureGradient((double)degreefahrenheitspermeter, TemperatureGradientUnit.DegreeFahrenheitPerMeter);
        }
        /// <summary>
        ///   Creates a <see cref="TemperatureGradient"/> from <see cref="TemperatureGradientUnit.DegreeRankinPerFoot"/>.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static TemperatureGradient FromDegreeRankinsPerFoot(QuantityValue degreerankinsperfoot)
        {
            return new TemperatureGradient((double)degreerankinsperfoot, TemperatureGradientUnit.DegreeRankinPerFoot);
        }
        /// <summary>
        ///   Creates a <see cref="TemperatureGradient"/> from <see cref="TemperatureGradientUnit.KelvinPerMeter"/>.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static TemperatureGradient FromKelvinsPerMeter(QuantityValue kelvinspermeter)
        {
            return new TemperatureGradient((double)kelvinspermeter, TemperatureGradientUnit.KelvinPerMeter);
        }

        /// <summary>
        /// Dynamically convert from value and unit enum <see cref="TemperatureGradientUnit" /> to <see cref="TemperatureGradient" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>TemperatureGradient unit value.</returns>
        public static TemperatureGradient From(QuantityValue value, TemperatureGradientUnit fromUnit)
        {
            // Passing Undefined or a non-finite value throws ArgumentException from the
            // constructor.
            return new TemperatureGradient((double)value, fromUnit);
        }

        #endregion

        #region Static Parse Methods

        /// <summary>
        ///   Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;". The quantities in <paramref name="str"/> must be convertible to the same unit type, e.g. Length.
        /// </summary>
        /// <param name="str">
        ///   Length string to parse. 
        ///   Examples: 
        ///     "1.5 kg".
        ///     "1 kg 2 g".
        /// </param>
        /// <returns>A sum of quantities expressed in the same unit.</returns>
        public static TemperatureGradient Parse(string str)
        {
          return Parse(str, null);
        }

        /// <summary>
        ///   Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;". The quantities in <paramref name="str"/> must be convertible to the same unit type, e.g. Length.
        /// </summary>
        /// <param name="str">
        ///   Length string to parse. 
        ///   Examples: 
        ///     "1.5 kg".
        ///     "1 kg 2 g".
        /// </param>
        /// <param name="provider">The format to use when parsing number and unit tokens, such as $1,234.54 for en-US. Defaults to current culture.</param>
        /// <returns>A sum of quantities expressed in the same unit.</returns>
        public static TemperatureGradient Parse(string str, IFormatProvider provider)
        {
          // Each parsed value is built through From, so the constructor's rules on unit and number
          // also apply to parsed text.
          return QuantityParser.Default.Parse<TemperatureGradient, TemperatureGradientUnit>(
            str,
            provider,
            TemperatureGradient.From);
        }

        /// <summary>
        ///   Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;". The quantities in <paramref name="str"/> must be convertible to the same unit type, e.g. Length.
        /// </summary>
        /// <param name="str">
        ///   Length string to parse. 
        ///   Examples: 
        ///     "1.5 kg".
        ///     "1 kg 2 g".
        /// </param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, out TemperatureGradient result)
        {
          return TryParse(str, null, out result);
        }

        /// <summary>
        ///   Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;". The quantities in <paramref name="str"/> must be convertible to the same unit type, e.g. Length.
        /// </summary>
        /// <param name="str">
        ///   Length string to parse. 
        ///   Examples: 
        ///     "1.5 kg".
        ///     "1 kg 2 g".
        /// </param>
        /// <param name="provider">The format to use when parsing number and unit tokens, such as $1,234.54 for en-US. Defaults to current culture.</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, IFormatProvider provider, out TemperatureGradient result)
        {
          // Same factory as Parse. The result is false when the text cannot be read as this
          // quantity.
          return QuantityParser.Default.TryParse<TemperatureGradient, TemperatureGradientUnit>(
            str,
            provider,
            TemperatureGradient.From,
            out result);
        }

        /// <summary>
        ///   Parse a unit string.
        /// </summary>
        /// <param name="str">
        ///   TemperatureGradient unit string.
        ///   Examples: "kg", "g".
        /// </param>
        /// <returns>Corresponding <see cref="TemperatureGradientUnit" /> unit.</returns>
        public static TemperatureGradientUnit ParseUnit(string str)
        {
          return ParseUnit(str, null);
        }

        /// <summary>
        ///   Parse a unit string.
        /// </summary>
        /// <param name="str">
        ///   TemperatureGradient unit string.
        ///   Examples: "kg", "g".
        /// </param>
        /// <param name="provider">The format to use when parsing number and unit tokens, such as $1,234.54 for en-US. Defaults to current culture.</param>
        /// <returns>Corresponding <see cref="TemperatureGradientUnit" /> unit.</returns>
        public static TemperatureGradientUnit ParseUnit(string str, IFormatProvider provider)
        {
          // Abbreviations are looked up for the given culture, or the default culture when
          // provider is null.
          return UnitParser.Default.Parse<TemperatureGradientUnit>(str, provider);
        }

        /// <summary>
        ///   Try to parse a unit string.
        /// </summary>
        /// <param name="str">
        ///   TemperatureGradient unit string.
        ///   Examples: "kg", "g".
        /// </param>
        /// <param name="unit">Resulting unit if successful, otherwise default.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, out TemperatureGradientUnit unit)
        {
          return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///   Try to parse a unit string.
        /// </summary>
        /// <param name="str">
        ///   TemperatureGradient unit string.
        ///   Examples: "kg", "g".
        /// </param>
        /// <param name="provider">The format to use when parsing number and unit tokens, such as $1,234.54 for en-US. Defaults to current culture.</param>
        /// <param name="unit">Resulting unit if successful, otherwise default.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, IFormatProvider provider, out TemperatureGradientUnit unit)
        {
          return UnitParser.Default.TryParse<TemperatureGradientUnit>(str, provider, out unit);
        }

        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static TemperatureGradient operator -(TemperatureGradient right)
        {
            return new TemperatureGradient(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="TemperatureGradient"/> from adding two <see cref="TemperatureGradient"/>.</summary>
        public static TemperatureGradient operator +(TemperatureGradient left, TemperatureGradient right)
        {
            // The result takes the left operand's unit and the right operand is converted into it,
            // so 1 °C/m + 1 K/m gives 2 °C/m.
            return new TemperatureGradient(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="TemperatureGradient"/> from subtracting two <see cref="TemperatureGradient"/>.</summary>
        public static TemperatureGradient operator -(TemperatureGradient left, TemperatureGradient right)
        {
            // Same rule as addition: the result is in the left operand's unit.
            return new TemperatureGradient(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="TemperatureGradient"/> from multiplying value and <see cref="TemperatureGradient"/>.</summary>
        public static TemperatureGradient operator *(double left, TemperatureGradient right)
        {
            // The unit of the quantity operand is kept. A product too large for a double becomes
            // infinity and throws in the constructor.
            return new TemperatureGradient(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="TemperatureGradient"/> from multiplying value and <see cref="TemperatureGradient"/>.</summary>
        public static TemperatureGradient operator *(TemperatureGradient left, double right)
        {
            return new TemperatureGradient(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="TemperatureGradient"/> from dividing <see cref="TemperatureGradient"/> by value.</summary>
        public static TemperatureGradient operator /(TemperatureGradient left, double right)
        {
            // Dividing by 0 gives infinity or NaN, which the constructor rejects with
            // ArgumentException.
            return new TemperatureGradient(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="TemperatureGradient"/> by <see cref="TemperatureGradient"/>.</summary>
        public static double operator /(TemperatureGradient left, TemperatureGradient right)
        {
            // Both sides are converted to kelvin per metre, so the ratio does not depend on their
            // units. A zero right side yields infinity or NaN without an exception, because the
            // result is a plain double and not a quantity.
            return left.KelvinsPerMeter / right.KelvinsPerMeter;
        }

        #endregion

        #region Comparison Operators

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(TemperatureGradient left, TemperatureGradient right)
        {
            // The right side is converted into the left operand's unit and compared as doubles, so
            // mixed units compare by magnitude.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(TemperatureGradient left, TemperatureGradient right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(TemperatureGradient left, TemperatureGradient right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(TemperatureGradient left, TemperatureGradient right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(TemperatureGradient left, TemperatureGradient right)
        {
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(TemperatureGradient left, TemperatureGradient right)
        {
            return !(left == right);
        }

        /// <inheritdoc />
        public int CompareTo(object obj)
        {
            // A null argument throws here and is not sorted first. Any type other than
            // TemperatureGradient also throws.
            if(obj is null) throw new ArgumentNullException(nameof(obj));
            if(!(obj is TemperatureGradient objTyped)) throw new ArgumentException("Expected type TemperatureGradient.", nameof(obj));
            return CompareTo(objTyped);
        }

        /// <inheritdoc />
        public int CompareTo(TemperatureGradient other)
        {
            // The comparison is done in this instance's unit, and only the sign of the result
            // carries meaning.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            // Null or another type returns false instead of throwing, unlike CompareTo(object).
            if(ReferenceEquals(null, obj) || !(obj is TemperatureGradient objTyped))
                return false;

            return Equals(objTyped);
        }

        /// <inheritdoc />
        public bool Equals(TemperatureGradient other)
        {
            // This is exact double equality after converting other into this unit. Values that
            // differ only by conversion rounding compare unequal; the tolerance overload covers
            // those.
            return _value.Equals(other.GetValueAs(this.Unit));
        }

        /// <summary>
        ///   Returns true if <see cref="TemperatureGradient" /> is within the absolute or relative tolerance of <see cref="TemperatureGradient" />.
        /// </summary>
        /// <param name="other">The other value to compare to.</param>
        /// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
        /// <param name="comparisonType">The comparison type: either relative or absolute.</param>
        /// <returns>True if the value is within the tolerance; otherwise false.</returns>
        public bool Equals(TemperatureGradient other, double tolerance, ComparisonType comparisonType)
        {
            // A negative tolerance throws, and zero demands an exact match after conversion.
            if (tolerance < 0)
                throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");

            // Other is converted into this instance's unit, so an absolute tolerance is read in
            // that unit. A tolerance of 0.1 means 0.1 °C/km when this value is in
            // DegreeCelciusPerKilometer.
            double thisValue = this.Value;
            double otherValueConverted = other.As(this.Unit);
            return UnitsNet.Comparison.Equals(thisValue, otherValueConverted, tolerance, comparisonType);
        }

        bool IQuantity.Equals(IQuantity other, IQuantity tolerance) => other is TemperatureGradient otherQuantity && tolerance is TemperatureGradient toleranceQuantity && Math.Abs(Value - otherQuantity.As(Unit)) <= toleranceQuantity.As(Unit);

        /// <inheritdoc />
        public override int GetHashCode()
        {
            return new { Info.Name, Value = GetValueInBaseUnit() }.GetHashCode();
        }

        #endregion

        #region Conversion Methods

        /// <summary>
        ///   Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(TemperatureGradientUnit unit)
        {
            // This skips conversion, so a value requested in its own unit comes back exactly as
            // stored.
            if (Unit == unit)
                return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <summary>
        ///   Convert to the first unit of <paramref name="unitSystem" /> that matches its base units.
        /// </summary>
        /// <returns>Value converted to the unit found for the unit system.</returns>
        /// <exception cref="ArgumentNullException">The value of <paramref name="unitSystem" /> is <c>null</c>.</exception>
        /// <exception cref="ArgumentException">No units were found for the given <paramref name="unitSystem" />.</exception>
        public double As(UnitSystem unitSystem)
        {
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            // Only the first matching unit is used. ArgumentException is thrown when none matches.
            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            if (units == null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return As(units.Value);
        }

        /// <summary>
        ///   Converts this TemperatureGradient to another TemperatureGradient with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A TemperatureGradient with the specified unit.</returns>
        public TemperatureGradient ToUnit(TemperatureGradientUnit unit)
        {
            // The result goes through the constructor, so a conversion that overflows throws
            // ArgumentException, while As would return infinity. MaxValue converted to
            // DegreeCelciusPerKilometer (× 1000) is one such case.
            var convertedValue = GetValueAs(unit);
            return new TemperatureGradient(convertedValue, unit);
        }

        /// <summary>
        ///   Converts this TemperatureGradient to another TemperatureGradient with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A TemperatureGradient with the specified unit.</returns>
        IQuantity IQuantity.ToUnit(Enum unit)
        {
            // Only TemperatureGradientUnit is accepted. A different unit enum throws
            // ArgumentException even when its numeric value matches, and it is never
            // reinterpreted.
            if(!(unit is TemperatureGradientUnit typedUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(TemperatureGradientUnit)} is supported.", nameof(unit));

            return ToUnit(typedUnit);
        }


        /// <summary>
        ///   Converts the current value + unit to the base unit.
        ///   This is typically the first step in converting from one unit to another.
        /// </summary>
        /// <returns>The value in the base unit representation.</returns>
        private double GetValueInBaseUnit()
        {
            switch(Unit)
            {
            // These values are temperature differences per length, so no 32 or 273.15 offset
            // applies and a Celsius step equals a kelvin step; only the length is rescaled. 0.3048
            // is metres per foot, so 1 °C/ft becomes 1 / 0.3048 ≈ 3.2808 K/m.
            case TemperatureGradientUnit.DegreeCelciusPerFoot: return _value/0.3048;
            // 1 °C per 100 m is 0.01 K/m, and the next case gives 1 °C per km as 0.001 K/m.
            case TemperatureGradientUnit.DegreeCelciusPerHundredMeter: return _value/100;
            case TemperatureGradientUnit.DegreeCelciusPerKilometer: return _value/1000;
            case TemperatureGradientUnit.DegreeCelciusPerMeter: return _value;
            // 0.555555555555556 is 5/9 rounded, the size of one Fahrenheit degree in kelvin, so 1
            // °F/ft becomes 0.5556 / 0.3048 ≈ 1.8227 K/m. Each factor here must stay the inverse
            // of its case in GetValueAs, or a round trip through the base unit drifts.
            case TemperatureGradientUnit.DegreeFahrenheitPerFoot: return _value*0.555555555555556/0.3048;
            // A hundred feet is 30.48 m, so 1 °F per 100 ft becomes 0.5556 / 30.48 ≈ 0.018227 K/m.
            case TemperatureGradientUnit.DegreeFahrenheitPerHundredFoot: return _value*0.555555555555556/30.48;
            case TemperatureGradientUnit.DegreeFahrenheitPerMeter: return _value*0.555555555555556;
            // A Rankine degree has the same size as a Fahrenheit degree, so this case uses the
            // same factors as DegreeFahrenheitPerFoot.
            case TemperatureGradientUnit.DegreeRankinPerFoot: return _value*0.555555555555556/0.3048;
            case TemperatureGradientUnit.KelvinPerMeter: return _value;
            default:
                throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        /// Converts this quantity to a new <see cref="TemperatureGradient"/> in the <see cref="BaseUnit">base unit</see>.
        /// </summary>
        /// <returns>A <see cref="TemperatureGradient"/> expressed in the base unit.</returns>
        internal TemperatureGradient ToBaseUnit()
        {
            var value = GetValueInBaseUnit();
            return new TemperatureGradient(value, BaseUnit);
        }

        /// <summary>
        /// Converts the current value to the given unit from the current unit.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        /// <exception cref="NotImplementedException">Unit converter for TemperatureGradient units could not be found.</exception>
        private double GetValueAs(TemperatureGradientUnit unit)
        {
            // A request for the stored unit returns the stored value unchanged, so it picks up no
            // rounding from the factor pairs below.
            if (Unit == unit)
                return _value;

            // Any pair of non-base units goes through kelvin per metre in two steps, applying two
            // rounded factors. For example, 1 °F/ft becomes about 1.8227 K/m, then × 0.3048 gives
            // about 0.5556 °C/ft.
            var baseUnitValue = GetValueInBaseUnit();

            switch(unit)
            {
            // This is the inverse of dividing by 0.3048 in GetValueInBaseUnit, so 1 K/m is 0.3048
            // °C/ft.
            case TemperatureGradientUnit.DegreeCelciusPerFoot: return baseUnitValue*(0.3048);
            case TemperatureGradientUnit.DegreeCelciusPerHundredMeter: return baseUnitValue*100;
            case TemperatureGradientUnit.DegreeCelciusPerKilometer: return baseUnitValue*1000;
            case TemperatureGradientUnit.DegreeCelciusPerMeter: return baseUnitValue;
            // 1 K/m gives 1 / 0.5556 × 0.3048 ≈ 0.54864 °F/ft.
            case TemperatureGradientUnit.DegreeFahrenheitPerFoot: return baseUnitValue/(0.555555555555556)*(0.3048);
            case TemperatureGradientUnit.DegreeFahrenheitPerHundredFoot: return baseUnitValue/(0.555555555555556)*(30.48);
            case TemperatureGradientUnit.DegreeFahrenheitPerMeter: return baseUnitValue/(0.555555555555556);
            case TemperatureGradientUnit.DegreeRankinPerFoot: return baseUnitValue/(0.555555555555556)*(0.3048);
            case TemperatureGradientUnit.KelvinPerMeter: return baseUnitValue;
            default:
                throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }
        #endregion

        #region ToString Methods

        /// <summary>
        ///   Get default string representation of value and unit.
        /// </summary>
        /// <returns>String representation.</returns>
        public override string ToString()
        {
            // "g" is the default format; QuantityFormatter interprets it.
            return ToString("g");
        }

        /// <summary>
        ///   Get default string representation of value and unit.
        /// </summary>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <returns>String representation.</returns>
        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        ///   Get string representation of value and unit. Using two significant digits after radix.
        /// </summary>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
        /// <returns>String representation.</returns>
        [Obsolete(@"This method is deprecated and will be removed at a future release. Please use ToString(""s2"") or ToString(""s2"", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            // The format string is derived from the value itself and the requested digit count, so
            // different values can produce different patterns.
            var format = UnitFormatter.GetFormat(Convert.ToDouble(Value), significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <summary>
        ///   Get string representation of value and unit. Using two significant digits after radix.
        /// </summary>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <param name="format">String format to use. The first placeholder {0} is reserved for the value, while the second {1} is for the unit.</param>
        /// <param name="args">Arguments for string format. Value and unit are implicitly included as arguments 0 and 1.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if (format == null)
                throw new ArgumentNullException("format");
            if (args == null)
                throw new ArgumentNullException("args");
            // A null provider falls back to the UI culture. Value and unit abbreviation become the
            // first two format arguments, ahead of the caller's args.
            provider = provider ?? CultureInfo.CurrentUICulture;

            double convertedValue = Convert.ToDouble(Value);

            object[] formatArgs = UnitFormatter.GetFormatArgs(Unit, convertedValue, provider, args);

            return string.Format(provider, format, formatArgs);
        }

        /// <summary>
        /// Get string representation of value and unit. Using two significant digits after radix.
        /// </summary>
        /// <param name="format">String format to use. The first placeholder {0} is reserved for the value, while the second {1} is for the unit.</param>
        /// <remarks>
        /// Format options:
        ///     "g":       generic format with 5 digit precision that removes trailing zeros, comma digit group separator.
        ///     "s2":      custom format with culture info passed to culture parameter. Two significant digits. No group separator.
        /// </remarks>
        /// <returns>String representation.</returns>
        public string ToString(string format)
        {
            // The culture used is CurrentUICulture, not CurrentCulture, so the decimal separator
            // follows the UI language setting.
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        /// Get string representation of value and unit. Using two significant digits after radix.
        /// </summary>
        /// <param name="format">String format to use. The first placeholder {0} is reserved for the value, while the second {1} is for the unit.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <remarks>
        /// Format options:
        ///     "g":       generic format with 5 digit precision that removes trailing zeros, comma digit group separator.
        ///     "s2":      custom format with culture info passed to culture parameter. Two significant digits. No group separator.
        /// </remarks>
        /// <returns>String representation.</returns>
        public string ToString(string format, IFormatProvider provider)
        {
            return QuantityFormatter.Format(this, format, provider);
        }

        #endregion

        #region Explicit implementations

        /// <inheritdoc />
        double IQuantity.As(Enum unit)
        {
            // Same rule as IQuantity.ToUnit(Enum): a unit enum of any other type throws, whatever
            // its numeric value.
            if(!(unit is TemperatureGradientUnit typedUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(TemperatureGradientUnit)} is supported.", nameof(unit));

            return As(typedUnit);
        }

        /// <summary>
        /// Converts this TemperatureGradient to another TemperatureGradient with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A TemperatureGradient with the specified unit.</returns>
        IQuantity<TemperatureGradientUnit> IQuantity<TemperatureGradientUnit>.ToUnit(TemperatureGradientUnit unit) => this.ToUnit(unit);

        /// <summary>Converts this <see cref="TemperatureGradient" /> to another <see cref="TemperatureGradient" /> with a unit representation in <paramref name="unitSystem" />.</summary>
        /// <returns>A <see cref="TemperatureGradient" /> with the specified unit.</returns>
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => this.ToUnit(unitSystem);

        /// <summary>Converts this TemperatureGradient to another TemperatureGradient with a unit representation in <paramref name="unitSystem" />.</summary>
        /// <returns>A TemperatureGradient with the specified unit.</returns>
        IQuantity<TemperatureGradientUnit> IQuantity<TemperatureGradientUnit>.ToUnit(UnitSystem unitSystem) => this.ToUnit(unitSystem);


        /// <summary>Converts this <see cref="TemperatureGradient" /> to another <see cref="TemperatureGradient" /> with a unit representation in <paramref name="unitSystem" />.</summary>
        /// <returns>A <see cref="TemperatureGradient" /> with the specified unit.</returns>
        /// <exception cref="ArgumentNullException"> The value of <paramref name="unitSystem" /> is <c>null</c>.</exception>
        /// <exception cref="ArgumentException">No units were found for the given <paramref name="unitSystem" />.</exception>
        public TemperatureGradient ToUnit(UnitSystem unitSystem)
        {
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            if (units == null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return ToUnit(units.Value);
        }

        #endregion

        #region IConvertible Methods

        TypeCode IConvertible.GetTypeCode()
        {
            // Object is reported because this is not a primitive type; conversions to other
            // targets go through the explicit members below.
            return TypeCode.Object;
        }

        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            // There is no meaningful bool or char form of a gradient, so these conversions always
            // throw.
            throw new InvalidCastException($"Converting {typeof(TemperatureGradient)} to bool is not supported.");
        }

        byte IConvertible.ToByte(IFormatProvider provider)
        {
            // These numeric conversions use the stored value in its current unit, not in kelvin
            // per metre. Out-of-range values throw OverflowException, and a negative value throws
            // for the unsigned targets.
            return Convert.ToByte(_value);
        }

        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(TemperatureGradient)} to char is not supported.");
        }

        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(TemperatureGradient)} to DateTime is not supported.");
        }

        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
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
            // Convert rounds to the nearest integer, with ties to even, so 2.5 gives 2 and 3.5
            // gives 4.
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
            return Convert.ToSingle(_value);
        }

        string IConvertible.ToString(IFormatProvider provider)
        {
            return this.ToString(provider);
        }

        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            // Only these target types are supported. Any other type passed here throws
            // InvalidCastException.
            if (conversionType == typeof(TemperatureGradient))
                return this;
            else if (conversionType == typeof(TemperatureGradientUnit))
                return Unit;
            else if (conversionType == typeof(QuantityType))
                return QuantityType;
            else if (conversionType == typeof(QuantityInfo))
                return Info;
            else if (conversionType == typeof(BaseDimensions))
                return BaseDimensions;
            else
                throw new InvalidCastException($"Converting {typeof(TemperatureGradient)} to {conversionType} is not supported.");
        }

        ushort IConvertible.ToUInt16(IFormatProvider provider)
        {
            return Convert.ToUInt16(_value);
        }

        uint IConvertible.ToUInt32(IFormatProvider provider)
        {
            return Convert.ToUInt32(_value);
        }

        ulong IConvertible.ToUInt64(IFormatProvider provider)
        {
            return Convert.ToUInt64(_value);
        }

        #endregion
    }
}
