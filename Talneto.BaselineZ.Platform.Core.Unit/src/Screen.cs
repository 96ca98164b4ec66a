using System;
using System.Globalization;
using System.Linq;
using UnitsNet;
using UnitsNet.InternalHelpers;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    /// <summary>
    ///     Screen Size: cm, ", mm, px, pt
    /// </summary>
    public struct Screen : IQuantity<ScreenUnit>, IQuantity, IFormattable, IEquatable<Screen>, IComparable, IComparable<Screen>, IConvertible
    {
        #region Fields

        /// <summary>
        /// The value is held in the unit given at construction and is never normalised to pixels.
        /// NaN and infinity are refused on entry, so a constructed instance always holds a finite
        /// number.
        /// </summary>
        private readonly double _value;

        /// <summary>
        /// The unit is nullable because default(Screen) never runs a constructor. Unit then falls
        /// back to Pixels, so default(Screen) holds 0 px and equals Zero.
        /// </summary>
        private readonly ScreenUnit? _unit;

        #endregion

        #region Static Properties

        #pragma warning disable CS0618
        static Screen()
        {
            // BaseUnit must be assigned first because MaxValue, MinValue and Zero are built from
            // it. Info must come last because it takes Zero and BaseDimensions.
            BaseUnit = ScreenUnit.Pixels;
            MaxValue = new Screen(double.MaxValue, BaseUnit);
            MinValue = new Screen(double.MinValue, BaseUnit);
            QuantityType = QuantityType.Undefined;
            // Undefined is dropped, so Units lists only the five units that can be constructed and
            // converted.
            Units = Enum.GetValues(typeof(ScreenUnit)).Cast<ScreenUnit>().Except(new[] {ScreenUnit.Undefined}).ToArray();
            Zero = new Screen(0, BaseUnit);
            BaseDimensions = BaseDimensions.Dimensionless;

            // No unit declares base units. The UnitSystem overloads therefore find a unit only if
            // the library matches BaseUnits.Undefined against the system given, and they throw
            // ArgumentException when nothing matches.
            Info = new QuantityInfo<ScreenUnit>("Screen",
                new UnitInfo<ScreenUnit>[]
                {
                    new UnitInfo<ScreenUnit>(ScreenUnit.Centimeter, "Centimeters", BaseUnits.Undefined),
                    new UnitInfo<ScreenUnit>(ScreenUnit.Inch, "Inches", BaseUnits.Undefined),
                    new UnitInfo<ScreenUnit>(ScreenUnit.Millimeter, "Millimeters", BaseUnits.Undefined),
                    new UnitInfo<ScreenUnit>(ScreenUnit.Pixels, "Pixels", BaseUnits.Undefined),
                    new UnitInfo<ScreenUnit>(ScreenUnit.Points, "Points", BaseUnits.Undefined),
                },
                BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        ///     Information about the quantity type, such as unit values and names.
        /// </summary>
        public static QuantityInfo<ScreenUnit> Info { get; }

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     The base unit of Screen, which is <see cref="ScreenUnit.Pixels" />.
        /// </summary>
        public static ScreenUnit BaseUnit { get; }

        /// <summary>
        ///     Maximum value of Screen.
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static Screen MaxValue { get; }

        /// <summary>
        ///     Minimum value of Screen
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static Screen MinValue { get; }

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///     All units of measurement for the Screen quantity.
        /// </summary>
        public static ScreenUnit[] Units { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit <see cref="ScreenUnit.Pixels" />.
        /// </summary>
        public static Screen Zero { get; }
        
        #endregion

        #region Constructors

        /// <summary>
        ///     Create a new instance of <see cref="Screen" />.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        /// <param name="value">Value to create Screen from.</param>
        /// <param name="unit">Unit to create Screen from.</param>
        /// <exception cref="ArgumentException">Value is infinity or NaN.</exception>
        public Screen(double value, ScreenUnit unit)
        {
            // Undefined is refused here because the conversion switches below have no factor for
            // it.
            if(unit == ScreenUnit.Undefined)
            {
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));
            }

            // EnsureValidNumber throws ArgumentException for NaN or infinity. Every operator below
            // builds its result through this constructor. An arithmetic result that overflows or
            // becomes NaN therefore throws instead of producing such a quantity.
            _value = value.EnsureValidNumber(nameof(value));
            _unit = unit;
        }

        /// <summary>
        ///     Create a new instance of <see cref="Screen"/> from a UnitSystem.
        ///     This type of instantiation can be useful when a value is sent over a network without its unit.
        ///     If possible, use the constructor that takes a value and a unit.
        /// </summary>
        /// <param name="value">Value to create Screen from.</param>
        /// <param name="unitSystem">UnitSystem where the first matching unit will be used.</param>
        public Screen(double value, UnitSystem unitSystem)
        {
            if(unitSystem is null)
            {
                throw new ArgumentNullException(nameof(unitSystem));
            }

            // The value is checked before the unit lookup result is used, so a NaN value is
            // reported even when the unit system would also fail.
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            _value = value.EnsureValidNumber(nameof(value));

            _unit = firstUnitInfo?.Value ??
                    throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }
        
        #endregion
        #pragma warning restore CS0618

        #region Properties

        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        public double Value => _value;

        QuantityValue IQuantity.Value => _value;

        /// <inheritdoc />
        Enum IQuantity.Unit => Unit;

        /// <summary>
        ///     The unit this quantity was constructed with, or the base unit if none was given.
        /// </summary>
        public ScreenUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <inheritdoc />
        public QuantityInfo<ScreenUnit> QuantityInfo => Info;

        /// <inheritdoc />
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        public QuantityType Type => QuantityType.Undefined;

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public BaseDimensions Dimensions => BaseDimensions;

        #region Centimeter

        /// <summary>
        ///     Get Screen in Centimeters.
        /// </summary>
        public double Centimeters => As(ScreenUnit.Centimeter);

        #endregion

        #region Inches

        /// <summary>
        ///     Get Screen in Inches.
        /// </summary>
        public double Inches => As(ScreenUnit.Inch);

        #endregion

        #region Millimeter

        /// <summary>
        ///     Get Screen in Millimeters.
        /// </summary>
        public double Millimeters => As(ScreenUnit.Millimeter);

        #endregion

        #region Pixels

        /// <summary>
        ///     Get Screen in Pixels.
        /// </summary>
        public double Pixels => As(ScreenUnit.Pixels);

        #endregion

        #region Points

        /// <summary>
        ///     Get Screen in Points.
        /// </summary>
        public double Points => As(ScreenUnit.Points);

        #endregion

        #endregion

        #region Static Methods

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(ScreenUnit unit)
        {
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" />.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(ScreenUnit unit, IFormatProvider provider)
        {
            // The abbreviation comes from the library's shared cache for the given culture. A null
            // provider means the current culture.
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        #region Centimeter

        /// <summary>
        ///     Creates a <see cref="Screen" /> from <see cref="double" />.
        /// </summary>
        public static Screen FromCentimeters(QuantityValue centimeters)
        {
            // The QuantityValue is cast to double and then checked by the constructor, so NaN or
            // infinity throws here too.
            return new Screen((double) centimeters, ScreenUnit.Centimeter);
        }

        #endregion

        #region Inches

        /// <summary>
        ///     Creates a <see cref="Screen" /> from <see cref="double" />.
        /// </summary>
        public static Screen FromInches(QuantityValue inches)
        {
            return new Screen((double) inches, ScreenUnit.Inch);
        }

        #endregion

        #region Millimeter

        /// <summary>
        ///     Creates a <see cref="Screen" /> from <see cref="double" />.
        /// </summary>
        public static Screen FromMillimeters(QuantityValue millimeters)
        {
            return new Screen((double) millimeters, ScreenUnit.Millimeter);
        }

        #endregion

        #region Pixels

        /// <summary>
        ///     Creates a <see cref="Screen" /> from <see cref="double" />.
        /// </summary>
        public static Screen FromPixels(QuantityValue pixels)
        {
            return new Screen((double) pixels, ScreenUnit.Pixels);
        }

        #endregion

        #region Points

        /// <summary>
        ///     Creates a <see cref="Screen" /> from <see cref="double" />.
        /// </summary>
        public static Screen FromPoints(QuantityValue points)
        {
            return new Screen((double) points, ScreenUnit.Points);
        }

        #endregion

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="ScreenUnit" /> to <see cref="Screen" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>Screen unit value.</returns>
        public static Screen From(QuantityValue value, ScreenUnit fromUnit)
        {
            // The unit is chosen at run time, so ScreenUnit.Undefined reaches the constructor and
            // throws there.
            return new Screen((double) value, fromUnit);
        }

        #region Parse

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;" and convert to this type.
        /// </summary>
        /// <returns>
        ///     <see cref="Screen" /> if successful.
        /// </returns>
        public static Screen Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;" and convert to this type.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture" />.</param>
        /// <returns>
        ///     <see cref="Screen" /> if successful.
        /// </returns>
        public static Screen Parse(string str, IFormatProvider provider)
        {
            // From is passed as the factory, so a parsed number and unit go through the same
            // checks as the constructor. Parse throws on bad input where TryParse returns false.
            return QuantityParser.Default.Parse<Screen, ScreenUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;" and convert to
        ///     this type.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, out Screen result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;" and convert to
        ///     this type.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture" />.</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, IFormatProvider provider, out Screen result)
        {
            // Failure to parse returns false and leaves result as default(Screen), which is 0 px.
            return QuantityParser.Default.TryParse<Screen, ScreenUnit>(
                str,
                provider,
                From,
                out result);
        }

        #endregion

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {unit}</param>
        /// <returns>The parsed unit.</returns>
        public static ScreenUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture" />.</param>
        /// <returns>The parsed unit.</returns>
        public static ScreenUnit ParseUnit(string str, IFormatProvider provider)
        {
            // Only the unit text is parsed here, with no number expected.
            return UnitParser.Default.Parse<ScreenUnit>(str, provider);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {unit}</param>
        /// <param name="unit">The parsed unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, out ScreenUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture" />.</param>
        /// <param name="unit">The parsed unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, IFormatProvider provider, out ScreenUnit unit)
        {
            return UnitParser.Default.TryParse(str, provider, out unit);
        }

        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static Screen operator -(Screen right)
        {
            // Negation keeps the unit and flips only the sign.
            return new Screen(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="Screen" /> from adding two <see cref="Screen" />.</summary>
        public static Screen operator +(Screen left, Screen right)
        {
            // The result keeps the left operand's unit, and the right operand is converted into
            // it. For example, 1 in + 48 px = 1 + 0.5 = 1.5 in.
            return new Screen(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="Screen" /> from subtracting two <see cref="Screen" />.</summary>
        public static Screen operator -(Screen left, Screen right)
        {
            // This follows the same unit rule as addition, so 1 in - 48 px = 0.5 in.
            return new Screen(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="Screen" /> from multiplying value and <see cref="Screen" />.</summary>
        public static Screen operator *(double left, Screen right)
        {
            // Scaling keeps the unit and changes only the number, so 3 × 2 cm = 6 cm.
            return new Screen(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="Screen" /> from multiplying value and <see cref="Screen" />.</summary>
        public static Screen operator *(Screen left, double right)
        {
            return new Screen(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="Screen" /> from dividing by value.</summary>
        public static Screen operator /(Screen left, double right)
        {
            // Dividing by 0 produces infinity or NaN, which the constructor rejects with
            // ArgumentException.
            return new Screen(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="Screen" /> by <see cref="Screen" />.</summary>
        public static double operator /(Screen left, Screen right)
        {
            // Both sides are taken in pixels, so the units cancel and the result is a plain
            // number. For example, 2.54 cm / 48 px = 96 / 48 = 2. No constructor is involved, so a
            // zero-length divisor yields infinity or NaN instead of an exception.
            return left.Pixels / right.Pixels;
        }

        #endregion

        #region Equality / IComparable

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(Screen left, Screen right)
        {
            // The right operand is converted into the left operand's unit before comparing, so
            // factor rounding affects only the right side.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater or equal to.</summary>
        public static bool operator >=(Screen left, Screen right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(Screen left, Screen right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(Screen left, Screen right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(Screen left, Screen right)
        {
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(Screen left, Screen right)
        {
            return !(left == right);
        }

        /// <inheritdoc />
        public int CompareTo(object obj)
        {
            // Unlike Equals(object), a null or non-Screen argument throws here instead of
            // returning a result.
            if(obj is null)
            {
                throw new ArgumentNullException(nameof(obj));
            }

            if(!(obj is Screen objScreen))
            {
                throw new ArgumentException("Expected type Screen.", nameof(obj));
            }

            return CompareTo(objScreen);
        }

        /// <inheritdoc />
        public int CompareTo(Screen other)
        {
            // Other is converted into this instance's unit. Since NaN is never stored,
            // double.CompareTo gives a plain numeric order.
            return _value.CompareTo(other.GetValueAs(Unit));
        }

        /// <summary>
        ///     <para>
        ///         Compare equality to another Screen within the given absolute or relative tolerance.
        ///     </para>
        ///     <para>
        ///         Note that it is advised against specifying zero difference, due to the nature
        ///         of floating point operations and using System.Double internally.
        ///     </para>
        /// </summary>
        /// <param name="other">The other Screen to compare to.</param>
        /// <param name="tolerance">
        ///     The absolute or relative tolerance value. Must be greater than or equal to 0.
        /// </param>
        /// <param name="comparisonType">The comparison type: either relative or absolute.</param>
        /// <returns>True if the absolute difference between the two values is not greater than the specified tolerance.</returns>
        public bool Equals(Screen other, double tolerance, ComparisonType comparisonType)
        {
            // A negative tolerance is refused before any comparison is made.
            if(tolerance < 0)
            {
                throw new ArgumentOutOfRangeException("tolerance", "Tolerance must be greater than or equal to 0.");
            }

            // Other is converted into this instance's unit, so an absolute tolerance is measured
            // in that unit. For example, 1 in and 97 px differ by 1/96 ≈ 0.0104 in, which lies
            // within a tolerance of 0.02.
            return UnitsNet.Comparison.Equals(Value, other.As(Unit), tolerance, comparisonType);
        }

        bool IQuantity.Equals(IQuantity other, IQuantity tolerance) => other is Screen otherQuantity && tolerance is Screen toleranceQuantity && Math.Abs(Value - otherQuantity.As(Unit)) <= toleranceQuantity.As(Unit);

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            // A null argument, or any type other than Screen, compares unequal rather than
            // throwing.
            if(obj is null || !(obj is Screen))
            {
                return false;
            }

            return Equals((Screen) obj);
        }

        /// <summary>
        ///     <para>
        ///         Returns true if exactly equal to other using <see cref="ScreenUnit.Pixels" /> representation.
        ///     </para>
        ///     <para>
        ///         WARNING: Due to the nature of floating-point operations, this method will not detect
        ///         two numerically equal quantities unless they are stored with the same value and unit.
        ///         To avoid this, it is recommended to use <see cref="Equals(Screen, double, ComparisonType)" />
        ///         to check equality and supplying an <i>epsilon</i> value that suits the scale of
        ///         your quantity and the fault-tolerance of your application.
        ///     </para>
        ///     <para>
        ///         A reasonable way to calculate a tolerance value for an epsilon parameter is
        ///         to take a small percentage of the quantity, like 0.1%, and multiplying it by
        ///         the property value to give a suitable epsilon, such as:
        ///     </para>
        ///     <para>
        ///         double epsilon = 0.001 * quantity.Value;
        ///     </para>
        /// </summary>
        /// <returns>True if both have same value and unit, otherwise false.</returns>
        public bool Equals(Screen other)
        {
            // This is an exact double comparison after converting other into this instance's unit,
            // not into pixels. 1 in equals 96 px because the inch factor is exact. Values passing
            // through the centimetre, millimetre or point factors may differ in the last digit.
            return _value.Equals(other.GetValueAs(Unit));
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            // The hash combines the quantity name with the value in pixels, so equal quantities
            // stored in different units hash alike.
            return new {Info.Name, Value = GetValueInBaseUnit()}.GetHashCode();
        }

        #endregion

        #region Conversion Methods

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <param name="unit">Unit to convert to.</param>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(ScreenUnit unit)
        {
            if(Unit == unit)
            {
                // When the unit already matches, the stored number is returned without conversion.
                return Convert.ToDouble(Value);
            }

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <summary>
        ///     Convert to the first unit of the given <paramref name="unitSystem" />.
        /// </summary>
        /// <param name="unitSystem">UnitSystem where the first matching unit will be used.</param>
        /// <returns>Value converted to the matching unit.</returns>
        public double As(UnitSystem unitSystem)
        {
            if(unitSystem is null)
            {
                throw new ArgumentNullException(nameof(unitSystem));
            }

            // The first unit the library matches for the system is used. The method throws when
            // none matches.
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if(firstUnitInfo is null)
            {
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
            }

            return As(firstUnitInfo.Value);
        }

        /// <inheritdoc />
        double IQuantity.As(Enum unit)
        {
            if(!(unit is ScreenUnit unitAsScreenUnit))
            {
                // Only ScreenUnit values are accepted through the untyped interface.
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(ScreenUnit)} is supported.", nameof(unit));
            }

            return As(unitAsScreenUnit);
        }

        /// <summary>
        ///     Converts this Screen to another Screen with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <param name="unit">Unit to convert to.</param>
        /// <returns>A Screen with the specified unit.</returns>
        public Screen ToUnit(ScreenUnit unit)
        {
            // The result is a new instance. Asking for the current unit gives a copy holding the
            // untouched value.
            var convertedValue = GetValueAs(unit);
            return new Screen(convertedValue, unit);
        }

        /// <inheritdoc />
        IQuantity IQuantity.ToUnit(Enum unit)
        {
            if(!(unit is ScreenUnit unitAsScreenUnit))
            {
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(ScreenUnit)} is supported.", nameof(unit));
            }

            return ToUnit(unitAsScreenUnit);
        }

        /// <summary>
        ///     Converts this Screen to the first unit of the given <paramref name="unitSystem" />.
        /// </summary>
        /// <param name="unitSystem">UnitSystem where the first matching unit will be used.</param>
        /// <returns>A Screen with the matching unit.</returns>
        public Screen ToUnit(UnitSystem unitSystem)
        {
            if(unitSystem is null)
            {
                throw new ArgumentNullException(nameof(unitSystem));
            }

            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if(firstUnitInfo is null)
            {
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
            }

            return ToUnit(firstUnitInfo.Value);
        }

        /// <inheritdoc />
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        /// <inheritdoc />
        IQuantity<ScreenUnit> IQuantity<ScreenUnit>.ToUnit(ScreenUnit unit)
        {
            return ToUnit(unit);
        }

        /// <inheritdoc />
        IQuantity<ScreenUnit> IQuantity<ScreenUnit>.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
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
                // Every unit converts through pixels at 96 per inch, so each factor is 96 divided
                // by that unit's count per inch. For centimetres that is 96 / 2.54 =
                // 37.7952755905512, so 2.54 cm gives 96 px.
                case ScreenUnit.Centimeter: return _value * 37.7952755905512;
                // The inch factor is exact, so inches and pixels convert both ways without
                // rounding. For example, 1.5 in is 144 px.
                case ScreenUnit.Inch: return _value * 96;
                // This is one tenth of the centimetre factor, 96 / 25.4, so 25.4 mm gives 96 px.
                case ScreenUnit.Millimeter: return _value * 3.77952755905512;
                case ScreenUnit.Pixels: return _value;
                // This is 96 / 72 written to 14 decimals, so 72 pt gives 95.99999999999976 px
                // rather than exactly 96. Values passing through points carry that rounding in
                // their last digits.
                case ScreenUnit.Points: return _value * 1.33333333333333;
                default:
                    // This is reached only for a unit value the switch does not list. The
                    // constructors already refuse ScreenUnit.Undefined.
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        internal Screen ToBaseUnit()
        {
            // This returns the same length expressed in pixels.
            var baseUnitValue = GetValueInBaseUnit();
            return new Screen(baseUnitValue, BaseUnit);
        }

        private double GetValueAs(ScreenUnit unit)
        {
            // Returning the stored number for the same unit skips the round trip through pixels. A
            // value read back in its own unit is therefore never altered by the factors.
            if(Unit == unit)
            {
                return _value;
            }

            // Any other pair converts in two steps: into pixels, then out by the target's factor.
            // For example, 1 cm as inches is 37.7952755905512 / 96 ≈ 0.3937.
            var baseUnitValue = GetValueInBaseUnit();

            switch(unit)
            {
                case ScreenUnit.Centimeter: return baseUnitValue / 37.7952755905512;
                case ScreenUnit.Inch: return baseUnitValue / 96;
                case ScreenUnit.Millimeter: return baseUnitValue / 3.77952755905512;
                case ScreenUnit.Pixels: return baseUnitValue;
                case ScreenUnit.Points: return baseUnitValue / 1.33333333333333;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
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
            // The "g" format prints the value with the unit. The culture comes from
            // CurrentUICulture through ToString(string).
            return ToString("g");
        }

        /// <summary>
        ///     Get string representation of value and unit. Using current UI culture.
        /// </summary>
        /// <returns>String representation.</returns>
        /// <param name="provider">Format to use when converting number to string.</param>
        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        ///     Get string representation of value and unit. Using current UI culture.
        /// </summary>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="P:System.Globalization.CultureInfo.CurrentCulture" />.</param>
        /// <returns>String representation.</returns>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            // A format string is built from the value's magnitude and the requested digit count,
            // then used as in the other obsolete overload.
            string format = UnitFormatter.GetFormat(Convert.ToDouble(Value), significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <summary>
        ///     Get string representation of value and unit. Using current UI culture.
        /// </summary>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="P:System.Globalization.CultureInfo.CurrentCulture" />.</param>
        /// <returns>String representation.</returns>
        /// <param name="format">String format to use.</param>
        /// <param name="args">Arguments for string format.</param>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            // Format and args are checked before the provider fallback, so either being null
            // throws regardless of culture.
            if(format == null)
            {
                throw new ArgumentNullException(nameof(format));
            }

            if(args == null)
            {
                throw new ArgumentNullException(nameof(args));
            }

            // A null provider falls back to the UI culture, not CurrentCulture.
            provider = provider ?? CultureInfo.CurrentUICulture;

            var value = Convert.ToDouble(Value);
            var formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
            return string.Format(provider, format, formatArgs);
        }

        /// <summary>
        ///     Get string representation of value and unit. Using current UI culture and number format.
        /// </summary>
        /// <param name="format">String format to use.</param>
        /// <returns>String representation.</returns>
        public string ToString(string format)
        {
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="format">String format to use.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="F:System.Globalization.CultureInfo.CurrentCulture" />.</param>
        /// <returns>String representation.</returns>
        public string ToString(string format, IFormatProvider provider)
        {
            return QuantityFormatter.Format(this, format, provider);
        }

        #endregion

        #region IConvertible Members

        /// <inheritdoc />
        TypeCode IConvertible.GetTypeCode()
        {
            // Object is returned because the number means nothing without its unit.
            return TypeCode.Object;
        }

        /// <inheritdoc />
        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(Screen)} to bool is not supported.");
        }

        /// <inheritdoc />
        byte IConvertible.ToByte(IFormatProvider provider)
        {
            // The IConvertible numeric members use the stored number in its own unit, not pixels,
            // so 2 in converts to 2, not 192. Convert rounds to the nearest integer with halves
            // going to even, so 2.5 becomes 2. It throws OverflowException when the value lies
            // outside the target range.
            return Convert.ToByte(_value);
        }

        /// <inheritdoc />
        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(Screen)} to char is not supported.");
        }

        /// <inheritdoc />
        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(Screen)} to DateTime is not supported.");
        }

        /// <inheritdoc />
        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            // Values beyond the decimal range throw OverflowException.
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
            // Values beyond the float range become infinity rather than throwing.
            return Convert.ToSingle(_value);
        }

        /// <inheritdoc />
        string IConvertible.ToString(IFormatProvider provider)
        {
            // This gives the same text as ToString(provider), using format "g".
            return ToString("g", provider);
        }

        /// <inheritdoc />
        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            // Only the quantity itself and its metadata types are produced here. Numeric targets
            // go through the To* members, and anything else throws InvalidCastException.
            if(conversionType == typeof(Screen))
            {
                return this;
            }
            else if(conversionType == typeof(ScreenUnit))
            {
                return Unit;
            }
            else if(conversionType == typeof(QuantityType))
            {
                // QuantityType is always Undefined for this quantity.
                return QuantityType;
            }
            else if(conversionType == typeof(QuantityInfo))
            {
                return Info;
            }
            else if(conversionType == typeof(BaseDimensions))
            {
                return BaseDimensions;
            }
            else
            {
                throw new InvalidCastException($"Converting {typeof(Screen)} to {conversionType} is not supported.");
            }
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
