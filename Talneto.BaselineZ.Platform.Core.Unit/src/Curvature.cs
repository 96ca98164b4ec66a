namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
  /// <summary>
  /// This is an immutable value type. Each value keeps the unit it was created with, and results of
  /// arithmetic or conversion are new instances. A default instance is 0 in the base unit
  /// RadianPerMeter.
  /// </summary>
  public struct Curvature : global::UnitsNet.IQuantity<global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit>, global::UnitsNet.IQuantity, global::System.IFormattable, global::System.IEquatable<Curvature>, global::System.IComparable, global::System.IComparable<Curvature>, global::System.IConvertible
  {

  	private readonly double _value;
  	/// <summary>
  	/// The unit is nullable so that default(Curvature) has no stored unit. Unit then falls back to
  	/// BaseUnit, so an uninitialised value reads as 0 RadianPerMeter.
  	/// </summary>
  	private readonly global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit? _unit;
  	static Curvature()
  	{
  		// BaseUnit is assigned first because MaxValue, MinValue and Zero are built from it. Zero
  		// and BaseDimensions must also exist before Info, which takes both. Reordering these lines
  		// would pass default values into those members.
  		BaseUnit = global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit.RadianPerMeter;
  		// MaxValue and MinValue are stored in RadianPerMeter. Converting them to a degree-based
  		// unit multiplies by about 57.3, which overflows double to infinity. ToUnit then throws
  		// when it builds the result.
  		MaxValue = new Curvature(double.MaxValue, BaseUnit);
  		MinValue = new Curvature(double.MinValue, BaseUnit);
  		// Type and QuantityType both report Undefined, so code that switches on QuantityType
  		// cannot single out this quantity. Info identifies it instead.
  		QuantityType = global::UnitsNet.QuantityType.Undefined;
  		// Units lists every enum value except Undefined, in enum declaration order.
  		Units = global::System.Linq.Enumerable.ToArray(global::System.Linq.Enumerable.Except(global::System.Linq.Enumerable.Cast<global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit>(global::System.Enum.GetValues(typeof(global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit))), new global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit[]{ global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit.Undefined }));
  		Zero = new Curvature(0, BaseUnit);
  		// The first BaseDimensions argument is length, so this is length to the power -1. Angle
  		// carries no dimension.
  		BaseDimensions = new global::UnitsNet.BaseDimensions(-1, 0, 0, 0, 0, 0, 0);
  		Info = new global::UnitsNet.QuantityInfo<global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit>("Curvature",
                  new global::UnitsNet.UnitInfo<global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit>[] {
                  new global::UnitsNet.UnitInfo<global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit>(global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit.DegreePerFoot, "DegreesPerFoot", global::UnitsNet.BaseUnits.Undefined),
                  new global::UnitsNet.UnitInfo<global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit>(global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit.DegreePerHundredFeet, "DegreesPerHundredFeet", global::UnitsNet.BaseUnits.Undefined),
                  new global::UnitsNet.UnitInfo<global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit>(global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit.DegreePerMeter, "DegreesPerMeter", global::UnitsNet.BaseUnits.Undefined),
                  new global::UnitsNet.UnitInfo<global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit>(global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit.DegreePerTenMeter, "DegreesPerTenMeter", global::UnitsNet.BaseUnits.Undefined),
                  new global::UnitsNet.UnitInfo<global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit>(global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit.DegreePerThirtyFeet, "DegreesPerThirtyFeet", global::UnitsNet.BaseUnits.Undefined),
                  new global::UnitsNet.UnitInfo<global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit>(global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit.DegreePerThirtyMeter, "DegreesPerThirtyMeter", global::UnitsNet.BaseUnits.Undefined),
                  new global::UnitsNet.UnitInfo<global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit>(global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit.RadianPerFoot, "RadiansPerFoot", global::UnitsNet.BaseUnits.Undefined),
                  new global::UnitsNet.UnitInfo<global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit>(global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit.RadianPerMeter, "RadiansPerMeter", global::UnitsNet.BaseUnits.Undefined),
                  }, BaseUnit, Zero, BaseDimensions);
  	}

    /// <summary>
    ///     Creates the quantity with a value and unit it was measured in.
    /// </summary>
    /// <param name="value">The numeric value this quantity was measured in.</param>
    /// <param name="unit">The unit representation the value was measured in.</param>
    /// <exception cref="T:System.ArgumentException">If value is NaN or Infinity.</exception>
    public Curvature(double value, global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit unit)
    {
        // Undefined is rejected so that every constructed value has a unit the conversion switches
        // can handle.
        if(unit == global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit.Undefined)
            throw new global::System.ArgumentException("The quantity can not be created with an undefined unit.", "unit");
        
		// NaN and infinities are rejected here. Any operator or conversion whose result overflows
		// to infinity, or becomes NaN, therefore throws ArgumentException instead of returning a
		// value.
		_value = global::UnitsNet.InternalHelpers.Guard.EnsureValidNumber(value, nameof(value));
    	_unit = unit;
    }

    /// <summary>
    ///     Creates an instance of the Quantity with the given value in the default unit system.
    /// </summary>
    /// <param name="value">The numeric value in the given unit.</param>
    /// <param name="unitSystem">The unit system to create the instance with.</param>
    public Curvature(double value, global::UnitsNet.UnitSystem unitSystem)
    {
    	if(unitSystem is null) throw new global::System.ArgumentNullException(nameof(unitSystem));

      // The first unit whose base units match the system's base units is taken. If none match, an
      // ArgumentException is thrown.
      var firstUnitInfo = global::System.Linq.Enumerable.FirstOrDefault(Info.GetUnitInfosFor(unitSystem.BaseUnits));
      // The value is validated before the unit lookup. A NaN value therefore fails on value even
      // when the unit system has no matching unit.
      _value = global::UnitsNet.InternalHelpers.Guard.EnsureValidNumber(value, nameof(value));
      _unit = firstUnitInfo != null ? firstUnitInfo.Value : throw new global::System.ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
    }

    #region Static

    /// <summary>
    ///     Information about the Curvature quantity and its units.
    /// </summary>
    public static global::UnitsNet.QuantityInfo<global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit> Info { get; }

    /// <summary>
    ///     The <see cref="BaseDimensions" /> of this quantity.
    /// </summary>
    public static global::UnitsNet.BaseDimensions BaseDimensions { get; }

    /// <summary>
    ///     The base unit of Curvature, which is RadianPerMeter. All conversions go via this value.
    /// </summary>
    public static global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit BaseUnit { get; }

    /// <summary>
    ///     Represents the largest possible value of Curvature
    /// </summary>
    [global::System.Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
    public static Curvature MaxValue { get; }

    /// <summary>
    ///     Represents the smallest possible value of Curvature
    /// </summary>
    [global::System.Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
    public static Curvature MinValue { get; }

    /// <summary>
    ///     The <see cref="QuantityType" /> this quantity.
    /// </summary>
    [global::System.Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
    public static global::UnitsNet.QuantityType QuantityType { get; }

    /// <summary>
    ///     All units of measurement for the Curvature quantity.
    /// </summary>
    public static global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit[] Units { get; }

    /// <summary>
    ///     Gets an instance of this quantity with a value of 0 in the base unit RadianPerMeter.
    /// </summary>
    public static Curvature Zero { get; }

    #endregion

    #region Properties

    /// <summary>
    ///     The numeric value this quantity was constructed with.
    /// </summary>
    public double Value => _value;

    /// <summary>
    /// Through the non-generic interface, the unit comes back boxed as System.Enum.
    /// </summary>
    global::System.Enum global::UnitsNet.IQuantity.Unit => Unit;

    global::UnitsNet.QuantityValue global::UnitsNet.IQuantity.Value => _value;

    /// <summary>
    ///     The unit this quantity was constructed with -or- <see cref="BaseUnit" /> if default ctor was used.
    /// </summary>
    public global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit Unit => _unit.GetValueOrDefault(BaseUnit);

    /// <summary>
    ///     Information about the Curvature quantity and its units.
    /// </summary>
    public global::UnitsNet.QuantityInfo<global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit> QuantityInfo => Info;

    global::UnitsNet.QuantityInfo global::UnitsNet.IQuantity.QuantityInfo => Info;

    /// <summary>
    ///     The <see cref="QuantityType" /> this quantity.
    /// </summary>
    public global::UnitsNet.QuantityType Type => global::UnitsNet.QuantityType.Undefined;

    public global::UnitsNet.BaseDimensions Dimensions => BaseDimensions;

    #endregion

    #region Conversion Properties

    /// <summary>
    ///     Get Curvature in DegreesPerFoot.
    /// </summary>
    public double DegreesPerFoot => As(global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit.DegreePerFoot);

    /// <summary>
    ///     Get Curvature in DegreesPerHundredFeet.
    /// </summary>
    public double DegreesPerHundredFeet => As(global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit.DegreePerHundredFeet);

    /// <summary>
    ///     Get Curvature in DegreesPerMeter.
    /// </summary>
    public double DegreesPerMeter => As(global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit.DegreePerMeter);

    /// <summary>
    ///     Get Curvature in DegreesPerTenMeter.
    /// </summary>
    public double DegreesPerTenMeter => As(global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit.DegreePerTenMeter);

    /// <summary>
    ///     Get Curvature in DegreesPerThirtyFeet.
    /// </summary>
    public double DegreesPerThirtyFeet => As(global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit.DegreePerThirtyFeet);

    /// <summary>
    ///     Get Curvature in DegreesPerThirtyMeter.
    /// </summary>
    public double DegreesPerThirtyMeter => As(global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit.DegreePerThirtyMeter);

    /// <summary>
    ///     Get Curvature in RadiansPerFoot.
    /// </summary>
    public double RadiansPerFoot => As(global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit.RadianPerFoot);

    /// <summary>
    ///     Get Curvature in RadiansPerMeter.
    /// </summary>
    public double RadiansPerMeter => As(global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit.RadianPerMeter);

    #endregion

    #region Static Methods

      /// <summary>
      /// Get default abbreviation for specified unit in current culture.
      /// </summary>
      /// <param name="unit">Unit to get abbreviation for.</param>
      /// <returns>Unit abbreviation string.</returns>
      public static string GetAbbreviation(global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit unit)
      {
          return GetAbbreviation(unit, null);
      }

      /// <summary>
      /// Get default abbreviation for specified unit in specified culture.
      /// </summary>
      /// <param name="unit">Unit to get abbreviation for.</param>
      /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.
      /// Examples: en-US, fr-FR, ru-RU, de-DE</param>
      /// <returns>Unit abbreviation string.</returns>
      public static string GetAbbreviation(global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit unit, global::System.IFormatProvider? provider)
      {
        // The abbreviation comes from the shared UnitsNet cache.
        return global::UnitsNet.UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
      }

    // Units of measurement.

    /// <summary>
    ///     Get <see cref="Curvature" /> from DegreesPerFoot.
    /// </summary>
    public static Curvature FromDegreesPerFoot(global::UnitsNet.QuantityValue degreesperfoot)
    {
        double value = (double) degreesperfoot;
        return new Curvature(value, global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit.DegreePerFoot);
    }
    /// <summary>
    ///     Get <see cref="Curvature" /> from DegreesPerHundredFeet.
    /// </summary>
    public static Curvature FromDegreesPerHundredFeet(global::UnitsNet.QuantityValue degreesperhundredfeet)
    {
        double value = (double) degreesperhundredfeet;
        return new Curvature(value, global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit.DegreePerHundredFeet);
    }
    /// <summary>
    ///     Get <see cref="Curvature" /> from DegreesPerMeter.
    /// </summary>
    public static Curvature FromDegreesPerMeter(global::UnitsNet.QuantityValue degreespermeter)
    {
        double value = (double) degreespermeter;
        return new Curvature(value, global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit.DegreePerMeter);
    }
    /// <summary>
    ///     Get <see cref="Curvature" /> from DegreesPerTenMeter.
    /// </summary>
    public static Curvature FromDegreesPerTenMeter(global::UnitsNet.QuantityValue degreespertenmeter)
    {
        double value = (double) degreespertenmeter;
        return new Curvature(value, global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit.DegreePerTenMeter);
    }
    /// <summary>
    ///     Get <see cref="Curvature" /> from DegreesPerThirtyFeet.
    /// </summary>
    public static Curvature FromDegreesPerThirtyFeet(global::UnitsNet.QuantityValue degreesperthirtyfeet)
    {
        double value = (double) degreesperthirtyfeet;
        return new Curvature(value, global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit.DegreePerThirtyFeet);
    }
    /// <summary>
    ///     Get <see cref="Curvature" /> from DegreesPerThirtyMeter.
    /// </summary>
    public static Curvature FromDegreesPerThirtyMeter(global::UnitsNet.QuantityValue degreesperthirtymeter)
    {
        double value = (double) degreesperthirtymeter;
        return new Curvature(value, global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit.DegreePerThirtyMeter);
    }
    /// <summary>
    ///     Get <see cref="Curvature" /> from RadiansPerFoot.
    /// </summary>
    public static Curvature FromRadiansPerFoot(global::UnitsNet.QuantityValue radiansperfoot)
    {
        double value = (double) radiansperfoot;
        return new Curvature(value, global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit.RadianPerFoot);
    }
    /// <summary>
    ///     Get <see cref="Curvature" /> from RadiansPerMeter.
    /// </summary>
    public static Curvature FromRadiansPerMeter(global::UnitsNet.QuantityValue radianspermeter)
    {
        double value = (double) radianspermeter;
        return new Curvature(value, global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit.RadianPerMeter);
    }

    /// <summary>
    ///     Dynamically convert from value and unit enum <see cref="global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit" /> to <see cref="Curvature" />.
    /// </summary>
    /// <param name="value">Value to convert from.</param>
    /// <param name="fromUnit">Unit to convert from.</param>
    /// <returns>Curvature unit value.</returns>
    public static Curvature From(global::UnitsNet.QuantityValue value, global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit fromUnit)
    {
        // The value is cast to double before the constructor's checks. This method is also the
        // factory that the parsers call.
        return new Curvature((double)value, fromUnit);
    }

    #endregion


    #region Static Methods

    /// <summary>
    /// Parse a string with the specified culture using <see cref="QuantityParser"/>.
    /// </summary>
    /// <exception cref="ArgumentNullException"><c>str</c> is null.</exception>
    /// <exception cref="ArgumentException"><c>str</c> is an empty string or contains only white spaces.</exception>
    /// <exception cref="AmbiguousUnitParseException"><c>str</c> parses to more than one unit with the current culture.</exception>
    /// <exception cref="UnitsNetException"><c>str</c> could not be parsed. Typically because of bad input.Inner exception is typically a <see cref="FormatException"/>.</exception>
    public static Curvature Parse(string str)
    {
      return Parse(str, null);
    }

    /// <summary>
    /// Parse a string with the specified culture using <see cref="QuantityParser"/>.
    /// </summary>
    /// <param name="str">String to parse. Typically in the form: {number} {unit abbreviation}</param>
    /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="UnitSystem.InvariantCulture"/> if null.</param><exception cref="ArgumentNullException"><c>str</c> is null.</exception>
    /// <exception cref="ArgumentException"><c>str</c> is an empty string or contains only white spaces.</exception>
    /// <exception cref="AmbiguousUnitParseException"><c>str</c> parses to more than one unit with the current culture.</exception>
    /// <exception cref="UnitsNetException"><c>str</c> could not be parsed. Typically because of bad input.Inner exception is typically a <see cref="FormatException"/>.</exception>
    public static Curvature Parse(string str, global::System.IFormatProvider? provider)
    {
      // Parsing delegates to the UnitsNet parser. It splits the number from the unit abbreviation
      // and builds the result through From.
      return global::UnitsNet.QuantityParser.Default.Parse<Curvature, global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit>(
          str,
          provider,
          From);
    }

    /// <summary>
    /// Try to parse a string with the current culture. Parse methods typically use <see cref="QuantityParser"/> to parse the string.
    /// </summary>
    /// <param name="str">String to parse. Typically in the form: {number} {unit abbreviation}</param>
    /// <param name="result">Resulting unit quantity if successful.</param>
    /// <returns>True if successful, otherwise false.</returns>
    public static bool TryParse(string? str, out Curvature result)
    {
      return TryParse(str, null, out result);
    }

    /// <summary>
    /// Try to parse a string with the current culture. Parse methods typically use <see cref="QuantityParser"/> to parse the string.
    /// </summary>
    /// <param name="str">String to parse. Typically in the form: {number} {unit abbreviation}</param>
    /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="UnitSystem.InvariantCulture"/> if null.</param>
    /// <param name="result">Resulting unit quantity if successful.</param>
    /// <returns>True if successful, otherwise false.</returns>
    public static bool TryParse(string? str, global::System.IFormatProvider? provider, out Curvature result)
    {
      // This returns false for unparsable input instead of throwing. When it returns false, result
      // holds its default.
      return global::UnitsNet.QuantityParser.Default.TryParse<Curvature, global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit>(
          str,
          provider,
          From,
          out result);
    }

    /// <summary>
    ///     Parse a unit string.
    /// </summary>
    /// <param name="str">String to parse. Typically in the form: {number} {unit abbreviation}</param>
    /// <exception cref="ArgumentNullException"><c>str</c> is null.</exception>
    /// <exception cref="ArgumentException"><c>str</c> is an empty string or contains only white spaces.</exception>
    /// <exception cref="AmbiguousUnitParseException"><c>str</c> parses to more than one unit with the current culture.</exception>
    /// <exception cref="UnitsNetException"><c>str</c> could not be parsed. Typically because of bad input.Inner exception is typically a <see cref="FormatException"/>.</exception>
    public static global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit ParseUnit(string str)
    {
      return ParseUnit(str, null);
    }

    /// <summary>
    ///     Parse a unit string.
    /// </summary>
    /// <param name="str">String to parse. Typically in the form: {number} {unit abbreviation}</param>
    /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="UnitSystem.InvariantCulture"/> if null.</param>
    /// <exception cref="ArgumentNullException"><c>str</c> is null.</exception>
    /// <exception cref="ArgumentException"><c>str</c> is an empty string or contains only white spaces.</exception>
    /// <exception cref="AmbiguousUnitParseException"><c>str</c> parses to more than one unit with the <see cref="UnitSystem.InvariantCulture"/> culture.</exception>
    /// <exception cref="UnitsNetException"><c>str</c> could not be parsed. Typically because of bad input.Inner exception is typically a <see cref="FormatException"/>.</exception>
    public static global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit ParseUnit(string str, global::System.IFormatProvider? provider)
    {
        // Unit abbreviations resolve through the UnitsNet abbreviation cache. They parse only if
        // abbreviations are registered there for CurvatureUnit.
        return global::UnitsNet.UnitParser.Default.Parse<global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit>(str, provider);
    }

    /// <summary>
    /// Try to parse a unit string. Parse methods typically use <see cref="QuantityParser"/> to parse the string.
    /// </summary>
    /// <param name="str">String to parse. Typically in the form: {number} {unit abbreviation}</param>
    /// <param name="unit">Resulting unit if successful.</param>
    /// <returns>True if successful, otherwise false.</returns>
    public static bool TryParseUnit(string? str, out global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit unit)
    {
        return TryParseUnit(str, null, out unit);
    }

    /// <summary>
    /// Try to parse a unit string with the current culture. Parse methods typically use <see cref="QuantityParser"/> to parse the string.
    /// </summary>
    /// <param name="str">String to parse. Typically in the form: {number} {unit abbreviation}</param>
    /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="UnitSystem.InvariantCulture"/> if null.</param>
    /// <param name="unit">Resulting unit quantity if successful.</param>
    /// <returns>True if successful, otherwise false.</returns>
    public static bool TryParseUnit(string? str, global::System.IFormatProvider? provider, out global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit unit)
    {
        return global::UnitsNet.UnitParser.Default.TryParse<global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit>(str, provider, out unit);
    }
    #endregion

    #region Arithmetic Operators

    public static Curvature operator -(Curvature right)
    {
        // Negation keeps the unit and only flips the sign.
        return new Curvature(-right.Value, right.Unit);
    }

    public static Curvature operator +(Curvature left, Curvature right)
    {
        // The result keeps the left operand's unit, and the right operand is converted into it.
        // Example: 1 DegreePerMeter + 1 RadianPerMeter gives about 58.2958 DegreePerMeter.
        return new Curvature(left.Value + right.GetValueAs(left.Unit), left.Unit);
    }

    public static Curvature operator -(Curvature left, Curvature right)
    {
        // As with addition, the result is expressed in the left operand's unit.
        return new Curvature(left.Value - right.GetValueAs(left.Unit), left.Unit);
    }

    public static Curvature operator *(double left, Curvature right)
    {
    	// Scaling keeps the quantity's unit. A product that overflows to infinity throws in the
    	// constructor.
    	return new Curvature(left * right.Value, right.Unit);
    }

    public static Curvature operator *(Curvature left, double right)
    {
        return new Curvature(left.Value * right, left.Unit);
    }

    public static Curvature operator /(Curvature left, double right)
    {
        // Dividing by 0 yields an infinity or NaN, which the constructor rejects with
        // ArgumentException rather than returning it.
        return new Curvature(left.Value / right, left.Unit);
    }

    public static double operator /(Curvature left, Curvature right)
    {
        // Both operands are taken in RadianPerMeter, so the ratio does not depend on either
        // operand's unit. Example: 1 rad/m / 1 DegreePerMeter is about 57.2958. A zero divisor
        // follows IEEE rules and gives an infinity or NaN, without throwing.
        return left.RadiansPerMeter / right.RadiansPerMeter;
    }


    #endregion

    #region Comparison Operators

    public static bool operator <=(Curvature left, Curvature right)
    {
        // All four ordering operators convert the right operand into the left operand's unit and
        // then compare plain doubles.
        return left.Value <= right.GetValueAs(left.Unit);
    }

    public static bool operator >=(Curvature left, Curvature right)
    {
        return left.Value >= right.GetValueAs(left.Unit);
    }

    public static bool operator <(Curvature left, Curvature right)
    {
        return left.Value < right.GetValueAs(left.Unit);
    }

    public static bool operator >(Curvature left, Curvature right)
    {
        return left.Value > right.GetValueAs(left.Unit);
    }

    public static bool operator ==(Curvature left, Curvature right)
    {
        // Equality goes through Equals(Curvature), so it compares exact doubles after converting
        // into the left operand's unit. Values that are equal in theory but stored in different
        // units can compare unequal by a rounding bit.
        return left.Equals(right);
    }

    public static bool operator !=(Curvature left, Curvature right)
    {
      return !(left == right);
    }

    /// <inheritdoc />
    public int CompareTo(object? obj)
    {
        // A null argument throws here, whereas Equals(object) returns false for null.
        if (obj == null) throw new global::System.ArgumentNullException(nameof(obj));
        // Any object that is not a Curvature throws instead of being ordered.
        if(!(obj is Curvature objCurvature))
        throw new global::System.ArgumentException("Expected type Curvature.", nameof(obj));
        
        return CompareTo(objCurvature);
    }

    /// <inheritdoc />
    public int CompareTo(Curvature other)
    {
      // NaN can never be stored, so double.CompareTo here always yields a consistent total order.
      return _value.CompareTo(other.GetValueAs(this.Unit));
    }

    /// <inheritdoc />
    public override bool Equals(object? obj)
    {
        if(obj is null || !(obj is Curvature objCurvature))
            return false;
            
        return Equals(objCurvature);
    }

    /// <inheritdoc />
    public bool Equals(Curvature other)
    {
      // The other value is converted into this value's unit, and the two doubles must match
      // exactly. The overload with a tolerance allows for conversion rounding.
      return _value.Equals(other.GetValueAs(this.Unit));
    }

    /// <summary>
    /// <para>Compare equality to another Curvature within the given absolute or relative tolerance.</para>
    /// </summary>
    /// <param name="other">The other quantity to compare to.</param>
    /// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
    /// <param name="comparisonType">The comparison type: either relative or absolute.</param>
    /// <returns>True if the absolute difference between the two values is not greater than the specified relative tolerance.</returns>
    public bool Equals(Curvature other, double tolerance, global::UnitsNet.ComparisonType comparisonType)
    {
        // A negative tolerance is rejected. A tolerance of 0 behaves like an exact comparison.
        if(tolerance < 0)
            throw new global::System.ArgumentOutOfRangeException("tolerance", "Tolerance must be greater than or equal to 0.");
            
        double thisValue = this.Value;
        // The other value is brought into this value's unit, so an absolute tolerance is read in
        // this value's unit.
        double otherValueInThisUnits = other.As(this.Unit);
        return global::UnitsNet.Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
    }

    /// <inheritdoc />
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
    public double As(global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit unit)
    {
        // When the units already match, the stored value is returned as is, without conversion
        // arithmetic.
        if(Unit == unit)
            return global::System.Convert.ToDouble(Value);
        
        var converted = GetValueAs(unit);
        return global::System.Convert.ToDouble(converted);
    }

    /// <summary>
    ///     Convert to the unit representation using the given unit system.
    /// </summary>
    /// <returns>Value converted to the first unit of the given unit system.</returns>
    public double As(global::UnitsNet.UnitSystem unitSystem)
    {
        if (unitSystem is null) throw new global::System.ArgumentNullException(nameof(unitSystem));

      // Like the constructor, this uses the first matching unit, and it throws if the system
      // matches none of them.
      var firstUnitInfo = global::System.Linq.Enumerable.FirstOrDefault(Info.GetUnitInfosFor(unitSystem.BaseUnits));
      return firstUnitInfo != null ? As(firstUnitInfo.Value) : throw new global::System.ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
    }

    double global::UnitsNet.IQuantity.As(global::System.Enum unit)
    {
        // Only CurvatureUnit is accepted. Another enum type throws ArgumentException instead of
        // being mapped.
        if(!(unit is global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit unitAsCurvatureUnit))
            throw new global::System.ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit)} is supported.", nameof(unit));
        
        return As(unitAsCurvatureUnit);
    }

    bool global::UnitsNet.IQuantity.Equals(global::UnitsNet.IQuantity other, global::UnitsNet.IQuantity tolerance)
    {
        return other is Curvature typedOther && tolerance is Curvature typedTolerance
            && global::System.Math.Abs(Value - typedOther.As(Unit)) <= typedTolerance.As(Unit);
    }

    /// <summary>
    /// Converts this Curvature to another Curvature with the unit representation <paramref name="unit" />.
    /// </summary>
    /// <returns>A Curvature with the specified unit.</returns>
    public Curvature ToUnit(global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit unit)
    {
        // A new instance is built in the target unit. The result goes through the constructor, so
        // an overflow to infinity throws.
        var convertedValue = GetValueAs(unit);
        return new Curvature(convertedValue, unit);
    }

    global::UnitsNet.IQuantity global::UnitsNet.IQuantity.ToUnit(global::System.Enum unit)
    {
        if(!(unit is global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit unitAsCurvatureUnit))
            throw new global::System.ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit)} is supported.", nameof(unit));
            
        return ToUnit(unitAsCurvatureUnit);
    }

    /// <summary>
    ///     Convert to the unit representation using the given unit system.
    /// </summary>
    /// <returns>Unit representation.</returns>
    public Curvature ToUnit(global::UnitsNet.UnitSystem unitSystem)
    {
        if (unitSystem is null) throw new global::System.ArgumentNullException(nameof(unitSystem));
        
      // The same first-match rule applies as in the constructor that takes a UnitSystem.
      var firstUnitInfo = global::System.Linq.Enumerable.FirstOrDefault(Info.GetUnitInfosFor(unitSystem.BaseUnits));
      return firstUnitInfo != null
          ? ToUnit(firstUnitInfo.Value)
          : throw new global::System.ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
    }

    global::UnitsNet.IQuantity global::UnitsNet.IQuantity.ToUnit(global::UnitsNet.UnitSystem unitSystem)
    {
        return ToUnit(unitSystem);
    }

    global::UnitsNet.IQuantity<global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit> global::UnitsNet.IQuantity<global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit>.ToUnit(global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit unit)
    {
        return ToUnit(unit);
    }

    global::UnitsNet.IQuantity<global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit> global::UnitsNet.IQuantity<global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit>.ToUnit(global::UnitsNet.UnitSystem unitSystem)
    {
        return ToUnit(unitSystem);
    }

    /// <summary>
    /// Converts the current value + unit to the base unit.
    /// This is typically the first step in converting from one unit to another.
    /// </summary>
    /// <returns>The value in the base unit representation.</returns>
    private double GetValueInBaseUnit()
    {
        // Every unit is converted to RadianPerMeter through this switch. 0.0174532925199433 is
        // π/180, the degree-to-radian factor. The divisors are lengths in metres: 0.3048 for a
        // foot, 30.48 for a hundred feet, 9.144 for thirty feet, 10 and 30 for ten and thirty
        // metres. Example: 3 DegreePerHundredFeet is 3 * 0.0174532925199433 / 30.48, about
        // 0.0017178 rad/m.
        switch (Unit)
        {
            case global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit.DegreePerFoot: return _value * 0.0174532925199433 / 0.3048;
            case global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit.DegreePerHundredFeet: return _value * 0.0174532925199433 / (30.48);
            case global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit.DegreePerMeter: return _value*0.0174532925199433;
            case global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit.DegreePerTenMeter: return _value * 0.0174532925199433 / (10.0);
            case global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit.DegreePerThirtyFeet: return _value * 0.0174532925199433 / (9.144);
            case global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit.DegreePerThirtyMeter: return _value * 0.0174532925199433 / (30.0);
            case global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit.RadianPerFoot: return _value / (0.3048);
            case global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit.RadianPerMeter: return _value;
            default:
                // Undefined can never be stored, because the constructors reject it. A default
                // struct reports BaseUnit. So this branch is reached only for enum values with no
                // case above, for example an integer cast to CurvatureUnit.
                throw new global::System.NotImplementedException($"Can not convert {Unit} to base units.");
        }
    }

    /// <summary>
    /// This is the same as ToUnit(BaseUnit), but it always runs the base-unit switch, even when the
    /// unit is already RadianPerMeter.
    /// </summary>
    internal Curvature ToBaseUnit()
    {
        var baseUnitValue = GetValueInBaseUnit();
        return new Curvature(baseUnitValue, BaseUnit);
    }

    private double GetValueAs(global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit unit)
    {
        // Returning _value unchanged when the units match avoids a round trip through radians per
        // metre. That round trip could alter the last bits of the value.
        if(Unit == unit)
            return _value;

        double baseUnitValue = GetValueInBaseUnit();

        // This switch must stay the exact inverse of the one in GetValueInBaseUnit. Example:
        // 0.0017178 rad/m / 0.0174532925199433 * 30.48 gives back about 3 DegreePerHundredFeet. A
        // unit added to the enum needs a case in both switches and an entry in Info. Otherwise it
        // reaches the default branch and throws NotImplementedException.
        switch (unit)
        {
            case global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit.DegreePerFoot: return baseUnitValue / 0.0174532925199433 * 0.3048;
            case global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit.DegreePerHundredFeet: return baseUnitValue / 0.0174532925199433 * (30.48);
            case global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit.DegreePerMeter: return baseUnitValue / 0.0174532925199433;
            case global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit.DegreePerTenMeter: return baseUnitValue / 0.0174532925199433 * (10.0);
            case global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit.DegreePerThirtyFeet: return baseUnitValue / 0.0174532925199433 * (9.144);
            case global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit.DegreePerThirtyMeter: return baseUnitValue / 0.0174532925199433 * (30.0);
            case global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit.RadianPerFoot: return baseUnitValue * (0.3048);
            case global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit.RadianPerMeter: return baseUnitValue;
            default:
                // The message names the stored unit first and the requested unit second.
                throw new global::System.NotImplementedException($"Can not convert {Unit} to {unit}.");
        }
    }

    #endregion

    #region ToString Methods

    /// <summary>
    ///     Returns the value as the default unit as a string. E.g. "1.5 kg".
    ///     <para>See <see cref="ToString(IFormatProvider)"/> to specify format provider.</para>
    ///     <para>See <see cref="ToString(string)"/> to specify string format.</para>
    ///     <para>See <see cref="ToString(string, IFormatProvider)"/> to specify string format and format provider.</para>
    /// </summary>
    public override string ToString()
    {
        // "g" is the general format, with the value in its stored unit followed by the unit
        // abbreviation.
        return ToString("g");
    }

    /// <summary>
    ///     Returns the value and unit as a string using the given format provider.
    /// </summary>
    public string ToString(global::System.IFormatProvider? provider)
    {
        return ToString("g", provider);
    }

    /// <inheritdoc cref="global::UnitsNet.IQuantity.ToString(global::System.IFormatProvider,int)" />
    [global::System.Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
    public string ToString(global::System.IFormatProvider? provider, int significantDigitsAfterRadix)
    {
        // This method is kept for the obsolete interface member. It formats with a fixed number of
        // significant digits after the radix.
        string format = global::UnitsNet.UnitFormatter.GetFormat(global::System.Convert.ToDouble(Value), significantDigitsAfterRadix);
        return ToString(provider, format);
    }

    /// <inheritdoc cref="global::UnitsNet.IQuantity.ToString(global::System.IFormatProvider,string,object[])" />
    [global::System.Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
    public string ToString(global::System.IFormatProvider? provider, string format, params object[] args)
    {
        if (format == null) throw new global::System.ArgumentNullException(nameof(format));
        if (args == null) throw new global::System.ArgumentNullException(nameof(args));

        // A null provider falls back to CurrentUICulture, not CurrentCulture, for the numeric
        // part.
        provider = provider ?? global::System.Globalization.CultureInfo.CurrentUICulture; // Localization provider for the numeric value

        double value = global::System.Convert.ToDouble(Value);
        object[] formatArgs = global::UnitsNet.UnitFormatter.GetFormatArgs(Unit, value, provider, args);

        return string.Format(provider, format, formatArgs);
    }

    /// <inheritdoc cref="global::UnitsNet.IQuantity.ToString(string, IFormatProvider)" />
    public string ToString(string format)
    {
        // This overload formats with CurrentUICulture as well.
        return ToString(format, global::System.Globalization.CultureInfo.CurrentUICulture);
    }

    /// <inheritdoc cref="global::UnitsNet.QuantityFormatter.Format{TUnitType}(IQuantity{TUnitType}, string, IFormatProvider)" />
    public string ToString(string format, global::System.IFormatProvider? provider)
    {
        return global::UnitsNet.QuantityFormatter.Format(this, format, provider);
    }

    #endregion

    #region IConvertible Members

    /// <summary>
    /// Object is reported because the value needs its unit to be meaningful.
    /// </summary>
    global::System.TypeCode global::System.IConvertible.GetTypeCode()
    {
        return global::System.TypeCode.Object;
    }

    bool global::System.IConvertible.ToBoolean(global::System.IFormatProvider? provider)
    {
        // There is no meaningful bool, char or DateTime form, so these conversions always throw.
        throw new global::System.InvalidCastException($"Converting {typeof(Curvature)} to bool is not supported.");
    }

    byte global::System.IConvertible.ToByte(global::System.IFormatProvider? provider)
    {
        // The IConvertible numeric conversions all use the value in its stored unit, not in
        // RadianPerMeter. System.Convert rounds a double to the nearest integer, with ties going
        // to even, and throws OverflowException when the result is out of range for the target
        // type.
        return global::System.Convert.ToByte(_value);
    }

    char global::System.IConvertible.ToChar(global::System.IFormatProvider? provider)
    {
        throw new global::System.InvalidCastException($"Converting {typeof(Curvature)} to char is not supported.");
    }

    global::System.DateTime global::System.IConvertible.ToDateTime(global::System.IFormatProvider? provider)
    {
        throw new global::System.InvalidCastException($"Converting {typeof(Curvature)} to DateTime is not supported.");
    }

    decimal global::System.IConvertible.ToDecimal(global::System.IFormatProvider? provider)
    {
        // A double beyond the decimal range throws OverflowException.
        return global::System.Convert.ToDecimal(_value);
    }

    double global::System.IConvertible.ToDouble(global::System.IFormatProvider? provider)
    {
        return global::System.Convert.ToDouble(_value);
    }

    short global::System.IConvertible.ToInt16(global::System.IFormatProvider? provider)
    {
        return global::System.Convert.ToInt16(_value);
    }

    int global::System.IConvertible.ToInt32(global::System.IFormatProvider? provider)
    {
        return global::System.Convert.ToInt32(_value);
    }

    long global::System.IConvertible.ToInt64(global::System.IFormatProvider? provider)
    {
        return global::System.Convert.ToInt64(_value);
    }

    sbyte global::System.IConvertible.ToSByte(global::System.IFormatProvider? provider)
    {
        return global::System.Convert.ToSByte(_value);
    }

    float global::System.IConvertible.ToSingle(global::System.IFormatProvider? provider)
    {
        // Converting to float can lose precision, and large values become infinity.
        return global::System.Convert.ToSingle(_value);
    }

    string global::System.IConvertible.ToString(global::System.IFormatProvider? provider)
    {
      return this.ToString("g", provider);
    }

    object global::System.IConvertible.ToType(global::System.Type conversionType, global::System.IFormatProvider? provider)
    {
        // Besides the quantity itself, only the unit, QuantityType, QuantityInfo and
        // BaseDimensions are supported. Every other type throws InvalidCastException.
        if (conversionType == typeof(Curvature))
            return this;
        else if (conversionType == typeof(global::Talneto.BaselineZ.Platform.Core.UnitSystems.Units.CurvatureUnit))
            return this.Unit;
        else if (conversionType == typeof(global::UnitsNet.QuantityType))
            return QuantityType;
        else if (conversionType == typeof(global::UnitsNet.QuantityInfo))
            return Info;
        else if (conversionType == typeof(global::UnitsNet.BaseDimensions))
            return BaseDimensions;
        else
            throw new global::System.InvalidCastException($"Converting {typeof(Curvature)} to {conversionType} is not supported.");
    }

    ushort global::System.IConvertible.ToUInt16(global::System.IFormatProvider? provider)
    {
        return global::System.Convert.ToUInt16(_value);
    }

    uint global::System.IConvertible.ToUInt32(global::System.IFormatProvider? provider)
    {
        return global::System.Convert.ToUInt32(_value);
    }

    ulong global::System.IConvertible.ToUInt64(global::System.IFormatProvider? provider)
    {
        return global::System.Convert.ToUInt64(_value);
    }

    #endregion
}
}
