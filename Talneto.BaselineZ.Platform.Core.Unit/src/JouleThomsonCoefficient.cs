using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnitsNet;
using UnitsNet.InternalHelpers;
using UnitsNet.Units;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    /// <summary>
    ///     The Joule-Thomson coefficient expresses the change in temperature of a gas or liquid with changing pressure
    ///     at constant enthalpy. This coefficient may be expressed as a derivative in terms of the temperature and the
    ///     pressure. The temperature of a fluid many increase or decrease as it undergoes an isenthalpic process.
    /// </summary>
    /// <remarks>
    ///     The Joule-Thomson coefficient may be expressed as a derivative in terms of the temperature and the pressure. It
    ///     may also be expressed in other terms by use of certain mathematical relationships. The common unit
    ///     [K/MPa] comes from the math expression [K/Pa*10^-6].
    /// </remarks>
    public struct JouleThomsonCoefficient : IQuantity<JouleThomsonCoefficientUnit>, IEquatable<JouleThomsonCoefficient>,
        IComparable, IComparable<JouleThomsonCoefficient>, IConvertible, IFormattable
    {
        private readonly double _value;
        /// <summary>
        /// The unit is nullable so that default(JouleThomsonCoefficient) is a usable value. Its
        /// null unit reads back as BaseUnit, so the default is 0 K/Pa, the same as Zero.
        /// </summary>
        private readonly JouleThomsonCoefficientUnit? _unit;

        static JouleThomsonCoefficient()
        {
            // Dimensions are length, mass, time, current, temperature, amount and luminous
            // intensity, in that order. K/Pa equals K·m·kg⁻¹·s², which gives length 1, mass -1,
            // time 2 and temperature 1.
            BaseDimensions = new BaseDimensions(1, -1, 2, 0, 1, 0, 0);
            // BaseUnit must be assigned before MaxValue, MinValue and Zero, because each of them
            // is built in this unit. Zero must in turn exist before Info, which takes it as an
            // argument.
            BaseUnit = JouleThomsonCoefficientUnit.KelvinPerPascal;
            // MaxValue and MinValue are held in kelvins per pascal. Converting them to a larger
            // unit such as K/bar multiplies by 1e5, which overflows to infinity.
            MaxValue = new JouleThomsonCoefficient(double.MaxValue, BaseUnit);
            MinValue = new JouleThomsonCoefficient(double.MinValue, BaseUnit);
            // Both this value and the Type property report Undefined, so QuantityType cannot
            // single out this quantity. Info.Name ("JouleThomsonCoefficient") can.
            QuantityType = QuantityType.Undefined;
            // Undefined is left out because the constructor rejects it. The remaining members come
            // back in the enum's value order, not in the order of the Info list below.
            Units = Enum.GetValues(typeof(JouleThomsonCoefficientUnit))
                .Cast<JouleThomsonCoefficientUnit>()
                .Except(new[] {JouleThomsonCoefficientUnit.Undefined})
                .ToArray();
            Zero = new JouleThomsonCoefficient(0, BaseUnit);
            // Every enum member except Undefined belongs in this list. A unit added to the enum
            // also needs a case in both conversion switches, or converting to or from it throws
            // NotImplementedException.
            Info = new QuantityInfo<JouleThomsonCoefficientUnit>("JouleThomsonCoefficient",
                new UnitInfo<JouleThomsonCoefficientUnit>[] {
                    new UnitInfo<JouleThomsonCoefficientUnit>(JouleThomsonCoefficientUnit.DegreeRankinPerPoundForcePerSquareInch, "DegreeRankinsPerPoundForcePerSquareInch", BaseUnits.Undefined),
                    new UnitInfo<JouleThomsonCoefficientUnit>(JouleThomsonCoefficientUnit.DegreeRankinPerThousandPoundForcePerSquareInch, "DegreeRankinsPerThousandPoundForcePerSquareInch", BaseUnits.Undefined),
                    new UnitInfo<JouleThomsonCoefficientUnit>(JouleThomsonCoefficientUnit.KelvinPerBar, "KelvinsPerBar", BaseUnits.Undefined),
                    new UnitInfo<JouleThomsonCoefficientUnit>(JouleThomsonCoefficientUnit.KelvinPerMegapascal, "KelvinsPerMegapascal", BaseUnits.Undefined),
                    new UnitInfo<JouleThomsonCoefficientUnit>(JouleThomsonCoefficientUnit.KelvinPerPascal, "KelvinsPerPascal", BaseUnits.Undefined),
                }, BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        ///     Creates the quantity with a value and unit.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unit">The unit representation to construct this quantity with.</param>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public JouleThomsonCoefficient(double value, JouleThomsonCoefficientUnit unit)
        {
            // Rejecting Undefined here means Unit never returns Undefined for a constructed value.
            if(unit == JouleThomsonCoefficientUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            // NaN and infinities are refused here. Every factory, parse and arithmetic result
            // passes through this constructor, so an overflowing or undefined result throws
            // ArgumentException instead of being stored.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        ///     Creates the quantity with a value and unit.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unitSystem">Unit system to look up unit for value by <see cref="UnitInfo.BaseUnits"/>.</param>
        /// <exception cref="ArgumentNullException">If <see cref="unitSystem"/> is null.</exception>
        /// <exception cref="ArgumentException">If no matching units were found.</exception>
        public JouleThomsonCoefficient(double value, UnitSystem unitSystem)
        {
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            // Only the first matching unit is used when several match the system's base units.
            UnitInfo<JouleThomsonCoefficientUnit> unitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            // The value is validated before the unit lookup. A NaN value therefore fails on
            // "value" even when the unit system would also have matched nothing.
            _value = Guard.EnsureValidNumber(value, nameof(value));

            if(unitInfo is null)
            {
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
            }

            _unit = unitInfo.Value;
        }

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(JouleThomsonCoefficientUnit unit)
        {
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture"/> if null.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(JouleThomsonCoefficientUnit unit, IFormatProvider provider)
        {
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        #region Properties

        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        public double Value => _value;
        QuantityValue IQuantity.Value => _value;

        Enum IQuantity.Unit => Unit;

        /// <inheritdoc cref="IQuantity{TUnitType}.Unit"/>
        public JouleThomsonCoefficientUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <inheritdoc cref="IQuantity{TUnitType}.QuantityInfo"/>
        public QuantityInfo<JouleThomsonCoefficientUnit> QuantityInfo => Info;

        /// <summary>
        ///     The <see cref="UnitsNet.QuantityInfo{TUnitType}"/> for this quantity.
        /// </summary>
        public static QuantityInfo<JouleThomsonCoefficientUnit> Info { get; }
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        ///     The <see cref="BaseDimensions"/> for this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        public QuantityType Type => QuantityType.Undefined;

        /// <summary>
        ///     The <see cref="BaseUnit"/> defines the quantity along with its <see cref="BaseDimensions"/>.<br/>
        ///     All other units are derived from this base unit and will have a conversion property in <see cref="IQuantity.As(Enum)"/>.
        /// </summary>
        public static JouleThomsonCoefficientUnit BaseUnit { get; }

        /// <summary>
        ///     Represents the largest possible value of JouleThomsonCoefficient
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static JouleThomsonCoefficient MaxValue { get; }

        /// <summary>
        ///     Represents the smallest possible value of JouleThomsonCoefficient
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static JouleThomsonCoefficient MinValue { get; }

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <inheritdoc cref="UnitsNet.BaseDimensions" />
        public BaseDimensions Dimensions => BaseDimensions;

        /// <summary>
        ///     All units of measurement for the JouleThomsonCoefficient quantity.
        /// </summary>
        public static JouleThomsonCoefficientUnit[] Units { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit KelvinPerPascal.
        /// </summary>
        public static JouleThomsonCoefficient Zero { get; }

        #endregion

        #region Conversion Properties

        /// <summary>
        ///     Get JouleThomsonCoefficient in DegreeRankinsPerPoundForcePerSquareInch.
        /// </summary>
        public double DegreeRankinsPerPoundForcePerSquareInch => As(JouleThomsonCoefficientUnit.DegreeRankinPerPoundForcePerSquareInch);

        /// <summary>
        ///     Get JouleThomsonCoefficient in DegreeRankinsPerThousandPoundForcePerSquareInch.
        /// </summary>
        public double DegreeRankinsPerThousandPoundForcePerSquareInch => As(JouleThomsonCoefficientUnit.DegreeRankinPerThousandPoundForcePerSquareInch);

        /// <summary>
        ///     Get JouleThomsonCoefficient in KelvinsPerBar.
        /// </summary>
        public double KelvinsPerBar => As(JouleThomsonCoefficientUnit.KelvinPerBar);

        /// <summary>
        ///     Get JouleThomsonCoefficient in KelvinsPerMegapascal.
        /// </summary>
        public double KelvinsPerMegapascal => As(JouleThomsonCoefficientUnit.KelvinPerMegapascal);

        /// <summary>
        ///     Get JouleThomsonCoefficient in KelvinsPerPascal.
        /// </summary>
        public double KelvinsPerPascal => As(JouleThomsonCoefficientUnit.KelvinPerPascal);

        #endregion

        #region Static Factory Methods

        /// <summary>
        ///     Get JouleThomsonCoefficient from DegreeRankinsPerPoundForcePerSquareInch.
        /// </summary>
        public static JouleThomsonCoefficient FromDegreeRankinsPerPoundForcePerSquareInch(QuantityValue degreerankinsperpoundforcepersquareinch)
        {
            // QuantityValue is narrowed to double here. The constructor still checks for NaN and
            // infinities.
            double value = (double) degreerankinsperpoundforcepersquareinch;
            return new JouleThomsonCoefficient(value, JouleThomsonCoefficientUnit.DegreeRankinPerPoundForcePerSquareInch);
        }
        /// <summary>
        ///     Get JouleThomsonCoefficient from DegreeRankinsPerThousandPoundForcePerSquareInch.
        /// </summary>
        public static JouleThomsonCoefficient FromDegreeRankinsPerThousandPoundForcePerSquareInch(QuantityValue degreerankinsperthousandpoundforcepersquareinch)
        {
            double value = (double) degreerankinsperthousandpoundforcepersquareinch;
            return new JouleThomsonCoefficient(value, JouleThomsonCoefficientUnit.DegreeRankinPerThousandPoundForcePerSquareInch);
        }
        /// <summary>
        ///     Get JouleThomsonCoefficient from KelvinsPerBar.
        /// </summary>
        public static JouleThomsonCoefficient FromKelvinsPerBar(QuantityValue kelvinsperbar)
        {
            double value = (double) kelvinsperbar;
            return new JouleThomsonCoefficient(value, JouleThomsonCoefficientUnit.KelvinPerBar);
        }
        /// <summary>
        ///     Get JouleThomsonCoefficient from KelvinsPerMegapascal.
        /// </summary>
        public static JouleThomsonCoefficient FromKelvinsPerMegapascal(QuantityValue kelvinspermegapascal)
        {
            double value = (double) kelvinspermegapascal;
            return new JouleThomsonCoefficient(value, JouleThomsonCoefficientUnit.KelvinPerMegapascal);
        }
        /// <summary>
        ///     Get JouleThomsonCoefficient from KelvinsPerPascal.
        /// </summary>
        public static JouleThomsonCoefficient FromKelvinsPerPascal(QuantityValue kelvinsperpascal)
        {
            double value = (double) kelvinsperpascal;
            return new JouleThomsonCoefficient(value, JouleThomsonCoefficientUnit.KelvinPerPascal);
        }

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="JouleThomsonCoefficientUnit" /> to <see cref="JouleThomsonCoefficient" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>JouleThomsonCoefficient unit value.</returns>
        public static JouleThomsonCoefficient From(QuantityValue value, JouleThomsonCoefficientUnit fromUnit)
        {
            // Passing Undefined as fromUnit throws ArgumentException from the constructor. Parse
            // and TryParse also rely on this method.
            return new JouleThomsonCoefficient((double)value, fromUnit);
        }

        #endregion

        #region Static Parse Methods

        /// <summary>
        ///     Parse a string with one of the following formats: "{number} {unit}", "{number}{unit}", "{number}".
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of 'str' cannot be null.</exception>
        /// <exception cref="ArgumentException">Expected string to have one or two pairs of quantity and unit in the format
        /// "&lt;quantity&gt; &lt;unit&gt;". Eg. "5.5 m/s/s".</exception>
        /// <exception cref="ArgumentException">String does not contain a number.</exception>
        public static JouleThomsonCoefficient Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with one of the following formats: "{number} {unit}", "{number}{unit}", "{number}". 
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of 'str' cannot be null.</exception>
        /// <exception cref="ArgumentException">Expected string to have one or two pairs of quantity and unit in the format
        /// "&lt;quantity&gt; &lt;unit&gt;". Eg. "5.5 m/s/s".</exception>
        /// <exception cref="ArgumentException">String does not contain a number.</exception>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        public static JouleThomsonCoefficient Parse(string str, IFormatProvider provider)
        {
            // The parser hands the number and unit it reads to From. A parsed value therefore goes
            // through the same validation as direct construction.
            return QuantityParser.Default.Parse<JouleThomsonCoefficient, JouleThomsonCoefficientUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Try to parse a string with one of the following formats: "{number} {unit}", "{number}{unit}", "{number}"
        ///     Example: "5.5 m/s/s".
        /// </summary>
        /// <returns>True if successful, otherwise false.</returns>
        /// <param name="str">String to parse.</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        public static bool TryParse(string str, out JouleThomsonCoefficient result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with one of the following formats: "{number} {unit}", "{number}{unit}", "{number}"
        ///     Example: "5.5 m/s/s".
        /// </summary>
        /// <returns>True if successful, otherwise false.</returns>
        /// <param name="str">String to parse.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        public static bool TryParse(string str, IFormatProvider provider, out JouleThomsonCoefficient result)
        {
            return QuantityParser.Default.TryParse<JouleThomsonCoefficient, JouleThomsonCoefficientUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <exception cref="ArgumentNullException">The value of 'str' cannot be null.</exception>
        /// <exception cref="UnitNotFoundException">If no unit was found for the given 'culture'.</exception>
        public static JouleThomsonCoefficientUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="UnitAbbreviationsCache.DefaultCulture"/> if null.</param>
        /// <exception cref="ArgumentNullException">The value of 'str' cannot be null.</exception>
        /// <exception cref="UnitNotFoundException">If no unit was found for the given 'culture'.</exception>
        public static JouleThomsonCoefficientUnit ParseUnit(string str, IFormatProvider provider)
        {
            // Only a unit abbreviation is accepted here. A number in the string is not stripped
            // off.
            return UnitParser.Default.Parse<JouleThomsonCoefficientUnit>(str, provider);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="unit">The parsed unit if successful.</param>
        public static bool TryParseUnit(string str, out JouleThomsonCoefficientUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="UnitAbbreviationsCache.DefaultCulture"/> if null.</param>
        /// <param name="unit">The parsed unit if successful.</param>
        public static bool TryParseUnit(string str, IFormatProvider provider, out JouleThomsonCoefficientUnit unit)
        {
            return UnitParser.Default.TryParse<JouleThomsonCoefficientUnit>(str, provider, out unit);
        }

        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static JouleThomsonCoefficient operator -(JouleThomsonCoefficient right)
        {
            // The result keeps the operand's unit, and negating a finite double cannot overflow.
            return new JouleThomsonCoefficient(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="JouleThomsonCoefficient"/> from adding two <see cref="JouleThomsonCoefficient"/>.</summary>
        public static JouleThomsonCoefficient operator +(JouleThomsonCoefficient left, JouleThomsonCoefficient right)
        {
            // The sum is expressed in the left operand's unit. For example, 1 K/bar + 10 K/MPa
            // converts 10 K/MPa to 1 K/bar and gives 2 K/bar. A sum that overflows to infinity
            // throws ArgumentException.
            return new JouleThomsonCoefficient(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="JouleThomsonCoefficient"/> from subtracting two <see cref="JouleThomsonCoefficient"/>.</summary>
        public static JouleThomsonCoefficient operator -(JouleThomsonCoefficient left, JouleThomsonCoefficient right)
        {
            // The difference is expressed in the left operand's unit, with the right operand
            // converted first.
            return new JouleThomsonCoefficient(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="JouleThomsonCoefficient"/> from multiplying value and <see cref="JouleThomsonCoefficient"/>.</summary>
        public static JouleThomsonCoefficient operator *(double left, JouleThomsonCoefficient right)
        {
            // Multiplying by NaN or infinity, or overflowing, produces a non-finite value, which
            // the constructor rejects with ArgumentException.
            return new JouleThomsonCoefficient(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="JouleThomsonCoefficient"/> from multiplying value and <see cref="JouleThomsonCoefficient"/>.</summary>
        public static JouleThomsonCoefficient operator *(JouleThomsonCoefficient left, double right)
        {
            return new JouleThomsonCoefficient(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="JouleThomsonCoefficient"/> from dividing <see cref="JouleThomsonCoefficient"/> by value.</summary>
        public static JouleThomsonCoefficient operator /(JouleThomsonCoefficient left, double right)
        {
            // Dividing by 0 gives infinity, or NaN for 0/0. The constructor rejects both, so this
            // operator throws ArgumentException instead of returning them.
            return new JouleThomsonCoefficient(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="JouleThomsonCoefficient"/> by <see cref="JouleThomsonCoefficient"/>.</summary>
        public static double operator /(JouleThomsonCoefficient left, JouleThomsonCoefficient right)
        {
            // Both sides are compared in kelvins per pascal, so the result does not depend on
            // their units. For example, 10 K/MPa / 1 K/bar = 1e-5 / 1e-5 = 1. No validation
            // applies here, so a zero right operand yields infinity or NaN without throwing.
            return left.KelvinsPerPascal / right.KelvinsPerPascal;
        }

        #endregion

        #region Relational Operators

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(JouleThomsonCoefficient left, JouleThomsonCoefficient right)
        {
            // The right operand is converted into the left's unit before comparing. Conversion
            // rounding can make values that are equal on paper fall on either side of each other.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(JouleThomsonCoefficient left, JouleThomsonCoefficient right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(JouleThomsonCoefficient left, JouleThomsonCoefficient right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(JouleThomsonCoefficient left, JouleThomsonCoefficient right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        /// <remarks>Consider using <see cref="Equals(JouleThomsonCoefficient, double, ComparisonType)"/> for safety.</remarks>
        public static bool operator ==(JouleThomsonCoefficient left, JouleThomsonCoefficient right)
        {
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        /// <remarks>Consider using <see cref="Equals(JouleThomsonCoefficient, double, ComparisonType)"/> for safety.</remarks>
        public static bool operator !=(JouleThomsonCoefficient left, JouleThomsonCoefficient right)
        {
            // Defined through == so the two operators can never disagree.
            return !(left == right);
        }

        /// <inheritdoc />
        public int CompareTo(object obj)
        {
            // A null argument throws here, where it could have sorted first. A boxed value of any
            // other type throws ArgumentException.
            if(obj is null) throw new ArgumentNullException(nameof(obj));
            if(!(obj is JouleThomsonCoefficient objJouleThomsonCoefficient)) throw new ArgumentException("Expected type JouleThomsonCoefficient.", nameof(obj));

            return CompareTo(objJouleThomsonCoefficient);
        }

        /// <inheritdoc />
        public int CompareTo(JouleThomsonCoefficient other)
        {
            // The other value is converted into this instance's unit and compared with
            // double.CompareTo.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <inheritdoc cref="object.Equals(object)"/>
        public override bool Equals(object obj)
        {
            // Any object that is not a boxed JouleThomsonCoefficient, including null, is unequal.
            if(!(obj is JouleThomsonCoefficient objType)) return false;

            return Equals(objType);
        }

        /// <inheritdoc cref="System.IEquatable{T}.Equals(T)"/>
        public bool Equals(JouleThomsonCoefficient other)
        {
            // Doubles are compared exactly after converting into this instance's unit. Conversion
            // rounding can therefore make quantities in different units unequal; the tolerance
            // overload is meant for that case.
            return _value.Equals(other.GetValueAs(this.Unit));
        }

        /// <summary>
        ///     <para>
        ///         Compare equality to another JouleThomsonCoefficient within the given absolute or relative tolerance.
        ///     </para>
        ///     <para>
        ///         Relative tolerance is defined as the maximum allowable absolute difference between <see cref="JouleThomsonCoefficient"/> values.
        ///     </para>
        ///     <para>
        ///         Note that it is advised against specifying zero difference, due to how
        ///         floating point precision and rounding errors affect conversions, and
        ///         that <see cref="double.Epsilon"/> has a very context specific meaning.
        ///         It is better to use e.g. <see cref="ToUnit(JouleThomsonCoefficientUnit)"/> followed by <see cref="object.Equals(object)"/>.
        ///     </para>
        /// </summary>
        /// <param name="other">The other object to compare to.</param>
        /// <param name="tolerance">
        ///     The absolute or relative tolerance value. Must be greater than or equal to 0.
        /// </param>
        /// <param name="comparisonType">The comparison type: either relative or absolute.</param>
        /// <returns>True if the values are equal relative to the tolerance provided.</returns>
        /// <exception cref="System.ArgumentException"><paramref name="tolerance"/> is negative.</exception>
        public bool Equals(JouleThomsonCoefficient other, double tolerance, ComparisonType comparisonType)
        {
            // Zero tolerance is accepted. The exception thrown is ArgumentOutOfRangeException,
            // which derives from the documented ArgumentException.
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException("tolerance", "Tolerance must be greater than or equal to 0.");

            double thisValue = this.Value;
            // Other is converted into this instance's unit, so an absolute tolerance is read in
            // this instance's unit. A tolerance of 0.1 means 0.1 K/bar when this value is in
            // K/bar.
            double otherValueConverted = other.As(this.Unit);

            return UnitsNet.Comparison.Equals(thisValue, otherValueConverted, tolerance, comparisonType);
        }

        /// <inheritdoc />
        bool IQuantity.Equals(IQuantity other, IQuantity tolerance)
        {
            return other is JouleThomsonCoefficient otherJouleThomsonCoefficient && tolerance is JouleThomsonCoefficient toleranceJouleThomsonCoefficient && Math.Abs(Value - otherJouleThomsonCoefficient.As(Unit)) <= toleranceJouleThomsonCoefficient.As(Unit);
        }

        /// <inheritdoc cref="object.GetHashCode()"/>
        public override int GetHashCode()
        {
            // The hash is built from the quantity name and the value in the base unit, using the
            // anonymous type's generated hash.
            return new { Info.Name, Value = GetValueInBaseUnit() }.GetHashCode();
        }

        #endregion

        #region Conversion Methods

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <param name="unit">Unit to convert to.</param>
        /// <returns>Value in new unit.</returns>
        public double As(JouleThomsonCoefficientUnit unit)
        {
            // When the units match, the stored value is returned unchanged, so no conversion
            // rounding is added.
            if(Unit == unit) return Convert.ToDouble(Value);

            return Convert.ToDouble(GetValueAs(unit));
        }

        /// <summary>
        ///     Convert to the unit of <paramref name="unitSystem" />.
        /// </summary>
        /// <param name="unitSystem">Unit system to look up the unit in.</param>
        /// <returns>Value in the found unit.</returns>
        /// <exception cref="ArgumentNullException">The specified unit system is null.</exception>
        /// <exception cref="ArgumentException">If no unit mapping exists for <see cref="UnitSystem.BaseUnits" /> to a unit.</exception>
        public double As(UnitSystem unitSystem)
        {
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            // As with the constructor, the first unit matching the system's base units wins.
            UnitInfo<JouleThomsonCoefficientUnit> unitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            if(unitInfo is null)
            {
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
            }

            return As(unitInfo.Value);
        }

        /// <summary>
        /// Converts this JouleThomsonCoefficient to another JouleThomsonCoefficient with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <param name="unit">The unit to convert to.</param>
        /// <returns>A JouleThomsonCoefficient with the specified unit.</returns>
        public JouleThomsonCoefficient ToUnit(JouleThomsonCoefficientUnit unit)
        {
            // For the current unit, GetValueAs returns the stored value untouched, so ToUnit with
            // the same unit yields an identical value.
            var convertedValue = GetValueAs(unit);
            return new JouleThomsonCoefficient(convertedValue, unit);
        }

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <param name="unit">Unit to convert to.</param>
        /// <returns>Value in new unit.</returns>
        /// <exception cref="ArgumentException">
        /// If <see cref="unit"/> is not of type <see cref="JouleThomsonCoefficientUnit"/>.
        /// </exception>
        double IQuantity.As(Enum unit)
        {
            // A unit enum from any other quantity is rejected here instead of being converted.
            if(!(unit is JouleThomsonCoefficientUnit unitAsJouleThomsonCoefficientUnit))
            {
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(JouleThomsonCoefficientUnit)} is supported.", nameof(unit));
            }

            return As(unitAsJouleThomsonCoefficientUnit);
        }

        /// <summary>
        ///     Converts this JouleThomsonCoefficient to another JouleThomsonCoefficient with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <param name="unit">The unit to convert to.</param>
        /// <returns>A JouleThomsonCoefficient with the specified unit.</returns>
        /// <exception cref="ArgumentException">
        /// If <see cref="unit"/> is not of type <see cref="JouleThomsonCoefficientUnit"/>.
        /// </exception>
        IQuantity IQuantity.ToUnit(Enum unit)
        {
            // This applies the same type check as IQuantity.As(Enum) before converting.
            if(!(unit is JouleThomsonCoefficientUnit unitAsJouleThomsonCoefficientUnit))
            {
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(JouleThomsonCoefficientUnit)} is supported.", nameof(unit));
            }

            return ToUnit(unitAsJouleThomsonCoefficientUnit);
        }

        /// <summary>
        ///     Converts this JouleThomsonCoefficient to another JouleThomsonCoefficient with the unit found in <paramref name="unitSystem" />.
        /// </summary>
        /// <param name="unitSystem">The unit system to look up the unit in.</param>
        /// <returns>A JouleThomsonCoefficient with the specified unit.</returns>
        /// <exception cref="ArgumentNullException">The specified unit system is null.</exception>
        /// <exception cref="ArgumentException">If no unit mapping exists for <see cref="UnitSystem.BaseUnits" /> to a unit.</exception>
        public JouleThomsonCoefficient ToUnit(UnitSystem unitSystem)
        {
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            UnitInfo<JouleThomsonCoefficientUnit> unitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            if(unitInfo is null)
            {
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
            }

            return ToUnit(unitInfo.Value);
        }

        IQuantity IQuantity.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        IQuantity<JouleThomsonCoefficientUnit> IQuantity<JouleThomsonCoefficientUnit>.ToUnit(JouleThomsonCoefficientUnit unit)
        {
            return ToUnit(unit);
        }

        IQuantity<JouleThomsonCoefficientUnit> IQuantity<JouleThomsonCoefficientUnit>.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        #endregion

        /// <summary>
        ///     Convert to base unit representation, <see cref="BaseUnit"/>.
        /// </summary>
        /// <returns>Value in base unit representation.</returns>
        private double GetValueInBaseUnit()
        {
            // Every non-base unit is converted through kelvins per pascal. The default branch is
            // reachable only for an enum value that is not one of the five listed; Undefined
            // cannot be stored.
            switch (Unit)
            {
                // 0.5555… is 5/9, the size of one Rankine degree in kelvins, and 6894.757… is the
                // number of pascals in one psi. For example, 1 °R/psi is 0.5556 / 6894.757 ≈
                // 8.06e-5 K/Pa.
                case JouleThomsonCoefficientUnit.DegreeRankinPerPoundForcePerSquareInch: return (_value * (0.55555555555555558)) / (6894.75729316836);
                // The same as the line above, but per thousand psi, so the divisor is 1000 times
                // larger. For example, 1 °R per thousand psi ≈ 8.06e-8 K/Pa.
                case JouleThomsonCoefficientUnit.DegreeRankinPerThousandPoundForcePerSquareInch: return (_value * (0.55555555555555558)) / (6894757.29316836);
                // One bar is 1e5 Pa, so 1 K/bar = 1e-5 K/Pa.
                case JouleThomsonCoefficientUnit.KelvinPerBar: return _value/1e5d;
                // One MPa is 1e6 Pa, so 1 K/MPa = 1e-6 K/Pa, and 10 K/MPa matches 1 K/bar.
                case JouleThomsonCoefficientUnit.KelvinPerMegapascal: return _value/1e6d;
                case JouleThomsonCoefficientUnit.KelvinPerPascal: return _value;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        internal JouleThomsonCoefficient ToBaseUnit()
        {
            // The result is built through the constructor, so a base-unit value that is not finite
            // would throw.
            double baseUnitValue = GetValueInBaseUnit();
            return new JouleThomsonCoefficient(baseUnitValue, BaseUnit);
        }

        private double GetValueAs(JouleThomsonCoefficientUnit unit)
        {
            // Skipping the round trip through the base unit keeps same-unit reads exact.
            if (Unit == unit)
                return _value;

            // Conversions between two non-base units take two steps. For example, 1 K/bar becomes
            // 1e-5 K/Pa, which becomes 10 K/MPa, and each step can add rounding.
            var baseUnitValue = GetValueInBaseUnit();

            switch(unit)
            {
                // Each factor here must stay the exact inverse of its counterpart in
                // GetValueInBaseUnit, or a round trip will not return the original value.
                case JouleThomsonCoefficientUnit.DegreeRankinPerPoundForcePerSquareInch: return (baseUnitValue / (0.55555555555555558)) * 6894.75729316836;
                case JouleThomsonCoefficientUnit.DegreeRankinPerThousandPoundForcePerSquareInch: return (baseUnitValue / (0.55555555555555558)) * 6894757.29316836;
                case JouleThomsonCoefficientUnit.KelvinPerBar: return baseUnitValue*1e5d;
                case JouleThomsonCoefficientUnit.KelvinPerMegapascal: return baseUnitValue*1e6d;
                case JouleThomsonCoefficientUnit.KelvinPerPascal: return baseUnitValue;
                default:
                    // Reached only when the target unit has no case above. The message names the
                    // stored unit and then the target.
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        /// <summary>
        /// Creates a string representation of this instance in the current culture.
        /// </summary>
        /// <returns>
        /// String representation.
        /// </returns>
        public override string ToString()
        {
            return ToString("g");
        }

        /// <summary>
        /// Creates a string representation of this instance in the specified culture.
        /// </summary>
        /// <returns>
        /// String representation.
        /// </returns>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        /// Creates a string representation of this quantity in the current culture using the specified number of significant digits after the radix point.
        /// </summary>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            // The format is derived from the value and the digit count, then passed to the
            // composite-format overload below with no extra arguments.
            var value = Convert.ToDouble(Value);
            var format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <summary>
        /// Creates a string representation of this quantity in the current culture using the specified format string and
        /// formatting each unit using the unit abbreviation. E.g. 2.12 kg. Learn more at 
        /// <a href='https://github.com/angularsen/UnitsNet/wiki/Quantity-Formatting'>Quantity Formatting wiki page</a>.
        /// </summary>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        /// <param name="format">The format string. Supported formats: "g", "G", "s", "s#" where # is the number of significant digits.</param>
        /// <param name="args">Arguments for string format. Value and unit are implictly included as arguments 0 and 1.</param>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if (format == null) throw new ArgumentNullException(nameof(format));
            if (args == null) throw new ArgumentNullException(nameof(args));

            // A null provider falls back to CurrentUICulture. The same provider formats both the
            // number and the unit abbreviation.
            provider = provider ?? CultureInfo.CurrentUICulture;

            var value = Convert.ToDouble(Value);
            // The value and unit abbreviation become arguments 0 and 1, and the caller's arguments
            // follow them.
            object[] formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);

            return string.Format(provider, format, formatArgs);
        }

        /// <summary>
        /// Creates a string representation of this quantity in the current culture using the specified format string and
        /// formatting each unit using the unit abbreviation. E.g. 2.12 kg. Learn more at 
        /// <a href='https://github.com/angularsen/UnitsNet/wiki/Quantity-Formatting'>Quantity Formatting wiki page</a>.
        /// </summary>
        /// <param name="format">The format string. Supported formats: "g", "G", "s", "s#" where # is the number of significant digits.</param>
        /// <returns>String representation.</returns>
        public string ToString(string format)
        {
            // The parameterless and format-only overloads both format with CurrentUICulture.
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        /// Creates a string representation of this quantity in the current culture using the specified format string and
        /// formatting each unit using the unit abbreviation. E.g. 2.12 kg. Learn more at 
        /// <a href='https://github.com/angularsen/UnitsNet/wiki/Quantity-Formatting'>Quantity Formatting wiki page</a>.
        /// </summary>
        /// <param name="format">The format string. Supported formats: "g", "G", "s", "s#" where # is the number of significant digits.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        /// <returns>String representation.</returns>
        public string ToString(string format, IFormatProvider provider)
        {
            return QuantityFormatter.Format<JouleThomsonCoefficientUnit>(this, format, provider);
        }

        /// <summary>
        /// The quantity is reported as Object because it is neither a primitive number nor any
        /// other built-in type code.
        /// </summary>
        TypeCode IConvertible.GetTypeCode()
        {
            return TypeCode.Object;
        }

        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(JouleThomsonCoefficient)} to bool is not supported.");
        }

        byte IConvertible.ToByte(IFormatProvider provider)
        {
            // All numeric IConvertible conversions use the stored value in its own unit, not the
            // base unit. 10 K/MPa converts to 10 even though KelvinsPerPascal is 1e-5.
            // System.Convert rounds to the nearest integer, with ties going to the even neighbour,
            // and throws OverflowException when the value is out of range.
            return System.Convert.ToByte(_value);
        }

        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(JouleThomsonCoefficient)} to char is not supported.");
        }

        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(JouleThomsonCoefficient)} to DateTime is not supported.");
        }

        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            // Values beyond the range of decimal throw OverflowException.
            return System.Convert.ToDecimal(_value);
        }

        double IConvertible.ToDouble(IFormatProvider provider)
        {
            return System.Convert.ToDouble(_value);
        }

        short IConvertible.ToInt16(IFormatProvider provider)
        {
            return System.Convert.ToInt16(_value);
        }

        int IConvertible.ToInt32(IFormatProvider provider)
        {
            return System.Convert.ToInt32(_value);
        }

        long IConvertible.ToInt64(IFormatProvider provider)
        {
            return System.Convert.ToInt64(_value);
        }

        sbyte IConvertible.ToSByte(IFormatProvider provider)
        {
            return System.Convert.ToSByte(_value);
        }

        float IConvertible.ToSingle(IFormatProvider provider)
        {
            return System.Convert.ToSingle(_value);
        }

        string IConvertible.ToString(IFormatProvider provider)
        {
            // The string form is "g" formatting with the given provider, the same as
            // ToString(IFormatProvider).
            return ToString("g", provider);
        }

        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            // This returns a boxed copy of the struct.
            if (conversionType == typeof(JouleThomsonCoefficient))
            {
                return this;
            }
            if (conversionType == typeof(JouleThomsonCoefficientUnit))
            {
                return Unit;
            }
            // This returns the static Undefined quantity type, not a per-instance value.
            if (conversionType == typeof(QuantityType))
            {
                return QuantityType;
            }
            if (conversionType == typeof(UnitsNet.QuantityInfo))
            {
                return Info;
            }
            if (conversionType == typeof(BaseDimensions))
            {
                return BaseDimensions;
            }

            throw new InvalidCastException($"Converting {typeof(JouleThomsonCoefficient)} to {conversionType} is not supported.");
        }

        ushort IConvertible.ToUInt16(IFormatProvider provider)
        {
            // Unsigned conversions throw OverflowException for values below zero once rounded,
            // such as -0.6. A value such as -0.4 rounds to zero and converts to 0.
            return System.Convert.ToUInt16(_value);
        }

        uint IConvertible.ToUInt32(IFormatProvider provider)
        {
            return System.Convert.ToUInt32(_value);
        }

        ulong IConvertible.ToUInt64(IFormatProvider provider)
        {
            return System.Convert.ToUInt64(_value);
        }
    }
}
