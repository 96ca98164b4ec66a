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
  ///   Force per unit length.
  /// </summary>
  public struct WeightPerLength : IQuantity<WeightPerLengthUnit>, IEquatable<WeightPerLength>, IComparable, IComparable<WeightPerLength>, IConvertible
  {
    /// <summary>
    ///   The numeric value this quantity was constructed with.
    /// </summary>
    private readonly double _value;

    /// <summary>
    ///   The unit this quantity was constructed with.
    /// </summary>
    private readonly WeightPerLengthUnit? _unit;

    /// <summary>
    ///   Creates the quantity with the given numeric value and unit.
    /// </summary>
    /// <param name="value">The numeric value to construct this quantity with.</param>
    /// <param name="unit">The unit representation to construct this quantity with.</param>
    /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
    public WeightPerLength(double value, WeightPerLengthUnit unit)
    {
      if(unit == WeightPerLengthUnit.Undefined)
        throw new ArgumentException("The quantity can not be created with an undefined unit.", "unit");

      _value = Guard.EnsureValidNumber(value, nameof(value));
      _unit = unit;
    }

    /// <summary>
    ///   Creates the quantity with the given numeric value and unit system.
    /// </summary>
    /// <param name="value">The numeric value to construct this quantity with.</param>
    /// <param name="unitSystem">The unit system to create the quantity with.</param>
    /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
    /// <exception cref="ArgumentNullException">If unitSystem is null.</exception>
    public WeightPerLength(double value, UnitSystem unitSystem)
    {

      if(unitSystem == null)
        throw new ArgumentNullException(nameof(unitSystem));

      var units = Info.GetUnitInfosFor(unitSystem.BaseUnits);
      var firstUnitInfo = units.FirstOrDefault();

      _value = Guard.EnsureValidNumber(value, nameof(value));

      _unit = firstUnitInfo != null
          ? firstUnitInfo.Value
          : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

    }

    #region Static

    static WeightPerLength()
    {
      BaseUnit = WeightPerLengthUnit.NewtonPerMeter;
      MaxValue = new WeightPerLength(double.MaxValue, BaseUnit);
      MinValue = new WeightPerLength(double.MinValue, BaseUnit);
      QuantityType = QuantityType.Undefined;
      Units = Enum.GetValues(typeof(WeightPerLengthUnit)).Cast<WeightPerLengthUnit>().Except(new WeightPerLengthUnit[]{ WeightPerLengthUnit.Undefined }).ToArray();
      Zero = new WeightPerLength(0, BaseUnit);
      BaseDimensions = new BaseDimensions(0, 1, -2, 0, 0, 0, 0);
      Info = new QuantityInfo<WeightPerLengthUnit>("WeightPerLength",
          new UnitInfo<WeightPerLengthUnit>[]
          {
              new UnitInfo<WeightPerLengthUnit>(WeightPerLengthUnit.KilogramForcePerMeter, "KilogramForcesPerMeter", BaseUnits.Undefined),
              new UnitInfo<WeightPerLengthUnit>(WeightPerLengthUnit.NewtonPerMeter, "NewtonsPerMeter", BaseUnits.Undefined),
              new UnitInfo<WeightPerLengthUnit>(WeightPerLengthUnit.PoundForcePerFoot, "PoundForcesPerFoot", BaseUnits.Undefined),
          }, BaseUnit, Zero, BaseDimensions);
    }

    /// <summary>
    ///   Get unit abbreviation string.
    /// </summary>
    /// <param name="unit">Unit to get abbreviation for.</param>
    /// <returns>Unit abbreviation string.</returns>
    public static string GetAbbreviation(WeightPerLengthUnit unit)
    {
      return GetAbbreviation(unit, null);
    }

    /// <summary>
    ///   Get unit abbreviation string.
    /// </summary>
    /// <param name="unit">Unit to get abbreviation for.</param>
    /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" />.</param>
    /// <returns>Unit abbreviation string.</returns>
    public static string GetAbbreviation(WeightPerLengthUnit unit, IFormatProvider provider)
    {
      return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
    }

    #endregion

    #region Properties

    /// <summary>
    ///   The numeric value this quantity was constructed with.
    /// </summary>
    public double Value => _value;

    QuantityValue IQuantity.Value => _value;

    Enum IQuantity.Unit => Unit;

    /// <summary>
    ///   The unit this quantity was constructed with.
    /// </summary>
    public WeightPerLengthUnit Unit => _unit.GetValueOrDefault(BaseUnit);

    /// <summary>
    ///   The <see cref="QuantityInfo{WeightPerLengthUnit}" /> which contains details about this quantity type.
    /// </summary>
    public static QuantityInfo<WeightPerLengthUnit> Info { get; }

    /// <summary>
    ///   The <see cref="BaseDimensions" /> of this quantity.
    /// </summary>
    public static BaseDimensions BaseDimensions { get; }

    /// <summary>
    ///   The base unit of WeightPerLength, which is NewtonPerMeter. All conversions go via this value.
    /// </summary>
    public static WeightPerLengthUnit BaseUnit { get; }

    /// <summary>
    ///   Represents the largest possible value of WeightPerLength
    /// </summary>
    [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. " +
              "See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
    public static WeightPerLength MaxValue { get; }

    /// <summary>
    ///   Represents the smallest possible value of WeightPerLength
    /// </summary>
    [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. " +
              "See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
    public static WeightPerLength MinValue { get; }

    /// <summary>
    /// The <see cref="QuantityType" /> of this quantity.
    /// </summary>
    [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
    public static QuantityType QuantityType { get; }

    /// <summary>
    ///   All units of measurement for the WeightPerLength quantity.
    /// </summary>
    public static WeightPerLengthUnit[] Units { get; }

    /// <summary>
    ///   Gets an instance of this quantity with a value of 0 in the base unit NewtonPerMeter.
    /// </summary>
    public static WeightPerLength Zero { get; }

    /// <summary>
    ///   The <see cref="QuantityInfo{WeightPerLengthUnit}" /> which contains details about this quantity type.
    /// </summary>
    public QuantityInfo<WeightPerLengthUnit> QuantityInfo => Info;

    /// <summary>
    ///   The <see cref="QuantityInfo" /> which contains details about this quantity type.
    /// </summary>
    QuantityInfo IQuantity.QuantityInfo => Info;

    /// <summary>
    /// The <see cref="QuantityType" /> of this quantity.
    /// </summary>
    public QuantityType Type => QuantityType.Undefined;

    /// <summary>
    ///   The <see cref="BaseDimensions" /> of this quantity.
    /// </summary>
    public BaseDimensions Dimensions => BaseDimensions;
    #endregion
    #region Conversion Properties
    /// <summary>
    ///   Get WeightPerLength in KilogramsForcePerMeter.
    /// </summary>
    public double KilogramForcesPerMeter => As(WeightPerLengthUnit.KilogramForcePerMeter);

    /// <summary>
    ///   Get WeightPerLength in NewtonsPerMeter.
    /// </summary>
    public double NewtonsPerMeter => As(WeightPerLengthUnit.NewtonPerMeter);

    /// <summary>
    ///   Get WeightPerLength in PoundsForcePerFoot.
    /// </summary>
    public double PoundForcesPerFoot => As(WeightPerLengthUnit.PoundForcePerFoot);

    #endregion

    #region Static Methods

    /// <summary>
    ///   Get WeightPerLength from KilogramsForcePerMeter.
    /// </summary>
    /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
    public static WeightPerLength FromKilogramForcesPerMeter(QuantityValue kilogramforcespermeter)
    {
      double value = (double) kilogramforcespermeter;
      return new WeightPerLength(value, WeightPerLengthUnit.KilogramForcePerMeter);
    }
    /// <summary>
    ///   Get WeightPerLength from NewtonsPerMeter.
    /// </summary>
    /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
    public static WeightPerLength FromNewtonsPerMeter(QuantityValue newtonspermeter)
    {
      double value = (double) newtonspermeter;
      return new WeightPerLength(value, WeightPerLengthUnit.NewtonPerMeter);
    }
    /// <summary>
    ///   Get WeightPerLength from PoundsForcePerFoot.
    /// </summary>
    /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
    public static WeightPerLength FromPoundForcesPerFoot(QuantityValue poundforcesperfoot)
    {
      double value = (double) poundforcesperfoot;
      return new WeightPerLength(value, WeightPerLengthUnit.PoundForcePerFoot);
    }

    /// <summary>
    ///   Dynamically convert from value and unit enum <see cref="WeightPerLengthUnit" /> to <see cref="WeightPerLength" />.
    /// </summary>
    /// <param name="value">Value to convert from.</param>
    /// <param name="fromUnit">Unit to convert from.</param>
    /// <returns>WeightPerLength unit value.</returns>
    public static WeightPerLength From(QuantityValue value, WeightPerLengthUnit fromUnit)
    {
      return new WeightPerLength((double)value, fromUnit);
    }

    #endregion

    #region Static Parse Methods

    /// <summary>
    ///   Parse a string with one or two quantities in the format &lt;quantity&gt;&lt;unit&gt;.
    /// </summary>
    /// <param name="str">
    ///   String to parse. Typically in the form: {number} {unit}
    /// </param>
    /// <exception cref="ArgumentNullException">Value is null or an empty string.</exception>
    /// <exception cref="ArgumentException">
    ///   Expected string to have one or two pairs of quantity and unit in the format
    ///   &lt;quantity&gt;&lt;unit&gt;.
    /// </exception>
    /// <exception cref="UnitsNetException">
    ///   If anything else goes wrong, typically due to a bug or unhandled scenario.
    /// </exception>
    public static WeightPerLength Parse(string str)
    {
      return Parse(str, null);
    }

    /// <summary>
    ///   Parse a string with one or two quantities in the format &lt;quantity&gt;&lt;unit&gt;.
    /// </summary>
    /// <param name="str">
    ///   String to parse. Typically in the form: {number} {unit}
    /// </param>
    /// <param name="provider">
    ///   Format to use for localization.
    ///   Certain unit types could have a dependency on this.
    /// </param>
    /// <exception cref="ArgumentNullException">Value is null or an empty string.</exception>
    /// <exception cref="ArgumentException">
    ///   Expected string to have one or two pairs of quantity and unit in the format
    ///   &lt;quantity&gt;&lt;unit&gt;.
    /// </exception>
    /// <exception cref="UnitsNetException">
    ///   If anything else goes wrong, typically due to a bug or unhandled scenario.
    /// </exception>
    public static WeightPerLength Parse(string str, IFormatProvider provider)
    {
      return QuantityParser.Default.Parse<WeightPerLength, WeightPerLengthUnit>(
          str,
          provider,
          From);
    }

    /// <summary>
    ///   Try to parse a string with one or two quantities in the format &lt;quantity&gt;&lt;unit&gt;.
    /// </summary>
    /// <param name="str">
    ///   String to parse. Typically in the form: {number} {unit}
    /// </param>
    /// <param name="result">Resulting unit quantity if successful.</param>
    public static bool TryParse(string str, out WeightPerLength result)
    {
      return TryParse(str, null, out result);
    }

    /// <summary>
    ///   Try to parse a string with one or two quantities in the format &lt;quantity&gt;&lt;unit&gt;.
    /// </summary>
    /// <param name="str">
    ///   String to parse. Typically in the form: {number} {unit}
    /// </param>
    /// <param name="provider">
    ///   Format to use for localization.
    ///   Certain unit types could have a dependency on this.
    /// </param>
    /// <param name="result">Resulting unit quantity if successful.</param>
    public static bool TryParse(string str, IFormatProvider provider, out WeightPerLength result)
    {
      return QuantityParser.Default.TryParse<WeightPerLength, WeightPerLengthUnit>(
          str,
          provider,
          From,
          out result);
    }

    /// <summary>
    ///   Parse a unit string.
    /// </summary>
    /// <param name="str">String to parse.</param>
    /// <exception cref="ArgumentNullException">The string is null or empty.</exception>
    /// <exception cref="ArgumentException">No unit could be parsed in the string.</exception>
    /// <exception cref="UnitsNetException">
    ///   If anything else goes wrong, typically due to a bug or unhandled scenario.
    /// </exception>
    public static WeightPerLengthUnit ParseUnit(string str)
    {
      return ParseUnit(str, null);
    }

    /// <summary>
    ///   Parse a unit string.
    /// </summary>
    /// <param name="str">String to parse.</param>
    /// <param name="provider">
    ///   Format to use for localization.
    ///   Certain unit types could have a dependency on this.
    /// </param>
    /// <exception cref="ArgumentNullException">The string is null or empty.</exception>
    /// <exception cref="ArgumentException">No unit could be parsed in the string.</exception>
    /// <exception cref="UnitsNetException">
    ///   If anything else goes wrong, typically due to a bug or unhandled scenario.
    /// </exception>
    public static WeightPerLengthUnit ParseUnit(string str, IFormatProvider provider)
    {
      return UnitParser.Default.Parse<WeightPerLengthUnit>(str, provider);
    }

    /// <summary>
    ///   Try to parse a unit string.
    /// </summary>
    /// <param name="str">String to parse.</param>
    /// <param name="unit">Resulting unit if successful.</param>
    public static bool TryParseUnit(string str, out WeightPerLengthUnit unit)
    {
      return TryParseUnit(str, null, out unit);
    }

    /// <summary>
    ///   Try to parse a unit string.
    /// </summary>
    /// <param name="str">String to parse.</param>
    /// <param name="provider">
    ///   Format to use for localization.
    ///   Certain unit types could have a dependency on this.
    /// </param>
    /// <param name="unit">Resulting unit if successful.</param>
    public static bool TryParseUnit(string str, IFormatProvider provider, out WeightPerLengthUnit unit)
    {
      return UnitParser.Default.TryParse<WeightPerLengthUnit>(str, provider, out unit);
    }

    #endregion

    #region Arithmetic Operators

    /// <summary>Negate the value.</summary>
    public static WeightPerLength operator -(WeightPerLength right)
    {
      return new WeightPerLength(-right.Value, right.Unit);
    }

    /// <summary>Get <see cref="WeightPerLength"/> from adding two <see cref="WeightPerLength"/>.</summary>
    public static WeightPerLength operator +(WeightPerLength left, WeightPerLength right)
    {
      return new WeightPerLength(left.Value + right.GetValueAs(left.Unit), left.Unit);
    }

    /// <summary>Get <see cref="WeightPerLength"/> from subtracting two <see cref="WeightPerLength"/>.</summary>
    public static WeightPerLength operator -(WeightPerLength left, WeightPerLength right)
    {
      return new WeightPerLength(left.Value - right.GetValueAs(left.Unit), left.Unit);
    }

    /// <summary>Get <see cref="WeightPerLength"/> from multiplying value and <see cref="WeightPerLength"/>.</summary>
    public static WeightPerLength operator *(double left, WeightPerLength right)
    {
      return new WeightPerLength(left * right.Value, right.Unit);
    }

    /// <summary>Get <see cref="WeightPerLength"/> from multiplying value and <see cref="WeightPerLength"/>.</summary>
    public static WeightPerLength operator *(WeightPerLength left, double right)
    {
      return new WeightPerLength(left.Value * right, left.Unit);
    }

    /// <summary>Get <see cref="WeightPerLength"/> from dividing <see cref="WeightPerLength"/> by value.</summary>
    public static WeightPerLength operator /(WeightPerLength left, double right)
    {
      return new WeightPerLength(left.Value / right, left.Unit);
    }

    /// <summary>Get ratio value from dividing <see cref="WeightPerLength"/> by <see cref="WeightPerLength"/>.</summary>
    public static double operator /(WeightPerLength left, WeightPerLength right)
    {
      return left.NewtonsPerMeter / right.NewtonsPerMeter;
    }

    #endregion

    #region Equality / IComparable

    /// <summary>Returns true if less or equal to.</summary>
    public static bool operator <=(WeightPerLength left, WeightPerLength right)
    {
      return left.Value <= right.GetValueAs(left.Unit);
    }

    /// <summary>Returns true if greater than or equal to.</summary>
    public static bool operator >=(WeightPerLength left, WeightPerLength right)
    {
      return left.Value >= right.GetValueAs(left.Unit);
    }

    /// <summary>Returns true if less than.</summary>
    public static bool operator <(WeightPerLength left, WeightPerLength right)
    {
      return left.Value < right.GetValueAs(left.Unit);
    }

    /// <summary>Returns true if greater than.</summary>
    public static bool operator >(WeightPerLength left, WeightPerLength right)
    {
      return left.Value > right.GetValueAs(left.Unit);
    }

    /// <summary>Returns true if exactly equal.</summary>
    public static bool operator ==(WeightPerLength left, WeightPerLength right)
    {
      return left.Equals(right);
    }

    /// <summary>Returns true if not exactly equal.</summary>
    public static bool operator !=(WeightPerLength left, WeightPerLength right)
    {
      return !(left == right);
    }

    /// <inheritdoc cref="IComparable.CompareTo(object)" />
    public int CompareTo(object obj)
    {
      if(obj is null) throw new ArgumentNullException(nameof(obj));
      if(!(obj is WeightPerLength objWeightPerLength)) throw new ArgumentException("Expected type WeightPerLength.", nameof(obj));

      return CompareTo(objWeightPerLength);
    }

    /// <inheritdoc cref="IComparable{T}.CompareTo(T)" />
    public int CompareTo(WeightPerLength other)
    {
      return _value.CompareTo(other.GetValueAs(this.Unit));
    }

    /// <summary>
    ///   Checks if this WeightPerLength is equal to another WeightPerLength within the given absolute or relative tolerance.
    /// </summary>
    /// <param name="other">The other WeightPerLength to compare to.</param>
    /// <param name="tolerance">
    ///   The absolute or relative tolerance value. Must be greater than or equal to 0.
    /// </param>
    /// <param name="comparisonType">The comparison type: either relative or absolute.</param>
    /// <returns>True if the values are equal to each other within the given tolerance; false otherwise.</returns>
    public bool Equals(WeightPerLength other, double tolerance, ComparisonType comparisonType)
    {
      if(tolerance < 0) throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");

      double thisValue = this.Value;
      double otherConvertedValue = other.As(this.Unit);
      return Comparison.Equals(thisValue, otherConvertedValue, tolerance, comparisonType);
    }

    bool IQuantity.Equals(IQuantity other, IQuantity tolerance) => other is WeightPerLength otherQuantity && tolerance is WeightPerLength toleranceQuantity && Math.Abs(Value - otherQuantity.As(Unit)) <= toleranceQuantity.As(Unit);
    #endregion

    #region Equality / IEquatable

    /// <summary>
    ///   Returns true if <see cref="WeightPerLength" /> is equal to a given <see cref="object" />.
    /// </summary>
    /// <param name="obj">The object to compare against this <see cref="WeightPerLength" />.</param>
    /// <returns>True if equal.</returns>
    public override bool Equals(object obj)
    {
      if(obj is null || !(obj is WeightPerLength objWeightPerLength))
        return false;

      return Equals(objWeightPerLength);
    }

    /// <summary>
    ///   Returns whether the value is exactly equal to another value, converted to this unit.
    /// </summary>
    /// <param name="other">The value to compare to</param>
    /// <returns>
    ///     <c>true</c> if the value of <paramref name="other"/> equals this value.
    /// </returns>
    public bool Equals(WeightPerLength other)
    {
      return _value.Equals(other.GetValueAs(this.Unit));
    }

    /// <summary>
    ///   Returns the hash code for this instance.
    /// </summary>
    /// <returns>A 32-bit signed integer hash code.</returns>
    public override int GetHashCode()
    {
      return new { Info.Name, Value = GetValueInBaseUnit() }.GetHashCode();
    }
    #endregion

    #region Conversion Methods

    /// <summary>
    ///   Convert to the unit representation <paramref name="unit" />.
    /// </summary>
    /// <param name="unit">Unit to convert to.</param>
    /// <returns>Value in new unit.</returns>
    public double As(WeightPerLengthUnit unit)
    {
      if (Unit == unit)
        return Convert.ToDouble(Value);

      var converted = GetValueAs(unit);
      return Convert.ToDouble(converted);
    }

    /// <summary>
    ///    Converts the value to the first unit of the unit system <paramref name="unitSystem" />.
    /// </summary>
    /// <param name="unitSystem">The unit system to convert to.</param>
    /// <returns>Value in the unit of the specified unit system.</returns>
    /// <exception cref="ArgumentNullException">If unitSystem is null.</exception>
    public double As(UnitSystem unitSystem)
    {
      if(unitSystem == null)
        throw new ArgumentNullException(nameof(unitSystem));

      var units = Info.GetUnitInfosFor(unitSystem.BaseUnits);
      var firstUnitInfo = units.FirstOrDefault();

      return firstUnitInfo != null
          ? As(firstUnitInfo.Value)
          : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
    }

    double IQuantity.As(Enum unit)
    {
      if(!(unit is WeightPerLengthUnit unitAsWeightPerLengthUnit))
        throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(WeightPerLengthUnit)} is supported.", nameof(unit));
      else
        return As(unitAsWeightPerLengthUnit);
    }

    /// <summary>
    ///   Converts this WeightPerLength to another WeightPerLength with the unit representation <paramref name="unit" />.
    /// </summary>
    /// <returns>A WeightPerLength with the specified unit.</returns>
    public WeightPerLength ToUnit(WeightPerLengthUnit unit)
    {
      var convertedValue = GetValueAs(unit);
      return new WeightPerLength(convertedValue, unit);
    }

    IQuantity IQuantity.ToUnit(Enum unit)
    {
      if(!(unit is WeightPerLengthUnit unitAsWeightPerLengthUnit))
        throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(WeightPerLengthUnit)} is supported.", nameof(unit));
      else
        return ToUnit(unitAsWeightPerLengthUnit);
    }

    /// <summary>
    ///    Converts this WeightPerLength to another WeightPerLength with the unit representation <paramref name="unitSystem" />.
    /// </summary>
    /// <param name="unitSystem">The unit system to convert to.</param>
    /// <returns>A WeightPerLength with the specified unit system.</returns>
    /// <exception cref="ArgumentNullException">If unitSystem is null.</exception>
    public WeightPerLength ToUnit(UnitSystem unitSystem)
    {
      if(unitSystem == null)
        throw new ArgumentNullException(nameof(unitSystem));

      var units = Info.GetUnitInfosFor(unitSystem.BaseUnits);
      var firstUnitInfo = units.FirstOrDefault();

      return firstUnitInfo != null
          ? ToUnit(firstUnitInfo.Value)
          : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
    }

    IQuantity IQuantity.ToUnit(UnitSystem unitSystem)
    {
      return ToUnit(unitSystem);
    }

    IQuantity<WeightPerLengthUnit> IQuantity<WeightPerLengthUnit>.ToUnit(WeightPerLengthUnit unit)
    {
      return ToUnit(unit);
    }

    IQuantity<WeightPerLengthUnit> IQuantity<WeightPerLengthUnit>.ToUnit(UnitSystem unitSystem)
    {
      return ToUnit(unitSystem);
    }

    #endregion
    #region Unit Conversion
    private double GetValueInBaseUnit()
    {
      switch(Unit)
      {
        case WeightPerLengthUnit.KilogramForcePerMeter: return _value * 9.80665;
        case WeightPerLengthUnit.NewtonPerMeter: return _value;
        case WeightPerLengthUnit.PoundForcePerFoot: return _value * 4.4482216152605 / 0.3048;
        default:
	        throw new NotImplementedException($"Can not convert {Unit} to base units.");
      }
    }

    internal WeightPerLength ToBaseUnit()
    {
      var baseUnitValue = GetValueInBaseUnit();
      return new WeightPerLength(baseUnitValue, BaseUnit);
    }

    private double GetValueAs(WeightPerLengthUnit unit)
    {
      if(Unit == unit)
        return _value;

      double baseUnitValue = GetValueInBaseUnit();

      switch(unit)
      {
        case WeightPerLengthUnit.KilogramForcePerMeter: return baseUnitValue / 9.80665;
        case WeightPerLengthUnit.NewtonPerMeter: return baseUnitValue;
        case WeightPerLengthUnit.PoundForcePerFoot: return baseUnitValue / 4.4482216152605 * 0.3048;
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
      return ToString("g");
    }

    /// <summary>
    ///   Get string representation of value and unit. Using current culture format, and unit abbreviation.
    /// </summary>
    /// <param name="provider">
    ///   Format to use for localization and number formatting.
    ///   Certain unit types could have a dependency on this.
    /// </param>
    /// <returns>String representation.</returns>
    public string ToString(IFormatProvider provider)
    {
      return ToString("g", provider);
    }

    /// <summary>
    ///   Get string representation of value and unit with unit converted to unitType.
    /// </summary>
    /// <param name="provider">
    ///   Format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.
    ///   Certain unit types could have a dependency on this.
    /// </param>
    /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
    /// <returns>String representation.</returns>
#if !WINDOWS_UWP
    [Obsolete("This method is deprecated and will be removed at a future release. " +
              "Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
#endif
    public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
    {
      string format = UnitFormatter.GetFormat(Convert.ToDouble(Value), significantDigitsAfterRadix);
      return ToString(provider, format);
    }

    /// <summary>
    ///   Get string representation of value and unit. Using current culture format, and unit abbreviation.
    /// </summary>
    /// <param name="provider">
    ///   Format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.
    ///   Certain unit types could have a dependency on this.
    /// </param>
    /// <param name="format">The format string, using '{0}' where the value should be inserted, and optionally '{1}' for unit.</param>
    /// <param name="args">Arguments for string format. Value and unit are implicitly included as arguments 0 and 1.</param>
    /// <returns>String representation.</returns>
#if !WINDOWS_UWP
    [Obsolete("This method is deprecated and will be removed at a future release. " +
              "Please use string.Format()."
    )]
#endif
    public string ToString(IFormatProvider provider, string format, params object[] args)
    {
      if(format == null) throw new ArgumentNullException(nameof(format));
      if(args == null) throw new ArgumentNullException(nameof(args));

      provider = provider ?? CultureInfo.CurrentUICulture;

      var value = Convert.ToDouble(Value);
      var formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);

      return string.Format(provider, format, formatArgs);
    }

    public string ToString(string format)
    {
      return ToString(format, CultureInfo.CurrentUICulture);
    }

    public string ToString(string format, IFormatProvider provider)
    {
      return QuantityFormatter.Format(this, format, provider);
    }

    #endregion

    #region IConvertible Members

    /// <inheritdoc />
    TypeCode IConvertible.GetTypeCode() => TypeCode.Object;

    /// <inheritdoc />
    bool IConvertible.ToBoolean(IFormatProvider provider)
    {
      throw new InvalidCastException($"Converting {typeof(WeightPerLength)} to bool is not supported.");
    }

    /// <inheritdoc />
    byte IConvertible.ToByte(IFormatProvider provider)
    {
      return Convert.ToByte(_value);
    }

    /// <inheritdoc />
    char IConvertible.ToChar(IFormatProvider provider)
    {
      throw new InvalidCastException($"Converting {typeof(WeightPerLength)} to char is not supported.");
    }

    /// <inheritdoc />
    DateTime IConvertible.ToDateTime(IFormatProvider provider)
    {
      throw new InvalidCastException($"Converting {typeof(WeightPerLength)} to DateTime is not supported.");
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
      return ToString("g", provider);
    }

    /// <inheritdoc />
    object IConvertible.ToType(Type conversionType, IFormatProvider provider)
    {
      if (conversionType == typeof(WeightPerLength))
        return this;
      else if (conversionType == typeof(WeightPerLengthUnit))
        return Unit;
      else if (conversionType == typeof(QuantityType))
        return QuantityType;
      else if (conversionType == typeof(QuantityInfo))
        return Info;
      else if (conversionType == typeof(BaseDimensions))
        return BaseDimensions;
      throw new InvalidCastException($"Converting {typeof(WeightPerLength)} to {conversionType} is not supported.");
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

    #endregion
  }
}
