using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnitsNet.InternalHelpers;
using UnitsNet.Units;
// ReSharper disable once RedundantUsingDirective
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
using UnitsNet;

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    /// <summary>
    ///     Volumetric flow rate.
    /// </summary>
    public struct VolumetricFlowRateInTools : IQuantity<VolumetricFlowRateInToolsUnit>,
        IQuantity, IFormattable, IEquatable<VolumetricFlowRateInTools>, IComparable, IComparable<VolumetricFlowRateInTools>, IConvertible
    {
        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        private readonly double _value;

        /// <summary>
        ///     The unit this quantity was constructed with.
        /// </summary>
        private readonly VolumetricFlowRateInToolsUnit? _unit;

        static VolumetricFlowRateInTools()
        {
            BaseUnit = VolumetricFlowRateInToolsUnit.CubicMeterPerSecond;
            MaxValue = new VolumetricFlowRateInTools(double.MaxValue, BaseUnit);
            MinValue = new VolumetricFlowRateInTools(double.MinValue, BaseUnit);
            QuantityType = QuantityType.Undefined;
            Units = Enum.GetValues(typeof(VolumetricFlowRateInToolsUnit)).Cast<VolumetricFlowRateInToolsUnit>()
                .Except(new VolumetricFlowRateInToolsUnit[] { VolumetricFlowRateInToolsUnit.Undefined }).ToArray();
            Zero = new VolumetricFlowRateInTools(0, BaseUnit);
            BaseDimensions = new BaseDimensions(3, 0, -1, 0, 0, 0, 0);

            Info = new QuantityInfo<VolumetricFlowRateInToolsUnit>("VolumetricFlowRateInTools",
                new UnitInfo<VolumetricFlowRateInToolsUnit>[]
                {
                    new UnitInfo<VolumetricFlowRateInToolsUnit>(VolumetricFlowRateInToolsUnit.CubicCentimeterPerSecond, "CubicCentimetersPerSecond", BaseUnits.Undefined),
                    new UnitInfo<VolumetricFlowRateInToolsUnit>(VolumetricFlowRateInToolsUnit.CubicInchPerSecond, "CubicInchesPerSecond", BaseUnits.Undefined),
                    new UnitInfo<VolumetricFlowRateInToolsUnit>(VolumetricFlowRateInToolsUnit.CubicMeterPerSecond, "CubicMetersPerSecond", BaseUnits.Undefined),
                },
                BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        ///     Creates the quantity with the given numeric value and unit.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unit">The unit representation to construct this quantity with.</param>
        /// <exception cref="ArgumentException">If unit is <see cref="VolumetricFlowRateInToolsUnit.Undefined"/>, or value is NaN or Infinity.</exception>
        public VolumetricFlowRateInTools(double value, VolumetricFlowRateInToolsUnit unit)
        {
            if(unit == VolumetricFlowRateInToolsUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        ///     Creates the quantity with the given numeric value in the first unit that matches the given unit system.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unitSystem">The unit system to create the quantity with.</param>
        /// <exception cref="ArgumentNullException">The given <see cref="UnitSystem"/> is null.</exception>
        /// <exception cref="ArgumentException">No unit was found for the given <see cref="UnitSystem"/>.</exception>
        public VolumetricFlowRateInTools(double value, UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits)
                                                    .FirstOrDefault();

            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = firstUnitInfo?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        #region Static Properties

        /// <inheritdoc cref="IQuantity.QuantityInfo"/>
        public static QuantityInfo<VolumetricFlowRateInToolsUnit> Info { get; }

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     The base unit of VolumetricFlowRateInTools, which is CubicMeterPerSecond.
        /// </summary>
        public static VolumetricFlowRateInToolsUnit BaseUnit { get; }

        /// <summary>
        /// Represents the largest possible value of VolumetricFlowRateInTools
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static VolumetricFlowRateInTools MaxValue { get; }

        /// <summary>
        /// Represents the smallest possible value of VolumetricFlowRateInTools
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static VolumetricFlowRateInTools MinValue { get; }

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///     All units of measurement for the VolumetricFlowRateInTools quantity.
        /// </summary>
        public static VolumetricFlowRateInToolsUnit[] Units { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit CubicMeterPerSecond.
        /// </summary>
        public static VolumetricFlowRateInTools Zero { get; }

        #endregion

        /// <inheritdoc />
        public double Value => _value;

        QuantityValue IQuantity.Value => _value;

        /// <inheritdoc />
        Enum IQuantity.Unit => this.Unit;

        /// <inheritdoc />
        public VolumetricFlowRateInToolsUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <inheritdoc />
        public QuantityInfo<VolumetricFlowRateInToolsUnit> QuantityInfo => Info;

        /// <inheritdoc />
        QuantityInfo IQuantity.QuantityInfo => QuantityInfo;

        /// <inheritdoc />
        public QuantityType Type => QuantityType;

        /// <inheritdoc />
        public BaseDimensions Dimensions => BaseDimensions;

        #region Conversion Properties

        /// <summary>
        ///     Get volumetric flow rate in cubic centimeters per second.
        /// </summary>
        public double CubicCentimetersPerSecond => As(VolumetricFlowRateInToolsUnit.CubicCentimeterPerSecond);

        /// <summary>
        ///     Get volumetric flow rate in cubic inches per second.
        /// </summary>
        public double CubicInchesPerSecond => As(VolumetricFlowRateInToolsUnit.CubicInchPerSecond);

        /// <summary>
        ///     Get volumetric flow rate in cubic meters per second.
        /// </summary>
        public double CubicMetersPerSecond => As(VolumetricFlowRateInToolsUnit.CubicMeterPerSecond);

        #endregion

        #region Static Methods

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(VolumetricFlowRateInToolsUnit unit)
        {
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        ///<param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(VolumetricFlowRateInToolsUnit unit, IFormatProvider provider)
        {
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        /// <summary>
        ///     Creates a <see cref="VolumetricFlowRateInTools"/> from <see cref="VolumetricFlowRateInToolsUnit.CubicCentimeterPerSecond" />.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static VolumetricFlowRateInTools FromCubicCentimetersPerSecond(QuantityValue cubiccentimeterspersecond)
        {
            return new VolumetricFlowRateInTools((double)cubiccentimeterspersecond, VolumetricFlowRateInToolsUnit.CubicCentimeterPerSecond);
        }
        /// <summary>
        ///     Creates a <see cref="VolumetricFlowRateInTools"/> from <see cref="VolumetricFlowRateInToolsUnit.CubicInchPerSecond" />.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static VolumetricFlowRateInTools FromCubicInchesPerSecond(QuantityValue cubicinchespersecond)
        {
            return new VolumetricFlowRateInTools((double)cubicinchespersecond, VolumetricFlowRateInToolsUnit.CubicInchPerSecond);
        }
        /// <summary>
        ///     Creates a <see cref="VolumetricFlowRateInTools"/> from <see cref="VolumetricFlowRateInToolsUnit.CubicMeterPerSecond" />.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static VolumetricFlowRateInTools FromCubicMetersPerSecond(QuantityValue cubicmeterspersecond)
        {
            return new VolumetricFlowRateInTools((double)cubicmeterspersecond, VolumetricFlowRateInToolsUnit.CubicMeterPerSecond);
        }

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="VolumetricFlowRateInToolsUnit" /> to <see cref="VolumetricFlowRateInTools" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>VolumetricFlowRateInTools unit value.</returns>
        public static VolumetricFlowRateInTools From(QuantityValue value, VolumetricFlowRateInToolsUnit fromUnit)
        {
            return new VolumetricFlowRateInTools((double)value, fromUnit);
        }

        #endregion

        #region Static Methods

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        public static VolumetricFlowRateInTools Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture" />
        ///     if null.
        /// </param>
        /// <exception cref="FormatException">
        ///     Value is not a well-formed <see cref="VolumetricFlowRateInTools" />
        ///     quantity.
        /// </exception>
        public static VolumetricFlowRateInTools Parse(string str, IFormatProvider provider)
        {
            return QuantityParser.Default.Parse<VolumetricFlowRateInTools, VolumetricFlowRateInToolsUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        public static bool TryParse(string str, out VolumetricFlowRateInTools result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture" />
        ///     if null.
        /// </param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, IFormatProvider provider, out VolumetricFlowRateInTools result)
        {
            return QuantityParser.Default.TryParse<VolumetricFlowRateInTools, VolumetricFlowRateInToolsUnit>(
                str,
                provider,
                From,
                out result);
        }


        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        public static VolumetricFlowRateInToolsUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture" />
        ///     if null.
        /// </param>
        public static VolumetricFlowRateInToolsUnit ParseUnit(string str, IFormatProvider provider)
        {
            return UnitParser.Default.Parse<VolumetricFlowRateInToolsUnit>(str, provider);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="unit">Resulting unit if successful.</param>
        public static bool TryParseUnit(string str, out VolumetricFlowRateInToolsUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture" />
        ///     if null.
        /// </param>
        /// <param name="unit">Resulting unit if successful.</param>
        public static bool TryParseUnit(string str, IFormatProvider provider, out VolumetricFlowRateInToolsUnit unit)
        {
            return UnitParser.Default.TryParse(str, provider, out unit);
        }

        #endregion
        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static VolumetricFlowRateInTools operator -(VolumetricFlowRateInTools right)
        {
            return new VolumetricFlowRateInTools(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="VolumetricFlowRateInTools" /> by adding <see cref="VolumetricFlowRateInTools" />.</summary>
        public static VolumetricFlowRateInTools operator +(VolumetricFlowRateInTools left, VolumetricFlowRateInTools right)
        {
            return new VolumetricFlowRateInTools(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="VolumetricFlowRateInTools" /> by subtracting <see cref="VolumetricFlowRateInTools" />.</summary>
        public static VolumetricFlowRateInTools operator -(VolumetricFlowRateInTools left, VolumetricFlowRateInTools right)
        {
            return new VolumetricFlowRateInTools(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="VolumetricFlowRateInTools" /> by multiplying value by <see cref="double" />.</summary>
        public static VolumetricFlowRateInTools operator *(double left, VolumetricFlowRateInTools right)
        {
            return new VolumetricFlowRateInTools(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="VolumetricFlowRateInTools" /> by multiplying value by <see cref="double" />.</summary>
        public static VolumetricFlowRateInTools operator *(VolumetricFlowRateInTools left, double right)
        {
            return new VolumetricFlowRateInTools(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="VolumetricFlowRateInTools" /> by dividing value by <see cref="double" />.</summary>
        public static VolumetricFlowRateInTools operator /(VolumetricFlowRateInTools left, double right)
        {
            return new VolumetricFlowRateInTools(left.Value / right, left.Unit);
        }
        /// <summary>Get ratio value from dividing <see cref="VolumetricFlowRateInTools" /> by <see cref="VolumetricFlowRateInTools" />.</summary>
        public static double operator /(VolumetricFlowRateInTools left, VolumetricFlowRateInTools right)
        {
            return left.CubicMetersPerSecond / right.CubicMetersPerSecond;
        }

#endregion

    #region Relational Operators

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(VolumetricFlowRateInTools left, VolumetricFlowRateInTools right)
        {
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(VolumetricFlowRateInTools left, VolumetricFlowRateInTools right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(VolumetricFlowRateInTools left, VolumetricFlowRateInTools right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(VolumetricFlowRateInTools left, VolumetricFlowRateInTools right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        /// <remarks>Consider using <see cref="Equals(VolumetricFlowRateInTools, double, ComparisonType)"/> to allow for a floating-point tolerance.</remarks>
        public static bool operator ==(VolumetricFlowRateInTools left, VolumetricFlowRateInTools right)
        {
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        /// <remarks>Consider using <see cref="Equals(VolumetricFlowRateInTools, double, ComparisonType)"/> to allow for a floating-point tolerance.</remarks>
        public static bool operator !=(VolumetricFlowRateInTools left, VolumetricFlowRateInTools right)
        {
            return !(left == right);
        }

#endregion

#region IComparable Methods

        /// <summary>
        ///     Compare to another VolumetricFlowRateInTools.
        /// </summary>
        /// <exception cref="ArgumentNullException">If obj is null.</exception>
        /// <exception cref="ArgumentException">If obj is not a VolumetricFlowRateInTools.</exception>
        public int CompareTo(object obj)
        {
            if(obj is null)
                throw new ArgumentNullException(nameof(obj));

            if(!(obj is VolumetricFlowRateInTools objVolumetricFlowRateInTools))
                throw new ArgumentException("Expected type VolumetricFlowRateInTools.", nameof(obj));

            return CompareTo(objVolumetricFlowRateInTools);
        }

        /// <summary>
        ///     Compare to another VolumetricFlowRateInTools.
        /// </summary>
        public int CompareTo(VolumetricFlowRateInTools other)
        {
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

#endregion

#region Equality / IEquatable<QuantityType>

        /// <summary>
        ///     Indicates strict equality with the object's type.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (!(obj is VolumetricFlowRateInTools objVolumetricFlowRateInTools))
                return false;

            return Equals(objVolumetricFlowRateInTools);
        }

        /// <summary>
        ///     <para>
        ///         Performs an exact equality check of the value, after converting the other quantity to this unit.
        ///         Consider using the overload with the tolerance parameter instead.
        ///     </para>
        ///     <para>
        ///         See https://github.com/angularsen/UnitsNet/issues/452 for details.
        ///     </para>
        /// </summary>
        /// <param name="other">The other quantity to compare to.</param>
        public bool Equals(VolumetricFlowRateInTools other)
        {
            return _value.Equals(other.GetValueAs(this.Unit));
        }

        /// <summary>
        ///     <para>
        ///         Compare equality to another VolumetricFlowRateInTools within the given absolute or
        ///         relative tolerance.
        ///     </para>
        /// </summary>
        /// <param name="other">The other quantity to compare to.</param>
        /// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
        /// <param name="comparisonType">The comparison type: either relative or absolute.</param>
        /// <returns>True if the current value is equal to the other value within the given tolerance; otherwise false.</returns>
        public bool Equals(VolumetricFlowRateInTools other, double tolerance, ComparisonType comparisonType)
        {
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException("tolerance", "Tolerance must be greater than or equal to 0.");

            double thisValue = this.Value;
            double otherValueInThisUnits = other.As(this.Unit);
            return UnitsNet.Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
        }

        bool IQuantity.Equals(IQuantity other, IQuantity tolerance) => other is VolumetricFlowRateInTools otherQuantity && tolerance is VolumetricFlowRateInTools toleranceQuantity && Math.Abs(Value - otherQuantity.As(Unit)) <= toleranceQuantity.As(Unit);

        /// <summary>
        ///     Returns the hash code for this instance.
        /// </summary>
        public override int GetHashCode() => new { Info.Name, Value = GetValueInBaseUnit() }.GetHashCode();

#endregion

#region Conversion Methods

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(VolumetricFlowRateInToolsUnit unit)
        {
            if(this.Unit == unit)
                return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <summary>
        ///     Converts this VolumetricFlowRateInTools to another VolumetricFlowRateInTools with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A VolumetricFlowRateInTools with the specified unit.</returns>
        public VolumetricFlowRateInTools ToUnit(VolumetricFlowRateInToolsUnit unit)
        {
            var convertedValue = GetValueAs(unit);
            return new VolumetricFlowRateInTools(convertedValue, unit);
        }

        /// <summary>
        ///     Converts the current value + unit to the base unit.
        /// </summary>
        /// <returns>A VolumetricFlowRateInTools in the base unit.</returns>
        internal VolumetricFlowRateInTools ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new VolumetricFlowRateInTools(baseUnitValue, BaseUnit);
        }

        private double GetValueAs(VolumetricFlowRateInToolsUnit unit)
        {
            if(Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch (unit) {
                case VolumetricFlowRateInToolsUnit.CubicCentimeterPerSecond: return (baseUnitValue) / 1e-06;
                case VolumetricFlowRateInToolsUnit.CubicInchPerSecond: return (baseUnitValue) / 1.6387064E-05;
                case VolumetricFlowRateInToolsUnit.CubicMeterPerSecond: return (baseUnitValue);
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        /// <summary>
        ///     Converts the current value to SI base units.
        /// </summary>
        private double GetValueInBaseUnit()
        {
            switch (Unit) {
                case VolumetricFlowRateInToolsUnit.CubicCentimeterPerSecond: return (_value) * 1e-06;
                case VolumetricFlowRateInToolsUnit.CubicInchPerSecond: return (_value) * 1.6387064E-05;
                case VolumetricFlowRateInToolsUnit.CubicMeterPerSecond: return (_value);
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

#endregion

#region ToString Methods

        /// <summary>
        ///     Get default string representation of value and unit.
        /// </summary>
        /// <returns>String representation.</returns>
        public override string ToString()
        {
            return ToString("g");
        }

        /// <summary>
        ///     Get string representation of value and unit. Using current culture.
        /// </summary>
        /// <returns>String representation.</returns>
        /// <param name="provider">
        ///     Format to use for localization and number formatting. Defaults to
        ///     <see cref="CultureInfo.CurrentUICulture" />.
        /// </param>
        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        ///     Get string representation of value and unit. Using current culture.
        /// </summary>
        /// <returns>String representation.</returns>
        /// <param name="provider">
        ///     Format to use for localization and number formatting. Defaults to
        ///     <see cref="CultureInfo.CurrentUICulture" />.
        /// </param>
        /// <param name="significantDigitsAfterRadix">
        ///     The number of significant digits after the radix point.
        ///     <example>
        ///         When using 2 for the <paramref name="significantDigitsAfterRadix"/>, 1 is formatted as '1.00' and 1.2E-7 is formatted to '1.20E-007'.
        ///         When using 5 for the <paramref name="significantDigitsAfterRadix"/>, 1 is formatted as '1.00000' and 1.2345678E-7 is formatted to '1.23457E-007'.
        ///     </example>
        /// </param>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            var value = Convert.ToDouble(Value);
            var format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <summary>
        ///     Get string representation of value and unit. Using current culture.
        /// </summary>
        /// <returns>String representation.</returns>
        /// <param name="provider">
        ///     Format to use for localization and number formatting. Defaults to
        ///     <see cref="CultureInfo.CurrentUICulture" />.
        /// </param>
        /// <param name="format">
        ///     String format to use for localization. Defaults to "g" if null.
        ///     <list type="bullet">
        ///         <item>e = Scientific notation. Example: 8e+000 m.</item>
        ///         <item>
        ///             f = Fixed-point notation with two significant digits after radix. Example: 8.00 m.
        ///             Default if no format is specified.
        ///         </item>
        ///         <item>
        ///             f5 = Fixed-point notation with 5 significant digits after radix. Example: 8.00000 m. 5 can be replaced
        ///             with other numbers to set number of significant digits after radix, such as g4.
        ///         </item>
        ///         <item>g = Shortest roundtrippable representation. Example: 8 m.</item>
        ///         <item>n = No conversion, just ToString() on the number. Mostly for debugging.</item>
        ///     </list>
        /// </param>
        /// <param name="args">Arguments for string format. Value and unit are implictly included as arguments 0 and 1.</param>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if (format == null)
                throw new ArgumentNullException(nameof(format));

            if (args == null)
                throw new ArgumentNullException(nameof(args));

            provider = provider ?? CultureInfo.CurrentUICulture;

            var value = Convert.ToDouble(Value);
            var formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
            return string.Format(provider, format, formatArgs);
        }

        /// <summary>
        ///     Get string representation of value and unit. Using current culture.
        /// </summary>
        ///<param name="format">
        ///     String format to use for localization. Defaults to "g" if null.
        ///     <list type="bullet">
        ///         <item>e = Scientific notation. Example: 8e+000 m.</item>
        ///         <item>
        ///             f = Fixed-point notation with two significant digits after radix. Example: 8.00 m.
        ///             Default if no format is specified.
        ///         </item>
        ///         <item>
        ///             f5 = Fixed-point notation with 5 significant digits after radix. Example: 8.00000 m. 5 can be replaced
        ///             with other numbers to set number of significant digits after radix, such as g4.
        ///         </item>
        ///         <item>g = Shortest roundtrippable representation. Example: 8 m.</item>
        ///         <item>n = No conversion, just ToString() on the number. Mostly for debugging.</item>
        ///     </list>
        /// </param>
        /// <returns>String representation.</returns>
        public string ToString(string format)
        {
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        ///     Get string representation of value and unit. Using current culture for localization and number formatting.
        /// </summary>
        /// <param name="format">
        ///     The format string.
        ///     See <a href="https://github.com/angularsen/UnitsNet/tree/master/Common/Strings">UnitsNet/Common/Strings</a> for a list of
        ///     valid format strings.
        /// </param>
        /// <returns>String representation.</returns>
        public string ToString(string format, IFormatProvider provider)
        {
            return QuantityFormatter.Format(this, format, provider);
        }
        #endregion

        #region Implementation of IConvertible

        /// <inheritdoc />
        TypeCode IConvertible.GetTypeCode() => TypeCode.Object;

        /// <inheritdoc />
        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(VolumetricFlowRateInTools)} to bool is not supported.");
        }

        /// <inheritdoc />
        byte IConvertible.ToByte(IFormatProvider provider)
        {
            return Convert.ToByte(_value);
        }

        /// <inheritdoc />
        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(VolumetricFlowRateInTools)} to char is not supported.");
        }

        /// <inheritdoc />
        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(VolumetricFlowRateInTools)} to DateTime is not supported.");
        }

        /// <inheritdoc />
        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            return Convert.ToDecimal(_value);
        }

        /// <inheritdoc />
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

        /// <inheritdoc />
        float IConvertible.ToSingle(IFormatProvider provider)
        {
            return Convert.ToSingle(_value);
        }

        /// <inheritdoc />
        string IConvertible.ToString(IFormatProvider provider)
        {
            return ToString(provider);
        }

        /// <inheritdoc />
        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            if (conversionType == typeof(VolumetricFlowRateInTools))
                return this;
            else if (conversionType == typeof(VolumetricFlowRateInToolsUnit))
                return Unit;
            else if (conversionType == typeof(QuantityType))
                return VolumetricFlowRateInTools.QuantityType;
            else if (conversionType == typeof(QuantityInfo))
                return VolumetricFlowRateInTools.Info;
            else if (conversionType == typeof(BaseDimensions))
                return VolumetricFlowRateInTools.BaseDimensions;
            else
                throw new InvalidCastException($"Converting {typeof(VolumetricFlowRateInTools)} to {conversionType} is not supported.");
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
            return Convert.ToUInt64(_value);
        }
        /// <inheritdoc />
        public VolumetricFlowRateInTools ToUnit(UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            return ToUnit(firstUnitInfo?.Value ??
                          throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem)));
        }

        /// <inheritdoc />
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        IQuantity<VolumetricFlowRateInToolsUnit> IQuantity<VolumetricFlowRateInToolsUnit>.ToUnit(VolumetricFlowRateInToolsUnit unit)
        {
            return ToUnit(unit);
        }

        IQuantity<VolumetricFlowRateInToolsUnit> IQuantity<VolumetricFlowRateInToolsUnit>.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }
        /// <inheritdoc />
        double IQuantity.As(Enum unit)
        {
            if (!(unit is VolumetricFlowRateInToolsUnit unitAsVolumetricFlowRateInToolsUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(VolumetricFlowRateInToolsUnit)} is supported.", nameof(unit));

            return this.As(unitAsVolumetricFlowRateInToolsUnit);
        }

        /// <inheritdoc />
        public double As(UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            return As(firstUnitInfo?.Value ??
                      throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem)));
        }
        /// <inheritdoc />
        IQuantity IQuantity.ToUnit(Enum unit)
        {
            if (!(unit is VolumetricFlowRateInToolsUnit unitAsVolumetricFlowRateInToolsUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(VolumetricFlowRateInToolsUnit)} is supported.", nameof(unit));

            return this.ToUnit(unitAsVolumetricFlowRateInToolsUnit);
        }

        #endregion
    }
}
