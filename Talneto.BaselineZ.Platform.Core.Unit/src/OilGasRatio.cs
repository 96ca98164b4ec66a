namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    using System;
    using System.Linq;
    using System.Globalization;
    using UnitsNet;
    using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;

    /// <summary>
    /// This is an immutable value type. It keeps the unit it was created with, and every cross-unit
    /// conversion passes through the dimensionless base unit One.
    /// </summary>
    public struct OilGasRatio : IQuantity<OilGasRatioUnit>, IEquatable<OilGasRatio>, IComparable, IComparable<OilGasRatio>, IConvertible, IFormattable
    {
        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        private readonly double _value;

        /// <summary>
        ///     The unit this quantity was constructed with.
        /// </summary>
        private readonly OilGasRatioUnit? _unit;

        static OilGasRatio()
        {
            // The assignments run in dependency order. BaseUnit must be set before MaxValue,
            // MinValue and Zero are built from it, and Zero and BaseDimensions must be set before
            // Info, which takes them as arguments. Moving Info earlier would pass default values
            // into it.
            BaseUnit = OilGasRatioUnit.One;
            MaxValue = new OilGasRatio(double.MaxValue, BaseUnit);
            MinValue = new OilGasRatio(double.MinValue, BaseUnit);
            // This quantity reports QuantityType.Undefined here and from the instance Type
            // property.
            QuantityType = QuantityType.Undefined;
            // Undefined is excluded, so Units lists only the values that the constructor accepts.
            Units = Enum.GetValues(typeof(OilGasRatioUnit)).Cast<OilGasRatioUnit>().Except(new OilGasRatioUnit[] { OilGasRatioUnit.Undefined }).ToArray();
            Zero = new OilGasRatio(0, BaseUnit);
            BaseDimensions = BaseDimensions.Dimensionless;
            // Every unit is registered with BaseUnits.Undefined. The UnitSystem-based constructor,
            // ToUnit(UnitSystem) and As(UnitSystem) find their unit only through this table, and
            // they take the first match in the order listed here.
            Info = new QuantityInfo<OilGasRatioUnit>(nameof(OilGasRatio),
                new UnitInfo<OilGasRatioUnit>[]
                {
                    new UnitInfo<OilGasRatioUnit>( OilGasRatioUnit.CubicCentimeterPerCubicCentimeter, "CubicCentimetersPerCubicCentimeter", BaseUnits.Undefined),
                    new UnitInfo<OilGasRatioUnit>( OilGasRatioUnit.CubicFootPerCubicFoot, "CubicFeetPerCubicFoot", BaseUnits.Undefined),
                    new UnitInfo<OilGasRatioUnit>( OilGasRatioUnit.CubicMeterPerCubicMeter, "CubicMetersPerCubicMeter", BaseUnits.Undefined),
                    new UnitInfo<OilGasRatioUnit>( OilGasRatioUnit.One, "Ones", BaseUnits.Undefined),
                    new UnitInfo<OilGasRatioUnit>( OilGasRatioUnit.StandardCubicFootPerStockTankBarrel, "StandardCubicFeetPerStockTankBarrel", BaseUnits.Undefined),
                    new UnitInfo<OilGasRatioUnit>( OilGasRatioUnit.ThousandStandardCubicFeetPerStockTankBarrel, "ThousandStandardCubicFeetsPerStockTankBarrel", BaseUnits.Undefined),}, BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        ///     Creates the quantity with the given numeric value and unit.
        /// </summary>
        /// <param name="value">The numeric value of the quantity.</param>
        /// <param name="unit">The unit representation the quantity is created in.</param>
        /// <exception cref="ArgumentException">
        ///     If <see cref="OilGasRatioUnit"/> is <see cref="OilGasRatioUnit.Undefined"/>.
        /// </exception>
        public OilGasRatio(double value, OilGasRatioUnit unit)
        {
            // Undefined is the only enum value checked here. Other unlisted values fail later,
            // during conversion.
            if(unit == OilGasRatioUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            // The UnitsNet guard throws ArgumentException for NaN or infinity. Because every
            // operator and conversion that returns an OilGasRatio goes through this constructor,
            // an overflow or a division by zero there throws instead of yielding an infinite
            // quantity.
            _value = UnitsNet.InternalHelpers.Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        ///     Creates a new quantity in the <see cref="UnitSystem.BaseUnits" />.
        /// </summary>
        /// <param name="value">The numeric value of the quantity.</param>
        /// <param name="unitSystem">The unit system to query for a base unit.</param>
        /// <exception cref="ArgumentNullException">If <paramref name="unitSystem"/> is null.</exception>
        /// <exception cref="ArgumentException">If no unit was found for the given <see cref="UnitSystem"/>.</exception>
        public OilGasRatio(double value, UnitSystem unitSystem)
        {
            if (unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));

            // The first unit in Info whose base units match the system is used. If none match, the
            // constructor throws.
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            // The number is validated before the unit lookup, so a NaN value paired with an
            // unmatched unit system reports the value error first.
            _value = UnitsNet.InternalHelpers.Guard.EnsureValidNumber(value, nameof(value));
            if (firstUnitInfo == null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            _unit = firstUnitInfo.Value;
        }
        #region Static Properties

        /// <summary>
        ///     The <see cref="QuantityInfo"/> for this quantity.
        /// </summary>
        /// <remarks>
        ///     A quantity can have different units of measurement depending on the <see cref="UnitSystem"/> used to initialize it.
        ///     This information is generally constant for all instances of <see cref="UnitSystem"/> and units enumeration types.
        /// </remarks>
        public static QuantityInfo<OilGasRatioUnit> Info { get; }

        /// <summary>
        ///     The <see cref="BaseDimensions"/> of this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     The base unit of OilGasRatio, which is One. All conversions go via this value.
        /// </summary>
        public static OilGasRatioUnit BaseUnit { get; }

        /// <summary>
        ///     Represents the largest possible value of OilGasRatio
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static OilGasRatio MaxValue { get; }

        /// <summary>
        ///     Represents the smallest possible value of OilGasRatio
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static OilGasRatio MinValue { get; }

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///     All units of measurement for the OilGasRatio quantity.
        /// </summary>
        public static OilGasRatioUnit[] Units { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit One.
        /// </summary>
        public static OilGasRatio Zero { get; }

        #endregion

        #region Properties

        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        public double Value => _value;
        QuantityValue IQuantity.Value => _value;

        /// <summary>
        /// The interface exposes the same resolved unit as Unit, boxed as Enum, so a default
        /// instance reports One here too.
        /// </summary>
        Enum IQuantity.Unit => Unit;

        /// <summary>
        ///     The unit this quantity was constructed with -or- <see cref="BaseUnit" /> if default constructor was used.
        /// </summary>
        public OilGasRatioUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <summary>
        ///     The <see cref="QuantityInfo"/> of this quantity.
        /// </summary>
        public QuantityInfo<OilGasRatioUnit> QuantityInfo => Info;

        /// <summary>
        ///     The <see cref="QuantityInfo"/> of this quantity.
        /// </summary>
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        public QuantityType Type => QuantityType.Undefined;

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public BaseDimensions Dimensions => BaseDimensions;

        #endregion

        #region Conversion Properties

        /// <summary>
        ///     Get OilGasRatio in CubicCentimeters per CubicCentimeter.
        /// </summary>
        public double CubicCentimetersPerCubicCentimeter => As(OilGasRatioUnit.CubicCentimeterPerCubicCentimeter);

        /// <summary>
        ///     Get OilGasRatio in CubicFeet per CubicFoot.
        /// </summary>
        public double CubicFeetPerCubicFoot => As(OilGasRatioUnit.CubicFootPerCubicFoot);

        /// <summary>
        ///     Get OilGasRatio in CubicMeters per CubicMeter.
        /// </summary>
        public double CubicMetersPerCubicMeter => As(OilGasRatioUnit.CubicMeterPerCubicMeter);

        /// <summary>
        ///     Get OilGasRatio in Ones (ratio).
        /// </summary>
        public double Ones => As(OilGasRatioUnit.One);

        /// <summary>
        ///     Get OilGasRatio in standard cubic feet per stock tank barrel.
        /// </summary>
        public double StandardCubicFeetPerStockTankBarrel => As(OilGasRatioUnit.StandardCubicFootPerStockTankBarrel);

        /// <summary>
        ///     Get OilGasRatio in thousand standard cubic feets per stock tank barrel.
        /// </summary>
        public double ThousandStandardCubicFeetsPerStockTankBarrel => As(OilGasRatioUnit.ThousandStandardCubicFeetPerStockTankBarrel);

        #endregion

        #region Static Methods

        /// <inheritdoc cref="UnitsNet.UnitAbbreviationsCache.GetDefaultAbbreviation"/>
        public static string GetAbbreviation(OilGasRatioUnit unit)
        {
            return GetAbbreviation(unit, null);
        }

        /// <inheritdoc cref="UnitsNet.UnitAbbreviationsCache.GetDefaultAbbreviation"/>
        public static string GetAbbreviation(OilGasRatioUnit unit, IFormatProvider provider)
        {
            // Abbreviations come from the shared default cache. Parsing and formatting look up
            // units in the same cache, so every OilGasRatioUnit needs an entry there for a round
            // trip to work.
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        #endregion

        #region Static Factory Methods

        /// <summary>
        ///     Get OilGasRatio from CubicCentimetersPerCubicCentimeter.
        /// </summary>
        public static OilGasRatio FromCubicCentimetersPerCubicCentimeter(QuantityValue cubiccentimeterspercubiccentimeter)
        {
            // QuantityValue is cast to double, so decimal inputs lose any precision beyond double.
            // The other factory methods do the same.
            return new OilGasRatio((double)cubiccentimeterspercubiccentimeter, OilGasRatioUnit.CubicCentimeterPerCubicCentimeter);
        }

        /// <summary>
        ///     Get OilGasRatio from CubicFeetPerCubicFoot.
        /// </summary>
        public static OilGasRatio FromCubicFeetPerCubicFoot(QuantityValue cubicfeetpercubicfoot)
        {
            return new OilGasRatio((double)cubicfeetpercubicfoot, OilGasRatioUnit.CubicFootPerCubicFoot);
        }

        /// <summary>
        ///     Get OilGasRatio from CubicMetersPerCubicMeter.
        /// </summary>
        public static OilGasRatio FromCubicMetersPerCubicMeter(QuantityValue cubicmeterspercubicmeter)
        {
            return new OilGasRatio((double)cubicmeterspercubicmeter, OilGasRatioUnit.CubicMeterPerCubicMeter);
        }

        /// <summary>
        ///     Get OilGasRatio from Ones.
        /// </summary>
        public static OilGasRatio FromOnes(QuantityValue ones)
        {
            return new OilGasRatio((double)ones, OilGasRatioUnit.One);
        }

        /// <summary>
        ///     Get OilGasRatio from StandardCubicFeetPerStockTankBarrel.
        /// </summary>
        public static OilGasRatio FromStandardCubicFeetPerStockTankBarrel(QuantityValue standardcubicfeetperstocktankbarrel)
        {
            return new OilGasRatio((double)standardcubicfeetperstocktankbarrel, OilGasRatioUnit.StandardCubicFootPerStockTankBarrel);
        }

        /// <summary>
        ///     Get OilGasRatio from ThousandStandardCubicFeetsPerStockTankBarrel.
        /// </summary>
        public static OilGasRatio FromThousandStandardCubicFeetsPerStockTankBarrel(QuantityValue thousandstandardcubicfeetsperstocktankbarrel)
        {
            return new OilGasRatio((double)thousandstandardcubicfeetsperstocktankbarrel, OilGasRatioUnit.ThousandStandardCubicFeetPerStockTankBarrel);
        }


        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="OilGasRatioUnit" /> to <see cref="OilGasRatio" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>OilGasRatio unit value.</returns>
        public static OilGasRatio From(QuantityValue value, OilGasRatioUnit fromUnit)
        {
            return new OilGasRatio((double)value, fromUnit);
        }        

        #endregion

        #region Static Parse Methods


        /// <summary>
        ///     Parse a string with one or two quantities in the format of "&lt;quantity&gt; &lt;unit&gt;".
        ///     Consider using <see cref="TryParse(string,out Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.OilGasRatio)"/> if failure is an option.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of 'str' cannot be null.</exception>
        /// <exception cref="ArgumentException">
        ///     Expected string to have one or two pairs of quantity and unit in the format
        ///     "&lt;quantity&gt; &lt;unit&gt;". Eg. "5.5 m" or "5.5 m/s".
        /// </exception>
        /// <exception cref="UnitsNetException">If anything else goes wrong, typically due to a bug or unhandled scenario.</exception>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        public static OilGasRatio Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with one or two quantities in the format of "&lt;quantity&gt; &lt;unit&gt;".
        ///     Consider using <see cref="TryParse(string,out Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.OilGasRatio)"/> if failure is an option.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of 'str' cannot be null.</exception>
        /// <exception cref="ArgumentException">
        ///     Expected string to have one or two pairs of quantity and unit in the format
        ///     "&lt;quantity&gt; &lt;unit&gt;". Eg. "5.5 m" or "5.5 m/s".
        /// </exception>
        /// <exception cref="UnitsNetException">If anything else goes wrong, typically due to a bug or unhandled scenario.</exception>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        public static OilGasRatio Parse(string str, IFormatProvider provider)
        {
            // From is passed as the factory, so every parsed value goes through the constructor
            // and is validated like a directly built one.
            return QuantityParser.Default.Parse<OilGasRatio, OilGasRatioUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities in the format of "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <returns>True if successful, otherwise false.</returns>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        public static bool TryParse(string str, out OilGasRatio result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities in the format of "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <returns>True if successful, otherwise false.</returns>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        public static bool TryParse(string str, IFormatProvider provider, out OilGasRatio result)
        {
            return QuantityParser.Default.TryParse<OilGasRatio, OilGasRatioUnit>(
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
        /// <exception cref="ArgumentException">The value of 'str' cannot be an empty string.s</exception>
        /// <exception cref="UnitsNetException">If anything else goes wrong, typically due to a bug or unhandled scenario.</exception>
        public static OilGasRatioUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <exception cref="ArgumentNullException">The value of 'str' cannot be null.</exception>
        /// <exception cref="ArgumentException">The value of 'str' cannot be an empty string.s</exception>
        /// <exception cref="UnitsNetException">If anything else goes wrong, typically due to a bug or unhandled scenario.</exception>
        public static OilGasRatioUnit ParseUnit(string str, IFormatProvider provider)
        {
            // Resolution uses the abbreviations registered for OilGasRatioUnit in the default
            // UnitParser.
            return UnitParser.Default.Parse<OilGasRatioUnit>(str, provider);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="unit">Resulting unit if successful.</param>
        public static bool TryParseUnit(string str, out OilGasRatioUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <param name="unit">Resulting unit if successful.</param>
        public static bool TryParseUnit(string str, IFormatProvider provider, out OilGasRatioUnit unit)
        {
            return UnitParser.Default.TryParse<OilGasRatioUnit>(str, provider, out unit);
        }

        #endregion

        #region Arithmetic Operators

        public static OilGasRatio operator -(OilGasRatio right)
        {
            // Negation keeps the operand's unit, so -x reads back in the unit of x.
            return new OilGasRatio(-right.Value, right.Unit);
        }

        public static OilGasRatio operator +(OilGasRatio left, OilGasRatio right)
        {
            // The result takes the left operand's unit, and the right operand is converted into
            // it. Swapping the operands can therefore change the unit of the result and its
            // last-bit rounding.
            return new OilGasRatio(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        public static OilGasRatio operator -(OilGasRatio left, OilGasRatio right)
        {
            return new OilGasRatio(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>
        /// Scaling by a plain number keeps the quantity's unit. Infinite products are rejected by
        /// the constructor.
        /// </summary>
        public static OilGasRatio operator *(double left, OilGasRatio right)
        {
            return new OilGasRatio(left * right.Value, right.Unit);
        }

        public static OilGasRatio operator *(OilGasRatio left, double right)
        {
            return new OilGasRatio(left.Value * right, left.Unit);
        }

        public static OilGasRatio operator /(OilGasRatio left, double right)
        {
            // Dividing by 0 produces infinity or NaN, which the constructor rejects with
            // ArgumentException rather than returning a result.
            return new OilGasRatio(left.Value / right, left.Unit);
        }

        public static double operator /(OilGasRatio left, OilGasRatio right)
        {
            // Both sides are taken in One so the units cancel. The result is a plain double that
            // is not guarded, so a zero divisor yields infinity or NaN instead of an exception.
            return left.Ones / right.Ones;
        }

        #endregion

        #region Equality / IComparable

        public static bool operator <=(OilGasRatio left, OilGasRatio right)
        {
            // Each comparison converts right into left's unit, so mixed-unit comparisons carry the
            // same conversion rounding as Equals.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        public static bool operator >=(OilGasRatio left, OilGasRatio right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        public static bool operator <(OilGasRatio left, OilGasRatio right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        public static bool operator >(OilGasRatio left, OilGasRatio right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        public static bool operator ==(OilGasRatio left, OilGasRatio right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(OilGasRatio left, OilGasRatio right)
        {
            return !(left == right);
        }

        /// <inheritdoc />
        public int CompareTo(object obj)
        {
            // Unlike Equals(object), which returns false for null, this overload throws. A value
            // of any other type throws ArgumentException.
            if(obj == null) throw new ArgumentNullException(nameof(obj));
            if(!(obj is OilGasRatio objOilGasRatio)) throw new ArgumentException("Expected type OilGasRatio.", nameof(obj));

            return CompareTo(objOilGasRatio);
        }

        /// <inheritdoc />
        public int CompareTo(OilGasRatio other)
        {
            // Like the operators, this converts other into this instance's unit before comparing
            // the raw doubles.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            if(obj == null || !(obj is OilGasRatio objOilGasRatio))
                return false;

            return Equals(objOilGasRatio);
        }

        /// <inheritdoc />
        public bool Equals(OilGasRatio other)
        {
            // Equality is exact after converting other into this instance's unit. Because of
            // rounding, 1 Mscf/stb and 1000 scf/stb need not compare equal, so use the tolerance
            // overload for values held in different units.
            return _value.Equals(other.GetValueAs(this.Unit));
        }
        
        /// <summary>
        /// <para>Compare equality to another OilGasRatio within the given absolute or relative tolerance.</para>
        /// <para>See https://github.com/angularsen/UnitsNet/issues/590 for details.</para>
        /// </summary>
        /// <param name="other">The other OilGasRatio to compare to.</param>
        /// <param name="tolerance">Absolute or relative tolerance value. Must be greater than or equal to 0.</param>
        /// <param name="comparisonType">Differences between results using <see cref="ComparisonType.Absolute"/> or <see cref="ComparisonType.Relative"/> tolerance value.</param>
        /// <exception cref="ArgumentOutOfRangeException">Tolerance is less than zero.</exception>
        public bool Equals(OilGasRatio other, double tolerance, ComparisonType comparisonType)
        {
            // A tolerance of 0 asks for exact equality after conversion. Whether the tolerance is
            // absolute or relative is decided by comparisonType inside UnitsNet's Comparison.
            if (tolerance < 0)
                throw new ArgumentOutOfRangeException("tolerance", "Tolerance must be greater than or equal to 0.");

            double thisValue = this.Value;
            // The other value is brought into this unit first, so a relative tolerance is measured
            // against this instance's value.
            double otherValueInThisUnits = other.As(this.Unit);

            return Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
        }

        /// <inheritdoc />
        bool IQuantity.Equals(IQuantity other, IQuantity tolerance)
        {
            return other is OilGasRatio otherOilGasRatio && tolerance is OilGasRatio toleranceOilGasRatio && Math.Abs(Value - otherOilGasRatio.As(Unit)) <= toleranceOilGasRatio.As(Unit);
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
        public double As(OilGasRatioUnit unit)
        {
            // The same-unit path returns the stored value without converting it.
            if(Unit == unit)
                return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <summary>
        ///     Converts this OilGasRatio to another OilGasRatio with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A OilGasRatio with the specified unit.</returns>
        public OilGasRatio ToUnit(OilGasRatioUnit unit)
        {
            var convertedValue = GetValueAs(unit);
            // The constructor re-validates the converted number. Converting a huge value from One
            // to scf/stb multiplies it by about 5.6, so near double.MaxValue this throws, while As
            // for the same unit returns infinity.
            return new OilGasRatio(convertedValue, unit);
        }

        /// <summary>
        ///     Converts the current value + unit to the base unit.
        ///     This is typically the first step in converting from one unit to another.
        /// </summary>
        /// <returns>The value in the base unit representation.</returns>
        private double GetValueInBaseUnit()
        {
            switch(Unit)
            {
                // All four volume-per-volume units equal the base unit One, so their values pass
                // through unchanged.
                case OilGasRatioUnit.CubicCentimeterPerCubicCentimeter: return _value;
                case OilGasRatioUnit.CubicFootPerCubicFoot: return _value;
                case OilGasRatioUnit.CubicMeterPerCubicMeter: return _value;
                case OilGasRatioUnit.One: return _value;
                // Multiplying by the cubic-foot factor and dividing by the barrel factor turns a
                // value in this unit into the dimensionless base unit One. Example: 1000 scf/stb →
                // 1000 × 0.028316846592 / 0.158987294928 ≈ 178.11 One.
                case OilGasRatioUnit.StandardCubicFootPerStockTankBarrel: return _value * 0.028316846592 / 0.158987294928;
                // The numerator is 1000 times the factor on the line above, so 1 Mscf/stb maps to
                // the same base value as 1000 scf/stb, about 178.11 One.
                case OilGasRatioUnit.ThousandStandardCubicFeetPerStockTankBarrel: return _value * 28.316846592 / 0.158987294928;
                default:
                    // The constructor rejects only Undefined. Any other enum value that has no
                    // case here is accepted at construction and fails only on its first cross-unit
                    // conversion.
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        ///     Converts the value of the current quantity (including unit) to the base unit.
        /// </summary>
        /// <returns>A quantity with a unit representation in <see cref="BaseUnit"/>.</returns>
        internal OilGasRatio ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            // The result is always expressed in One, whatever unit this instance holds.
            return new OilGasRatio(baseUnitValue, BaseUnit);
        }

        private double GetValueAs(OilGasRatioUnit unit)
        {
            // Returning the stored value skips the round trip through One, so a same-unit read is
            // bit-exact. It also means an enum value missing from both switches can still be read
            // in its own unit without reaching the NotImplementedException.
            if(Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch(unit)
            {
                case OilGasRatioUnit.CubicCentimeterPerCubicCentimeter: return baseUnitValue;
                case OilGasRatioUnit.CubicFootPerCubicFoot: return baseUnitValue;
                case OilGasRatioUnit.CubicMeterPerCubicMeter: return baseUnitValue;
                case OilGasRatioUnit.One: return baseUnitValue;
                // This is the exact inverse of the matching case in GetValueInBaseUnit, with the
                // operations swapped. Example: 178.11 One / 0.028316846592 × 0.158987294928 ≈ 1000
                // scf/stb. A round trip through the base unit can differ from the start value in
                // the last bits, so any factor change must be made in both switches.
                case OilGasRatioUnit.StandardCubicFootPerStockTankBarrel: return baseUnitValue / 0.028316846592 * 0.158987294928;
                // This is the inverse of the thousand-unit case in GetValueInBaseUnit. Example:
                // 178.11 One → ≈ 1 Mscf/stb.
                case OilGasRatioUnit.ThousandStandardCubicFeetPerStockTankBarrel: return baseUnitValue / 28.316846592 * 0.158987294928;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        #endregion

        /// <inheritdoc cref="IQuantity.As"/>
        double IQuantity.As(Enum unit)
        {
            // Only OilGasRatioUnit is accepted. An enum of another quantity throws
            // ArgumentException instead of being converted.
            if (!(unit is OilGasRatioUnit unitAsOilGasRatioUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(OilGasRatioUnit)} is supported.", nameof(unit));

            return As(unitAsOilGasRatioUnit);
        }

        #region ToString Methods

        /// <summary>
        ///     Get default string representation of value and unit.
        /// </summary>
        /// <returns>String representation.</returns>
        public override string ToString()
        {
            // "g" is the general format passed on to QuantityFormatter, using CurrentUICulture.
            return ToString("g");
        }

        /// <summary>
        ///     Get string representation of value and unit. Using two significant digits after radix.
        /// </summary>
        /// <param name="provider">Format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentUICulture"/> if null.</param>
        /// <returns>String representation.</returns>
        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        ///     Get string representation of value and unit. Using two significant digits after radix.
        /// </summary>
        /// <param name="provider">Format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
        /// <returns>String representation.</returns>
        /// <exception cref="ArgumentNullException"></exception>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            var value = Convert.ToDouble(Value);
            // The significant-digit count becomes a format string that is passed to the overload
            // below.
            var format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <summary>
        ///     Get string representation of value, unit and choice of significant digits after the radix separator using the
        ///     default or specified culture's formatting conventions. Using two significant digits after radix.
        /// </summary>
        /// <param name="provider">
        ///     An object that supplies culture-specific formatting information.
        ///     If null, the default is <see cref="CultureInfo.CurrentUICulture"/>.
        /// </param>
        /// <param name="format">The format used to represent the value and unit.</param>
        /// <param name="args">
        ///     Arguments for additional information about the format.
        ///     The argument "s2" or "s3" will render "2 m" or "0.002 m" respectively with "m" from current culture.
        /// </param>
        /// <returns>String representation.</returns>
        /// <exception cref="ArgumentNullException"></exception>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if (format == null) throw new ArgumentNullException(nameof(format));
            if (args == null) throw new ArgumentNullException(nameof(args));

            // A null provider falls back to CurrentUICulture here too, which keeps this overload
            // consistent with ToString(string).
            provider = provider ?? CultureInfo.CurrentUICulture;
            var value = Convert.ToDouble(Value);
            var formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
            return string.Format(provider, format, formatArgs);
        }

        /// <summary>
        ///     Get string representation of value and unit separated by the default current culture or the current culture.
        /// </summary>
        /// <param name="format">The format used to represent the value and unit.</param>
        /// <returns>String representation.</returns>
        public string ToString(string format)
        {
            // The default culture is CurrentUICulture, not CurrentCulture, so decimal separators
            // follow the UI language.
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        ///     Get string representation of value and unit using the specified culture's formatting conventions.
        /// </summary>
        /// <param name="format">The format used to represent the value and unit.</param>
        /// <param name="provider">
        ///     An object that supplies culture-specific formatting information.
        /// </param>
        /// <returns>String representation.</returns>
        public string ToString(string format, IFormatProvider provider)
        {
            return QuantityFormatter.Format(this, format, provider);
        }

        #endregion

        #region IConvertible Members

        /// <summary>
        /// TypeCode.Object tells System.Convert that this is not a primitive, so conversions are
        /// routed to the members below.
        /// </summary>
        TypeCode IConvertible.GetTypeCode()
        {
            return TypeCode.Object;
        }

        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(OilGasRatio)} to bool is not supported.");
        }

        byte IConvertible.ToByte(IFormatProvider provider)
        {
            // Integer and decimal conversions use the stored value in its own unit, not in One.
            // System.Convert rounds half to even and throws OverflowException when the value is
            // out of range for the target type. The same applies to the other integer conversions
            // below.
            return Convert.ToByte(_value);
        }

        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(OilGasRatio)} to char is not supported.");
        }

        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(OilGasRatio)} to DateTime is not supported.");
        }

        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            // Convert.ToDecimal throws OverflowException for values beyond the decimal range,
            // which a double can easily exceed.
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
            return ToString("g", provider);
        }

        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            // Only the quantity itself and its descriptive metadata are supported. Every other
            // target type, including numeric ones, throws InvalidCastException.
            if(conversionType == typeof(OilGasRatio))
                return this;
            else if(conversionType == typeof(OilGasRatioUnit))
                return Unit;
            else if(conversionType == typeof(QuantityType))
                return QuantityType;
            else if(conversionType == typeof(QuantityInfo))
                return Info;
            else if(conversionType == typeof(BaseDimensions))
                return BaseDimensions;

            throw new InvalidCastException(string.Format("Converting {0} to {1} is not supported.", typeof(OilGasRatio), conversionType));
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

        #region ToUnit Methods

        IQuantity IQuantity.ToUnit(Enum unit)
        {
            // This rejects enums of other quantities just as IQuantity.As does.
            if (!(unit is OilGasRatioUnit unitAsOilGasRatioUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(OilGasRatioUnit)} is supported.", nameof(unit));

            return ToUnit(unitAsOilGasRatioUnit);
        }

        /// <inheritdoc cref="ToUnit(OilGasRatioUnit)"/>
        IQuantity<OilGasRatioUnit> IQuantity<OilGasRatioUnit>.ToUnit(OilGasRatioUnit unit)
        {
            return ToUnit(unit);
        }

        /// <inheritdoc cref="ToUnit(UnitsNet.UnitSystem)"/>
        IQuantity IQuantity.ToUnit(UnitsNet.UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        /// <inheritdoc cref="ToUnit(UnitsNet.UnitSystem)"/>
        IQuantity<OilGasRatioUnit> IQuantity<OilGasRatioUnit>.ToUnit(UnitsNet.UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        /// <summary>
        ///     Converts this OilGasRatio to another OilGasRatio with the unit representation <see cref="UnitSystem.BaseUnits" />.
        /// </summary>
        /// <returns>A OilGasRatio with <see cref="UnitSystem.BaseUnits" />.</returns>
        /// <exception cref="ArgumentNullException">If <paramref name="unitSystem"/> is null.</exception>
        public OilGasRatio ToUnit(UnitsNet.UnitSystem unitSystem)
        {
            if (unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));

            // As in the constructor, the first registered unit that matches the system wins.
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if (firstUnitInfo == null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return ToUnit(firstUnitInfo.Value);
        }

        /// <inheritdoc cref="IQuantity.As(UnitsNet.UnitSystem)"/>
        public double As(UnitsNet.UnitSystem unitSystem)
        {
            if (unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));

            // The unit is resolved the same way as in ToUnit(UnitSystem), so As and ToUnit agree
            // for a given system.
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if (firstUnitInfo == null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return As(firstUnitInfo.Value);
        }

        #endregion
    }
}
