using System;
using System.Globalization;
using System.Linq;
using System.Numerics;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
using UnitsNet;
using UnitsNet.Units;
using UnitsNet.InternalHelpers;

#nullable enable

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    /// <summary>
    /// Stress gradient is the change of the stress that occurs at the change of one unit of distance. The result is pascals per meter PA/m.
    /// </summary>
    public partial struct StressGradient :
        IQuantity<StressGradientUnit>,
        IEquatable<StressGradient>,
        IComparable,
        IComparable<StressGradient>,
        IConvertible,
        IFormattable
    {
        /// <summary>
        /// The numeric value this quantity was constructed with.
        /// </summary>
        private readonly double _value;

        /// <summary>
        /// The unit this quantity was constructed with -OR- <c>null</c> if the quantity was constructed from the ToUnit() conversion function, which don't have a unit associated with them.
        /// </summary>
        private readonly StressGradientUnit? _unit;

        /// <summary>
        /// The order of these assignments matters. MaxValue, MinValue and Zero read BaseUnit, and
        /// Info takes Zero and BaseDimensions, so each must be set before the line that uses it.
        /// </summary>
        static StressGradient()
        {
            BaseUnit = StressGradientUnit.PascalPerMeter;
            MaxValue = new StressGradient(double.MaxValue, BaseUnit);
            MinValue = new StressGradient(double.MinValue, BaseUnit);
            // Undefined is used for the quantity type here, in Type and in ToType. Info carries
            // the name "StressGradient".
            QuantityType = QuantityType.Undefined;
            // Undefined is left out because the constructor rejects it. Units therefore lists only
            // units that a quantity can be built with.
            Units = Enum.GetValues(typeof(StressGradientUnit)).Cast<StressGradientUnit>().Except(new[] { StressGradientUnit.Undefined }).ToArray();
            Zero = new StressGradient(0, BaseUnit);
            // The dimension order is length, mass, time, current, temperature, amount and luminous
            // intensity. Pa/m = kg/(m²·s²), which gives length -2, mass 1 and time -2.
            BaseDimensions = new BaseDimensions(-2, 1, -2, 0, 0, 0, 0);
            Info = new QuantityInfo<StressGradientUnit>("StressGradient",
                new[] {
                    new UnitInfo<StressGradientUnit>(StressGradientUnit.BarPerMeter, "BarsPerMeter", BaseUnits.Undefined),
                    new UnitInfo<StressGradientUnit>(StressGradientUnit.GramPerCubicCentimeter, "GramsPerCubicCentimeter", BaseUnits.Undefined),
                    new UnitInfo<StressGradientUnit>(StressGradientUnit.KilogramForcePerCubicMeter, "KilogramForcesPerCubicMeter", BaseUnits.Undefined),
                    new UnitInfo<StressGradientUnit>(StressGradientUnit.KilopascalPerMeter, "KilopascalsPerMeter", BaseUnits.Undefined),
                    new UnitInfo<StressGradientUnit>(StressGradientUnit.PascalPerMeter, "PascalsPerMeter", BaseUnits.Undefined),
                    new UnitInfo<StressGradientUnit>(StressGradientUnit.PoundForcePerBarrel, "PoundForcesPerBarrel", BaseUnits.Undefined),
                    new UnitInfo<StressGradientUnit>(StressGradientUnit.PoundForcePerCubicFoot, "PoundForcesPerCubicFoot", BaseUnits.Undefined),
                    new UnitInfo<StressGradientUnit>(StressGradientUnit.PoundForcePerCubicInch, "PoundForcesPerCubicInch", BaseUnits.Undefined),
                    new UnitInfo<StressGradientUnit>(StressGradientUnit.PoundForcePerSquareInchPerFoot, "PoundForcesPerSquareInchPerFoot", BaseUnits.Undefined),
                }, BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        /// Creates the quantity with a value and the unit it was measured in.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unit">The unit representation to construct this quantity with.</param>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public StressGradient(double value, StressGradientUnit unit)
        {
            // Undefined is rejected. Any other value of the enum type is accepted here, even one
            // with no conversion case.
            if(unit == StressGradientUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            // The value is checked here, so NaN or Infinity cannot be stored. Every operator and
            // ToUnit builds its result through this constructor. So an overflow, such as
            // double.MaxValue * 2, or a division by zero throws ArgumentException instead of
            // returning Infinity or NaN.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        /// Creates the quantity with a value in the <see cref="BaseUnit"/>.
        /// </summary>
        /// <param name="value">The value to construct this quantity with.</param>
        /// <param name="unitSystem">The unit system to create the quantity with.</param>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        /// <exception cref="ArgumentNullException">If unit system is null.</exception>
        public StressGradient(double value, UnitSystem unitSystem)
        {
            if(unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

            // The value is validated before the unit lookup result is used. So NaN or Infinity is
            // reported as a value error even when the unit system matches no unit.
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = firstUnitInfo?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        /// <inheritdoc cref="IQuantity.QuantityInfo"/>
        public static QuantityInfo<StressGradientUnit> Info { get; }

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     The base unit of StressGradient, which is PascalPerMeter. All conversions go via this value.
        /// </summary>
        public static StressGradientUnit BaseUnit { get; }

        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static StressGradient MaxValue { get; }

        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static StressGradient MinValue { get; }

        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///     All units of measurement for the StressGradient quantity.
        /// </summary>
        public static StressGradientUnit[] Units { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit PascalPerMeter.
        /// </summary>
        public static StressGradient Zero { get; }

        /// <summary>
        /// The numeric value this quantity was constructed with.
        /// </summary>
        public double Value => _value;

        QuantityValue IQuantity.Value => _value;

        Enum IQuantity.Unit => Unit;

        /// <summary>
        /// The unit this quantity was constructed with -OR- <see cref="BaseUnit" /> if the quantity was constructed from the ToUnit() conversion function, which don't have a unit associated with them.
        /// </summary>
        public StressGradientUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <inheritdoc cref="IQuantity.QuantityInfo"/>
        public QuantityInfo<StressGradientUnit> QuantityInfo => Info;

        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <inheritdoc cref="IQuantity.QuantityType"/>
        public QuantityType Type => QuantityType.Undefined;

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public BaseDimensions Dimensions => BaseDimensions;

        #region Conversion Properties

        /// <summary>
        ///     Get StressGradient in BarsPerMeter.
        /// </summary>
        public double BarsPerMeter => As(StressGradientUnit.BarPerMeter);

        /// <summary>
        ///     Get StressGradient in GramsPerCubicCentimeter.
        /// </summary>
        public double GramsPerCubicCentimeter => As(StressGradientUnit.GramPerCubicCentimeter);

        /// <summary>
        ///     Get StressGradient in KilogramForcesPerCubicMeter.
        /// </summary>
        public double KilogramForcesPerCubicMeter => As(StressGradientUnit.KilogramForcePerCubicMeter);

        /// <summary>
        ///     Get StressGradient in KilopascalsPerMeter.
        /// </summary>
        public double KilopascalsPerMeter => As(StressGradientUnit.KilopascalPerMeter);

        /// <summary>
        ///     Get StressGradient in PascalsPerMeter.
        /// </summary>
        public double PascalsPerMeter => As(StressGradientUnit.PascalPerMeter);

        /// <summary>
        ///     Get StressGradient in PoundForcesPerBarrel.
        /// </summary>
        public double PoundForcesPerBarrel => As(StressGradientUnit.PoundForcePerBarrel);

        /// <summary>
        ///     Get StressGradient in PoundForcesPerCubicFoot.
        /// </summary>
        public double PoundForcesPerCubicFoot => As(StressGradientUnit.PoundForcePerCubicFoot);

        /// <summary>
        ///     Get StressGradient in PoundForcesPerCubicInch.
        /// </summary>
        public double PoundForcesPerCubicInch => As(StressGradientUnit.PoundForcePerCubicInch);

        /// <summary>
        ///     Get StressGradient in PoundForcesPerSquareInchPerFoot.
        /// </summary>
        public double PoundForcesPerSquareInchPerFoot => As(StressGradientUnit.PoundForcePerSquareInchPerFoot);

        #endregion

        #region Static Methods

        /// <inheritdoc cref="QuantityInfo.GetDefaultAbbreviation(Enum)" />
        public static string GetAbbreviation(StressGradientUnit unit)
        {
            return GetAbbreviation(unit, null);
        }

        /// <inheritdoc cref="QuantityInfo.GetDefaultAbbreviation(Enum, IFormatProvider)" />
        public static string GetAbbreviation(StressGradientUnit unit, IFormatProvider? provider)
        {
            // A null provider is passed through, and the abbreviation cache picks the culture.
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        #endregion
        #region Static Factory Methods

        /// <summary>
        ///     Get StressGradient from BarsPerMeter.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static StressGradient FromBarsPerMeter(QuantityValue barspermeter)
        {
            // QuantityValue is narrowed to double before construction. Only the double is kept.
            double value = (double) barspermeter;
            return new StressGradient(value, StressGradientUnit.BarPerMeter);
        }
        /// <summary>
        ///     Get StressGradient from GramsPerCubicCentimeter.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static StressGradient FromGramsPerCubicCentimeter(QuantityValue gramspercubiccentimeter)
        {
            double value = (double) gramspercubiccentimeter;
            return new StressGradient(value, StressGradientUnit.GramPerCubicCentimeter);
        }
        /// <summary>
        ///     Get StressGradient from KilogramForcesPerCubicMeter.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static StressGradient FromKilogramForcesPerCubicMeter(QuantityValue kilogramforcespercubicmeter)
        {
            double value = (double) kilogramforcespercubicmeter;
            return new StressGradient(value, StressGradientUnit.KilogramForcePerCubicMeter);
        }
        /// <summary>
        ///     Get StressGradient from KilopascalsPerMeter.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static StressGradient FromKilopascalsPerMeter(QuantityValue kilopascalspermeter)
        {
            double value = (double) kilopascalspermeter;
            return new StressGradient(value, StressGradientUnit.KilopascalPerMeter);
        }
        /// <summary>
        ///     Get StressGradient from PascalsPerMeter.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static StressGradient FromPascalsPerMeter(QuantityValue pascalspermeter)
        {
            double value = (double) pascalspermeter;
            return new StressGradient(value, StressGradientUnit.PascalPerMeter);
        }
        /// <summary>
        ///     Get StressGradient from PoundForcesPerBarrel.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static StressGradient FromPoundForcesPerBarrel(QuantityValue poundforcesperbarrel)
        {
            double value = (double) poundforcesperbarrel;
            return new StressGradient(value, StressGradientUnit.PoundForcePerBarrel);
        }
        /// <summary>
        ///     Get StressGradient from PoundForcesPerCubicFoot.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static StressGradient FromPoundForcesPerCubicFoot(QuantityValue poundforcespercubicfoot)
        {
            double value = (double) poundforcespercubicfoot;
            return new StressGradient(value, StressGradientUnit.PoundForcePerCubicFoot);
        }
        /// <summary>
        ///     Get StressGradient from PoundForcesPerCubicInch.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static StressGradient FromPoundForcesPerCubicInch(QuantityValue poundforcespercubicinch)
        {
            double value = (double) poundforcespercubicinch;
            return new StressGradient(value, StressGradientUnit.PoundForcePerCubicInch);
        }
        /// <summary>
        ///     Get StressGradient from PoundForcesPerSquareInchPerFoot.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static StressGradient FromPoundForcesPerSquareInchPerFoot(QuantityValue poundforcespersquareinchperfoot)
        {
            double value = (double) poundforcespersquareinchperfoot;
            return new StressGradient(value, StressGradientUnit.PoundForcePerSquareInchPerFoot);
        }

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="StressGradientUnit" /> to <see cref="StressGradient" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>StressGradient unit value.</returns>
        public static StressGradient From(QuantityValue value, StressGradientUnit fromUnit)
        {
            // No range check is done here. An Undefined unit or an invalid value throws
            // ArgumentException from the constructor.
            return new StressGradient((double)value, fromUnit);
        }
        #endregion

        #region Static Parsing Methods

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <returns>The parsed <see cref="StressGradient"/> quantity.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="str"/> is null.</exception>
        /// <exception cref="ArgumentException">
        ///     <paramref name="str"/> is empty or consists only of whitespace. -OR-
        ///     <paramref name="str"/> can not be parsed as a <see cref="StressGradient"/>.
        /// </exception>
        public static StressGradient Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">
        ///     String to parse. The string can be a numeric value, formatted as a <see cref="string">System.String</see>,
        ///     optionally containing a <see cref="System.Globalization.CultureInfo.NumberFormat">NumberFormat</see> that matches
        ///     the IFormatProvider and/or NumberFormatInfo passed in the <paramref name="provider"/> parameter.
        /// </param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit. If the format provider is null, 
        ///     the current culture is assumed.
        /// </param>
        /// <returns>The parsed <see cref="StressGradient"/> quantity.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="str"/> is null.</exception>
        /// <exception cref="ArgumentException">
        ///     <paramref name="str"/> is empty or consists only of whitespace. -OR-
        ///     <paramref name="str"/> can not be parsed as a <see cref="StressGradient"/>.
        /// </exception>
        public static StressGradient Parse(string str, IFormatProvider? provider)
        {
            // From is passed as the factory, so parsed numbers and units go through the same
            // constructor checks as direct construction.
            return QuantityParser.Default.Parse<StressGradient, StressGradientUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string? str, out StressGradient result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">
        ///     String to parse. The string can be a numeric value, formatted as a <see cref="string">System.String</see>,
        ///     optionally containing a <see cref="System.Globalization.CultureInfo.NumberFormat">NumberFormat</see> that matches
        ///     the IFormatProvider and/or NumberFormatInfo passed in the <paramref name="provider"/> parameter.
        /// </param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit. If the format provider is null, 
        ///     the current culture is assumed.
        /// </param>
        /// <param name="result">Resulting parsed quantity.</param>
        /// <returns>
        ///     True if parse successful, otherwise false.
        /// </returns>
        public static bool TryParse(string? str, IFormatProvider? provider, out StressGradient result)
        {
            // TryParse reports failure through the return value. The parser's own handling decides
            // whether a null or empty string gives false.
            return QuantityParser.Default.TryParse<StressGradient, StressGradientUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <returns>Unit representation.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="str" /> is null.</exception>
        /// <exception cref="ArgumentException">
        ///     <paramref name="str" /> is empty or consists only of whitespace. -OR-
        ///     <paramref name="str" /> can not be parsed as an instance of the enum <see cref="StressGradientUnit" />.
        /// </exception>
        public static StressGradientUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. If the format provider is null, the current culture is assumed.</param>
        /// <returns>Unit representation.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="str" /> is null.</exception>
        /// <exception cref="ArgumentException">
        ///     <paramref name="str" /> is empty or consists only of whitespace. -OR-
        ///     <paramref name="str" /> can not be parsed as an instance of the enum <see cref="StressGradientUnit" />.
        /// </exception>
        public static StressGradientUnit ParseUnit(string str, IFormatProvider? provider)
        {
            return UnitParser.Default.Parse<StressGradientUnit>(str, provider);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="unit">Resulting unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string? str, out StressGradientUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. If the format provider is null, the current culture is assumed.</param>
        /// <param name="unit">Resulting unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string? str, IFormatProvider? provider, out StressGradientUnit unit)
        {
            return UnitParser.Default.TryParse(str, provider, out unit);
        }

        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static StressGradient operator -(StressGradient right)
        {
            // Negating a finite value stays finite, so this never trips the constructor's check.
            return new StressGradient(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="StressGradient"/> from adding two <see cref="StressGradient"/>.</summary>
        public static StressGradient operator +(StressGradient left, StressGradient right)
        {
            // The result is in the left operand's unit, and the right operand is converted into
            // it. For example, 1 bar/m + 100 kPa/m gives 2 bar/m. Swapping the operands gives 200
            // kPa/m.
            return new StressGradient(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="StressGradient"/> from subtracting two <see cref="StressGradient"/>.</summary>
        public static StressGradient operator -(StressGradient left, StressGradient right)
        {
            // As with addition, the result keeps the left operand's unit. For example, 1 bar/m -
            // 50 kPa/m gives 0.5 bar/m.
            return new StressGradient(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="StressGradient"/> from multiplying value and <see cref="StressGradient"/>.</summary>
        public static StressGradient operator *(double left, StressGradient right)
        {
            // An overflow to Infinity, such as MaxValue * 2, throws ArgumentException from the
            // constructor.
            return new StressGradient(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="StressGradient"/> from multiplying value and <see cref="StressGradient"/>.</summary>
        public static StressGradient operator *(StressGradient left, double right)
        {
            return new StressGradient(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="StressGradient"/> from dividing by value.</summary>
        public static StressGradient operator /(StressGradient left, double right)
        {
            // Dividing by 0 gives Infinity or NaN, which the constructor rejects with
            // ArgumentException.
            return new StressGradient(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="StressGradient"/> by <see cref="StressGradient"/>.</summary>
        public static double operator /(StressGradient left, StressGradient right)
        {
            // Both sides are compared in pascals per metre, so the units of the operands do not
            // matter. For example, 1 bar/m / 100 kPa/m gives 1. The result is a plain double and
            // is not validated: a zero right operand gives Infinity, or NaN when both are zero.
            return left.PascalsPerMeter / right.PascalsPerMeter;
        }

        #endregion
        
        #region Logical Operators

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(StressGradient left, StressGradient right)
        {
            // The comparison is done in the left operand's unit. Because of conversion rounding,
            // two quantities in different units can fail == yet satisfy both <= and >=.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(StressGradient left, StressGradient right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(StressGradient left, StressGradient right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(StressGradient left, StressGradient right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        /// <remarks>Consider using <see cref="Equals(StressGradient, double, ComparisonType)"/> for safer equality checking.</remarks>
        public static bool operator ==(StressGradient left, StressGradient right)
        {
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        /// <remarks>Consider using <see cref="Equals(StressGradient, double, ComparisonType)"/> for safer equality checking.</remarks>
        public static bool operator !=(StressGradient left, StressGradient right)
        {
            return !(left == right);
        }

        #endregion
        #region IComparable Members

        /// <summary>
        ///     Compare to another StressGradient quantity and return an integer that represents their relative order.
        /// </summary>
        /// <param name="obj">Object to compare to.</param>
        /// <exception cref="ArgumentNullException"><paramref name="obj" /> is null.</exception>
        /// <exception cref="ArgumentException"><paramref name="obj" /> is not an instance of <see cref="StressGradient" />.</exception>
        public int CompareTo(object? obj)
        {
            // A null argument throws here, whereas Equals(object) returns false for null.
            if (obj is null) throw new ArgumentNullException(nameof(obj));
            if (!(obj is StressGradient objTyped))
                throw new ArgumentException($"Expected type {nameof(StressGradient)}.", nameof(obj));
            return CompareTo(objTyped);
        }
        #endregion

        #region IComparable<StressGradient> Members

        /// <summary>
        ///     Compare to another StressGradient quantity and return an integer that represents their relative order.
        /// </summary>
        public int CompareTo(StressGradient other)
        {
            // The other value is converted into this unit before double comparison. NaN cannot be
            // stored, so the ordering is total apart from conversion rounding.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }
        #endregion


        #region Equality / IEquatable<StressGradient>

        /// <summary>
        /// Indicates whether the current object is equal to another object.
        /// </summary>
        /// <param name="obj">An object to compare with this object.</param>
        /// <returns>True if the object is a StressGradient quantity of the same value.</returns>
        /// <remarks>Consider using <see cref="Equals(StressGradient, double, ComparisonType)"/> for safer equality checking.</remarks>
        public override bool Equals(object? obj)
        {
            if(obj is null || !(obj is StressGradient objTyped))
                return false;

            return Equals(objTyped);
        }

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <param name="other">An object to compare with this object.</param>
        /// <returns>True if both StressGradient quantities are of the same type and value.</returns>
        /// <remarks>
        /// <para>
        /// Consider using <see cref="Equals(StressGradient, double, ComparisonType)"/> for safer equality checking.
        /// </para>
        /// <para>
        /// The equality of this implementation is not holding transitivity for all values,
        /// which breaks the contract of <see cref="Object.Equals(object)"/>, see
        /// <see href="https://stackoverflow.com/a/51253651"/> for more information. This method serves
        /// the interfaces <see cref="IComparable"/> and <see cref="IQuantity"/>.
        /// Additionally, it guards against too big rounding errors in the precision of <see cref="double"/>,
        /// so we can guarantee that comparing two quantities is reflexive.
        /// </para>
        /// </remarks>
        public bool Equals(StressGradient other)
        {
            // This is an exact double match after the other value is converted into this unit. For
            // example, 1 bar/m equals 100 kPa/m only if the converted value is exactly 1.
            return _value.Equals(other.GetValueAs(this.Unit));
        }

        /// <summary>
        /// Compare equality to another StressGradient quantity within the given absolute or relative tolerance.
        /// </summary>
        /// <param name="other">The other StressGradient quantity to compare to.</param>
        /// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
        /// <param name="comparisonType">The comparison type: either relative or absolute.</param>
        /// <returns>True if the current quantity is equal to the other quantity within the given tolerance.</returns>
        public bool Equals(StressGradient other, double tolerance, ComparisonType comparisonType)
        {
            // A negative tolerance is rejected before any comparison is made. A tolerance of 0 is
            // accepted and requires an exact match.
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");

            double thisValue = this.Value;
            // The other quantity is brought into this quantity's unit, so an absolute tolerance is
            // read in this unit. For example, a tolerance of 0.01 on a bar/m quantity means 0.01
            // bar/m, which is 1 kPa/m.
            double otherValueInThisUnits = other.As(this.Unit);

            return UnitsNet.Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
        }

        bool IQuantity.Equals(IQuantity other, IQuantity tolerance) => other is StressGradient otherQuantity && tolerance is StressGradient toleranceQuantity && Math.Abs(Value - otherQuantity.As(Unit)) <= toleranceQuantity.As(Unit);

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>A 32-bit signed integer hash code.</returns>
        public override int GetHashCode()
        {
            // The hash is built from the name and the value in the base unit through an anonymous
            // type.
            return new { Info.Name, BaseValue = GetValueInBaseUnit() }.GetHashCode();
        }
        #endregion

        #region Conversion Methods

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(StressGradientUnit unit)
        {
            // When the unit already matches, the stored value comes back without going through the
            // base unit, so it is not rounded.
            if (Unit == unit)
                return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <summary>
        ///     Converts this StressGradient to another StressGradient with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A StressGradient with the specified unit.</returns>
        public StressGradient ToUnit(StressGradientUnit unit)
        {
            // The converted value goes back through the constructor. A conversion that overflows
            // throws ArgumentException here, although As only returns Infinity. For example,
            // MaxValue held in lbf/in³ overflows when turned into Pa/m.
            var convertedValue = GetValueAs(unit);
            return new StressGradient(convertedValue, unit);
        }
        #endregion // Conversion Methods

        #region Explicit implementations

        double IQuantity.As(Enum unit)
        {
            // An enum of any other unit type is rejected, so an Enum-typed caller cannot mix
            // quantities.
            if(!(unit is StressGradientUnit unitAsStressGradientUnit))
                throw new ArgumentException(
                    $"The given unit is of type {unit.GetType()}. Only {typeof(StressGradientUnit)} is supported.",
                    nameof(unit));
            return As(unitAsStressGradientUnit);
        }

        /// <summary>
        ///     Convert to the first unit found for the base units of <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>Value converted to the unit found for the unit system.</returns>
        public double As(UnitSystem unitSystem)
        {
            if(unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

            // This takes the first unit whose registered base units match the system's. If nothing
            // matches, it throws ArgumentException instead of falling back to BaseUnit.
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            return firstUnitInfo != null ? As(firstUnitInfo.Value) : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        IQuantity IQuantity.ToUnit(Enum unit)
        {
            if(!(unit is StressGradientUnit unitAsStressGradientUnit))
                throw new ArgumentException(
                    $"The given unit is of type {unit.GetType()}. Only {typeof(StressGradientUnit)} is supported.",
                    nameof(unit));
            return ToUnit(unitAsStressGradientUnit);
        }

        IQuantity IQuantity.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        IQuantity<StressGradientUnit> IQuantity<StressGradientUnit>.ToUnit(StressGradientUnit unit)
        {
            return ToUnit(unit);
        }

        IQuantity<StressGradientUnit> IQuantity<StressGradientUnit>.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        /// Convert to unit in unit system's base units. 
        /// <returns>ToUnit in unit system's base units.</returns>
        /// <exception cref="ArgumentNullException">If <paramref name="unitSystem" /> is null.</exception>
        /// <exception cref="ArgumentException">If base unit for StressGradient was not found in <paramref name="unitSystem" />.</exception>
        public StressGradient ToUnit(UnitSystem unitSystem)
        {
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));
            
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            return firstUnitInfo != null ? ToUnit(firstUnitInfo.Value) : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        #endregion

        #region Implementation of IQuantity<StressGradientUnit>

        /// <summary>
        /// Every conversion goes through pascals per metre, so each case here must be the exact
        /// inverse of the matching case in GetValueAs. A unit value with no case here, such as a
        /// new enum member or an integer cast to the enum, gets through the constructor and only
        /// fails here with NotImplementedException. A new member therefore needs a case in both
        /// switches and an entry in Info.
        /// </summary>
        private double GetValueInBaseUnit()
        {
            switch(Unit)
            {
                case StressGradientUnit.BarPerMeter: return _value * 1e5;
                // Gram-force per cubic centimetre: 0.00980665 N spread over 0.000001 m³. For
                // example, 1 g/cm³ becomes 9806.65 Pa/m, and 1.2 g/cm³ becomes about 11767.98
                // Pa/m.
                case StressGradientUnit.GramPerCubicCentimeter: return (_value * 0.00980665) / 0.000001d;
                case StressGradientUnit.KilogramForcePerCubicMeter: return _value * 9.80665;
                case StressGradientUnit.KilopascalPerMeter: return _value * 1e3d;
                case StressGradientUnit.PascalPerMeter: return _value;
                // One pound-force is 4.4482216152605 N and one barrel is 0.158987294928 m³. So 1
                // lbf/bbl is about 27.98 Pa/m, and N/m³ has the same dimensions as Pa/m.
                case StressGradientUnit.PoundForcePerBarrel: return  _value * 4.4482216152605 / 0.158987294928;
                // One cubic foot is 0.028316846592 m³, so 1 lbf/ft³ is about 157.09 Pa/m.
                case StressGradientUnit.PoundForcePerCubicFoot: return  _value * 4.4482216152605 / 0.028316846592;
                // One cubic inch is 1.6387064E-05 m³, so 1 lbf/in³ is about 271447 Pa/m. This is
                // the largest factor here, so very large values in this unit reach double overflow
                // first when converted.
                case StressGradientUnit.PoundForcePerCubicInch: return  _value * 4.4482216152605 / 1.6387064E-05;
                // One psi is 6894.75729316836 Pa and one foot is 0.3048 m, so 1 psi/ft is about
                // 22620.6 Pa/m, or about 22.62 kPa/m.
                case StressGradientUnit.PoundForcePerSquareInchPerFoot: return  _value * 6894.75729316836 / 0.3048;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        /// Converts the current value + unit to the base unit.
        /// This is typically the first step in converting from one unit to another.
        /// </summary>
        /// <returns>The value in the base unit representation.</returns>
        internal StressGradient ToBaseUnit()
        {
            // The result always carries BaseUnit, so Unit and Value then read in pascals per
            // metre.
            return new StressGradient(GetValueInBaseUnit(), BaseUnit);
        }

        /// <summary>
        /// This converts in two steps, from the stored unit to the base unit and then to the
        /// target. Each step can round in the last bits, so converting a value to another unit and
        /// back may not give back the exact original double. The shortcut for the same unit returns
        /// the stored value with no rounding.
        /// </summary>
        private double GetValueAs(StressGradientUnit unit)
        {
            if(Unit == unit)
                return _value;

            double valueInBase = GetValueInBaseUnit();
            switch(unit)
            {
                // This divides by the same factor that GetValueInBaseUnit multiplies by. For
                // example, 22620.6 Pa/m becomes 0.226206 bar/m.
                case StressGradientUnit.BarPerMeter: return valueInBase / 1e5;
                // This reverses the gram-force case. For example, 9806.65 Pa/m becomes 1 g/cm³.
                case StressGradientUnit.GramPerCubicCentimeter: return (valueInBase / 0.00980665) * 0.000001d;
                case StressGradientUnit.KilogramForcePerCubicMeter: return valueInBase / 9.80665;
                case StressGradientUnit.KilopascalPerMeter: return valueInBase / 1e3d;
                case StressGradientUnit.PascalPerMeter: return valueInBase;
                case StressGradientUnit.PoundForcePerBarrel: return  valueInBase / 4.4482216152605 * 0.158987294928;
                case StressGradientUnit.PoundForcePerCubicFoot: return  valueInBase / 4.4482216152605 * 0.028316846592;
                case StressGradientUnit.PoundForcePerCubicInch: return  valueInBase / 4.4482216152605 * 1.6387064E-05;
                // This reverses the psi/ft case. For example, 22620.6 Pa/m becomes about 1 psi/ft.
                case StressGradientUnit.PoundForcePerSquareInchPerFoot: return  valueInBase / 6894.75729316836 * 0.3048;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        public override string ToString()
        {
            // "g" is the general format: the value in its own unit followed by the unit
            // abbreviation.
            return ToString("g");
        }

        /// <summary>
        /// Converts the value of the current quantity to its equivalent string representation.
        /// </summary>
        /// <param name="provider">An object that supplies culture-specific formatting information.</param>
        /// <returns>The string representation of this quantity.</returns>
        public string ToString(IFormatProvider? provider)
        {
            return ToString("g", provider);
        }

        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider? provider, int significantDigitsAfterRadix)
        {
            // The numeric format string is picked from the value and the requested digits after
            // the radix.
            var format = UnitFormatter.GetFormat(Convert.ToDouble(Value), significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider? provider, string format, params object[] args)
        {
            if (format == null) throw new ArgumentNullException(nameof(format));
            if (args == null) throw new ArgumentNullException(nameof(args));

            // A null provider falls back to the current UI culture, matching the other ToString
            // overloads.
            provider = provider ?? CultureInfo.CurrentUICulture;
            double value = Convert.ToDouble(Value);

            object[] formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
            return string.Format(provider, format, formatArgs);
        }
        
        /// <summary>
        /// Converts the numeric value of this instance to its equivalent string representation
        /// using the specified format.
        /// </summary>
        /// <param name="format">The format to use.
        /// -or-
        /// A null reference (Nothing in Visual Basic) to use the default format defined for the type
        /// of the <see cref="IFormattable"/> implementation.
        /// </param>
        /// <returns>A <see cref="string"/> that represents the value of this instance consisting of
        /// a number, the current UI culture's number group separator and number decimal separator
        /// only, and a space followed by an abbreviation for the current unit of measurement.</returns>
        public string ToString(string? format)
        {
            // Without a provider, the current UI culture is used, not the current culture.
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        /// Converts the numeric value of this instance to its equivalent string representation
        /// using the specified format and culture-specific format information.
        /// </summary>
        /// <param name="format">The format to use, or null to use the default format. See remarks</param>
        /// <param name="provider">
        /// The provider to use to format the value, or null to use the formatting conventions of 
        /// the current culture. See remarks
        /// </param>
        /// <returns>
        /// A <see cref="System.String"/> that represents the value of this instance consisting 
        /// of a number, the current culture's number group separator and number decimal separator
        /// only, and a space followed by an abbreviation for the current unit of measurement.
        /// </returns>
        /// <remarks>
        /// If format is null or an empty string (""), then the default format will be applied
        /// consisting of the numeric value rounded to 3 significant figures and includes
        /// any unit conversions, abbreviation and spacing. Specifying the "G" format will
        /// use the full precision of the value. If the value is greater or equal to 1000,
        /// then digit group separators will be used.
        /// <para>
        /// If provider is null, then <see cref="System.Globalization.CultureInfo.CurrentCulture"/>
        /// is used.
        /// </para>
        /// </remarks>
        public string ToString(string? format, IFormatProvider? provider)
        {
            return QuantityFormatter.Format(this, format, provider);
        }
        #endregion
        #region IConvertible Members

        TypeCode IConvertible.GetTypeCode()
        {
           // Object is reported because the struct is not one of the built-in type codes.
           return TypeCode.Object;
        }

        bool IConvertible.ToBoolean(IFormatProvider? provider)
        {
            throw new InvalidCastException($"Converting {typeof(StressGradient)} to bool is not supported.");
        }

        byte IConvertible.ToByte(IFormatProvider? provider)
        {
            // The raw value in the current unit is used, not the base unit. A value outside 0 to
            // 255 throws OverflowException.
            return Convert.ToByte(_value);
        }

        char IConvertible.ToChar(IFormatProvider? provider)
        {
            throw new InvalidCastException($"Converting {typeof(StressGradient)} to char is not supported.");
        }

        DateTime IConvertible.ToDateTime(IFormatProvider? provider)
        {
            throw new InvalidCastException($"Converting {typeof(StressGradient)} to DateTime is not supported.");
        }

        decimal IConvertible.ToDecimal(IFormatProvider? provider)
        {
            // A value beyond the decimal range, roughly ±7.9e28, throws OverflowException even
            // though the double itself is valid.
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
            // Convert.ToInt32 rounds to the nearest integer with ties to even. For example, 2.5
            // gives 2 and 3.5 gives 4. Values outside the Int32 range throw OverflowException.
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

        /// <summary>
        /// Besides the quantity itself, only its unit and static metadata are offered. Numeric
        /// targets go through the typed To* members.
        /// </summary>
        object IConvertible.ToType(Type conversionType, IFormatProvider? provider)
        {
            if(conversionType == typeof(StressGradient))
                return this;
            else if(conversionType == typeof(StressGradientUnit))
                return Unit;
            else if(conversionType == typeof(QuantityType))
                return QuantityType;
            else if(conversionType == typeof(QuantityInfo))
                return Info;
            else if(conversionType == typeof(BaseDimensions))
                return BaseDimensions;
            else
                throw new InvalidCastException($"Converting {typeof(StressGradient)} to {conversionType} is not supported.");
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
