using Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities;
using UnitsNet.InternalHelpers;

#nullable enable

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using UnitsNet;
    using UnitsNet.Units;
        /// <inheritdoc cref="UnitsNet.IQuantity{TUnit}" />
    public struct EffectiveStressRatio : IQuantity<EffectiveStressRatioUnit>, IEquatable<EffectiveStressRatio>, IComparable, IComparable<EffectiveStressRatio>
        , IConvertible
        , IFormattable
    {
                                                private readonly double _value;

                        /// <summary>
                        /// Nullable so that default(EffectiveStressRatio) has no unit. Unit then
                        /// falls back to BaseUnit, so a default instance reads as 0 ones rather
                        /// than carrying an undefined unit.
                        /// </summary>
                        private readonly EffectiveStressRatioUnit? _unit;

        /// <summary>
        /// Order matters. BaseUnit must be assigned before MaxValue, MinValue, Zero and Info read
        /// it, or they would see the enum's default value. Zero and BaseDimensions must be set
        /// before Info, which receives both.
        /// </summary>
        static EffectiveStressRatio()
        {
            BaseUnit = EffectiveStressRatioUnit.One;
            MaxValue = new EffectiveStressRatio(double.MaxValue, BaseUnit);
            MinValue = new EffectiveStressRatio(double.MinValue, BaseUnit);
            // This quantity has no entry in the library's QuantityType enum, so Undefined is
            // stored here and also returned by Type.
            QuantityType = QuantityType.Undefined;
                        // Undefined is left out because the constructor rejects it. Every entry in
                        // Units can therefore be passed to the constructor.
                        Units = Enum.GetValues(typeof(EffectiveStressRatioUnit)).Cast<EffectiveStressRatioUnit>().Except(new EffectiveStressRatioUnit[]{ EffectiveStressRatioUnit.Undefined }).ToArray();
                        Zero = new EffectiveStressRatio(0, BaseUnit);
            BaseDimensions = BaseDimensions.Dimensionless;
            Info = new QuantityInfo<EffectiveStressRatioUnit>("EffectiveStressRatio",
                new UnitInfo<EffectiveStressRatioUnit>[]{
                            new UnitInfo<EffectiveStressRatioUnit>(EffectiveStressRatioUnit.One, "Ones", BaseUnits.Undefined),
             new UnitInfo<EffectiveStressRatioUnit>(EffectiveStressRatioUnit.PascalPerPascal, "PascalsPerPascal", BaseUnits.Undefined),
             new UnitInfo<EffectiveStressRatioUnit>(EffectiveStressRatioUnit.Percent, "Percents", BaseUnits.Undefined),
             new UnitInfo<EffectiveStressRatioUnit>(EffectiveStressRatioUnit.PoundForcePerSquareInchPerPoundForcePerSquareInch, "PoundForcesPerSquareInchPerPoundForcePerPoundForce", BaseUnits.Undefined),
            }, BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        /// Creates the quantity with the given numeric value and unit.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unit">The unit representation to construct this quantity with.</param>
        /// <exception cref="System.ArgumentException">If value is NaN or Infinity.</exception>
        public EffectiveStressRatio(double value, EffectiveStressRatioUnit unit)
        {
            // Rejected here because the conversion switches have no case for Undefined.
            if(unit == EffectiveStressRatioUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

                        // Every constructor path runs the value through EnsureValidNumber, so NaN
                        // and infinities never get stored. Operators that build a new instance
                        // therefore throw ArgumentException instead of returning a non-finite
                        // result.
                        _value = value.EnsureValidNumber(nameof(value));
            _unit = unit;
                }

        
        /// <summary>
        /// Creates the quantity with the given numeric value and unit system.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unitSystem">The unit system to create the quantity with.</param>
        /// <exception cref="System.ArgumentException">If value is NaN or Infinity.</exception>
        public EffectiveStressRatio(double value, UnitSystem unitSystem)
        {
            if(unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));
            
            // When several units match the system's base units, the first one in Info's unit list
            // is chosen, so the order of that list decides the result.
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            _value = value.EnsureValidNumber(nameof(value));
            // The exception is raised inside the expression, after _value is set. Since a
            // constructor that throws produces no instance, the partial assignment is never
            // observed.
            _unit = firstUnitInfo?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        public static QuantityInfo<EffectiveStressRatioUnit> Info { get; }
        
        /// <summary>
        ///   The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        /// The base unit of EffectiveStressRatio.
        /// All conversions go via this value.
        /// </summary>
        public static EffectiveStressRatioUnit BaseUnit { get; }

        /// <summary>
        /// Represents the largest possible value of EffectiveStressRatio
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static EffectiveStressRatio MaxValue { get; }

        /// <summary>
        /// Represents the smallest possible value of EffectiveStressRatio
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static EffectiveStressRatio MinValue { get; }

        /// <summary>
        /// The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///   All units of measurement for the EffectiveStressRatio quantity.
        /// </summary>
        /// <remarks>
        ///   All units of measurement for the EffectiveStressRatio quantity..
        /// </remarks>
        public static EffectiveStressRatioUnit[] Units { get; }

        /// <summary>
        /// Represents the zero value of EffectiveStressRatio
        /// </summary>
        public static EffectiveStressRatio Zero { get; }

        /// <inheritdoc/>
                public double Value => _value;

        /// <summary>
        /// Exposes the unit as Enum for callers that work with IQuantity rather than the concrete
        /// struct.
        /// </summary>
        Enum IQuantity.Unit => Unit;

        QuantityValue IQuantity.Value => _value;
        
        /// <summary>
        ///   The unit for this quantity.
        /// </summary>
        /// <remarks>
        ///   The unit that this quantity was constructed with or if not specified, the default base unit.
        /// </remarks>
        public EffectiveStressRatioUnit Unit => _unit.GetValueOrDefault(BaseUnit);

            /// <inheritdoc/>
                                public QuantityInfo<EffectiveStressRatioUnit> QuantityInfo => Info;
                        /// <inheritdoc/>
        QuantityInfo IQuantity.QuantityInfo => Info;
        
                                                        /// <summary>
        /// The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        public QuantityType Type => QuantityType.Undefined;
                        /// <inheritdoc/>
        public BaseDimensions Dimensions => BaseDimensions;
            
                    #region Conversion Properties

        
        /// <summary>
        ///   Get EffectiveStressRatio in Ones.
        /// </summary>
        public double Ones => As(EffectiveStressRatioUnit.One);

        /// <summary>
        ///   Get EffectiveStressRatio in PascalsPerPascal.
        /// </summary>
        public double PascalsPerPascal => As(EffectiveStressRatioUnit.PascalPerPascal);

        /// <summary>
        ///   Get EffectiveStressRatio in Percents.
        /// </summary>
        public double Percents => As(EffectiveStressRatioUnit.Percent);

        /// <summary>
        ///   Get EffectiveStressRatio in PoundForcesPerSquareInchPerPoundForcePerPoundForce.
        /// </summary>
        public double PoundForcesPerSquareInchPerPoundForcePerPoundForce => As(EffectiveStressRatioUnit.PoundForcePerSquareInchPerPoundForcePerSquareInch);

        #endregion

        /// <summary>
        ///   Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(EffectiveStressRatioUnit unit)
        {
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        ///   Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(EffectiveStressRatioUnit unit, IFormatProvider? provider)
        {
            // Abbreviations come from the shared cache, keyed by unit and culture. A null provider
            // lets the cache pick its own default culture.
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        #region Static Factory Methods


        /// <summary>
        ///   Get <see cref="EffectiveStressRatio" /> from <see cref="Ones" />.
        /// </summary>
        public static EffectiveStressRatio FromOnes(QuantityValue ones)
        {
            // QuantityValue is narrowed to double here. A decimal input can lose precision, and
            // the constructor then rejects non-finite results.
            double value = (double) ones;
            return new EffectiveStressRatio(value, EffectiveStressRatioUnit.One);
        }
        /// <summary>
        ///   Get <see cref="EffectiveStressRatio" /> from <see cref="PascalsPerPascal" />.
        /// </summary>
        public static EffectiveStressRatio FromPascalsPerPascal(QuantityValue pascalsperpascal)
        {
            double value = (double) pascalsperpascal;
            return new EffectiveStressRatio(value, EffectiveStressRatioUnit.PascalPerPascal);
        }
        /// <summary>
        ///   Get <see cref="EffectiveStressRatio" /> from <see cref="Percents" />.
        /// </summary>
        public static EffectiveStressRatio FromPercents(QuantityValue percents)
        {
            double value = (double) percents;
            return new EffectiveStressRatio(value, EffectiveStressRatioUnit.Percent);
        }
        /// <summary>
        ///   Get <see cref="EffectiveStressRatio" /> from <see cref="PoundForcesPerSquareInchPerPoundForcePerPoundForce" />.
        /// </summary>
        public static EffectiveStressRatio FromPoundForcesPerSquareInchPerPoundForcePerPoundForce(QuantityValue poundforcespersquareinchperpoundforceperpoundforce)
        {
            double value = (double) poundforcespersquareinchperpoundforceperpoundforce;
            return new EffectiveStressRatio(value, EffectiveStressRatioUnit.PoundForcePerSquareInchPerPoundForcePerSquareInch);
        }

        /// <summary>
        ///   Dynamically convert from value and unit enum <see cref="EffectiveStressRatioUnit" /> to <see cref="EffectiveStressRatio" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>EffectiveStressRatio unit value.</returns>
        public static EffectiveStressRatio From(QuantityValue value, EffectiveStressRatioUnit fromUnit)
        {
            // Used as the factory delegate by the parse methods, so parsed text goes through the
            // same unit and finiteness checks as any other construction.
            return new EffectiveStressRatio((double)value, fromUnit);
        }

                #endregion
        
        #region Static Parse Methods

        /// <summary>
        ///   Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;" or "&lt;quantity&gt; &lt;unit&gt; &lt;operator&gt; &lt;quantity&gt; &lt;unit&gt;", and a custom formatprovider to use when parsing the number.
        /// </summary>
        ///
        /// <param name="str">
        ///   String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="provider">
        ///   Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.
        /// </param>
        ///
        /// <returns>
        ///   The parsed quantity.
        /// </returns>
        ///
        /// <exception cref="System.ArgumentNullException">
        ///   The parsing could not be completed because the specified input value, the specified format, or the specified culture-specific format information is null.
        /// </exception>
        ///
        /// <exception cref="System.FormatException">
        ///   <c>value</c> does not represent a number in a valid format.
        /// </exception>
        ///
        /// <exception cref="OverflowException">
        ///   <c>value</c> represents a number that is out of range of <see cref="QuantityValue" />.
        /// </exception>
        /// <exception cref="AmbiguousUnitParseException">
        ///   More than one unit is represented by the specified <c>unit</c> abbreviation.  Example: Volume.ParseUnit("ML", CultureInfo.GetCultureInfo("en-US"))
        ///   will throw, because it could either represent Milliliter or Megaliter.
        /// </exception>
        /// <exception cref="UnitsNetException">
        ///   If anything else goes wrong, typically due to a bug or unhandled case.
        ///   We wrap exceptions in <see cref="UnitsNetException"/> to allow you to distinguish
        ///   UnitsNet exceptions from other exceptions.
        /// </exception>
        public static EffectiveStressRatio Parse(string str, IFormatProvider? provider)
        {
            // Parsing is delegated to the shared parser. It maps the unit text back to
            // EffectiveStressRatioUnit and builds the result through From.
            return QuantityParser.Default.Parse<EffectiveStressRatio, EffectiveStressRatioUnit>(
                str,
                provider,
                From);
        }

                
        /// <summary>
        ///   Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;" or "&lt;quantity&gt; &lt;unit&gt; &lt;operator&gt; &lt;quantity&gt; &lt;unit&gt;", and a custom formatprovider to use when parsing the number.
        /// </summary>
        ///
        /// <param name="str">
        ///   String to parse. Typically in the form: {number} {unit}
        /// </param>
        ///
        /// <returns>
        ///   The parsed quantity.
        /// </returns>
        ///
        /// <exception cref="System.ArgumentNullException">
        ///   The parsing could not be completed because the specified input value, the specified format, or the specified culture-specific format information is null.
        /// </exception>
        ///
        /// <exception cref="System.FormatException">
        ///   <c>value</c> does not represent a number in a valid format.
        /// </exception>
        ///
        /// <exception cref="OverflowException">
        ///   <c>value</c> represents a number that is out of range of <see cref="QuantityValue" />.
        /// </exception>
        /// <exception cref="AmbiguousUnitParseException">
        ///   More than one unit is represented by the specified <c>unit</c> abbreviation.  Example: Volume.ParseUnit("ML", CultureInfo.GetCultureInfo("en-US"))
        ///   will throw, because it could either represent Milliliter or Megaliter.
        /// </exception>
        /// <exception cref="UnitsNetException">
        ///   If anything else goes wrong, typically due to a bug or unhandled case.
        ///   We wrap exceptions in <see cref="UnitsNetException"/> to allow you to distinguish
        ///   UnitsNet exceptions from other exceptions.
        /// </exception>
        public static EffectiveStressRatio Parse(string str)
        {
            return Parse(str, null);
        }

        
        #endregion
        
        #region Static Try Parse Methods

        /// <summary>
        /// Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;" or "&lt;quantity&gt; &lt;unit&gt; &lt;operator&gt; &lt;quantity&gt; &lt;unit&gt;", and a custom formatprovider to use when parsing the number.
        /// </summary>
        ///
        /// <param name="str">
        ///   The string to convert.
        /// </param>
        /// <param name="provider">
        ///   Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.
        /// </param>
        /// <param name="result">
        ///   Resulting unit quantity if successful, otherwise default.
        /// </param>
        ///
        /// <returns>
        ///   True if successful, otherwise false.
        /// </returns>
        public static bool TryParse(string str, IFormatProvider? provider, out EffectiveStressRatio result)
        {
            return QuantityParser.Default.TryParse<EffectiveStressRatio, EffectiveStressRatioUnit>(
                str,
                provider,
                From,
                out result);
        }

                
        /// <summary>
        /// Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;" or "&lt;quantity&gt; &lt;unit&gt; &lt;operator&gt; &lt;quantity&gt; &lt;unit&gt;" using <see cref="CultureInfo.CurrentCulture" />.
        /// </summary>
        ///
        /// <param name="str">
        ///   The string to convert.
        /// </param>
        /// <param name="result">
        ///   Resulting unit quantity if successful, otherwise default.
        /// </param>
        ///
        /// <returns>
        ///   True if successful, otherwise false.
        /// </returns>
        public static bool TryParse(string str, out EffectiveStressRatio result)
        {
            return TryParse(str, null, out result);
        }
        
        #endregion

        #region Static Parse Unit Methods

        /// <summary>
        ///   Parse a unit string using <see cref="CultureInfo.CurrentCulture"/>.
        /// </summary>
        /// <param name="str">
        ///   String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <returns>
        ///   The parsed unit.
        /// </returns>
        /// <exception cref="AmbiguousUnitParseException">
        ///   The specified unit string is ambiguous and represent one or more <see cref="EffectiveStressRatioUnit"/> units.
        ///   For example, "ML" can both mean "Milliliter" and "Megaliter". Specify a culture with <see cref="ParseUnit(string,System.IFormatProvider)"/> to get a better match.
        /// </exception>
        /// <exception cref="UnitsNetException">
        ///   Error parsing string.
        ///   We wrap exceptions in <see cref="UnitsNetException"/> to allow you to distinguish
        ///   UnitsNet exceptions from other exceptions.
        /// </exception>
        public static EffectiveStressRatioUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///   Parse a unit string.
        /// </summary>
        ///
        /// <param name="str">
        ///   String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="provider">
        ///   Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" />.
        /// </param>
        ///
        /// <returns>
        ///   The parsed unit.
        /// </returns>
        ///
        /// <exception cref="AmbiguousUnitParseException">
        ///   The specified unit string is ambiguous and represent one or more <see cref="EffectiveStressRatioUnit"/> units.
        ///   For example, "ML" can both mean "Milliliter" and "Megaliter". Specify a culture with <see cref="ParseUnit(string,System.IFormatProvider)"/> to get a better match.
        /// </exception>
        /// <exception cref="UnitsNetException">
        ///   Error parsing string.
        ///   We wrap exceptions in <see cref="UnitsNetException"/> to allow you to distinguish
        ///   UnitsNet exceptions from other exceptions.
        /// </exception>
        public static EffectiveStressRatioUnit ParseUnit(string str, IFormatProvider? provider)
        {
            return UnitParser.Default.Parse<EffectiveStressRatioUnit>(str, provider);
        }

        
        #endregion
        
        #region Static Try Parse Unit Methods

        /// <summary>
        ///   Try to parse a unit string using <see cref="CultureInfo.CurrentCulture"/>.
        /// </summary>
        /// <param name="str">
        ///   String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <returns>
        ///   The parsed unit.
        /// </returns>
        public static bool TryParseUnit(string str, out EffectiveStressRatioUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///   Parse a unit string.
        /// </summary>
        ///
        /// <param name="str">
        ///   String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="provider">
        ///   Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" />.
        /// </param>
        ///
        /// <returns>
        ///   The parsed unit.
        /// </returns>
        public static bool TryParseUnit(string str, IFormatProvider? provider, out EffectiveStressRatioUnit unit)
        {
            return UnitParser.Default.TryParse<EffectiveStressRatioUnit>(str, provider, out unit);
        }
      
        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static EffectiveStressRatio operator -(EffectiveStressRatio right)
        {
            // Negation keeps the unit and changes only the sign of the stored value.
            return new EffectiveStressRatio(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="EffectiveStressRatio"/> from adding two <see cref="EffectiveStressRatio"/>.</summary>
        public static EffectiveStressRatio operator +(EffectiveStressRatio left, EffectiveStressRatio right)
        {
            // The result takes the left operand's unit, and only the right operand is converted.
            // For example, 0.5 ones + 20 percent gives 0.7 ones, but 20 percent + 0.5 ones gives
            // 70 percent.
            return new EffectiveStressRatio(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="EffectiveStressRatio"/> from subtracting two <see cref="EffectiveStressRatio"/>.</summary>
        public static EffectiveStressRatio operator -(EffectiveStressRatio left, EffectiveStressRatio right)
        {
            // As with addition, the right operand is converted into the left operand's unit, and
            // the result keeps that unit.
            return new EffectiveStressRatio(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="EffectiveStressRatio"/> from multiplying value and <see cref="EffectiveStressRatio"/>.</summary>
        public static EffectiveStressRatio operator *(double left, EffectiveStressRatio right)
        {
            // The scalar scales the stored value in its own unit. A product that overflows double
            // throws in the constructor.
            return new EffectiveStressRatio(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="EffectiveStressRatio"/> from multiplying value and <see cref="EffectiveStressRatio"/>.</summary>
        public static EffectiveStressRatio operator *(EffectiveStressRatio left, double right)
        {
            return new EffectiveStressRatio(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="EffectiveStressRatio"/> from dividing <see cref="EffectiveStressRatio"/> by value.</summary>
        public static EffectiveStressRatio operator /(EffectiveStressRatio left, double right)
        {
            // Dividing by 0.0 gives ±infinity, or NaN for a zero value, which the constructor
            // rejects with ArgumentException.
            return new EffectiveStressRatio(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="EffectiveStressRatio"/> by <see cref="EffectiveStressRatio"/>.</summary>
        public static double operator /(EffectiveStressRatio left, EffectiveStressRatio right)
        {
            // Both sides are converted to ones, so the units cancel. For example, 50 percent /
            // 0.25 ones gives 2. The result is a plain double and is not validated, so a zero
            // divisor yields infinity or NaN instead of an exception.
            return left.Ones / right.Ones;
        }

        #endregion

        #region Logical Operators

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(EffectiveStressRatio left, EffectiveStressRatio right)
        {
            // Compared in the left operand's unit after converting the right one. The same pattern
            // applies to the other ordering operators.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(EffectiveStressRatio left, EffectiveStressRatio right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(EffectiveStressRatio left, EffectiveStressRatio right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(EffectiveStressRatio left, EffectiveStressRatio right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(EffectiveStressRatio left, EffectiveStressRatio right)
        {
            // Delegates to Equals, so == follows the same exact, unit-converting comparison.
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(EffectiveStressRatio left, EffectiveStressRatio right)
        {
            return !(left == right);
        }
        #endregion

        /// <inheritdoc/>
        public int CompareTo(object obj)
        {
            // A null argument throws instead of sorting before every instance.
            if(obj is null) throw new ArgumentNullException(nameof(obj));
            // Only another EffectiveStressRatio can be compared; any other boxed type throws.
            if(!(obj is EffectiveStressRatio objTyped)) throw new ArgumentException($"Expected type {nameof(EffectiveStressRatio)}.", nameof(obj));
            return CompareTo(objTyped);
        }

        /// <inheritdoc/>
        public int CompareTo(EffectiveStressRatio other)
        {
            // Converts the other value into this instance's unit before comparing, so the result
            // does not depend on which unit the other value was stored in.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <inheritdoc/>
        public override bool Equals(object obj)
        {
            // A null object is never equal, and any type other than EffectiveStressRatio is
            // unequal rather than an error.
            if(ReferenceEquals(null, obj)) return false;
            return obj is EffectiveStressRatio objTyped ? Equals(objTyped) : false;
        }

        /// <inheritdoc/>
        public bool Equals(EffectiveStressRatio other)
        {
            // Exact double equality after converting the other value into this instance's unit. A
            // value that does not convert exactly compares unequal; the tolerance overload allows
            // a margin.
            return _value.Equals(other.GetValueAs(this.Unit));
        }

        /// <inheritdoc/>
        public bool Equals(EffectiveStressRatio other, double tolerance, ComparisonType comparisonType)
        {
            // Zero tolerance is allowed; only negative values throw.
            if (tolerance < 0)
                throw new ArgumentOutOfRangeException("tolerance", "Tolerance must be greater than or equal to 0.");

            double thisValue = this.Value;
            // The other value is converted into this unit, so the tolerance is read in this unit.
            // For example, when this is in percent, a tolerance of 1 spans 0.01 ones.
            double otherValueInThisUnits = other.As(this.Unit);

            return UnitsNet.Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
        }

        /// <inheritdoc/>
        public override int GetHashCode()
        {
            // Built from the value in the base unit, so equal ratios in different units hash alike.
            return new { Info.Name, Value = GetValueInBaseUnit() }.GetHashCode();
        }

        #region Conversion Methods

        /// <summary>
        ///   Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(EffectiveStressRatioUnit unit)
        {
            // Skips conversion when the unit already matches and returns the stored value as is.
            if (Unit == unit)
                return Convert.ToDouble(Value);

            // Goes through the base unit, so a percent value is scaled by 0.01 and then by the
            // target unit's factor.
            return Convert.ToDouble(GetValueAs(unit));
        }

        /// <summary>
        ///   Converts this EffectiveStressRatio to another EffectiveStressRatio with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A EffectiveStressRatio with the specified unit.</returns>
        public EffectiveStressRatio ToUnit(EffectiveStressRatioUnit unit)
        {      
            // The converted value passes through the constructor, so an overflowing conversion
            // throws here instead of returning.
            var convertedValue = GetValueAs(unit);

            return new EffectiveStressRatio(convertedValue, unit);
        }

        /// <inheritdoc/>
        public double As(UnitSystem unitSystem)
        {
            if(unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            return As(firstUnitInfo?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem)));
        }

        double IQuantity.As(Enum unit)
        {
            // The unit must be an EffectiveStressRatioUnit; an enum of any other quantity's units
            // throws rather than being converted.
            if(!(unit is EffectiveStressRatioUnit unitAsEffectiveStressRatioUnit)) throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(EffectiveStressRatioUnit)} is supported.", nameof(unit));
            return As(unitAsEffectiveStressRatioUnit);
        }

        bool IQuantity.Equals(IQuantity other, IQuantity tolerance)
        {
            return other is EffectiveStressRatio typedOther && tolerance is EffectiveStressRatio typedTolerance
                && Math.Abs(Value - typedOther.As(Unit)) <= typedTolerance.As(Unit);
        }
    
        /// <summary>
        /// Converts this EffectiveStressRatio to another EffectiveStressRatio with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <param name="unit">The unit to convert to.</param>
        /// <returns>A EffectiveStressRatio with the specified unit.</returns>
        IQuantity<EffectiveStressRatioUnit> IQuantity<EffectiveStressRatioUnit>.ToUnit(EffectiveStressRatioUnit unit)
        {
            return ToUnit(unit);
        }

        IQuantity IQuantity.ToUnit(Enum unit)
        {
            // The same type check as in As. A mismatched enum type fails before any conversion
            // runs.
            if(!(unit is EffectiveStressRatioUnit unitAsEffectiveStressRatioUnit)) throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(EffectiveStressRatioUnit)} is supported.", nameof(unit));
            return ToUnit(unitAsEffectiveStressRatioUnit);
        }

        /// <inheritdoc/>
        public EffectiveStressRatio ToUnit(UnitSystem unitSystem)
        {
            if(unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            // The same unit-system lookup as the constructor, and it throws the same way when
            // nothing matches.
            return ToUnit(firstUnitInfo?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem)));
        }

        IQuantity IQuantity.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        /// <inheritdoc />
        IQuantity<EffectiveStressRatioUnit> IQuantity<EffectiveStressRatioUnit>.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        private double GetValueInBaseUnit()
        {
            switch (Unit)
            {
                case EffectiveStressRatioUnit.One: return _value;
                case EffectiveStressRatioUnit.PascalPerPascal: return _value;
                // Percent is the only unit with a factor; the other three are stored on the same
                // scale as One. For example, 25 percent becomes 0.25 in base units.
                case EffectiveStressRatioUnit.Percent: return _value*0.01;
                case EffectiveStressRatioUnit.PoundForcePerSquareInchPerPoundForcePerSquareInch: return _value;
                // Reached only for a unit outside the four listed. The constructor rejects
                // Undefined but not other out-of-range enum values.
                default: throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        /// Produces an instance in One, which has the same scale as the other three units. Only a
        /// percent value changes its number, by a factor of 0.01.
        /// </summary>
        internal EffectiveStressRatio ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new EffectiveStressRatio(baseUnitValue, BaseUnit);
        }

        private double GetValueAs(EffectiveStressRatioUnit unit)
        {
            // The same-unit shortcut returns the stored value untouched, skipping the ×0.01 /
            // ÷0.01 round trip and any rounding it could add.
            if (Unit == unit)
               return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch (unit)
            {
                case EffectiveStressRatioUnit.One: return baseUnitValue;
                case EffectiveStressRatioUnit.PascalPerPascal: return baseUnitValue;
                // No validity check happens here, so a result that overflows comes back as
                // infinity. For example, double.MaxValue ones read through As(Percent) gives
                // infinity, while ToUnit(Percent) on the same value throws, because it wraps the
                // result in the constructor.
                case EffectiveStressRatioUnit.Percent: return baseUnitValue/0.01;
                case EffectiveStressRatioUnit.PoundForcePerSquareInchPerPoundForcePerSquareInch: return baseUnitValue;
                default: throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }
        #endregion

        #region ToString Methods

        /// <inheritdoc />
        public override string ToString()
        {
            // "g" is the general format passed on to QuantityFormatter; ToString(provider) below
            // uses the same format.
            return ToString(@"g");
        }

        /// <inheritdoc />
        public string ToString(IFormatProvider? provider)
        {
            return ToString("g", provider);
        }
        

        /// <inheritdoc/>
        /// <remarks>This method is deprecated and will be removed at a future release. Please use ToString("s2") or ToString("s2", provider) where 2 is an example of the number passed to <paramref name="significantDigitsAfterRadix"/>.</remarks>
        [Obsolete(@"This method is deprecated and will be removed at a future release. Please use ToString(""s2"") or ToString(""s2"", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider? provider, int significantDigitsAfterRadix)
        {
            // The two-argument call binds to the params overload with an empty args array, so its
            // null check on args passes.
            string format = UnitFormatter.GetFormat(Convert.ToDouble(Value), significantDigitsAfterRadix);
            return ToString(provider, format);
        }
        

        /// <summary>Get default string representation of value and unit.</summary>
        /// <param name="provider">Format to use for localization and number formatting. Defaults to if null.</param>
        /// <param name="format">String format to use for the <see cref="EffectiveStressRatio"/> unit value and abbreviation, normally in the form: "{0} {1}".</param>
        /// <param name="args">Arguments for string format. Value and unit are implictly included as arguments 0 and 1.</param>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider? provider, string? format, params object?[]? args)
        {
            // format and args must be non-null, while the provider may be null.
            if (format == null)
                throw new ArgumentNullException(nameof(format));
            if (args == null)
                throw new ArgumentNullException(nameof(args));
            // A null provider falls back to the current UI culture, not the current culture.
            provider = provider ?? CultureInfo.CurrentUICulture;
            double value = Convert.ToDouble(Value);
            var formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
            return string.Format(provider, format, formatArgs);
        }

        /// <summary>
        ///   <para>
        ///     Get string representation of value and unit. Using current UI culture for localization of number and unit.
        ///   </para>
        /// </summary>
        /// <param name="format">
        ///   The format to use. If null the <see cref="Unit"/> would be displayed with the default format.<br/>
        ///   It can also be an IFormatProvider on which case the format would become the provider.<br/>
        ///   And the return value would be the <see cref="Ones"/>
        /// </param>
        /// <returns>String representation.</returns>
        public string ToString(string? format)
        {
            
            // Uses the UI culture for both the number and the unit abbreviation, so output can
            // differ from code that formats with CurrentCulture.
            return ToString(format, CultureInfo.CurrentUICulture);
            
        }

        /// <summary>Get string representation of value and unit. Using <paramref name="provider" /> for localization.</summary>
        /// <param name="format">
        ///   The format to use. If <see langword="null"/> the <see cref="Unit"/> would be displayed with the default format.<br/>
        ///   It can also be an IFormatProvider on which case the format would become the provider.<br/>
        ///   And the return value would be the <see cref="Ones"/>
        /// </param> 
        /// <param name="provider">
        ///   Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.<br/>
        ///   If the value is the format specifier, it would be considered as the format and this would 
        ///   be the one to use a provider<br/>
        ///   And the return value would be the <see cref="Ones"/><br/>
        ///   If you use a format like "s3" you'll get the significant digits you specified as the return value<br/>
        ///   with the potential to have more digits in the decimal prefix (a value with decimal prefix with more the 3 digits)
        /// </param> 
        /// <returns>String representation.</returns>
        public string ToString(string? format, IFormatProvider? provider)
        {
            return QuantityFormatter.Format(
                this,
                format,
                provider);
        }

        #endregion

        #region IConvertible Members

        /// <summary>
        /// Returns the <see cref="T:System.TypeCode" /> for this instance.
        /// </summary>
        /// <returns>
        /// The enumerated constant that is the <see cref="T:System.TypeCode" /> of the class or value type that implements this interface.
        ///   </returns>
        TypeCode IConvertible.GetTypeCode()
        {
            // Reports Object because the value carries a unit and does not map onto a single
            // primitive type code.
            return TypeCode.Object;
        }

        bool IConvertible.ToBoolean(IFormatProvider? provider)
        {
            // Bool, char and DateTime have no meaningful mapping from a ratio, so they throw
            // InvalidCastException.
            throw new InvalidCastException($"Converting {typeof(EffectiveStressRatio)} to bool is not supported.");
        }

        byte IConvertible.ToByte(IFormatProvider? provider)
        {
            // The IConvertible numeric conversions use the raw stored value in its own unit, not
            // ones. For example, 50 percent converts to 50. Convert throws OverflowException when
            // the value does not fit the target, such as a negative value to byte.
            return Convert.ToByte(_value);
        }

        char IConvertible.ToChar(IFormatProvider? provider)
        {
            throw new InvalidCastException($"Converting {typeof(EffectiveStressRatio)} to char is not supported.");
        }

        DateTime IConvertible.ToDateTime(IFormatProvider? provider)
        {
            throw new InvalidCastException($"Converting {typeof(EffectiveStressRatio)} to DateTime is not supported.");
        }

        decimal IConvertible.ToDecimal(IFormatProvider? provider)
        {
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
            // Convert.ToInt32 rounds to the nearest integer, with halves going to the even one.
            // For example, 2.5 gives 2 and 3.5 gives 4.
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

        /// <summary>
        /// Uses the same "g" format as the parameterless ToString, but with the caller's provider.
        /// </summary>
        string IConvertible.ToString(IFormatProvider? provider)
        {
            return ToString("g", provider);
        }

        object IConvertible.ToType(Type conversionType, IFormatProvider? provider)
        {
            // Besides the struct itself, only its unit, quantity type, info and dimensions are
            // supported. Numeric targets go through the typed To* members instead.
            if (conversionType == typeof(EffectiveStressRatio))
                return this;
            else if (conversionType == typeof(EffectiveStressRatioUnit))
            return Unit;
            else if(conversionType == typeof(QuantityType))
                return QuantityType;
            else if(conversionType == typeof(QuantityInfo))
                return Info;
            else if(conversionType == typeof(BaseDimensions))
                return BaseDimensions;
            throw new InvalidCastException($"Converting {typeof(EffectiveStressRatio)} to {conversionType} is not supported.");
        }

        ushort IConvertible.ToUInt16(IFormatProvider? provider)
        {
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
