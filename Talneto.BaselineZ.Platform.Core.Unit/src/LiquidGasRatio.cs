using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
using UnitsNet;
using UnitsNet.InternalHelpers;
using UnitsNet.Units;

#nullable enable

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    /// <inheritdoc />
    public struct LiquidGasRatio : IQuantity<LiquidGasRatioUnit>, IEquatable<LiquidGasRatio>, IComparable, IComparable<LiquidGasRatio>, IConvertible, IFormattable
    {
        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        readonly double _value;

        /// <summary>
        ///     The unit this quantity was constructed with -OR- <c>null</c> if the unit was not specified.
        /// </summary>
        readonly LiquidGasRatioUnit? _unit;

        /// <summary>
        /// Info is assigned here, after the static property initializers have already run. That
        /// lets BaseUnit, Zero and BaseDimensions be read below. Any initializer that reads Info
        /// would instead see null.
        /// </summary>
        static LiquidGasRatio()
        {
            // Every unit is registered with BaseUnits.Undefined. Lookups by UnitSystem depend on
            // these entries.
            Info = new QuantityInfo<LiquidGasRatioUnit>("LiquidGasRatio",
                new UnitInfo<LiquidGasRatioUnit>[]
                {
                    new UnitInfo<LiquidGasRatioUnit>(LiquidGasRatioUnit.CubicCentimeterPerCubicCentimeter, "CubicCentimetersPerCubicCentimeter", BaseUnits.Undefined),
                    new UnitInfo<LiquidGasRatioUnit>(LiquidGasRatioUnit.CubicFootPerCubicFoot, "CubicFeetPerCubicFoot", BaseUnits.Undefined),
                    new UnitInfo<LiquidGasRatioUnit>(LiquidGasRatioUnit.CubicMeterPerCubicMeter, "CubicMetersPerCubicMeter", BaseUnits.Undefined),
                    new UnitInfo<LiquidGasRatioUnit>(LiquidGasRatioUnit.One, "Ones", BaseUnits.Undefined),
                    new UnitInfo<LiquidGasRatioUnit>(LiquidGasRatioUnit.StockTankBarrelPerMillionStandardCubicFeet, "StockTankBarrelsPerMillionStandardCubicFeet", BaseUnits.Undefined),
                    new UnitInfo<LiquidGasRatioUnit>(LiquidGasRatioUnit.StockTankBarrelPerStandardCubicFoot, "StockTankBarrelsPerStandardCubicFoot", BaseUnits.Undefined),
                    new UnitInfo<LiquidGasRatioUnit>(LiquidGasRatioUnit.StockTankBarrelPerThousandStandardCubicFeet, "StockTankBarrelsPerThousandStandardCubicFeet", BaseUnits.Undefined),
                },
                BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        ///     Creates the quantity with the given numeric value and unit.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unit">The unit representation to construct this quantity with.</param>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public LiquidGasRatio(double value, LiquidGasRatioUnit unit)
        {
            // Undefined is rejected here so that every constructed instance holds a real unit.
            // Only default(LiquidGasRatio) leaves _unit null, and Unit then reads as One with a
            // value of 0.
            if (unit == LiquidGasRatioUnit.Undefined)
              throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            // Every operator and factory goes through this constructor. A NaN or Infinity result,
            // such as x / 0.0 or an overflowing product, therefore surfaces as ArgumentException
            // rather than being stored.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        /// Creates an instance of the quantity with the given numeric value in units compatible with the given <see cref="UnitSystem"/>.
        /// If multiple compatible units were found, the first match is used.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unitSystem">The unit system to create the quantity with.</param>
        /// <exception cref="ArgumentNullException">The given <see cref="UnitSystem"/> is null.</exception>
        /// <exception cref="ArgumentException">No unit was found for the given <see cref="UnitSystem"/>.</exception>
        public LiquidGasRatio(double value, UnitSystem unitSystem)
        {
            if (unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

            // When several units match, the first one in the Info list wins, so the order of that
            // list matters here.
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            // The value is validated before the unit lookup result is checked. A NaN value with an
            // unmatched unit system therefore reports the value error.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = firstUnitInfo?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        #region Static Properties

        /// <summary>
        /// Information about this quantity type, such as unit conversions and how to format quantities of this type with different localization.
        /// </summary>
        public static QuantityInfo<LiquidGasRatioUnit> Info { get; }

        /// <summary>
        ///     The <see cref="BaseDimensions"/> defining base dimensions of this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; } =
            BaseDimensions.Dimensionless;

        /// <summary>
        ///     The base unit of LiquidGasRatio. All conversions go via this value.
        /// </summary>
        public static LiquidGasRatioUnit BaseUnit { get; } = LiquidGasRatioUnit.One;


        /// <summary>
        ///     Represents the largest possible value of LiquidGasRatio
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static LiquidGasRatio MaxValue { get; } = new LiquidGasRatio(double.MaxValue, BaseUnit);

        /// <summary>
        ///     Represents the smallest possible value of LiquidGasRatio
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static LiquidGasRatio MinValue { get; } = new LiquidGasRatio(double.MinValue, BaseUnit);

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; } = QuantityType.Undefined;

        /// <summary>
        ///     All units of measurement for the LiquidGasRatio quantity.
        /// </summary>
        public static LiquidGasRatioUnit[] Units { get; } = Enum.GetValues(typeof(LiquidGasRatioUnit)).Cast<LiquidGasRatioUnit>().Except(new LiquidGasRatioUnit[]{ LiquidGasRatioUnit.Undefined }).ToArray();

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit One.
        /// </summary>
        public static LiquidGasRatio Zero { get; } = new LiquidGasRatio(0, BaseUnit);

        #endregion

        #region Properties

        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        public double Value => _value;
        QuantityValue IQuantity.Value => _value;

        /// <summary>
        /// This returns the same unit as Unit, boxed as Enum, so an unset unit also reads as One
        /// here.
        /// </summary>
        Enum IQuantity.Unit => Unit;

        /// <summary>
        ///     The unit this quantity was constructed with -OR- the default unit
        ///     of type LiquidGasRatio if nothing was specified.
        /// </summary>
        public LiquidGasRatioUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <inheritdoc />
        public QuantityInfo<LiquidGasRatioUnit> QuantityInfo => Info;

        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <inheritdoc />
        public QuantityType Type => QuantityType.Undefined;

        /// <inheritdoc />
        public BaseDimensions Dimensions => BaseDimensions;

        #endregion

        #region Conversion Properties

        /// <summary>
        ///     Get LiquidGasRatio in CubicCentimetersPerCubicCentimeter.
        /// </summary>
        public double CubicCentimetersPerCubicCentimeter => As(LiquidGasRatioUnit.CubicCentimeterPerCubicCentimeter);

        /// <summary>
        ///     Get LiquidGasRatio in CubicFeetPerCubicFoot.
        /// </summary>
        public double CubicFeetPerCubicFoot => As(LiquidGasRatioUnit.CubicFootPerCubicFoot);

        /// <summary>
        ///     Get LiquidGasRatio in CubicMetersPerCubicMeter.
        /// </summary>
        public double CubicMetersPerCubicMeter => As(LiquidGasRatioUnit.CubicMeterPerCubicMeter);

        /// <summary>
        ///     Get LiquidGasRatio in Ones.
        /// </summary>
        public double Ones => As(LiquidGasRatioUnit.One);

        /// <summary>
        ///     Get LiquidGasRatio in StockTankBarrelsPerMillionStandardCubicFeet.
        /// </summary>
        public double StockTankBarrelsPerMillionStandardCubicFeet => As(LiquidGasRatioUnit.StockTankBarrelPerMillionStandardCubicFeet);

        /// <summary>
        ///     Get LiquidGasRatio in StockTankBarrelsPerStandardCubicFoot.
        /// </summary>
        public double StockTankBarrelsPerStandardCubicFoot => As(LiquidGasRatioUnit.StockTankBarrelPerStandardCubicFoot);

        /// <summary>
        ///     Get LiquidGasRatio in StockTankBarrelsPerThousandStandardCubicFeet.
        /// </summary>
        public double StockTankBarrelsPerThousandStandardCubicFeet => As(LiquidGasRatioUnit.StockTankBarrelPerThousandStandardCubicFeet);

        #endregion

        #region Static Methods

        /// <inheritdoc cref="UnitAbbreviationsCache.GetDefaultAbbreviation{TUnitType}"/>
        public static string GetAbbreviation(LiquidGasRatioUnit unit)
        {
            // A null provider lets the abbreviation cache pick its default culture.
            return GetAbbreviation(unit, null);
        }

        /// <inheritdoc cref="UnitAbbreviationsCache.GetDefaultAbbreviation{TUnitType}(TUnitType,IFormatProvider)"/>
        public static string GetAbbreviation(LiquidGasRatioUnit unit, IFormatProvider? provider)
        {
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        #endregion

        #region Static Factory Methods


        /// <summary>
        ///     Get LiquidGasRatio from CubicCentimetersPerCubicCentimeter.
        /// </summary>
        public static LiquidGasRatio FromCubicCentimetersPerCubicCentimeter(QuantityValue cubiccentimeterspercubiccentimeter)
        {
            // The QuantityValue is narrowed to double. Large or finely fractional decimal inputs
            // can lose precision here, before validation.
            double value = (double) cubiccentimeterspercubiccentimeter;
            return new LiquidGasRatio(value, LiquidGasRatioUnit.CubicCentimeterPerCubicCentimeter);
        }
        /// <summary>
        ///     Get LiquidGasRatio from CubicFeetPerCubicFoot.
        /// </summary>
        public static LiquidGasRatio FromCubicFeetPerCubicFoot(QuantityValue cubicfeetpercubicfoot)
        {
            double value = (double) cubicfeetpercubicfoot;
            return new LiquidGasRatio(value, LiquidGasRatioUnit.CubicFootPerCubicFoot);
        }
        /// <summary>
        ///     Get LiquidGasRatio from CubicMetersPerCubicMeter.
        /// </summary>
        public static LiquidGasRatio FromCubicMetersPerCubicMeter(QuantityValue cubicmeterspercubicmeter)
        {
            double value = (double) cubicmeterspercubicmeter;
            return new LiquidGasRatio(value, LiquidGasRatioUnit.CubicMeterPerCubicMeter);
        }
        /// <summary>
        ///     Get LiquidGasRatio from Ones.
        /// </summary>
        public static LiquidGasRatio FromOnes(QuantityValue ones)
        {
            double value = (double) ones;
            return new LiquidGasRatio(value, LiquidGasRatioUnit.One);
        }
        /// <summary>
        ///     Get LiquidGasRatio from StockTankBarrelsPerMillionStandardCubicFeet.
        /// </summary>
        public static LiquidGasRatio FromStockTankBarrelsPerMillionStandardCubicFeet(QuantityValue stocktankbarrelspermillionstandardcubicfeet)
        {
            double value = (double) stocktankbarrelspermillionstandardcubicfeet;
            return new LiquidGasRatio(value, LiquidGasRatioUnit.StockTankBarrelPerMillionStandardCubicFeet);
        }
        /// <summary>
        ///     Get LiquidGasRatio from StockTankBarrelsPerStandardCubicFoot.
        /// </summary>
        public static LiquidGasRatio FromStockTankBarrelsPerStandardCubicFoot(QuantityValue stocktankbarrelsperstandardcubicfoot)
        {
            double value = (double) stocktankbarrelsperstandardcubicfoot;
            return new LiquidGasRatio(value, LiquidGasRatioUnit.StockTankBarrelPerStandardCubicFoot);
        }
        /// <summary>
        ///     Get LiquidGasRatio from StockTankBarrelsPerThousandStandardCubicFeet.
        /// </summary>
        public static LiquidGasRatio FromStockTankBarrelsPerThousandStandardCubicFeet(QuantityValue stocktankbarrelsperthousandstandardcubicfeet)
        {
            double value = (double) stocktankbarrelsperthousandstandardcubicfeet;
            return new LiquidGasRatio(value, LiquidGasRatioUnit.StockTankBarrelPerThousandStandardCubicFeet);
        }

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="LiquidGasRatioUnit" /> to <see cref="LiquidGasRatio" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>LiquidGasRatio unit value.</returns>
        public static LiquidGasRatio From(QuantityValue value, LiquidGasRatioUnit fromUnit)
        {
            // This is the factory handed to the parsers. The same NaN, Infinity and Undefined
            // checks apply to parsed input.
            return new LiquidGasRatio((double)value, fromUnit);
        }

        #endregion

        #region Static Parse Methods


        /// <summary>
        ///     Parse a string with optional unit abbreviation to a <see cref="LiquidGasRatio" /> quantity.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit abbreviation}</param>
        /// <returns>LiquidGasRatio unit value.</returns>
        public static LiquidGasRatio Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with optional unit abbreviation to a <see cref="LiquidGasRatio" /> quantity.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit abbreviation}</param>
        /// <param name="provider">Format to use when parsing number and unit abbreviation.</param>
        /// <exception cref="ArgumentException">
        ///     If <paramref name="str" /> is <c>null</c> or only whitespace,
        ///     <paramref name="provider" /> is not supported -OR-
        ///     The abbreviation is unknown or missing.
        /// </exception>
        /// <returns>LiquidGasRatio unit value.</returns>
        public static LiquidGasRatio Parse(string str, IFormatProvider? provider)
        {
            // Null or whitespace input, a missing or unknown abbreviation, or an unsupported
            // provider all throw from the parser.
            return QuantityParser.Default.Parse<LiquidGasRatio, LiquidGasRatioUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Try to parse a string with optional unit abbreviation to a <see cref="LiquidGasRatio" /> quantity.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit abbreviation}</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns><c>True</c> if successful.</returns>
        public static bool TryParse(string? str, out LiquidGasRatio result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with optional unit abbreviation to a <see cref="LiquidGasRatio" /> quantity.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit abbreviation}</param>
        /// <param name="provider">Format to use when parsing number and unit abbreviation.</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns><c>True</c> if successful.</returns>
        public static bool TryParse(string? str, IFormatProvider? provider, out LiquidGasRatio result)
        {
            // This uses the same parsing rules as Parse, but failure is reported through the
            // return value.
            return QuantityParser.Default.TryParse<LiquidGasRatio, LiquidGasRatioUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <summary>
        ///     Parse a unit string and get the unit of this type <see cref="LiquidGasRatioUnit"/>.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit abbreviation}</param>
        /// <exception cref="ArgumentNullException">Value cannot be null. </exception>
        /// <exception cref="ArgumentException"></exception>
        /// <returns>LiquidGasRatio unit value.</returns>
        public static LiquidGasRatioUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string and get the unit of this type <see cref="LiquidGasRatioUnit"/>.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit abbreviation}</param>
        /// <param name="provider">Format to use when parsing number and unit abbreviation.</param>
        /// <exception cref="ArgumentNullException">Value cannot be null.</exception>
        /// <exception cref="ArgumentException"></exception>
        /// <returns>LiquidGasRatio unit value.</returns>
        public static LiquidGasRatioUnit ParseUnit(string str, IFormatProvider? provider)
        {
            // The unit abbreviation is matched against the cache for the given provider. A null
            // provider uses the parser's default culture.
            return UnitParser.Default.Parse<LiquidGasRatioUnit>(str, provider);
        }

        /// <summary>
        ///     Try to parse a unit string to its unit equivalent of type <see cref="LiquidGasRatioUnit"/>.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit abbreviation}</param>
        /// <param name="unit">Resulting unit if successful.</param>
        /// <returns><c>True</c> if successful.</returns>
        public static bool TryParseUnit(string str, out LiquidGasRatioUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Try to parse a unit string to its unit equivalent of type <see cref="LiquidGasRatioUnit"/>.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit abbreviation}</param>
        /// <param name="provider">Format to use when parsing number and unit abbreviation.</param>
        /// <param name="unit">Resulting unit if successful.</param>
        /// <returns><c>True</c> if successful.</returns>
        public static bool TryParseUnit(string str, IFormatProvider? provider, out LiquidGasRatioUnit unit)
        {
            return UnitParser.Default.TryParse<LiquidGasRatioUnit>(str, provider, out unit);
        }

        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static LiquidGasRatio operator -(LiquidGasRatio right)
        {
            // Negation keeps the unit, so the result needs no conversion.
            return new LiquidGasRatio(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="LiquidGasRatio" /> by adding two <see cref="LiquidGasRatio" />, which must be of the same type. If units differ, the right value will be converted into the left value's unit before adding.</summary>
        public static LiquidGasRatio operator +(LiquidGasRatio left, LiquidGasRatio right)
        {
            // The result keeps the left operand's unit. For example, 1 One + 1 STB/scf = 1 +
            // 5.61458 ≈ 6.61458 One.
            return new LiquidGasRatio(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="LiquidGasRatio" /> by subtracting two <see cref="LiquidGasRatio" />, which must be of the same type. If units differ, the right value will be converted into the left value's unit before subtracting.</summary>
        public static LiquidGasRatio operator -(LiquidGasRatio left, LiquidGasRatio right)
        {
            // As with addition, the right side is converted into the left unit before subtracting,
            // and the result stays in the left unit.
            return new LiquidGasRatio(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="LiquidGasRatio" /> by multiplying value with a <see cref="System.Double" />.</summary>
        public static LiquidGasRatio operator *(double left, LiquidGasRatio right)
        {
            return new LiquidGasRatio(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="LiquidGasRatio" /> by multiplying value with a <see cref="System.Double" />.</summary>
        public static LiquidGasRatio operator *(LiquidGasRatio left, double right)
        {
            return new LiquidGasRatio(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="LiquidGasRatio" /> by dividing value with a <see cref="System.Double" />.</summary>
        public static LiquidGasRatio operator /(LiquidGasRatio left, double right)
        {
            // Dividing by 0.0 gives Infinity, or NaN for 0 / 0, and the constructor then throws.
            return new LiquidGasRatio(left.Value / right, left.Unit);
        }

        /// <summary>Get <see cref="double" /> ratio value by dividing two <see cref="LiquidGasRatio" /> measurements.</summary>
        public static double operator /(LiquidGasRatio left, LiquidGasRatio right)
        {
            // Both sides are converted to One so the units cancel, and the result is a plain
            // double. For example, 2 One / 0.5 One = 4. This result does not pass through the
            // constructor, so a zero right side gives Infinity or NaN instead of throwing.
            return left.Ones / right.Ones;
        }

        #endregion

        #region Relational Operators

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(LiquidGasRatio left, LiquidGasRatio right)
        {
            // Each relational operator converts the right side into the left side's unit. It then
            // compares the raw doubles, with no tolerance.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(LiquidGasRatio left, LiquidGasRatio right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(LiquidGasRatio left, LiquidGasRatio right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(LiquidGasRatio left, LiquidGasRatio right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(LiquidGasRatio left, LiquidGasRatio right)
        {
            // This forwards to the exact Equals, so the same rounding rules apply to == and !=.
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(LiquidGasRatio left, LiquidGasRatio right)
        {
            return !(left == right);
        }

        #endregion

        #region Equality / IComparable

        /// <summary>
        /// Compares this instance to a specified <see cref="LiquidGasRatio" /> object
        /// and returns an indication of their relative values.
        /// </summary>
        /// <param name="obj">The <see cref="LiquidGasRatio" /> object or null to compare to this instance.</param>
        /// <exception cref="ArgumentNullException"><paramref name="obj" /> is <see langword="null" />.</exception>
        /// <exception cref="ArgumentException"><paramref name="obj" /> is not <see cref="LiquidGasRatio" />.</exception>
        /// <returns>A signed number indicating the relative values of this instance and the value parameter.</returns>
        public int CompareTo(object? obj)
        {
            // A null argument throws rather than sorting first. Any object other than a
            // LiquidGasRatio throws ArgumentException.
            if (obj is null) throw new ArgumentNullException(nameof(obj));
            if(!(obj is LiquidGasRatio objLiquidGasRatio)) throw new ArgumentException("Expected type LiquidGasRatio.", nameof(obj));

            return CompareTo(objLiquidGasRatio);
        }

        /// <summary>
        /// Compares this instance to a specified <see cref="LiquidGasRatio" /> object
        /// and returns an indication of their relative values.
        /// </summary>
        /// <param name="other">The <see cref="LiquidGasRatio" /> object or null to compare to this instance.</param>
        /// <returns>A signed number indicating the relative values of this instance and the value parameter.</returns>
        public int CompareTo(LiquidGasRatio other)
        {
            // The comparison is made in this instance's unit, so which operand is converted
            // depends on which side CompareTo is called on.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <summary>
        /// Determines whether the given object has the same underlying value as this instance.
        /// </summary>
        /// <remarks>
        /// This is the strictest equality test and is typically most appropriate for testing the equality of two conversions 
        /// (that is, conversions with the same original value and unit.) For a less strict equality test, 
        /// try <see cref="LiquidGasRatio.Equals(LiquidGasRatio, double, ComparisonType)"/>.
        /// </remarks>
        /// <param name="obj"></param>
        /// <returns>True if both have the same unit and value.</returns>
        public override bool Equals(object? obj)
        {
            // Null or any other type yields false rather than throwing.
            if(!(obj is LiquidGasRatio objLiquidGasRatio))
                return false;

            return Equals(objLiquidGasRatio);
        }

        /// <summary>
        /// Determines whether the given <see cref="LiquidGasRatio" /> has the same underlying value as this instance.
        /// </summary>
        /// <remarks>
        /// This is the strictest equality test and is typically most appropriate for testing the equality of two conversions 
        /// (that is, conversions with the same original value and unit.) For a less strict equality test, 
        /// try <see cref="LiquidGasRatio.Equals(LiquidGasRatio, double, ComparisonType)"/>.
        /// </remarks>
        /// <param name="other">The other quantity to compare to.</param>
        /// <returns>True if both have the same unit and value.</returns>
        public bool Equals(LiquidGasRatio other)
        {
            // This is exact double equality after converting other into this instance's unit.
            // Quantities that are equal in value but held in different barrel units can compare
            // unequal because of rounding. Each side converts the other, so a.Equals(b) and
            // b.Equals(a) can differ. Use the tolerance overload for converted values.
            return _value.Equals(other.GetValueAs(this.Unit));
        }

        /// <summary>
        /// Indicates whether the current instance is equal to another instance of the same type.
        /// </summary>
        /// <param name="other">An instance of <see cref="LiquidGasRatio" /> to compare with this instance.</param>
        /// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
        /// <param name="comparisonType">The comparison type: either relative or absolute.</param>
        /// <returns></returns>
        public bool Equals(LiquidGasRatio other, double tolerance, ComparisonType comparisonType)
        {
            // A negative tolerance throws before any conversion is done. Zero is allowed.
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");

            // other is converted into this unit, so an absolute tolerance is read in this
            // instance's unit.
            return UnitsNet.Comparison.Equals(this.Value, other.As(this.Unit), tolerance, comparisonType);
        }

        /// <inheritdoc />
        bool IQuantity.Equals(IQuantity other, IQuantity tolerance)
        {
            return other is LiquidGasRatio otherLiquidGasRatio && tolerance is LiquidGasRatio toleranceLiquidGasRatio && Math.Abs(Value - otherLiquidGasRatio.As(Unit)) <= toleranceLiquidGasRatio.As(Unit);
        }

        /// <summary>
        ///     Returns the hash code for this instance.
        /// </summary>
        /// <returns>A 32-bit signed integer hash code.</returns>
        public override int GetHashCode()
        {
            // The hash uses the value converted to the base unit, not the stored Value and Unit.
            return new { Info.Name, Value = GetValueInBaseUnit() }.GetHashCode();
        }

        #endregion

        #region Conversion Methods

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(LiquidGasRatioUnit unit)
        {
            // If we're already in the requested unit, just return 
            if (Unit == unit) return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <inheritdoc cref="As(LiquidGasRatioUnit)"/>
        public double As(UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));
            // The first unit whose base units match is used. If none matches, an ArgumentException
            // is thrown.
            UnitInfo<LiquidGasRatioUnit> units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if (units == null) throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
            return As(units.Value);
        }

        /// <inheritdoc />
        double IQuantity.As(Enum unit)
        {
            // Only LiquidGasRatioUnit is accepted. A unit enum from another quantity throws
            // ArgumentException instead of converting.
            if(!(unit is LiquidGasRatioUnit unitAs))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(LiquidGasRatioUnit)} is supported.", nameof(unit));

            return As(unitAs);
        }

        /// <summary>
        /// Converts this LiquidGasRatio to another LiquidGasRatio with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A LiquidGasRatio with the specified unit.</returns>
        public LiquidGasRatio ToUnit(LiquidGasRatioUnit unit)
        {
            // The returned instance stores the converted double. Converting it back later repeats
            // the arithmetic and does not recover the original bits.
            var convertedValue = GetValueAs(unit);
            return new LiquidGasRatio(convertedValue, unit);
        }

        /// <inheritdoc />
        IQuantity IQuantity.ToUnit(Enum unit)
        {
            if(!(unit is LiquidGasRatioUnit unitAs))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(LiquidGasRatioUnit)} is supported.", nameof(unit));

            return ToUnit(unitAs);
        }

        /// <inheritdoc cref="ToUnit(LiquidGasRatioUnit)"/>
        public LiquidGasRatio ToUnit(UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));
            // This uses the same first-match rule as the UnitSystem constructor.
            UnitInfo<LiquidGasRatioUnit> units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if (units == null) throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
            return ToUnit(units.Value);
        }

        IQuantity IQuantity.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        IQuantity<LiquidGasRatioUnit> IQuantity<LiquidGasRatioUnit>.ToUnit(LiquidGasRatioUnit unit)
        {
            return ToUnit(unit);
        }

        IQuantity<LiquidGasRatioUnit> IQuantity<LiquidGasRatioUnit>.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        private double GetValueInBaseUnit()
        {
            switch(Unit)
            {
                // The three volume-per-volume units share the same scale as One, so they pass
                // through unchanged. Any new enum member must be added here, in GetValueAs and in
                // the Info list. Otherwise conversions to or from it reach the default branch and
                // throw NotImplementedException.
                case LiquidGasRatioUnit.CubicCentimeterPerCubicCentimeter: return _value;
                case LiquidGasRatioUnit.CubicFootPerCubicFoot: return _value;
                case LiquidGasRatioUnit.CubicMeterPerCubicMeter: return _value;
                case LiquidGasRatioUnit.One: return _value;
                // Factors into the base unit One: a stock-tank-barrel value is multiplied by
                // 0.158987294928 and divided by the gas factor for its scale. For example, 1
                // STB/scf gives 0.158987294928 / 0.028316846592 ≈ 5.61458 One, and 1 STB/MMscf
                // gives about 5.61458e-6 One. The three divisors differ only by powers of ten:
                // 28316.846592 = 0.028316846592 × 10^6, and 28.316846592 = 0.028316846592 × 10^3.
                case LiquidGasRatioUnit.StockTankBarrelPerMillionStandardCubicFeet: return (_value*0.158987294928) / 28316.846592;
                case LiquidGasRatioUnit.StockTankBarrelPerStandardCubicFoot: return (_value*0.158987294928) / 0.028316846592;
                case LiquidGasRatioUnit.StockTankBarrelPerThousandStandardCubicFeet: return (_value*0.158987294928) / 28.316846592;
                default: throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        /// The result is always expressed in One, whatever unit this instance holds.
        /// </summary>
        internal LiquidGasRatio ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new LiquidGasRatio(baseUnitValue, BaseUnit);
        }

        /// <summary>
        /// Every conversion goes through One in two steps. The same-unit shortcut returns the
        /// stored double bit for bit. Converting between two stock-tank-barrel units multiplies and
        /// divides by the barrel factor, so it can pick up rounding in the last bits.
        /// </summary>
        private double GetValueAs(LiquidGasRatioUnit unit)
        {
            // This shortcut also keeps same-unit comparisons and arithmetic free of conversion
            // rounding.
            if(Unit == unit) return _value;

            var baseUnitValue = GetValueInBaseUnit();

            // The default branch is also reached for LiquidGasRatioUnit.Undefined. The
            // constructors never store that value, but a caller can pass it here through As or
            // ToUnit.
            switch(unit)
            {
                case LiquidGasRatioUnit.CubicCentimeterPerCubicCentimeter: return baseUnitValue;
                case LiquidGasRatioUnit.CubicFootPerCubicFoot: return baseUnitValue;
                case LiquidGasRatioUnit.CubicMeterPerCubicMeter: return baseUnitValue;
                case LiquidGasRatioUnit.One: return baseUnitValue;
                // These are the exact inverses of the factors in GetValueInBaseUnit. Keep each
                // pair in step, or a round trip such as 1 STB/scf -> One -> STB/scf will stop
                // returning about 1.
                case LiquidGasRatioUnit.StockTankBarrelPerMillionStandardCubicFeet: return (baseUnitValue/0.158987294928) * 28316.846592;
                case LiquidGasRatioUnit.StockTankBarrelPerStandardCubicFoot: return (baseUnitValue/0.158987294928) * 0.028316846592;
                case LiquidGasRatioUnit.StockTankBarrelPerThousandStandardCubicFeet: return (baseUnitValue/0.158987294928) * 28.316846592;
                default: throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        /// <inheritdoc />
        public override string ToString()
        {
            // The "g" format is used by ToString(), ToString(IFormatProvider) and
            // IConvertible.ToString.
            return ToString("g");
        }

        /// <summary>
        ///     Get default string representation of value and unit.
        /// </summary>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        /// <returns>String representation.</returns>
        public string ToString(IFormatProvider? provider)
        {
            return ToString("g", provider);
        }

        /// <inheritdoc cref="ToString(IFormatProvider)" />
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider? provider, int significantDigitsAfterRadix)
        {
            // The number of significant digits is turned into a format string, which is then
            // passed to the format-string overload.
            var format = UnitFormatter.GetFormat(Value, significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <summary>
        ///     Get string representation of value and unit. Using two significant digits after radix.
        /// </summary>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        /// <param name="format">String format to use. Default is "{0:0.##} {1}"</param>
        /// <param name="args">Arguments for string format. Value and unit are implicitly included as arguments 0 and 1.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider? provider, string format, params object?[] args)
        {
            if (format == null) throw new ArgumentNullException(nameof(format));
            if (args == null) throw new ArgumentNullException(nameof(args));

            // When no provider is given, this falls back to the current UI culture.
            provider = provider ?? CultureInfo.CurrentUICulture;

            var value = Convert.ToDouble(Value);
            // Value and unit are inserted as format arguments 0 and 1, ahead of the caller's args.
            var formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);

            return string.Format(provider, format, formatArgs);
        }

        /// <summary>
        ///     Get string representation of value and unit using current UI culture.
        /// </summary>
        /// <param name="format">String format to use. Default is "{0:0.##} {1}"</param>
        /// <returns>String representation.</returns>
        public string ToString(string format)
        {
            // This uses the current UI culture, not the current culture.
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        ///     Get string representation of value and unit using given format provider.
        /// </summary>
        /// <param name="format">String format to use. Default is "{0:0.##} {1}"</param>
        /// <param name="provider">Format to use for localization.</param>
        /// <returns>String representation.</returns>
        public string ToString(string format, IFormatProvider provider)
        {
            return QuantityFormatter.Format(this, format, provider);
        }

        #endregion

        #region IConvertible Members

        TypeCode IConvertible.GetTypeCode()
        {
            // Object is reported because no primitive TypeCode describes a value paired with a
            // unit.
            return TypeCode.Object;
        }

        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(LiquidGasRatio)} to bool is not supported.");
        }

        byte IConvertible.ToByte(IFormatProvider? provider)
        {
            // All numeric IConvertible conversions use the raw value in the stored unit, not the
            // value in One. Integer targets round to the nearest integer, with ties going to the
            // even one, and throw OverflowException when the value is out of range.
            return Convert.ToByte(_value);
        }

        char IConvertible.ToChar(IFormatProvider? provider)
        {
            throw new InvalidCastException($"Converting {typeof(LiquidGasRatio)} to char is not supported.");
        }

        DateTime IConvertible.ToDateTime(IFormatProvider? provider)
        {
            throw new InvalidCastException($"Converting {typeof(LiquidGasRatio)} to DateTime is not supported.");
        }

        decimal IConvertible.ToDecimal(IFormatProvider? provider)
        {
            // Values beyond the decimal range throw OverflowException.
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
            return ToString("g", provider);
        }

        object IConvertible.ToType(Type conversionType, IFormatProvider? provider)
        {
            // Besides the quantity itself, only its unit, type, info and dimensions are offered.
            // Every other type throws InvalidCastException.
            if (conversionType == typeof(LiquidGasRatio))
                return this;
            else if (conversionType == typeof(LiquidGasRatioUnit))
                return Unit;
            else if (conversionType == typeof(QuantityType))
                return QuantityType;
            else if (conversionType == typeof(QuantityInfo))
                return Info;
            else if (conversionType == typeof(BaseDimensions))
                return BaseDimensions;
            
            throw new InvalidCastException($"Converting {typeof(LiquidGasRatio)} to {conversionType} is not supported.");
        }

        ushort IConvertible.ToUInt16(IFormatProvider? provider)
        {
            // Unsigned targets also throw OverflowException for values that round below zero.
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
