namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
  using System;
  using System.Collections.Generic;
  using System.Globalization;
  using System.Linq;
  using UnitsNet;
  using UnitsNet.InternalHelpers;
  using UnitsNet.Units;
  using Units;

  /// <summary>
  ///     A spacial frequency, i.e. a count per length such as holes, shots or slots per meter or per foot.
  /// </summary>
  public struct SpacialFrequency : IQuantity<SpacialFrequencyUnit>,
    IEquatable<SpacialFrequency>,
    IComparable,
    IComparable<SpacialFrequency>,
    IConvertible
  {
    /// <summary>
    ///     The numeric value this quantity was constructed with.
    /// </summary>
    private readonly double _value;

    /// <summary>
    ///     The unit this quantity was constructed with.
    /// </summary>
    private readonly SpacialFrequencyUnit? _unit;

    /// <summary>
    ///     Creates the quantity with a value.
    /// </summary>
    /// <param name="value">The value in the given unit.</param>
    /// <param name="unit">The unit of the value.</param>
    public SpacialFrequency(double value, SpacialFrequencyUnit unit)
    {
      // Undefined is rejected here, so only a default-initialised struct can have no unit. That
      // case reads as the base unit through the Unit property.
      if (unit == SpacialFrequencyUnit.Undefined)
      {
        throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));
      }

      // The library guard throws for NaN or infinity. Every arithmetic operator builds its result
      // through this constructor, so a result that becomes infinite or NaN throws instead of being
      // stored. This includes dividing by 0.0 and overflowing past double.MaxValue.
      _value = Guard.EnsureValidNumber(value, nameof(value));
      _unit = unit;
    }

    /// <summary>
    ///     Creates an instance of the quantity with the given unit system.
    /// </summary>
    /// <param name="value">The value to construct this quantity with.</param>
    /// <param name="unitSystem">The unit system to create the quantity with.</param>
    /// <exception cref="ArgumentNullException">If no unit system was provided.</exception>
    /// <exception cref="ArgumentException">If no unit could be found for the given unit system.</exception>
    public SpacialFrequency(double value, UnitSystem unitSystem)
    {
      if (unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));
      // Takes the first unit whose base units match the system's base units. If nothing matches,
      // the unit assignment below throws.
      var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

      // The value is validated before the unit lookup is checked. An invalid number therefore
      // throws about the value even when the unit system has no match.
      _value = Guard.EnsureValidNumber(value, nameof(value));
      _unit = units is null
        ? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem))
        : units.Value;
    }

    /// <summary>
    /// The order of assignments matters. BaseUnit must be set before MaxValue, MinValue and Zero,
    /// because they are built with it. Zero and BaseDimensions must be set before Info, which takes
    /// both as arguments.
    /// </summary>
    static SpacialFrequency()
    {
      BaseUnit = SpacialFrequencyUnit.ReciprocalMeter;
      // Both bounds are stated in the base unit, so reading them in a per-foot unit scales them by
      // 0.3048.
      MaxValue = new SpacialFrequency(double.MaxValue, BaseUnit);
      MinValue = new SpacialFrequency(double.MinValue, BaseUnit);
      QuantityType = QuantityType.Undefined;
      // Undefined is removed so the list holds only units that can actually be constructed.
      Units = Enum.GetValues(typeof(SpacialFrequencyUnit)).Cast<SpacialFrequencyUnit>().Except(new[] { SpacialFrequencyUnit.Undefined })
        .ToArray();
      Zero = new SpacialFrequency(0, BaseUnit);
      // The first exponent is length, so -1 gives length to the power -1, that is, a count per
      // length. All other dimensions are 0.
      BaseDimensions = new BaseDimensions(-1, 0, 0, 0, 0, 0, 0);

      Info = new QuantityInfo<SpacialFrequencyUnit>("SpacialFrequency",
        new UnitInfo<SpacialFrequencyUnit>[]
        {
          new UnitInfo<SpacialFrequencyUnit>(SpacialFrequencyUnit.HolesPerFoot
            , "HolesPerFoot", BaseUnits.Undefined)
          , new UnitInfo<SpacialFrequencyUnit>(SpacialFrequencyUnit.HolesPerMeter
            , "HolesPerMeter", BaseUnits.Undefined)
          , new UnitInfo<SpacialFrequencyUnit>(SpacialFrequencyUnit.ReciprocalFoot
            , "ReciprocalFeet", BaseUnits.Undefined)
          , new UnitInfo<SpacialFrequencyUnit>(SpacialFrequencyUnit.ReciprocalMeter
            , "ReciprocalMeters", BaseUnits.Undefined)
          , new UnitInfo<SpacialFrequencyUnit>(SpacialFrequencyUnit.ShotsPerFoot
            , "ShotsPerFoot", BaseUnits.Undefined)
          , new UnitInfo<SpacialFrequencyUnit>(SpacialFrequencyUnit.ShotsPerMeter
            , "ShotsPerMeter", BaseUnits.Undefined)
          , new UnitInfo<SpacialFrequencyUnit>(SpacialFrequencyUnit.SlotsPerFoot
            , "SlotsPerFoot", BaseUnits.Undefined)
          , new UnitInfo<SpacialFrequencyUnit>(SpacialFrequencyUnit.SlotsPerMeter
            , "SlotsPerMeter", BaseUnits.Undefined)
        }, BaseUnit, Zero, BaseDimensions);
    }

    /// <summary>
    ///     Gets an instance of this quantity with a value of 0 in the base unit.
    /// </summary>
    public static SpacialFrequency Zero { get; }

    /// <summary>
    ///     The numeric value this quantity was constructed with.
    /// </summary>
    public double Value => _value;

    QuantityValue IQuantity.Value => _value;

    /// <summary>
    ///     Information about the quantity type, such as unit values and names.
    /// </summary>
    public static QuantityInfo<SpacialFrequencyUnit> Info { get; }

    Enum IQuantity.Unit => Unit;

    /// <summary>
    ///     The unit this quantity was constructed with or the base unit.
    /// </summary>
    public SpacialFrequencyUnit Unit => _unit.GetValueOrDefault(BaseUnit);

    /// <summary>
    ///     Information about the quantity type, such as unit values and names.
    /// </summary>
    public QuantityInfo<SpacialFrequencyUnit> QuantityInfo => Info;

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
    ///     Gets the <see cref="BaseDimensions" /> of this quantity.
    /// </summary>
    public static BaseDimensions BaseDimensions { get; }

    /// <summary>
    ///     The base unit of SpacialFrequency is ReciprocalMeter. All conversions, as defined in the <see cref="SpacialFrequencyUnit" /> enum,
    ///     are defined in terms of this base unit using a scale factor.
    /// </summary>
    public static SpacialFrequencyUnit BaseUnit { get; }

    /// <summary>
    ///     Represents the largest possible value of SpacialFrequency
    /// </summary>
    [Obsolete(
      "MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
    public static SpacialFrequency MaxValue { get; }

    /// <summary>
    ///     Represents the smallest possible value of SpacialFrequency
    /// </summary>
    [Obsolete(
      "MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
    public static SpacialFrequency MinValue { get; }

    /// <summary>
    ///     The <see cref="QuantityType" /> this quantity measures.
    /// </summary>
    [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
    public static QuantityType QuantityType { get; }

    /// <summary>
    ///     All units of measurement for the SpacialFrequency quantity.
    /// </summary>
    public static SpacialFrequencyUnit[] Units { get; }

    #region Conversion Properties

    /// <summary>
    ///     Get SpacialFrequency in HolesPerFoot.
    /// </summary>
    public double HolesPerFoot => As(SpacialFrequencyUnit.HolesPerFoot);

    /// <summary>
    ///     Get SpacialFrequency in HolesPerMeter.
    /// </summary>
    public double HolesPerMeter => As(SpacialFrequencyUnit.HolesPerMeter);

    /// <summary>
    ///     Get SpacialFrequency in ReciprocalFoot.
    /// </summary>
    public double ReciprocalFeet => As(SpacialFrequencyUnit.ReciprocalFoot);

    /// <summary>
    ///     Get SpacialFrequency in ReciprocalMeter.
    /// </summary>
    public double ReciprocalMeters => As(SpacialFrequencyUnit.ReciprocalMeter);

    /// <summary>
    ///     Get SpacialFrequency in ShotsPerFoot.
    /// </summary>
    public double ShotsPerFoot => As(SpacialFrequencyUnit.ShotsPerFoot);

    /// <summary>
    ///     Get SpacialFrequency in ShotsPerMeter.
    /// </summary>
    public double ShotsPerMeter => As(SpacialFrequencyUnit.ShotsPerMeter);

    /// <summary>
    ///     Get SpacialFrequency in SlotsPerFoot.
    /// </summary>
    public double SlotsPerFoot => As(SpacialFrequencyUnit.SlotsPerFoot);

    /// <summary>
    ///     Get SpacialFrequency in SlotsPerMeter.
    /// </summary>
    public double SlotsPerMeter => As(SpacialFrequencyUnit.SlotsPerMeter);

    #endregion

    #region Static Factory Methods

    /// <summary>
    ///     Get SpacialFrequency from HolesPerFoot.
    /// </summary>
    public static SpacialFrequency FromHolesPerFoot(QuantityValue holesperfoot)
    {
      // The QuantityValue is turned into a double before storing, so any precision beyond a double
      // is lost.
      double value = (double) holesperfoot;
      return new SpacialFrequency(value, SpacialFrequencyUnit.HolesPerFoot);
    }

    /// <summary>
    ///     Get SpacialFrequency from HolesPerMeter.
    /// </summary>
    public static SpacialFrequency FromHolesPerMeter(QuantityValue holespermeter)
    {
      double value = (double) holespermeter;
      return new SpacialFrequency(value, SpacialFrequencyUnit.HolesPerMeter);
    }

    /// <summary>
    ///     Get SpacialFrequency from ReciprocalFoot.
    /// </summary>
    public static SpacialFrequency FromReciprocalFeet(QuantityValue reciprocalfeet)
    {
      double value = (double) reciprocalfeet;
      return new SpacialFrequency(value, SpacialFrequencyUnit.ReciprocalFoot);
    }

    /// <summary>
    ///     Get SpacialFrequency from ReciprocalMeter.
    /// </summary>
    public static SpacialFrequency FromReciprocalMeters(QuantityValue reciprocalmeters)
    {
      double value = (double) reciprocalmeters;
      return new SpacialFrequency(value, SpacialFrequencyUnit.ReciprocalMeter);
    }

    /// <summary>
    ///     Get SpacialFrequency from ShotsPerFoot.
    /// </summary>
    public static SpacialFrequency FromShotsPerFoot(QuantityValue shotsperfoot)
    {
      double value = (double) shotsperfoot;
      return new SpacialFrequency(value, SpacialFrequencyUnit.ShotsPerFoot);
    }

    /// <summary>
    ///     Get SpacialFrequency from ShotsPerMeter.
    /// </summary>
    public static SpacialFrequency FromShotsPerMeter(QuantityValue shotspermeter)
    {
      double value = (double) shotspermeter;
      return new SpacialFrequency(value, SpacialFrequencyUnit.ShotsPerMeter);
    }

    /// <summary>
    ///     Get SpacialFrequency from SlotsPerFoot.
    /// </summary>
    public static SpacialFrequency FromSlotsPerFoot(QuantityValue slotsperfoot)
    {
      double value = (double) slotsperfoot;
      return new SpacialFrequency(value, SpacialFrequencyUnit.SlotsPerFoot);
    }

    /// <summary>
    ///     Get SpacialFrequency from SlotsPerMeter.
    /// </summary>
    public static SpacialFrequency FromSlotsPerMeter(QuantityValue slotspermeter)
    {
      double value = (double) slotspermeter;
      return new SpacialFrequency(value, SpacialFrequencyUnit.SlotsPerMeter);
    }

    /// <summary>
    ///     Dynamically convert from value and unit enum <see cref="SpacialFrequencyUnit" /> to <see
    ///     cref="SpacialFrequency" />.
    /// </summary>
    /// <param name="value">Value to convert from.</param>
    /// <param name="fromUnit">Unit to convert from.</param>
    /// <returns>SpacialFrequency unit value.</returns>
    public static SpacialFrequency From(QuantityValue value, SpacialFrequencyUnit fromUnit)
    {
      // The factory passed to the parsers. It goes through the constructor, so an Undefined unit
      // or an invalid number throws.
      return new SpacialFrequency((double)value, fromUnit);
    }

    #endregion

    #region Static Parse Methods

    /// <summary>
    ///     Parse a string with the current culture.
    /// </summary>
    /// <exception cref="ArgumentException">
    ///     Expected string to have one or two pairs of quantity and unit in the format
    ///     "&lt;quantity&gt; &lt;unit&gt;".
    /// </exception>
    /// <exception cref="ArgumentNullException">The error is caused by <c>str</c> being null.</exception>
    /// <exception cref="AmbiguousUnitParseException">
    ///   More than one unit is represented by the specified unit abbreviation.
    /// </exception>
    /// <exception cref="UnitsNetException">
    ///   If anything else goes wrong, typically due to a bug or unhandled case.
    /// </exception>
    public static SpacialFrequency Parse(string str)
    {
      return Parse(str, null);
    }

    /// <summary>
    ///     Parse a string with the specified culture.
    /// </summary>
    /// <exception cref="ArgumentException">
    ///     Expected string to have one or two pairs of quantity and unit in the format
    ///     "&lt;quantity&gt; &lt;unit&gt;".
    /// </exception>
    /// <exception cref="ArgumentNullException">The error is caused by <c>str</c> being null.</exception>
    /// <exception cref="AmbiguousUnitParseException">
    ///   More than one unit is represented by the specified unit abbreviation.
    /// </exception>
    /// <exception cref="UnitsNetException">
    ///   If anything else goes wrong, typically due to a bug or unhandled case.
    /// </exception>
    public static SpacialFrequency Parse(string str, IFormatProvider provider)
    {
      // A null provider lets the parser use its default culture. From builds the result, so parsed
      // values get the same validation as constructed ones.
      return QuantityParser.Default.Parse<SpacialFrequency, SpacialFrequencyUnit>(
        str,
        provider,
        From);
    }

    /// <summary>
    ///     Try to parse a string with the current culture into an instance of <see cref="SpacialFrequency" />.
    /// </summary>
    /// <param name="str">String to parse. Typically in the form: {number} {unit abbreviation}</param>
    /// <param name="result">Resulting unit quantity instance, if successful.</param>
    /// <returns><c>True</c> if successful, otherwise <c>false</c>.</returns>
    public static bool TryParse(string str, out SpacialFrequency result)
    {
      return TryParse(str, null, out result);
    }

    /// <summary>
    ///     Try to parse a string with the specified culture into an instance of <see cref="SpacialFrequency" />.
    /// </summary>
    /// <param name="str">String to parse. Typically in the form: {number} {unit abbreviation}</param>
    /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture" />.</param>
    /// <param name="result">Resulting unit quantity instance, if successful.</param>
    /// <returns><c>True</c> if successful, otherwise <c>false</c>.</returns>
    public static bool TryParse(string str, IFormatProvider? provider, out SpacialFrequency result)
    {
      // The same parsing as Parse, but failure is reported through the return value, and result is
      // left at its default.
      return QuantityParser.Default.TryParse<SpacialFrequency, SpacialFrequencyUnit>(
        str,
        provider,
        From,
        out result);
    }

    /// <summary>
    ///     Parse a unit string with the current culture.
    /// </summary>
    /// <exception cref="AmbiguousUnitParseException">
    ///   More than one unit is represented by the specified unit abbreviation.
    /// </exception>
    /// <exception cref="ArgumentNullException">The error is caused by <c>str</c> being null.</exception>
    /// <exception cref="UnitsNetException">
    ///   If anything else goes wrong, typically due to a bug or unhandled case.
    /// </exception>
    public static SpacialFrequencyUnit ParseUnit(string str)
    {
      return ParseUnit(str, null);
    }

    /// <summary>
    ///     Parse a unit string with the specified culture.
    /// </summary>
    /// <exception cref="AmbiguousUnitParseException">
    ///   More than one unit is represented by the specified unit abbreviation.
    /// </exception>
    /// <exception cref="ArgumentNullException">The error is caused by <c>str</c> being null.</exception>
    /// <exception cref="UnitsNetException">
    ///   If anything else goes wrong, typically due to a bug or unhandled case.
    /// </exception>
    public static SpacialFrequencyUnit ParseUnit(string str, IFormatProvider provider)
    {
      return UnitParser.Default.Parse<SpacialFrequencyUnit>(str, provider);
    }

    /// <summary>
    ///     Try to parse a unit string with the current culture.
    /// </summary>
    /// <param name="str">String to parse. Typically in the form: {unit abbreviation}</param>
    /// <param name="unit">The parsed unit, if successful.</param>
    /// <returns><c>True</c> if successful, otherwise <c>false</c>.</returns>
    public static bool TryParseUnit(string str, out SpacialFrequencyUnit unit)
    {
      return TryParseUnit(str, null, out unit);
    }

    /// <summary>
    ///     Try to parse a unit string with the specified culture.
    /// </summary>
    /// <param name="str">String to parse. Typically in the form: {unit abbreviation}</param>
    /// <param name="provider">Format to use when parsing the unit. Defaults to <see cref="CultureInfo.CurrentCulture" />.</param>
    /// <param name="unit">The parsed unit, if successful.</param>
    /// <returns><c>True</c> if successful, otherwise <c>false</c>.</returns>
    public static bool TryParseUnit(string str, IFormatProvider provider, out SpacialFrequencyUnit unit)
    {
      return UnitParser.Default.TryParse(str, provider, out unit);
    }

    #endregion

    #region Arithmetic Operators

    /// <summary>Negate the value.</summary>
    public static SpacialFrequency operator -(SpacialFrequency right)
    {
      // Negation keeps the unit and flips only the sign of the stored value.
      return new SpacialFrequency(-right.Value, right.Unit);
    }

    /// <summary>Get <see cref="SpacialFrequency" /> from adding two <see cref="SpacialFrequency" />.</summary>
    public static SpacialFrequency operator +(SpacialFrequency left, SpacialFrequency right)
    {
      // The result always takes the left operand's unit, and the right operand is converted into
      // it. For example, 1 per foot + 1 per metre = 1 + 0.3048 = 1.3048 per foot.
      return new SpacialFrequency(left.Value + right.GetValueAs(left.Unit), left.Unit);
    }

    /// <summary>Get <see cref="SpacialFrequency" /> from subtracting two <see cref="SpacialFrequency" />.</summary>
    public static SpacialFrequency operator -(SpacialFrequency left, SpacialFrequency right)
    {
      // Like addition, the result is in the left operand's unit. The right operand is converted to
      // that unit before subtracting.
      return new SpacialFrequency(left.Value - right.GetValueAs(left.Unit), left.Unit);
    }

    /// <summary>Get <see cref="SpacialFrequency" /> from multiplying value and <see cref="SpacialFrequency" />.</summary>
    public static SpacialFrequency operator *(double left, SpacialFrequency right)
    {
      // Scales the stored value without converting units, so the factor applies in the right
      // operand's own unit.
      return new SpacialFrequency(left * right.Value, right.Unit);
    }

    /// <summary>Get <see cref="SpacialFrequency" /> from multiplying value and <see cref="SpacialFrequency" />.</summary>
    public static SpacialFrequency operator *(SpacialFrequency left, double right)
    {
      return new SpacialFrequency(left.Value * right, left.Unit);
    }

    /// <summary>Get <see cref="SpacialFrequency" /> from dividing <see cref="SpacialFrequency" /> by value.</summary>
    public static SpacialFrequency operator /(SpacialFrequency left, double right)
    {
      // Dividing by zero produces infinity or NaN, which the constructor rejects by throwing.
      return new SpacialFrequency(left.Value / right, left.Unit);
    }

    /// <summary>Get ratio value from dividing <see cref="SpacialFrequency" /> by <see cref="SpacialFrequency" />.</summary>
    public static double operator /(SpacialFrequency left, SpacialFrequency right)
    {
      // Both sides go through ReciprocalMeters, so the ratio has no unit and does not depend on
      // the stored units. For example, 1 per foot / 1 per metre ≈ 3.2808.
      return left.ReciprocalMeters / right.ReciprocalMeters;
    }

    #endregion

    #region Equality / IComparable

    /// <summary>Returns true if less or equal to.</summary>
    public static bool operator <=(SpacialFrequency left, SpacialFrequency right)
    {
      // The right operand is converted into the left operand's unit, and the raw doubles are then
      // compared. The same pattern applies to all four ordering operators.
      return left.Value <= right.GetValueAs(left.Unit);
    }

    /// <summary>Returns true if greater than or equal to.</summary>
    public static bool operator >=(SpacialFrequency left, SpacialFrequency right)
    {
      return left.Value >= right.GetValueAs(left.Unit);
    }

    /// <summary>Returns true if less than.</summary>
    public static bool operator <(SpacialFrequency left, SpacialFrequency right)
    {
      return left.Value < right.GetValueAs(left.Unit);
    }

    /// <summary>Returns true if greater than.</summary>
    public static bool operator >(SpacialFrequency left, SpacialFrequency right)
    {
      return left.Value > right.GetValueAs(left.Unit);
    }

    /// <summary>Returns true if exactly equal.</summary>
    public static bool operator ==(SpacialFrequency left, SpacialFrequency right)
    {
      return left.Equals(right);
    }

    /// <summary>Returns true if not exactly equal.</summary>
    public static bool operator !=(SpacialFrequency left, SpacialFrequency right)
    {
      return !(left == right);
    }

    /// <inheritdoc />
    public int CompareTo(object? obj)
    {
      // A null argument throws instead of sorting first. Any type other than SpacialFrequency
      // throws an ArgumentException.
      if (obj is null) throw new ArgumentNullException(nameof(obj));
      if (!(obj is SpacialFrequency objSpacialFrequency))
      {
        throw new ArgumentException("Expected type SpacialFrequency.", nameof(obj));
      }

      return CompareTo(objSpacialFrequency);
    }

    /// <inheritdoc />
    public int CompareTo(SpacialFrequency other)
    {
      // Uses double.CompareTo after converting other into this unit, so the sign follows the usual
      // rules for double comparison.
      return _value.CompareTo(other.GetValueAs(Unit));
    }

    /// <inheritdoc />
    public override bool Equals(object? obj)
    {
      // Null and objects of other types are simply unequal; no exception is thrown here.
      if (obj is null || !(obj is SpacialFrequency objSpacialFrequency))
      {
        return false;
      }

      return Equals(objSpacialFrequency);
    }

    /// <inheritdoc />
    public bool Equals(SpacialFrequency other)
    {
      // This is an exact double comparison made after converting other into this unit. A value
      // converted through 0.3048 may differ in its last bits, so two quantities that look equal
      // can compare unequal. The tolerance overload exists for that case.
      return _value.Equals(other.GetValueAs(Unit));
    }

    /// <summary>
    ///     Compares this quantity with another within the given tolerance.
    /// </summary>
    public bool Equals(SpacialFrequency other, double tolerance, ComparisonType comparisonType)
    {
      // A negative tolerance throws. Zero is allowed and requires the values to match exactly in
      // the chosen comparison mode.
      if (tolerance < 0) throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");

      var firstValue = Value;
      // The other quantity is expressed in this instance's unit, so the tolerance is read in this
      // unit too.
      var secondValue = other.As(Unit);
      return Comparison.Equals(firstValue, secondValue, tolerance, comparisonType);
    }

    bool IQuantity.Equals(IQuantity other, IQuantity tolerance) => other is SpacialFrequency otherQuantity && tolerance is SpacialFrequency toleranceQuantity && Math.Abs(Value - otherQuantity.As(Unit)) <= toleranceQuantity.As(Unit);

    /// <inheritdoc />
    public override int GetHashCode()
    {
      return new
      {
        Info.Name,
        Value = GetValueInBaseUnit()
      }.GetHashCode();
    }

    #endregion

    #region Conversion Methods

    /// <summary>
    ///     Convert to the unit representation <paramref name="unit" />.
    /// </summary>
    /// <returns>Value in new unit representation.</returns>
    public double As(SpacialFrequencyUnit unit)
    {
      // The stored value is returned directly when the units match. Otherwise it goes through the
      // base-unit conversion.
      return Unit == unit ? Convert.ToDouble(Value) : Convert.ToDouble(GetValueAs(unit));
    }

    /// <summary>
    ///     Converts the current value + unit to the base unit.
    ///     This is typically the first step in converting from one unit to another.
    /// </summary>
    /// <returns>The value in the base unit representation.</returns>
    private double GetValueInBaseUnit()
    {
      switch (Unit)
      {
        case SpacialFrequencyUnit.HolesPerFoot:
          // A foot is exactly 0.3048 m, so a count per foot is divided by 0.3048 to get the count
          // per metre. For example, 12 holes per foot becomes 12 / 0.3048 ≈ 39.37 per metre. Every
          // per-foot unit uses the same factor.
          return _value / 0.3048;
        case SpacialFrequencyUnit.HolesPerMeter:
          // Holes, shots, slots and plain reciprocal metres all share the scale of the base unit.
          // Converting HolesPerMeter to ShotsPerMeter therefore leaves the number unchanged; only
          // the label differs.
          return _value;
        case SpacialFrequencyUnit.ReciprocalFoot:
          return _value / 0.3048;
        case SpacialFrequencyUnit.ReciprocalMeter:
          return _value;
        case SpacialFrequencyUnit.ShotsPerFoot:
          return _value / 0.3048;
        case SpacialFrequencyUnit.ShotsPerMeter:
          return _value;
        case SpacialFrequencyUnit.SlotsPerFoot:
          return _value / 0.3048;
        case SpacialFrequencyUnit.SlotsPerMeter:
          return _value;
        default:
          // Reached for Undefined or for an integer cast to the enum that has no case here.
          throw new NotImplementedException($"Can not convert {Unit} to base units.");
      }
    }

    /// <summary>
    ///   Converts the current value to the base unit.
    ///   This is typically the first step in converting from one unit to another.
    /// </summary>
    /// <returns>
    ///   <see cref="SpacialFrequency" /> quantity in the base unit representation.
    /// </returns>
    internal SpacialFrequency ToBaseUnit()
    {
      var value = GetValueInBaseUnit();
      return new SpacialFrequency(value, BaseUnit);
    }

    /// <summary>
    /// Converts by way of the base unit: first into ReciprocalMeter, then into the target unit. Any
    /// new unit needs a case in both this switch and the one in GetValueInBaseUnit, or it reaches
    /// the default branch and throws.
    /// </summary>
    private double GetValueAs(SpacialFrequencyUnit unit)
    {
      // When the unit already matches, the stored value is returned untouched. This avoids a
      // divide-then-multiply by 0.3048, which could change the last bits of the double.
      if (Unit == unit)
        return _value;

      var baseUnitValue = GetValueInBaseUnit();

      switch (unit)
      {
        case SpacialFrequencyUnit.HolesPerFoot:
          // This is the inverse of the per-foot step in GetValueInBaseUnit. For example, 10 per
          // metre becomes 10 * 0.3048 = 3.048 per foot. Keep both factors in step, or round trips
          // drift.
          return baseUnitValue * 0.3048;
        case SpacialFrequencyUnit.HolesPerMeter:
          return baseUnitValue;
        case SpacialFrequencyUnit.ReciprocalFoot:
          return baseUnitValue * 0.3048;
        case SpacialFrequencyUnit.ReciprocalMeter:
          return baseUnitValue;
        case SpacialFrequencyUnit.ShotsPerFoot:
          return baseUnitValue * 0.3048;
        case SpacialFrequencyUnit.ShotsPerMeter:
          return baseUnitValue;
        case SpacialFrequencyUnit.SlotsPerFoot:
          return baseUnitValue * 0.3048;
        case SpacialFrequencyUnit.SlotsPerMeter:
          return baseUnitValue;
        default:
          // Reached when the target unit has no case. The source unit was already accepted by
          // GetValueInBaseUnit.
          throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
      }
    }

    /// <summary>
    ///     Get default abbreviation for specified unit.
    /// </summary>
    /// <param name="unit">Unit to get abbreviation for.</param>
    /// <returns>Default abbreviation for specified unit.</returns>
    public static string GetAbbreviation(SpacialFrequencyUnit unit)
    {
      // A null provider makes the abbreviation cache use its default culture.
      return GetAbbreviation(unit, null);
    }

    /// <summary>
    ///     Get default abbreviation for specified unit.
    /// </summary>
    /// <param name="unit">Unit to get abbreviation for.</param>
    /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
    /// <returns>Default abbreviation for specified unit.</returns>
    public static string GetAbbreviation(SpacialFrequencyUnit unit, IFormatProvider provider)
    {
      return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
    }

    /// <summary>
    ///     Creates a <see cref="SpacialFrequency" /> from this one converted to the given <see cref="SpacialFrequencyUnit" />.
    /// </summary>
    /// <param name="unit">The <see cref="SpacialFrequencyUnit" /> to convert to.</param>
    /// <returns>A <see cref="SpacialFrequency" /> that has its Unit property equal to unit.</returns>
    public SpacialFrequency ToUnit(SpacialFrequencyUnit unit)
    {
      // The new instance carries the requested unit. A later As call in that same unit returns the
      // stored number directly.
      return new SpacialFrequency(GetValueAs(unit), unit);
    }

    /// <summary>
    ///     Creates a <see cref="SpacialFrequency" /> from this one converted to the first unit of the given unit system.
    /// </summary>
    /// <param name="unitSystem">The unit system to create the new <see cref="SpacialFrequency" /> from, using the base unit for quantity.</param>
    /// <returns>A <see cref="SpacialFrequency" /> in the unit found for the given unit system.</returns>
    /// <exception cref="ArgumentNullException">If no unit system was provided.</exception>
    /// <exception cref="ArgumentException">If no unit was found for the given unit system.</exception>
    public SpacialFrequency ToUnit(UnitSystem unitSystem)
    {
      if (unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));
      // Uses the same first-match rule as the unit-system constructor. No match throws instead of
      // falling back to the base unit.
      var unit = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
      return unit is null
        ? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem))
        : ToUnit(unit.Value);
    }

    IQuantity UnitsNet.IQuantity.ToUnit(Enum unit)
    {
      // Only this quantity's own unit enum is accepted. Any other enum type is an
      // ArgumentException, not a conversion.
      if (!(unit is SpacialFrequencyUnit unitAs))
        throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(SpacialFrequencyUnit)} is supported.", nameof(unit));

      return ToUnit(unitAs);
    }

    double UnitsNet.IQuantity.As(Enum unit)
    {
      if (!(unit is SpacialFrequencyUnit unitAs))
        throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(SpacialFrequencyUnit)} is supported.", nameof(unit));

      return As(unitAs);
    }

    /// <inheritdoc />
    IQuantity<SpacialFrequencyUnit> IQuantity<SpacialFrequencyUnit>.ToUnit(SpacialFrequencyUnit unit)
    {
      return ToUnit(unit);
    }

    /// <inheritdoc />
    IQuantity<SpacialFrequencyUnit> IQuantity<SpacialFrequencyUnit>.ToUnit(UnitSystem unitSystem)
    {
      return ToUnit(unitSystem);
    }

    /// <inheritdoc />
    IQuantity UnitsNet.IQuantity.ToUnit(UnitSystem unitSystem)
    {
      return ToUnit(unitSystem);
    }

    /// <summary>
    ///     Convert to the first unit of the given unit system.
    /// </summary>
    /// <returns>Value in new unit representation.</returns>
    public double As(UnitSystem unitSystem)
    {
      if (unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));
      // Uses the same first-match rule as ToUnit(UnitSystem).
      var unit = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
      return unit is null
        ? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem))
        : As(unit.Value);
    }

    #endregion

    #region ToString Methods

    /// <summary>
    ///     Gets the default string representation of value and unit.
    /// </summary>
    /// <returns>String representation.</returns>
    public override string ToString()
    {
      return ToString("g");
    }

    /// <summary>
    ///     Gets the default string representation of value and unit using the given format provider.
    /// </summary>
    /// <param name="provider">
    ///     Format to use for localization and number formatting. Defaults to
    ///     <see cref="CultureInfo.CurrentUICulture" /> if null.
    /// </param>
    /// <returns>String representation.</returns>
    public string ToString(IFormatProvider provider)
    {
      return ToString("g", provider);
    }

    /// <summary>
    ///     Get string representation of value and unit.
    /// </summary>
    /// <param name="provider">
    ///     Format to use for localization and number formatting. Defaults to
    ///     <see cref="CultureInfo.CurrentUICulture" /> if null.
    /// </param>
    /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
    /// <returns>String representation.</returns>
    [Obsolete(
      "This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
    public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
    {
      // Builds a format string with the requested significant digits for this value, then formats
      // through the provider-and-format overload.
      var format = UnitFormatter.GetFormat(Convert.ToDouble(Value), significantDigitsAfterRadix);
      return ToString(provider, format);
    }

    /// <summary>
    ///     Get string representation of value and unit.
    /// </summary>
    /// <param name="provider">
    ///     Format to use for localization and number formatting. Defaults to
    ///     <see cref="CultureInfo.CurrentUICulture" /> if null.
    /// </param>
    /// <param name="format">
    ///     The format used for String.Format(). Must contain 2 placeholders for value and unit.
    ///     See http://msdn.microsoft.com/en-us/library/txafckwd(v=vs.110).aspx
    /// </param>
    /// <param name="args">Arguments for string format. Value and unit are implictly included as arguments 0 and 1.</param>
    /// <returns>String representation.</returns>
    [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
    public string ToString(IFormatProvider? provider, string format, params object[] args)
    {
      if (format == null) throw new ArgumentNullException(nameof(format));
      if (args == null) throw new ArgumentNullException(nameof(args));

      // A null provider falls back to the UI culture, which decides both number format and unit
      // abbreviations.
      provider = provider ?? CultureInfo.CurrentUICulture;

      double value = Convert.ToDouble(Value);
      // The value and the unit abbreviation become format arguments 0 and 1, and the caller's args
      // follow them.
      object[] formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);

      return string.Format(provider, format, formatArgs);
    }

    /// <summary>
    ///     Get string representation of value and unit.
    /// </summary>
    /// <param name="format">
    ///     String format to use.
    ///     The "format" argument specifies the format for the value and the unit. If "format" is null, the general format "g" is used.
    ///     If format is "s+num", returns the value and unit with the specified significant digits, i.e. s2, s3, s4.
    ///     See https://github.com/angularsen/UnitsNet/wiki/String-Formatting for more details.
    /// </param>
    /// <returns>
    ///     The string representation of this instance in the number format of the default language, as specified by the
    ///     current culture.
    /// </returns>
    public string ToString(string format)
    {
      // Uses the UI culture, not the current culture, so the output can differ from number
      // formatting elsewhere when the two cultures differ.
      return ToString(format, System.Globalization.CultureInfo.CurrentUICulture);
    }

    /// <summary>
    ///     Get string representation of value and unit.
    /// </summary>
    /// <param name="format">
    ///     String format to use.
    ///     The "format" argument specifies the format for the value and the unit. If "format" is null, the general format "g" is used.
    ///     If format is "s+num", returns the value and unit with the specified significant digits, i.e. s2, s3, s4.
    ///     See https://github.com/angularsen/UnitsNet/wiki/String-Formatting for more details.
    /// </param>
    /// <param name="provider">
    ///     An object that supplies culture-specific formatting information. If null, the current culture
    ///     information is used.
    /// </param>
    /// <returns>
    ///     The string representation of this instance as specified by the provider and format parameters.
    /// </returns>
    /// <exception cref="FormatException">
    ///     A custom significant digits format was provided, and the value could not be
    ///     truncated as requested. This is likely because the value is too large or too small to be accurately represented with the
    ///     requested number of significant digits.
    /// </exception>
    public string ToString(string? format, IFormatProvider? provider)
    {
      return QuantityFormatter.Format(this, format, provider);
    }

    #endregion

    #region IConvertible Methods

    TypeCode IConvertible.GetTypeCode()
    {
      // Object signals a type that is not a built-in primitive to the Convert helpers.
      return TypeCode.Object;
    }

    bool IConvertible.ToBoolean(IFormatProvider provider)
    {
      throw new InvalidCastException($"Converting {typeof(SpacialFrequency)} to bool is not supported.");
    }

    byte IConvertible.ToByte(IFormatProvider provider)
    {
      // Numeric conversions use the stored value in its own unit, not the base unit. Convert
      // rounds to the nearest integer, with halves going to the even number, so 2.5 gives 2. It
      // throws OverflowException when the value is outside the byte range.
      return Convert.ToByte(_value);
    }

    char IConvertible.ToChar(IFormatProvider provider)
    {
      throw new InvalidCastException($"Converting {typeof(SpacialFrequency)} to char is not supported.");
    }

    DateTime IConvertible.ToDateTime(IFormatProvider provider)
    {
      throw new InvalidCastException($"Converting {typeof(SpacialFrequency)} to DateTime is not supported.");
    }

    decimal IConvertible.ToDecimal(IFormatProvider provider)
    {
      // Throws OverflowException when the value is beyond the decimal range, for example near
      // MaxValue.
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
      // Rounds halves to even and throws OverflowException outside the int range. The number is in
      // the constructed unit, so the same quantity yields different integers in per-foot and
      // per-metre units.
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
      // Uses the general "g" format with the given provider, the same as ToString(provider).
      return ToString("g", provider);
    }

    object IConvertible.ToType(Type conversionType, IFormatProvider provider)
    {
      // Only these metadata types and the quantity itself are supported. Any other target throws
      // InvalidCastException.
      if (conversionType == typeof(SpacialFrequency))
        return this;
      if (conversionType == typeof(SpacialFrequencyUnit))
        return Unit;
      if (conversionType == typeof(QuantityType))
        return QuantityType;
      if (conversionType == typeof(QuantityInfo))
        return Info;
      if (conversionType == typeof(BaseDimensions))
        return BaseDimensions;

      throw new InvalidCastException($"Converting {typeof(SpacialFrequency)} to {conversionType} is not supported.");
    }

    ushort IConvertible.ToUInt16(IFormatProvider provider)
    {
      // Negative values below -0.5 throw OverflowException, as does anything above the target's
      // maximum. The same holds for the other unsigned conversions.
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
