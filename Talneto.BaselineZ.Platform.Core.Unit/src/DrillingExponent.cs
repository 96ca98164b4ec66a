using System;
using System.Globalization;
using System.Linq;
using JetBrains.Annotations;
using UnitsNet;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
using UnitsNet.InternalHelpers;

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    public struct DrillingExponent : IQuantity<DrillingExponentUnit>, IQuantity, IFormattable, IEquatable<DrillingExponent>, IComparable, IComparable<DrillingExponent>, IConvertible
    {
        private readonly double _value;
        /// <summary>
        /// The unit is nullable so that default(DrillingExponent) still reads as a valid quantity.
        /// With no unit stored, the Unit property falls back to BaseUnit, so the default struct
        /// means 0 in DrillingExponentUnit.One.
        /// </summary>
        [CanBeNull] private readonly DrillingExponentUnit? _unit;
        /// <summary>
        /// Order matters here. BaseUnit is set first because MaxValue, MinValue and Zero are built
        /// with it. Zero and BaseDimensions are set before Info because Info captures both when it
        /// is constructed.
        /// </summary>
        static DrillingExponent()
        {
            BaseUnit = DrillingExponentUnit.One;
            MaxValue = new DrillingExponent(double.MaxValue, BaseUnit);
            MinValue = new DrillingExponent(double.MinValue, BaseUnit);
            #pragma warning disable 618
            QuantityType = QuantityType.Undefined;
            #pragma warning restore 618
            // Undefined is excluded because the constructor rejects it, so Units lists only units
            // a quantity can actually be created with.
            Units = Enum.GetValues(typeof(DrillingExponentUnit)).Cast<DrillingExponentUnit>().Except(new DrillingExponentUnit[]{ DrillingExponentUnit.Undefined }).ToArray();
            Zero = new DrillingExponent(0, BaseUnit);
            BaseDimensions = BaseDimensions.Dimensionless;
            Info = new QuantityInfo<DrillingExponentUnit>("DrillingExponent",
                new UnitInfo<DrillingExponentUnit>[] { new UnitInfo<DrillingExponentUnit>(DrillingExponentUnit.One, "Ones", BaseUnits.Undefined) },
                BaseUnit,
                Zero,
                BaseDimensions);
        }

        /// <summary>
        ///     Creates an instance of the quantity with the given numeric value in the unit
        /// representation defined by <paramref name="unit" />.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unit">The unit representation to construct this quantity with.</param>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public DrillingExponent(double value, DrillingExponentUnit unit)
        {
            // Undefined is refused even though the struct's default state carries no unit at all.
            if(unit == DrillingExponentUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            // NaN and infinities are rejected here. Every operator and conversion ends in this
            // constructor, so an overflowing result throws ArgumentException instead of returning
            // an infinite quantity. For example, MaxValue + MaxValue throws.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        ///     Creates an instance of the quantity with the given numeric value in the unit
        /// representation for the specified <paramref name="unitSystem" />.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unitSystem">The unit system to create the quantity in.</param>
        /// <exception cref="ArgumentNullException">If unitSystem is null.</exception>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        /// <exception cref="ArgumentException">If no units are found for the unit system.</exception>
        public DrillingExponent(double value, UnitSystem unitSystem)
        {
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            // The unit is the first entry that Info reports for the system's base units. Only
            // DrillingExponentUnit.One is registered, with BaseUnits.Undefined.
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            // The value is validated before the unit is resolved. A NaN value with an unmatched
            // unit system therefore reports the value, not the unit system.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = firstUnitInfo != null
                ? firstUnitInfo.Value
                : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        #region Static Properties

        /// <summary>
        /// The <see cref="QuantityInfo{TUnitType}"/> of this quantity type.
        /// </summary>
        public static QuantityInfo<DrillingExponentUnit> Info { get; }

        /// <summary>
        /// The <see cref="BaseDimensions" /> of this quantity type.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        /// The base unit of this quantity type.
        /// </summary>
        public static DrillingExponentUnit BaseUnit { get; }

        /// <summary>
        /// Represents the largest possible value of this quantity type.
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static DrillingExponent MaxValue { get; }

        /// <summary>
        /// Represents the smallest possible value of this quantity type.
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static DrillingExponent MinValue { get; }

        /// <summary>
        /// The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        /// All units of this quantity type.
        /// </summary>
        public static DrillingExponentUnit[] Units { get; }

        /// <summary>
        /// Gets an instance of this quantity with a value of 0 in the base unit.
        /// </summary>
        public static DrillingExponent Zero { get; }

        #endregion

        #region Properties

        /// <summary>
        /// The numeric value this quantity was constructed with.
        /// </summary>
        public double Value => _value;

        /// <summary>
        /// This explicit interface member exposes the unit as a boxed Enum for callers that work
        /// through the non-generic IQuantity.
        /// </summary>
        Enum IQuantity.Unit => Unit;

        QuantityValue IQuantity.Value => _value;

        /// <summary>
        /// The unit this quantity was constructed with.
        /// </summary>
        public DrillingExponentUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <summary>
        /// The <see cref="QuantityInfo{TUnitType}"/> for this quantity.
        /// </summary>
        public QuantityInfo<DrillingExponentUnit> QuantityInfo => Info;

        /// <summary>
        /// The <see cref="QuantityInfo{TUnitType}"/> for this quantity.
        /// </summary>
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        /// The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        #pragma warning disable 618
        public QuantityType Type => QuantityType.Undefined;
        #pragma warning restore 618

        /// <summary>
        /// The <see cref="BaseDimensions"/> for this quantity.
        /// </summary>
        public BaseDimensions Dimensions => BaseDimensions;

        /// <summary>
        /// Reads the value converted to DrillingExponentUnit.One. This is the stored value when the
        /// unit is already One.
        /// </summary>
        public double Ones => As(DrillingExponentUnit.One);

        #endregion

        #region Static Methods

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(DrillingExponentUnit unit)
        {
            // A null provider defers the culture choice to UnitAbbreviationsCache. The documented
            // default is CultureInfo.CurrentUICulture.
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(DrillingExponentUnit unit, IFormatProvider provider)
        {
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        #endregion

        #region Static Factory Methods

        /// <summary>
        ///     Creates a <see cref="DrillingExponent"/> from <see cref="Ones"/>.
        /// </summary>
        public static DrillingExponent FromOnes(QuantityValue ones)
        {
            // Explicit conversion from QuantityValue to double. The result is still checked for
            // NaN and infinity by the constructor.
            double value = (double)ones;
            return new DrillingExponent(value, DrillingExponentUnit.One);
        }

        /// <summary>
        /// Dynamically convert from value and unit enum <see cref="DrillingExponentUnit" /> to <see cref="DrillingExponent" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns><see cref="DrillingExponent" /> unit value.</returns>
        public static DrillingExponent From(QuantityValue value, DrillingExponentUnit fromUnit)
        {
            return new DrillingExponent((double)value, fromUnit);
        }

        /// <summary>
        ///     Parse a string with the specified culture.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: "{number} {unit}".</param>
        /// <exception cref="ArgumentNullException">The value of 'str' cannot be null.</exception>
        /// <exception cref="ArgumentException">
        ///     Expected string to have one or two pairs of quantity and unit in the format
        ///     "&lt;quantity&gt; &lt;unit&gt;". Eg. "5.5 m" or "1ft 2in"
        /// </exception>
        /// <exception cref="UnitsNetException">
        ///     If anything unexpected failed. Typically caused by invalid inputs.
        /// </exception>
        public static DrillingExponent Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with the specified culture.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: "{number} {unit}".</param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentUICulture" />.
        /// </param>
        /// <exception cref="ArgumentNullException">The value of 'str' cannot be null.</exception>
        /// <exception cref="ArgumentException">
        ///     Expected string to have one or two pairs of quantity and unit in the format
        ///     "&lt;quantity&gt; &lt;unit&gt;". Eg. "5.5 m" or "1ft 2in"
        /// </exception>
        /// <exception cref="UnitsNetException">
        ///     If anything unexpected failed. Typically caused by invalid inputs.
        /// </exception>
        public static DrillingExponent Parse(string str, IFormatProvider provider)
        {
            // From is the factory the parser calls with the parsed number and unit. Parsed
            // quantities are therefore subject to the same validation as ones built directly.
            return QuantityParser.Default.Parse<DrillingExponent, DrillingExponentUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Parse a string with the specified culture.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: "{number} {unit}".</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        public static bool TryParse(string str, out DrillingExponent result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Parse a string with the specified culture.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: "{number} {unit}".</param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentUICulture" />.
        /// </param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        public static bool TryParse(string str, IFormatProvider provider, out DrillingExponent result)
        {
            // Reports failure through the return value. For a failure, result holds whatever the
            // parser assigned, so read it only after a true return.
            return QuantityParser.Default.TryParse<DrillingExponent, DrillingExponentUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: "{number} {unit}".</param>
        public static DrillingExponentUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: "{number} {unit}".</param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentUICulture" />.
        /// </param>
        public static DrillingExponentUnit ParseUnit(string str, IFormatProvider provider)
        {
            return UnitParser.Default.Parse<DrillingExponentUnit>(str, provider);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: "{number} {unit}".</param>
        /// <param name="unit">Resulting unit if successful.</param>
        public static bool TryParseUnit(string str, out DrillingExponentUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: "{number} {unit}".</param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentUICulture" />.
        /// </param>
        /// <param name="unit">Resulting unit if successful.</param>
        public static bool TryParseUnit(string str, IFormatProvider provider, out DrillingExponentUnit unit)
        {
            return UnitParser.Default.TryParse(str, provider, out unit);
        }

        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static DrillingExponent operator -(DrillingExponent right)
        {
            // Negative values are allowed; only NaN and infinities are refused.
            return new DrillingExponent(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="DrillingExponent" /> by adding two <see cref="DrillingExponent" />'s.</summary>
        public static DrillingExponent operator +(DrillingExponent left, DrillingExponent right)
        {
            // The result keeps the left operand's unit, and the right operand is converted into
            // that unit before adding. Subtraction, comparisons and CompareTo follow the same
            // left-unit rule.
            return new DrillingExponent(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="DrillingExponent" /> by subtracting a <see cref="DrillingExponent" /> from another <see cref="DrillingExponent" />.</summary>
        public static DrillingExponent operator -(DrillingExponent left, DrillingExponent right)
        {
            return new DrillingExponent(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="DrillingExponent" /> by multiplying value with a number.</summary>
        public static DrillingExponent operator *(double left, DrillingExponent right)
        {
            return new DrillingExponent(left*right.Value, right.Unit);
        }

        /// <summary>Get <see cref="DrillingExponent" /> by multiplying value with a number.</summary>
        public static DrillingExponent operator *(DrillingExponent left, double right)
        {
            return new DrillingExponent(left.Value*right, left.Unit);
        }

        /// <summary>Get <see cref="DrillingExponent" /> by diving value by a number.</summary>
        public static DrillingExponent operator /(DrillingExponent left, double right)
        {
            // Dividing by zero yields an infinity or NaN, which the constructor rejects with
            // ArgumentException. For example, 3 divided by 0.0 throws.
            return new DrillingExponent(left.Value/right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="DrillingExponent" /> by <see cref="DrillingExponent" />.</summary>
        public static double operator /(DrillingExponent left, DrillingExponent right)
        {
            // Both sides are taken in Ones, so the ratio does not depend on the stored units. The
            // result is a raw double that is not validated, so 1 divided by a zero quantity
            // returns positive infinity rather than throwing.
            return left.Ones/right.Ones;
        }

        #endregion

        #region Relational Operators

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(DrillingExponent left, DrillingExponent right)
        {
            // NaN cannot be stored, so these comparisons always give a consistent ordering.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(DrillingExponent left, DrillingExponent right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(DrillingExponent left, DrillingExponent right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(DrillingExponent left, DrillingExponent right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(DrillingExponent left, DrillingExponent right)
        {
            // Equality is exact double equality after unit conversion. For example, 0.1 + 0.2 is
            // not equal to 0.3; use the tolerance overload of Equals for computed values.
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(DrillingExponent left, DrillingExponent right)
        {
            return !(left == right);
        }

        /// <inheritdoc />
        public int CompareTo(object obj)
        {
            // A null argument throws ArgumentNullException. An argument of any other type throws
            // ArgumentException.
            if(obj == null) throw new ArgumentNullException(nameof(obj));
            if(!(obj is DrillingExponent objDrillingExponent)) throw new ArgumentException("Expected type DrillingExponent.", nameof(obj));
            return CompareTo(objDrillingExponent);
        }

        /// <inheritdoc />
        public int CompareTo(DrillingExponent other)
        {
            // Compares this value against the other converted into this instance's unit.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        #endregion

        #region Equality / IEquatable<T>

        /// <summary>Indicates strict equality of two <see cref="DrillingExponent" /> values.</summary>
        public override bool Equals(object obj)
        {
            if(obj is null || !(obj is DrillingExponent)) return false;

            return Equals((DrillingExponent) obj);
        }

        /// <summary>Indicates strict equality of two <see cref="DrillingExponent" /> values.</summary>
        /// <param name="other">The other <see cref="DrillingExponent" /> to use in the comparison.</param>
        public bool Equals(DrillingExponent other)
        {
            // Exact comparison of this value with the other converted into this unit.
            return _value.Equals(other.GetValueAs(this.Unit));
        }

        /// <summary>
        ///     Compare equality to another <see cref="DrillingExponent" /> within the given absolute or relative tolerance.
        /// </summary>
        /// <param name="other">The other <see cref="DrillingExponent" /> to compare to.</param>
        /// <param name="tolerance">
        ///     The absolute or relative tolerance value. Must be greater than or equal to 0.
        /// </param>
        /// <param name="comparisonType">The comparison type: either relative or absolute.</param>
        /// <exception cref="ArgumentOutOfRangeException">
        ///     <paramref name="tolerance" /> is negative.
        /// </exception>
        public bool Equals(DrillingExponent other, double tolerance, ComparisonType comparisonType)
        {
            // Zero tolerance is allowed; only negative values throw.
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");

            double thisValue = this.Value;
            // The other quantity is converted into this unit, so the tolerance is interpreted in
            // this instance's unit.
            double otherValueInThisUnits = other.As(this.Unit);

            return UnitsNet.Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
        }

        /// <summary>
        ///     Returns the hash code for this instance.
        /// </summary>
        /// <returns>
        ///     A 32-bit signed integer that is the hash code for this instance.
        /// </returns>
        public override int GetHashCode()
        {
            // The hash combines the quantity name, the value and the unit. Two values that Equals
            // reports as equal must hash alike, so any change to how Equals converts units has to
            // stay consistent with this.
            return new { Info.Name, Value, Unit }.GetHashCode();
        }

        #endregion

        #region Conversion Methods

        /// <summary>
        /// Non-generic conversion entry point. Only a DrillingExponentUnit is accepted; any other
        /// enum type throws ArgumentException.
        /// </summary>
        double UnitsNet.IQuantity.As(Enum unit)
        {
            if(!(unit is DrillingExponentUnit unitAsDrillingExponentUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(DrillingExponentUnit)} is supported.", nameof(unit));

            return As(unitAsDrillingExponentUnit);
        }

        /// <inheritdoc/>
        bool UnitsNet.IQuantity.Equals(UnitsNet.IQuantity other, UnitsNet.IQuantity tolerance)
        {
            return other is DrillingExponent typedOther && tolerance is DrillingExponent typedTolerance
                && Math.Abs(Value - typedOther.As(Unit)) <= typedTolerance.As(Unit);
        }

        /// <summary>
        ///     Converts this <see cref="DrillingExponent" /> to another <see cref="DrillingExponent" /> with the unit representation
        ///     <paramref name="unit" />.
        /// </summary>
        /// <param name="unit">The unit to convert to.</param>
        /// <returns>A <see cref="DrillingExponent" /> with the specified unit.</returns>
        public DrillingExponent ToUnit(DrillingExponentUnit unit)
        {
            // The value is converted first and then revalidated by the constructor in the target
            // unit.
            var convertedValue = GetValueAs(unit);
            return new DrillingExponent(convertedValue, unit);
        }

        IQuantity IQuantity.ToUnit(Enum unit)
        {
            if(!(unit is DrillingExponentUnit unitAsDrillingExponentUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(DrillingExponentUnit)} is supported.", nameof(unit));

            return ToUnit(unitAsDrillingExponentUnit);
        }

        /// <summary>
        ///     Converts the current value + unit to the base unit.
        /// This is typically the first step in converting from one unit to another.
        /// </summary>
        /// <returns>The value in the base unit representation.</returns>
        private double GetValueInBaseUnit()
        {
            // Every unit needs a case both here and in GetValueAs. A unit without a case throws
            // NotImplementedException at conversion time, not at construction.
            switch(Unit)
            {
                case DrillingExponentUnit.One: return _value;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        /// Returns a copy expressed in BaseUnit. With One as the only unit, the value is unchanged.
        /// </summary>
        internal DrillingExponent ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new DrillingExponent(baseUnitValue, BaseUnit);
        }

        private double GetValueAs(DrillingExponentUnit unit)
        {
            // When the units already match, the stored value is returned as is, with no round trip
            // through the base unit.
            if(Unit == unit)
                return _value;

            // Conversions go in two steps: first to the base unit, then from the base unit to the
            // target.
            var baseUnitValue = GetValueInBaseUnit();

            switch(unit)
            {
                case DrillingExponentUnit.One: return baseUnitValue;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(DrillingExponentUnit unit) => GetValueAs(unit);

        /// <summary>
        ///     Convert to the first unit representation found for the given <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>Value converted to the unit of the given unit system.</returns>
        public double As(UnitSystem unitSystem)
        {
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            // The first unit Info reports for the system's base units is used. Any further matches
            // are ignored.
            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits);

            var firstUnit = units.FirstOrDefault();
            if(firstUnit == null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            // If no unit matches, ArgumentException is thrown before any conversion takes place.
            return As(firstUnit.Value);
        }

        /// <summary>
        ///     Converts this DrillingExponent to another DrillingExponent with the first unit representation found for <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>A DrillingExponent with the specified unit.</returns>
        public DrillingExponent ToUnit(UnitSystem unitSystem)
        {
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits);

            var firstUnit = units.FirstOrDefault();
            if(firstUnit == null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return ToUnit(firstUnit.Value);
        }

        IQuantity IQuantity.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        IQuantity<DrillingExponentUnit> IQuantity<DrillingExponentUnit>.ToUnit(DrillingExponentUnit unit)
        {
            return ToUnit(unit);
        }

        IQuantity<DrillingExponentUnit> IQuantity<DrillingExponentUnit>.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        #endregion

        #region ToString Methods

        /// <summary>
        ///     Get default string representation of value and unit.
        /// </summary>
        public override string ToString()
        {
            // Uses the "g" format with CultureInfo.CurrentUICulture, not CurrentCulture.
            return ToString("g");
        }

        /// <summary>
        ///     Get string representation of value and unit. Using current thread's localization.
        /// </summary>
        /// <param name="provider">The provider to use to format the value.</param>
        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        ///     Get string representation of value and unit. Using specified culture.
        /// </summary>
        /// <param name="provider">
        ///     Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />
        ///     if null.
        /// </param>
        /// <param name="significantDigitsAfterRadix">
        ///     The number of significant digits after the radix point.
        /// </param>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            // Builds a numeric format string from the value and the requested number of
            // significant digits after the radix. The result is then used as the composite format.
            var format = UnitFormatter.GetFormat(Value, significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <summary>
        ///     Get string representation of value and unit. Using specified culture.
        /// </summary>
        /// <param name="provider">
        ///     Format to use for localization and number formatting. Defaults to
        ///     <see cref="CultureInfo.CurrentUICulture" />
        ///     if null.
        /// </param>
        /// <param name="format">The format string.</param>
        /// <param name="args">Arguments for string format. Value and unit are implicitly included as arguments 0 and 1.</param>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if(format == null) throw new ArgumentNullException(nameof(format));
            if(args == null) throw new ArgumentNullException(nameof(args));

            // A null provider falls back to the UI culture, matching the other ToString overloads.
            provider = provider ?? CultureInfo.CurrentUICulture;

            var value = Value;
            // The value and the unit abbreviation become format arguments 0 and 1, followed by the
            // caller's args. In the format string, caller arguments therefore start at index 2.
            object[] formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);

            return string.Format(provider, format, formatArgs);
        }

        /// <summary>
        /// Get string representation of value and unit. Using current culture.
        /// <see href="https://docs.microsoft.com/en-us/dotnet/standard/base-types/custom-numeric-format-strings">Standard number formats</see>.
        /// </summary>
        /// <param name="format">The format string.</param>
        /// <returns>String representation.</returns>
        public string ToString(string format)
        {
            // The current UI culture is used, consistent with the parsing defaults.
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        /// Get string representation of value and unit. Using specified culture.
        /// <see href="https://docs.microsoft.com/en-us/dotnet/standard/base-types/custom-numeric-format-strings">Standard number formats</see>.
        /// </summary>
        /// <param name="format">
        ///     The format string.
        /// </param>
        /// <param name="provider">
        ///     Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />
        ///     if null.
        /// </param>
        /// <returns>String representation.
        ///     <para>If format equals "g": Get default string representation of value and unit.</para>
        ///     <para>
        ///         If format equals "s": Get string representation of value and abbreviated unit. Using single-precision and
        ///         current culture.
        ///     </para>
        ///     <para>
        ///         If format equals "s2": Get string representation of value and abbreviated unit. Where the value displays a
        ///         certain amount of significant digits after the radix. This example displays two significant digits after radix.
        ///         Using single-precision and current culture.
        ///     </para>
        ///     <para>
        ///         If format equals "s:0.###": Get string representation of value and abbreviated unit. Where the value displays a
        ///         certain amount of significant digits after the radix. This example displays up to three significant digits after
        ///         radix, where an output example can show a value like 0.333. Using single-precision and current culture.
        ///     </para>
        ///     <para>
        ///         If format equals "s2:0.###": Get string representation of value and abbreviated unit. Where the value is displayed
        ///         with a max count of significant digits after the radix. This example displays up to two significant digits after
        ///         radix, where an output example can show a value like 0.3333 be displayed as 0.33. Using single-precision and
        ///         current culture.
        ///     </para>
        /// </returns>
        public string ToString(string format, IFormatProvider provider)
        {
            return QuantityFormatter.Format(this, format, provider);
        }

        #endregion

        #region IConvertible Methods

        TypeCode IConvertible.GetTypeCode()
        {
            // Reported as Object because the quantity has no primitive type code. Numeric
            // IConvertible calls return the stored value in its own unit and ignore the provider.
            return TypeCode.Object;
        }

        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(DrillingExponent)} to bool is not supported.");
        }

        byte IConvertible.ToByte(IFormatProvider provider)
        {
            // Convert.ToByte rounds to the nearest integer with ties to even, and throws
            // OverflowException outside 0 to 255. For example, 2.5 gives 2, 3.5 gives 4, and 256
            // throws.
            return Convert.ToByte(_value);
        }

        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(DrillingExponent)} to char is not supported.");
        }

        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(DrillingExponent)} to DateTime is not supported.");
        }

        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            // Throws OverflowException when the value lies beyond the decimal range, about 7.9e28.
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
            // Rounds to even like the other integer conversions. For example, 2.5 gives 2 and -1.5
            // gives -2; values outside the Int32 range throw OverflowException.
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
            // A value beyond the float range becomes an infinity here instead of throwing. For
            // example, 1e300 becomes positive infinity.
            return Convert.ToSingle(_value);
        }

        string IConvertible.ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        /// Besides the quantity itself, this can yield its unit, QuantityType, QuantityInfo or
        /// BaseDimensions. Any other target type throws InvalidCastException.
        /// </summary>
        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            if(conversionType == typeof(DrillingExponent))
            {
                return this;
            }
            else if(conversionType == typeof(DrillingExponentUnit))
            {
                return Unit;
            }
            else if(conversionType == typeof(QuantityType))
            {
                // The QuantityType property was set to QuantityType.Undefined in the static
                // constructor, so that is what this returns.
                return QuantityType;
            }
            else if(conversionType == typeof(QuantityInfo))
            {
                return QuantityInfo;
            }
            else if(conversionType == typeof(BaseDimensions))
            {
                return BaseDimensions;
            }
            else
            {
                throw new InvalidCastException($"Converting {typeof(DrillingExponent)} to {conversionType} is not supported.");
            }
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
            // Negative values that round below zero throw OverflowException. For example, -1
            // throws, while -0.4 rounds to 0.
            return Convert.ToUInt64(_value);
        }

        #endregion
    }
}
