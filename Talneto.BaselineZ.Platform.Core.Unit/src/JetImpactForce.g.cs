using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
using JetBrains.Annotations;
using UnitsNet;
using UnitsNet.InternalHelpers;
using UnitsNet.Units;

// ReSharper disable once CheckNamespace
namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities {
    /// <summary>
    ///     Measurement of jet impact force.
    /// </summary>
    public struct JetImpactForce
        : IQuantity<JetImpactForceUnit>, IQuantity, IFormattable, IEquatable<JetImpactForce>, IComparable, IComparable<JetImpactForce>, IConvertible
    {
        [NotNull] private readonly double _value;
        [CanBeNull] private readonly JetImpactForceUnit? _unit;

        static JetImpactForce()
        {
            BaseUnit = JetImpactForceUnit.Pascal;
            MaxValue = new JetImpactForce(double.MaxValue, BaseUnit);
            MinValue = new JetImpactForce(double.MinValue, BaseUnit);
            QuantityType = QuantityType.Undefined;
            Units = Enum.GetValues(typeof(JetImpactForceUnit)).Cast<JetImpactForceUnit>().Except(new[] {JetImpactForceUnit.Undefined}).ToArray();
            Zero = new JetImpactForce(0, BaseUnit);
            BaseDimensions = new BaseDimensions(-1, 1, -2, 0, 0, 0, 0);
            Info = new QuantityInfo<JetImpactForceUnit>("JetImpactForce",
                new UnitInfo<JetImpactForceUnit>[] {
                    new UnitInfo<JetImpactForceUnit>(JetImpactForceUnit.KilonewtonPerSquareMeter, "KilonewtonsPerSquareMeter", BaseUnits.Undefined),
                    new UnitInfo<JetImpactForceUnit>(JetImpactForceUnit.NewtonPerSquareMeter, "NewtonsPerSquareMeter", BaseUnits.Undefined),
                    new UnitInfo<JetImpactForceUnit>(JetImpactForceUnit.Pascal, "Pascals", BaseUnits.Undefined),
                    new UnitInfo<JetImpactForceUnit>(JetImpactForceUnit.PoundForcePerSquareInch, "PoundForcesPerSquareInch", BaseUnits.Undefined),
                }, BaseUnit, Zero, BaseDimensions);

        }

        /// <summary>
        ///     Creates the quantity with the given numeric value and unit.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unit">The unit representation to construct this quantity with.</param>
        /// <exception cref="ArgumentException">
        ///     If <see cref="JetImpactForceUnit.Undefined" /> is passed in. Only valid units can be used.
        /// </exception>
        public JetImpactForce(double value, JetImpactForceUnit unit)
        {
            if(unit == JetImpactForceUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        ///     Creates an instance with the numeric value specified in a UnitSystem.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unitSystem">The <see cref="UnitSystem"/> the value is referenced to.</param>
        /// <exception cref="ArgumentNullException">If unitSystem argument is null.</exception>
        /// <exception cref="ArgumentException">If no matching unit was found for the given UnitSystem.</exception>
        public JetImpactForce(double value, UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = firstUnitInfo != null ? firstUnitInfo.Value : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        #region Static Properties


        /// <summary>
        ///     The <see cref="QuantityInfo"/> for this quantity.
        /// </summary>
        public static QuantityInfo<JetImpactForceUnit> Info { get; }

        /// <summary>
        ///     The <see cref="BaseDimensions"/> for this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     The base unit of JetImpactForce, which is Pascal. All conversions go via this value.
        /// </summary>
        public static JetImpactForceUnit BaseUnit { get; }

        /// <summary>
        ///     Represents the largest possible value of JetImpactForce
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static JetImpactForce MaxValue { get; }

        /// <summary>
        ///     Represents the smallest possible value of JetImpactForce
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static JetImpactForce MinValue { get; }

        /// <summary>
        ///     The <see cref="QuantityType"/> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///     All units of measurement for the JetImpactForce quantity.
        /// </summary>
        public static JetImpactForceUnit[] Units { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit Pascal.
        /// </summary>
        public static JetImpactForce Zero { get; }

        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        public double Value => _value;
        QuantityValue IQuantity.Value => _value;

        #endregion

        /// <summary>
        ///     The unit representation this quantity was constructed with or the <see cref="BaseUnit"/> if default constructor was used.
        /// </summary>
        public JetImpactForceUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <inheritdoc/>
        Enum IQuantity.Unit => Unit;

        /// <inheritdoc/>
        public QuantityInfo<JetImpactForceUnit> QuantityInfo => Info;

        /// <inheritdoc/>
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <inheritdoc/>
        public QuantityType Type => QuantityType.Undefined;

        /// <summary>
        ///     The <see cref="BaseDimensions"/> of this quantity.
        /// </summary>
        public BaseDimensions Dimensions => BaseDimensions;


        #region Conversion Properties

        /// <summary>
        ///     Get JetImpactForce in KilonewtonsPerSquareMeter.
        /// </summary>
        public double KilonewtonsPerSquareMeter => As(JetImpactForceUnit.KilonewtonPerSquareMeter);

        /// <summary>
        ///     Get JetImpactForce in NewtonsPerSquareMeter.
        /// </summary>
        public double NewtonsPerSquareMeter => As(JetImpactForceUnit.NewtonPerSquareMeter);

        /// <summary>
        ///     Get JetImpactForce in Pascals.
        /// </summary>
        public double Pascals => As(JetImpactForceUnit.Pascal);

        /// <summary>
        ///     Get JetImpactForce in PoundForcesPerSquareInch.
        /// </summary>
        public double PoundForcesPerSquareInch => As(JetImpactForceUnit.PoundForcePerSquareInch);

        #endregion

        #region Static Methods

        /// <inheritdoc cref="UnitAbbreviationsCache.GetDefaultAbbreviation(Enum)" />
        public static string GetAbbreviation(JetImpactForceUnit unit)
        {
            return GetAbbreviation(unit, null);
        }

        /// <inheritdoc cref="UnitAbbreviationsCache.GetDefaultAbbreviation(Enum,IFormatProvider)" />
        public static string GetAbbreviation(JetImpactForceUnit unit, [CanBeNull] IFormatProvider provider)
        {
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        #endregion

        #region Static Factory Methods


        /// <summary>
        ///     Get JetImpactForce from KilonewtonsPerSquareMeter.
        /// </summary>
        public static JetImpactForce FromKilonewtonsPerSquareMeter(QuantityValue kilonewtonspersquaremeter)
        {
            double value = (double) kilonewtonspersquaremeter;
            return new JetImpactForce(value, JetImpactForceUnit.KilonewtonPerSquareMeter);
        }

        /// <summary>
        ///     Get JetImpactForce from NewtonsPerSquareMeter.
        /// </summary>
        public static JetImpactForce FromNewtonsPerSquareMeter(QuantityValue newtonspersquaremeter)
        {
            double value = (double) newtonspersquaremeter;
            return new JetImpactForce(value, JetImpactForceUnit.NewtonPerSquareMeter);
        }

        /// <summary>
        ///     Get JetImpactForce from Pascals.
        /// </summary>
        public static JetImpactForce FromPascals(QuantityValue pascals)
        {
            double value = (double) pascals;
            return new JetImpactForce(value, JetImpactForceUnit.Pascal);
        }

        /// <summary>
        ///     Get JetImpactForce from PoundForcesPerSquareInch.
        /// </summary>
        public static JetImpactForce FromPoundForcesPerSquareInch(QuantityValue poundforcespersquareinch)
        {
            double value = (double) poundforcespersquareinch;
            return new JetImpactForce(value, JetImpactForceUnit.PoundForcePerSquareInch);
        }

        /// <summary>
        ///     Dynamically convert from value and unit enum  <see cref="JetImpactForceUnit" /> to <see cref="JetImpactForce" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>JetImpactForce unit value.</returns>
        public static JetImpactForce From(QuantityValue value, JetImpactForceUnit fromUnit)
        {
            return new JetImpactForce((double)value, fromUnit);
        }

        #endregion

        #region Static Parse Methods

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;", such as
        ///     "5.5 m", where the value and unit are separated by a space. This method is case insensitive.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <exception cref="ArgumentNullException">The value of 'value' cannot be null.</exception>
        /// <exception cref="ArgumentException">Expected string to have one or two pairs of quantity and unit in the format
        /// "&lt;quantity&gt; &lt;unit&gt;". Eg. "5.5 m", where the value and unit are separated by a space.</exception>
        /// <exception cref="UnitsNetException">If anything else goes wrong, typically due to a bug or unhandled case. We wrap exceptions
        /// in <see cref="UnitsNetException"/> to allow you to distinguish Units.NET exceptions from other exceptions.</exception>
        public static JetImpactForce Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;", such as
        ///     "5.5 m", where the value and unit are separated by a space.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="UnitSystem.CurrentCulture"/> if null.</param>
        /// <exception cref="ArgumentNullException">The value of 'value' cannot be null.</exception>
        /// <exception cref="ArgumentException">Expected string to have one or two pairs of quantity and unit in the format
        /// "&lt;quantity&gt; &lt;unit&gt;". Eg. "5.5 m", where the value and unit are separated by a space.</exception>
        /// <exception cref="UnitsNetException">If anything else goes wrong, typically due to a bug or unhandled case. We wrap exceptions
        /// in <see cref="UnitsNetException"/> to allow you to distinguish Units.NET exceptions from other exceptions.</exception>
        public static JetImpactForce Parse(string str, [CanBeNull] IFormatProvider provider)
        {
            return QuantityParser.Default.Parse<JetImpactForce, JetImpactForceUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;", such as
        ///     "5.5 m", where the value and unit are separated by a space. This method is case insensitive.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        // ReSharper disable once MemberCanBePrivate.Global
        public static bool TryParse([CanBeNull] string str, out JetImpactForce result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;", such as
        ///     "5.5 m", where the value and unit are separated by a space.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="UnitSystem.CurrentCulture"/> if null.</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        // ReSharper disable once MemberCanBePrivate.Global
        public static bool TryParse([CanBeNull] string str, [CanBeNull] IFormatProvider provider, out JetImpactForce result)
        {
            return QuantityParser.Default.TryParse<JetImpactForce, JetImpactForceUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">The string to parse.</param>
        /// <returns>The unit parsed.</returns>
        /// <exception cref="ArgumentNullException">Value is null or whitespace.</exception>
        /// <exception cref="ArgumentException">
        ///     Value not recognized. See XML exception details for more information, such as
        ///     the <see cref="UnitsNetException.ErrorCode"/> property and the <see cref="UnitsNetException.ParamName"/> property.
        /// </exception>
        public static JetImpactForceUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">The string to parse.</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="UnitSystem.CurrentCulture"/> if null.</param>
        /// <returns>The unit parsed.</returns>
        /// <exception cref="ArgumentNullException">Value is null or whitespace.</exception>
        /// <exception cref="ArgumentException">
        ///     Value not recognized. See XML exception details for more information, such as
        ///     the <see cref="UnitsNetException.ErrorCode"/> property and the <see cref="UnitsNetException.ParamName"/> property.
        /// </exception>
        public static JetImpactForceUnit ParseUnit(string str, [CanBeNull] IFormatProvider provider)
        {
            return UnitParser.Default.Parse<JetImpactForceUnit>(str, provider);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">The string to parse.</param>
        /// <param name="unit">The parsed unit.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, out JetImpactForceUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">The string to parse.</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="UnitSystem.CurrentCulture"/> if null.</param>
        /// <param name="unit">The parsed unit.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, [CanBeNull] IFormatProvider provider, out JetImpactForceUnit unit)
        {
            return UnitParser.Default.TryParse<JetImpactForceUnit>(str, provider, out unit);
        }

        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static JetImpactForce operator -(JetImpactForce right)
        {
            return new JetImpactForce(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="JetImpactForce"/> from adding two <see cref="JetImpactForce"/>.</summary>
        public static JetImpactForce operator +(JetImpactForce left, JetImpactForce right)
        {
            return new JetImpactForce(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="JetImpactForce"/> from subtracting two <see cref="JetImpactForce"/>.</summary>
        public static JetImpactForce operator -(JetImpactForce left, JetImpactForce right)
        {
            return new JetImpactForce(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="JetImpactForce"/> by multiplying value with a number.</summary>
        public static JetImpactForce operator *(double left, JetImpactForce right)
        {
            return new JetImpactForce(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="JetImpactForce"/> by multiplying value with a number.</summary>
        public static JetImpactForce operator *(JetImpactForce left, double right)
        {
            return new JetImpactForce(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="JetImpactForce"/> by dividing value by a number.</summary>
        public static JetImpactForce operator /(JetImpactForce left, double right)
        {
            return new JetImpactForce(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing two <see cref="JetImpactForce"/> values.</summary>
        public static double operator /(JetImpactForce left, JetImpactForce right)
        {
            return left.Pascals / right.Pascals;
        }

        #endregion

        #region Equality / IComparable

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(JetImpactForce left, JetImpactForce right)
        {
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(JetImpactForce left, JetImpactForce right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(JetImpactForce left, JetImpactForce right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(JetImpactForce left, JetImpactForce right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(JetImpactForce left, JetImpactForce right)
        {
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(JetImpactForce left, JetImpactForce right)
        {
            return !(left == right);
        }

        /// <inheritdoc />
        public int CompareTo(object obj)
        {
            if(obj is null) throw new ArgumentNullException(nameof(obj));
            if(!(obj is JetImpactForce objJetImpactForce)) throw new ArgumentException("Expected type JetImpactForce.", nameof(obj));

            return CompareTo(objJetImpactForce);
        }

        /// <inheritdoc />
        /// <remarks>Consider using <see cref="Equals(JetImpactForce, double, ComparisonType)"/> for safely comparing floating point values.</remarks>
        public override bool Equals(object obj)
        {
            if (obj is null || !(obj is JetImpactForce objJetImpactForce))
                return false;

            return Equals(objJetImpactForce);
        }

        /// <inheritdoc />
        public int CompareTo(JetImpactForce other)
        {
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <inheritdoc />
        /// <remarks>
        /// <para>Consider using <see cref="Equals(JetImpactForce, double, ComparisonType)"/> for safely comparing floating point values.</para>
        /// </remarks>
        public bool Equals(JetImpactForce other)
        {
            return _value.Equals(other.GetValueAs(this.Unit));
        }

        /// <summary>
        ///     <para>
        ///         Compare equality to another JetImpactForce with tolerance. Note that this uses <see cref="Value"/> of the other <see cref="IQuantity{UnitType}"/> instance,
        ///         regardless of its <see cref="IQuantity.Unit"/> type.
        ///     </para>
        ///     <para>
        ///         This method allows for safely comparing floating point values. Read more about floating-point comparison at
        ///         <a href="https://github.com/angularsen/UnitsNet/wiki/Floating-Point-Equality-Comparison">
        ///         https://github.com/angularsen/UnitsNet/wiki/Floating-Point-Equality-Comparison</a>.
        ///     </para>
        /// </summary>
        // ReSharper disable once MemberCanBePrivate.Global
        public bool Equals(JetImpactForce other, double tolerance, ComparisonType comparisonType)
        {
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException("tolerance", "Tolerance must be greater than or equal to 0.");

            return UnitsNet.Comparison.Equals(this.Value, other.As(this.Unit), tolerance, comparisonType);
        }

        /// <inheritdoc />
        bool IQuantity.Equals(IQuantity other, IQuantity tolerance)
        {
            return other is JetImpactForce otherJetImpactForce && tolerance is JetImpactForce toleranceJetImpactForce && Math.Abs(Value - otherJetImpactForce.As(Unit)) <= toleranceJetImpactForce.As(Unit);
        }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>A 32-bit signed integer that is the hash code for this instance.</returns>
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
        public double As(JetImpactForceUnit unit)
        {
            if(Unit == unit)
                return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <summary>
        /// Converts this JetImpactForce to another JetImpactForce with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A JetImpactForce with the specified unit.</returns>
        public JetImpactForce ToUnit(JetImpactForceUnit unit)
        {
            var convertedValue = GetValueAs(unit);
            return new JetImpactForce(convertedValue, unit);
        }

        /// <summary>
        ///     Convert to the specified <see cref="UnitSystem"/>.
        /// </summary>
        /// <exception cref="ArgumentNullException">If UnitSystem argument is null.</exception>
        /// <exception cref="ArgumentException">If no matching unit was found for the given UnitSystem.</exception>
        /// <returns>Value converted to the best matching unit for the provided <paramref name="unitSystem"/>.</returns>
        public double As(UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            return firstUnitInfo != null ? As(firstUnitInfo.Value) : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        /// <inheritdoc/>
        double IQuantity.As(Enum unit)
        {
            if (!(unit is JetImpactForceUnit unitAsJetImpactForceUnit)) throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(JetImpactForceUnit)} is supported.", nameof(unit));
            return this.As(unitAsJetImpactForceUnit);
        }

        /// <inheritdoc cref="IQuantity{TUnitType}.ToUnit(TUnitType)"/>
        IQuantity IQuantity.ToUnit(Enum unit)
        {
            if (!(unit is JetImpactForceUnit unitAsJetImpactForceUnit)) throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(JetImpactForceUnit)} is supported.", nameof(unit));
            return this.ToUnit(unitAsJetImpactForceUnit);
        }
        
        /// <inheritdoc/>
        public JetImpactForce ToUnit(UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            return firstUnitInfo != null ? ToUnit(firstUnitInfo.Value) : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        /// <inheritdoc />
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem)
        {
            return (IQuantity) this.ToUnit(unitSystem);
        }

        /// <inheritdoc />
        IQuantity<JetImpactForceUnit> IQuantity<JetImpactForceUnit>.ToUnit(JetImpactForceUnit unit)
        {
            return (IQuantity<JetImpactForceUnit>) this.ToUnit(unit);
        }

        /// <inheritdoc />
        IQuantity<JetImpactForceUnit> IQuantity<JetImpactForceUnit>.ToUnit(UnitSystem unitSystem)
        {
            return (IQuantity<JetImpactForceUnit>) this.ToUnit(unitSystem);
        }

        private double GetValueInBaseUnit()
        {
            switch (Unit)
            {
                case JetImpactForceUnit.KilonewtonPerSquareMeter: return _value*1e3;
                case JetImpactForceUnit.NewtonPerSquareMeter: return _value;
                case JetImpactForceUnit.Pascal: return _value;
                case JetImpactForceUnit.PoundForcePerSquareInch: return _value*6.894757293168360e+3;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }
        
        internal JetImpactForce ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new JetImpactForce(baseUnitValue, BaseUnit);
        }

        private double GetValueAs(JetImpactForceUnit unit)
        {
            if(Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch (unit)
            {
                case JetImpactForceUnit.KilonewtonPerSquareMeter: return (baseUnitValue/1e3);
                case JetImpactForceUnit.NewtonPerSquareMeter: return baseUnitValue;
                case JetImpactForceUnit.Pascal: return baseUnitValue;
                case JetImpactForceUnit.PoundForcePerSquareInch: return baseUnitValue/6.894757293168360e+3;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        #endregion

        #region ToString Methods

        /// <inheritdoc />
        public override string ToString()
        {
            return ToString("g");
        }

        /// <inheritdoc />
        public string ToString([CanBeNull] IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <inheritdoc cref="UnitsNet.IQuantity.ToString(IFormatProvider, int)" />
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            var value = Convert.ToDouble(Value);
            var format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);

            return ToString(provider, format);
        }

        /// <inheritdoc cref="UnitsNet.IQuantity.ToString(IFormatProvider, string, object[])" />
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, [NotNull] string format, [NotNull] params object[] args)
        {
            if (format == null) throw new ArgumentNullException(nameof(format));
            if (args == null) throw new ArgumentNullException(nameof(args));

            provider = provider ?? CultureInfo.CurrentUICulture;
            var value = Convert.ToDouble(Value);
            object[] formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
            return string.Format(provider, format, formatArgs);
        }

        /// <inheritdoc />
        public string ToString([CanBeNull] string format)
        {
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <inheritdoc />
        public string ToString([CanBeNull] string format, [CanBeNull] IFormatProvider provider)
        {
            return QuantityFormatter.Format(this, format, provider);
        }

        #endregion

        #region IConvertible Methods

        /// <inheritdoc/>
        TypeCode IConvertible.GetTypeCode()
        {
            return TypeCode.Object;
        }

        /// <inheritdoc/>
        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(JetImpactForce)} to bool is not supported.");
        }

        /// <inheritdoc/>
        byte IConvertible.ToByte(IFormatProvider provider)
        {
            return System.Convert.ToByte(_value);
        }

        /// <inheritdoc/>
        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(JetImpactForce)} to char is not supported.");
        }

        /// <inheritdoc/>
        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(JetImpactForce)} to DateTime is not supported.");
        }

        /// <inheritdoc/>
        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            return System.Convert.ToDecimal(_value);
        }

        /// <inheritdoc/>
        double IConvertible.ToDouble(IFormatProvider provider)
        {
            return System.Convert.ToDouble(_value);
        }

        /// <inheritdoc/>
        short IConvertible.ToInt16(IFormatProvider provider)
        {
            return System.Convert.ToInt16(_value);
        }

        /// <inheritdoc/>
        int IConvertible.ToInt32(IFormatProvider provider)
        {
            return System.Convert.ToInt32(_value);
        }

        /// <inheritdoc/>
        long IConvertible.ToInt64(IFormatProvider provider)
        {
            return System.Convert.ToInt64(_value);
        }

        /// <inheritdoc/>
        sbyte IConvertible.ToSByte(IFormatProvider provider)
        {
            return System.Convert.ToSByte(_value);
        }

        /// <inheritdoc/>
        float IConvertible.ToSingle(IFormatProvider provider)
        {
            return System.Convert.ToSingle(_value);
        }

        /// <inheritdoc/>
        string IConvertible.ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <inheritdoc/>
        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            if (conversionType == typeof(JetImpactForce))
                return this;
            else if (conversionType == typeof(JetImpactForceUnit))
                return Unit;
            else if (conversionType == typeof(QuantityType))
                return QuantityType;
            else if (conversionType == typeof(QuantityInfo))
                return Info;
            else if (conversionType == typeof(BaseDimensions))
                return BaseDimensions;
            else
                throw new InvalidCastException($"Converting {typeof(JetImpactForce)} to {conversionType} is not supported.");
        }

        /// <inheritdoc/>
        ushort IConvertible.ToUInt16(IFormatProvider provider)
        {
            return System.Convert.ToUInt16(_value);
        }

        /// <inheritdoc/>
        uint IConvertible.ToUInt32(IFormatProvider provider)
        {
            return System.Convert.ToUInt32(_value);
        }

        /// <inheritdoc/>
        ulong IConvertible.ToUInt64(IFormatProvider provider)
        {
            return System.Convert.ToUInt64(_value);
        }

        #endregion
    }
}
