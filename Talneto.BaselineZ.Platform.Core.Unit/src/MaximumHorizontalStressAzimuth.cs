namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    using System;
    using System.Globalization;
    using System.Linq;
    using UnitsNet;
    using UnitsNet.InternalHelpers;
    using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
    /// <summary>
    /// 
    ///     Represents a type of angle measurement.
    ///     
    /// </summary>
    public struct MaximumHorizontalStressAzimuth : IQuantity<MaximumHorizontalStressAzimuthUnit>, IQuantity, IFormattable, IEquatable<MaximumHorizontalStressAzimuth>, IComparable, IComparable<MaximumHorizontalStressAzimuth>, IConvertible
    {
        /// <summary>
        /// The numeric value this measurement was constructed with.
        /// </summary>
        private readonly double _value;

        /// <summary>
        /// The unit this measurement was constructed with, or <see cref="BaseUnit" /> if default ctor was used.
        /// </summary>
        private readonly MaximumHorizontalStressAzimuthUnit? _unit;

        /// <summary>
        /// Order matters here. BaseUnit is set first because MaxValue, MinValue and Zero are built
        /// with it. Zero, BaseDimensions and QuantityType must also hold their values before Info
        /// is built from them, since a static auto-property read before assignment would hand Info
        /// its default.
        /// </summary>
        static MaximumHorizontalStressAzimuth()
        {
            BaseUnit = MaximumHorizontalStressAzimuthUnit.Radian;
            MaxValue = new MaximumHorizontalStressAzimuth(double.MaxValue, BaseUnit);
            MinValue = new MaximumHorizontalStressAzimuth(double.MinValue, BaseUnit);
            QuantityType = QuantityType.Undefined;
            // This holds the enum values in declaration order with Undefined removed, which is the
            // set the constructor accepts.
            Units = Enum.GetValues(typeof(MaximumHorizontalStressAzimuthUnit)).Cast<MaximumHorizontalStressAzimuthUnit>().Except(new[] { MaximumHorizontalStressAzimuthUnit.Undefined }).ToArray();
            Zero = new MaximumHorizontalStressAzimuth(0, BaseUnit);
            BaseDimensions = BaseDimensions.Dimensionless;
            // Info lists Degrees and Radian, both with undefined base units. The unit-system
            // constructor and the UnitSystem overloads of As and ToUnit use only the first entry
            // that GetUnitInfosFor returns from this list.
            Info = new UnitsNet.QuantityInfo<MaximumHorizontalStressAzimuthUnit>("MaximumHorizontalStressAzimuth", new UnitInfo<MaximumHorizontalStressAzimuthUnit>[] { new UnitInfo<MaximumHorizontalStressAzimuthUnit>(MaximumHorizontalStressAzimuthUnit.Degrees, "Degrees", BaseUnits.Undefined), new UnitInfo<MaximumHorizontalStressAzimuthUnit>(MaximumHorizontalStressAzimuthUnit.Radian, "Radians", BaseUnits.Undefined), }, BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        /// Creates a new instance of the <see cref="MaximumHorizontalStressAzimuth" />.
        /// </summary>
        /// <param name="value">The numeric value representing a quantity of angle.</param>
        /// <param name="unit">The unit representation of the <paramref name="value" />.</param>
        /// <exception cref="ArgumentException">The quantity can not be created with an undefined unit.</exception>
        public MaximumHorizontalStressAzimuth(double value, MaximumHorizontalStressAzimuthUnit unit)
        {
            // Undefined is rejected here. The only way to hold no unit is the default struct,
            // whose null unit reads as BaseUnit.
            if (unit == MaximumHorizontalStressAzimuthUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", "unit");

            // Every stored value passes this check, including the result of each arithmetic
            // operator. The UnitsNet guard rejects NaN and infinity with an ArgumentException, so
            // an operation that yields a non-finite angle throws here instead of storing it.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        /// Creates a new instance of the <see cref="MaximumHorizontalStressAzimuth" />.
        /// </summary>
        /// <param name="value">The numeric value representing a quantity of angle.</param>
        /// <param name="unitSystem">The unit system representation that the <paramref name="value" /> should be interpreted in.</param>
        /// <exception cref="ArgumentNullException">If the unit system is undefined.</exception>
        /// <exception cref="ArgumentException">If no units were found for the given unit system.</exception>
        public MaximumHorizontalStressAzimuth(double value, UnitSystem unitSystem)
        {
            if (unitSystem is null) throw new ArgumentNullException("unitSystem");
            // Only the first matching unit is used. The value is checked before the missing-unit
            // case throws, so an invalid number is reported ahead of an unmatched unit system.
            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = units is object ? (MaximumHorizontalStressAzimuthUnit?)units.Value : throw new ArgumentException("No units were found for the given UnitSystem.", "unitSystem");
        }

        #region Static Properties

        /// <inheritdoc cref="IQuantity.QuantityInfo" />
        public static UnitsNet.QuantityInfo<MaximumHorizontalStressAzimuthUnit> Info { get; }

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of a MaximumHorizontalStressAzimuth.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        /// The <see cref="BaseUnit" /> of a MaximumHorizontalStressAzimuth.
        /// </summary>
        /// <remarks>
        /// The default base unit of MaximumHorizontalStressAzimuth is radian. All conversions, as defined in the <see cref="MaximumHorizontalStressAzimuthUnit" /> enum,
        ///               are defined in terms of this <see cref="BaseUnit" />, which serves as the origin of the linear scale.
        /// </remarks>
        public static MaximumHorizontalStressAzimuthUnit BaseUnit { get; }

        /// <summary>
        /// Represents the largest possible value of MaximumHorizontalStressAzimuth
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static MaximumHorizontalStressAzimuth MaxValue { get; }

        /// <summary>
        /// Represents the smallest possible value of MaximumHorizontalStressAzimuth
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static MaximumHorizontalStressAzimuth MinValue { get; }

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        /// All units of measurement for the MaximumHorizontalStressAzimuth quantity.
        /// </summary>
        public static MaximumHorizontalStressAzimuthUnit[] Units { get; }

        /// <summary>
        /// Gets an instance of this quantity with a value of 0 in the base unit radian.
        /// </summary>
        public static MaximumHorizontalStressAzimuth Zero { get; }

        #endregion

        #region Properties

        /// <inheritdoc cref="IQuantity.Value" />
        public double Value => _value;
        QuantityValue IQuantity.Value => _value;

        /// <summary>
        /// This boxes the non-nullable Unit, so a default instance also reports Radian through the
        /// IQuantity interface.
        /// </summary>
        Enum IQuantity.Unit => Unit;

        /// <inheritdoc cref="IQuantity{TUnitType}.Unit" />
        public MaximumHorizontalStressAzimuthUnit Unit => _unit ?? BaseUnit;

        /// <inheritdoc cref="IQuantity.QuantityInfo"/>
        public UnitsNet.QuantityInfo<MaximumHorizontalStressAzimuthUnit> QuantityInfo => Info;

        UnitsNet.QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        public QuantityType Type => MaximumHorizontalStressAzimuth.QuantityType;

        /// <summary>
        /// The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        /// <remarks>
        /// For the base unit radian, all dimensions are defined as 0. Each derived unit is defined in terms of this
        /// unit, using BaseDimensions. For example, the derived unit length inside dimensions of 1 in Length and 0 for
        /// everything else.
        /// </remarks>
        public BaseDimensions Dimensions => MaximumHorizontalStressAzimuth.BaseDimensions;

        #endregion

        #region Conversion Properties

        /// <summary>
        /// Get value of this measurment in degrees.
        /// </summary>
        public double Degrees => As(MaximumHorizontalStressAzimuthUnit.Degrees);

        /// <summary>
        /// Get value of this measurment in radians.
        /// </summary>
        public double Radians => As(MaximumHorizontalStressAzimuthUnit.Radian);

        #endregion

        #region Static Methods

        /// <inheritdoc cref="UnitsNet.IQuantity.GetAbbreviation(Enum)" />
        public static string GetAbbreviation(MaximumHorizontalStressAzimuthUnit unit)
        {
            // A null provider leaves the choice of culture to the abbreviation cache.
            return GetAbbreviation(unit, null);
        }

        /// <inheritdoc cref="UnitsNet.IQuantity.GetAbbreviation(Enum, CultureInfo)" />
        public static string GetAbbreviation(MaximumHorizontalStressAzimuthUnit unit, IFormatProvider? provider)
        {
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        #region Factory Methods
        /// <summary>
        ///     Get MaximumHorizontalStressAzimuth from Degrees.
        /// </summary>
        /// <exception cref="ArgumentException">Thrown when the value passed is not a <see cref="double" />, <see cref="float" />, <see cref="int" />, or <see cref="long"/>.</exception>
        public static MaximumHorizontalStressAzimuth FromDegrees(QuantityValue degrees)
        {
            double value = (double) degrees;
            return new MaximumHorizontalStressAzimuth(value, MaximumHorizontalStressAzimuthUnit.Degrees);
        }

        /// <summary>
        ///     Get MaximumHorizontalStressAzimuth from Radians.
        /// </summary>
        /// <exception cref="ArgumentException">Thrown when the value passed is not a <see cref="double" />, <see cref="float" />, <see cref="int" />, or <see cref="long"/>.</exception>
        public static MaximumHorizontalStressAzimuth FromRadians(QuantityValue radians)
        {
            double value = (double) radians;
            return new MaximumHorizontalStressAzimuth(value, MaximumHorizontalStressAzimuthUnit.Radian);
        }

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="Talneto.BaselineZ.Platform.Core.UnitSystems.Units.MaximumHorizontalStressAzimuthUnit" /> to <see cref="MaximumHorizontalStressAzimuth" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>MaximumHorizontalStressAzimuth unit value.</returns>
        public static MaximumHorizontalStressAzimuth From(QuantityValue value, MaximumHorizontalStressAzimuthUnit fromUnit)
        {
            // From is also passed as the factory callback to QuantityParser in Parse and TryParse,
            // so it must keep taking a QuantityValue and a unit.
            return new MaximumHorizontalStressAzimuth((double)value, fromUnit);
        }
        #endregion

        #region Parsing

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt;&lt;unit&gt;" or "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <exception cref="ArgumentNullException">The value of 'str' cannot be null.</exception>
        /// <exception cref="ArgumentException"><paramref name="str"/> is empty or contains only white spaces.</exception>
        /// <exception cref="UnitsNetException">
        ///     If anything unexpected happens, typically <see cref="FormatException"/> when <paramref name="str"/> is not in a valid format,
        ///     or <see cref="OverflowException"/> when the value is too large or too small.</exception>
        public static MaximumHorizontalStressAzimuth Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt;&lt;unit&gt;" or "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit. Defaults to <see cref="UnitSystem.Default"/> if null.
        /// </param>
        /// <exception cref="ArgumentNullException">The value of 'str' cannot be null.</exception>
        /// <exception cref="ArgumentException"><paramref name="str"/> is empty or contains only white spaces.</exception>
        /// <exception cref="UnitsNetException">
        ///     If anything unexpected happens, typically <see cref="FormatException"/> when <paramref name="str"/> is not in a valid format,
        ///     or <see cref="OverflowException"/> when the value is too large or too small.</exception>
        public static MaximumHorizontalStressAzimuth Parse(string str, IFormatProvider? provider)
        {
            return QuantityParser.Default.Parse<MaximumHorizontalStressAzimuth, MaximumHorizontalStressAzimuthUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt;&lt;unit&gt;" or "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        public static bool TryParse(string? str, out MaximumHorizontalStressAzimuth result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt;&lt;unit&gt;" or "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit. Defaults to <see cref="UnitSystem.Default"/> if null.
        /// </param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        public static bool TryParse(string? str, IFormatProvider? provider, out MaximumHorizontalStressAzimuth result)
        {
            return QuantityParser.Default.TryParse<MaximumHorizontalStressAzimuth, MaximumHorizontalStressAzimuthUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        public static MaximumHorizontalStressAzimuthUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit. Defaults to <see cref="UnitSystem.Default"/> if null.
        /// </param>
        public static MaximumHorizontalStressAzimuthUnit ParseUnit(string str, IFormatProvider? provider)
        {
            return UnitParser.Default.Parse<MaximumHorizontalStressAzimuthUnit>(str, provider);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="unit">Resulting unit if successful.</param>
        public static bool TryParseUnit(string str, out MaximumHorizontalStressAzimuthUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit. Defaults to <see cref="UnitSystem.Default"/> if null.
        /// </param>
        /// <param name="unit">Resulting unit if successful.</param>
        public static bool TryParseUnit(string str, IFormatProvider? provider, out MaximumHorizontalStressAzimuthUnit unit)
        {
            return UnitParser.Default.TryParse<MaximumHorizontalStressAzimuthUnit>(str, provider, out unit);
        }

        #endregion
        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static MaximumHorizontalStressAzimuth operator -(MaximumHorizontalStressAzimuth right)
        {
            // Negation keeps the unit, so -(90 degrees) stays in degrees.
            return new MaximumHorizontalStressAzimuth(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="MaximumHorizontalStressAzimuth"/> from adding two <see cref="MaximumHorizontalStressAzimuth"/>.</summary>
        public static MaximumHorizontalStressAzimuth operator +(MaximumHorizontalStressAzimuth left, MaximumHorizontalStressAzimuth right)
        {
            // The result keeps the left operand's unit, and right is converted into it first. For
            // example, 1 radian + 90 degrees gives 1 + 1.5708 = 2.5708 radians, while 90 degrees +
            // 1 radian gives about 147.30 degrees.
            return new MaximumHorizontalStressAzimuth(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="MaximumHorizontalStressAzimuth"/> from subtracting two <see cref="MaximumHorizontalStressAzimuth"/>.</summary>
        public static MaximumHorizontalStressAzimuth operator -(MaximumHorizontalStressAzimuth left, MaximumHorizontalStressAzimuth right)
        {
            return new MaximumHorizontalStressAzimuth(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="MaximumHorizontalStressAzimuth"/> from multiplying value and <see cref="MaximumHorizontalStressAzimuth"/>.</summary>
        public static MaximumHorizontalStressAzimuth operator *(double left, MaximumHorizontalStressAzimuth right)
        {
            // Scaling keeps the operand's unit, so 2 × 90 degrees is 180 degrees. A product that
            // overflows to infinity is rejected by the constructor.
            return new MaximumHorizontalStressAzimuth(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="MaximumHorizontalStressAzimuth"/> from multiplying value and <see cref="MaximumHorizontalStressAzimuth"/>.</summary>
        public static MaximumHorizontalStressAzimuth operator *(MaximumHorizontalStressAzimuth left, double right)
        {
            return new MaximumHorizontalStressAzimuth(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="MaximumHorizontalStressAzimuth"/> from dividing <see cref="MaximumHorizontalStressAzimuth"/> by value.</summary>
        public static MaximumHorizontalStressAzimuth operator /(MaximumHorizontalStressAzimuth left, double right)
        {
            // Because the result goes through the constructor guard, a divisor of 0 throws
            // ArgumentException instead of producing an infinite or NaN angle.
            return new MaximumHorizontalStressAzimuth(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="MaximumHorizontalStressAzimuth"/> by <see cref="MaximumHorizontalStressAzimuth"/>.</summary>
        public static double operator /(MaximumHorizontalStressAzimuth left, MaximumHorizontalStressAzimuth right)
        {
            // Both sides are taken in radians so the units cancel and the result is a plain
            // number; 180 degrees divided by π radians is about 1. This returns a double without
            // going through the constructor, so a zero divisor yields infinity or NaN here rather
            // than an exception.
            return left.Radians / right.Radians;
        }

        #endregion

        #region Equality / IComparable

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(MaximumHorizontalStressAzimuth left, MaximumHorizontalStressAzimuth right)
        {
            // Right is converted into left's unit before comparing, so mixed units compare by
            // angle. The conversion can shift the last digits, which matters at the boundary of <=
            // and >=.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(MaximumHorizontalStressAzimuth left, MaximumHorizontalStressAzimuth right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(MaximumHorizontalStressAzimuth left, MaximumHorizontalStressAzimuth right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(MaximumHorizontalStressAzimuth left, MaximumHorizontalStressAzimuth right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        /// <remarks>Consider using <see cref="Equals(MaximumHorizontalStressAzimuth, double, ComparisonType)"/> if you need to compare
        /// values with some tolerance.</remarks>
        public static bool operator ==(MaximumHorizontalStressAzimuth left, MaximumHorizontalStressAzimuth right)
        {
            // Equality is exact after right is converted into left's unit. Because the degree
            // factor is a rounded constant, 180 degrees and Math.PI radians can differ in the last
            // bits and compare unequal. The tolerance overload of Equals avoids this.
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        /// <remarks>Consider using <see cref="Equals(MaximumHorizontalStressAzimuth, double, ComparisonType)"/> if you need to compare
        /// values with some tolerance.</remarks>
        public static bool operator !=(MaximumHorizontalStressAzimuth left, MaximumHorizontalStressAzimuth right)
        {
            return !(left == right);
        }

        /// <inheritdoc cref="IComparable.CompareTo(object)" />
        public int CompareTo(object? obj)
        {
            // A null argument throws instead of ordering before every instance. A boxed value of
            // another type throws ArgumentException rather than returning a sign.
            if (obj is null) throw new ArgumentNullException(nameof(obj));
            if(!(obj is MaximumHorizontalStressAzimuth objMaximumHorizontalStressAzimuth)) throw new ArgumentException("Expected type MaximumHorizontalStressAzimuth.", nameof(obj));
            return CompareTo(objMaximumHorizontalStressAzimuth);
        }

        /// <inheritdoc cref="IComparable{TUnitType}.CompareTo(TUnitType)" />
        public int CompareTo(MaximumHorizontalStressAzimuth other)
        {
            // The comparison is made in this instance's unit, matching the relational operators,
            // which also convert the right side into the left unit.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <summary>
        /// Determines whether the value of the specified object is equal to the value of the current instance.
        /// </summary>
        /// <remarks>
        /// Also see <see cref="Equals(MaximumHorizontalStressAzimuth, double, ComparisonType)"/> to compare with a tolerance.
        /// </remarks>
        /// <param name="obj">The value to compare to this object.</param>
        /// <returns>True if the value of the specified object is equal to the value of the current instance; otherwise, false.</returns>
        public override bool Equals(object? obj)
        {
            // A null argument, or any other type including a plain double, gives false rather than
            // throwing, unlike CompareTo(object).
            if(obj is null || !(obj is MaximumHorizontalStressAzimuth objMaximumHorizontalStressAzimuth))
                return false;

            return Equals(objMaximumHorizontalStressAzimuth);
        }

        /// <summary>
        /// Determines whether the value of the specified measurement is equal to the value of the current instance.
        /// </summary>
        /// <remarks>
        /// Also see <see cref="Equals(MaximumHorizontalStressAzimuth, double, ComparisonType)"/> to compare with a tolerance.
        /// </remarks>
        /// <param name="other">The value to compare to this object.</param>
        /// <returns>True if the value of the specified object is equal to the value of the current instance; otherwise, false.</returns>
        public bool Equals(MaximumHorizontalStressAzimuth other)
        {
            // The other quantity is converted into this instance's unit, so 180 degrees and π
            // radians are compared as angles, not as stored numbers. The test is still exact on
            // doubles.
            return _value.Equals(other.GetValueAs(this.Unit));
        }
        /// <summary>
        ///     <para>
        ///     Compare equality to another quantity within the given absolute or relative tolerance.
        ///     </para>
        /// </summary>
        /// <remarks>
        ///     <para>
        ///     See <seealso href="https://github.com/angularsen/UnitsNet/blob/master/Common/ComparisonType.cs"/> for further details.
        ///     </para>
        /// </remarks>
        /// <param name="other">The other quantity to compare to.</param>
        /// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
        /// <param name="comparisonType">The comparison type: either relative or absolute.</param>
        /// <returns>True if both quantities are equal within the given tolerance.</returns>
        public bool Equals(MaximumHorizontalStressAzimuth other, double tolerance, ComparisonType comparisonType)
        {
            // A negative tolerance is rejected before any comparison is made.
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException("tolerance", "Tolerance must be greater than or equal to 0.");

            // The other quantity is converted into this instance's unit first, so an absolute
            // tolerance is read in that unit. With this in degrees, a tolerance of 0.01 means 0.01
            // degrees, not radians.
            return UnitsNet.Comparison.Equals(this.Value, other.As(this.Unit), tolerance, comparisonType);
        }

        /// <inheritdoc />
        bool IQuantity.Equals(IQuantity other, IQuantity tolerance)
        {
            return other is MaximumHorizontalStressAzimuth otherMaximumHorizontalStressAzimuth && tolerance is MaximumHorizontalStressAzimuth toleranceMaximumHorizontalStressAzimuth && Math.Abs(Value - otherMaximumHorizontalStressAzimuth.As(Unit)) <= toleranceMaximumHorizontalStressAzimuth.As(Unit);
        }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>A 32-bit signed integer hash code.</returns>
        public override int GetHashCode()
        {
            return new { Info.Name, Value = GetValueInBaseUnit() }.GetHashCode();
        }

        #endregion

        #region Conversion Methods

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <param name="unit">Unit to convert to.</param>
        /// <returns>Value in new unit if successful, otherwise exception.</returns>
        /// <exception cref="System.NotImplementedException">
        ///     If conversion was not successful.
        /// </exception>
        public double As(MaximumHorizontalStressAzimuthUnit unit)
        {
            // When the unit already matches, the stored value is returned untouched, so no
            // conversion rounding is added.
            if (Unit == unit)
                return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <summary>Gets the value of this MaximumHorizontalStressAzimuth in the unit of the given <paramref name="unitSystem" />.</summary>
        /// <param name="unitSystem">The unit system to convert to.</param>
        /// <returns>The value in the unit of the specified unit system.</returns>
        /// <exception cref="ArgumentNullException">If the units are undefined.</exception>
        /// <exception cref="ArgumentException">If no units were found for the given unit system.</exception>
        public double As(UnitSystem unitSystem)
        {
            if (unitSystem is null) throw new ArgumentNullException("unitSystem");
            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            
            // This uses the same lookup as the unit-system constructor; a missing match throws
            // before any conversion.
            return As(units is object ? (MaximumHorizontalStressAzimuthUnit)units.Value : throw new ArgumentException("No units were found for the given UnitSystem.", "unitSystem"));
        }

        double IQuantity.As(Enum unit)
        {
            if (!(unit is MaximumHorizontalStressAzimuthUnit unitAsMaximumHorizontalStressAzimuthUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(MaximumHorizontalStressAzimuthUnit)} is supported.", nameof(unit));

            return As(unitAsMaximumHorizontalStressAzimuthUnit);
        }

        /// <summary>Converts this MaximumHorizontalStressAzimuth to a new MaximumHorizontalStressAzimuth with the specified unit.</summary>
        /// <param name="unit">The unit to convert to.</param>
        /// <returns>A MaximumHorizontalStressAzimuth with the specified unit.</returns>
        public MaximumHorizontalStressAzimuth ToUnit(MaximumHorizontalStressAzimuthUnit unit)
        {
            // The result is rebuilt through the constructor, so the converted value passes the
            // same number check. When the unit is unchanged, the stored value is kept exactly.
            var convertedValue = GetValueAs(unit);
            return new MaximumHorizontalStressAzimuth(convertedValue, unit);
        }

        IQuantity IQuantity.ToUnit(Enum unit)
        {
            if (!(unit is MaximumHorizontalStressAzimuthUnit unitAsMaximumHorizontalStressAzimuthUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(MaximumHorizontalStressAzimuthUnit)} is supported.", nameof(unit));

            return ToUnit(unitAsMaximumHorizontalStressAzimuthUnit);
        }

        /// <summary>Converts this MaximumHorizontalStressAzimuth to a new MaximumHorizontalStressAzimuth with the unit of the given <paramref name="unitSystem" />.</summary>
        /// <param name="unitSystem">The unit system to convert to.</param>
        /// <returns>A MaximumHorizontalStressAzimuth with the unit of the specified unit system.</returns>
        /// <exception cref="ArgumentNullException">If the unit system is undefined.</exception>
        /// <exception cref="ArgumentException">If no units were found for the given unit system.</exception>
        public MaximumHorizontalStressAzimuth ToUnit(UnitSystem unitSystem)
        {
            if (unitSystem is null) throw new ArgumentNullException("unitSystem");
            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            return ToUnit(units is object ? units.Value : throw new ArgumentException("No units were found for the given UnitSystem.", "unitSystem"));
        }

        /// <summary>Converts the current value + unit to the base unit.
        /// This is typically the first step in converting from one unit to another.</summary>
        /// <returns>The value in the base unit representation.</returns>
        private double GetValueInBaseUnit()
        {
            // Every unit is brought to radians here first. Degrees are scaled by
            // 0.0174532925199433 (π/180), so 90 degrees gives about 1.5708 radians. A unit added
            // to the enum needs a case here and in GetValueAs, or conversions involving it throw
            // NotImplementedException.
            switch (Unit)
            {
                case MaximumHorizontalStressAzimuthUnit.Degrees: return _value* 0.0174532925199433;
                case MaximumHorizontalStressAzimuthUnit.Radian: return _value;
                // Unit is never Undefined after construction, so this branch is reached only for
                // an enum value without a case here, such as one cast from an integer.
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>Converts the <see cref = "MaximumHorizontalStressAzimuth" /> to the base unit.</summary>
        /// <returns>A MaximumHorizontalStressAzimuth in the base unit.</returns>
        internal MaximumHorizontalStressAzimuth ToBaseUnit()
        {
            var unitValue = GetValueInBaseUnit();
            return new MaximumHorizontalStressAzimuth(unitValue, BaseUnit);
        }

        private double GetValueAs(MaximumHorizontalStressAzimuthUnit unit)
        {
            // A same-unit request skips the trip through radians, so the stored number comes back
            // exactly.
            if (Unit == unit)
                return _value;

            //Convert to base unit
            var baseUnitValue = GetValueInBaseUnit();

            // This is the second step of a conversion, from radians to the target unit. Dividing
            // by the same factor used in GetValueInBaseUnit keeps the two directions inverse, so 1
            // radian gives about 57.2958 degrees. Going through radians can still leave rounding
            // in the last digits.
            switch (unit)
            {
                case MaximumHorizontalStressAzimuthUnit.Degrees: return baseUnitValue/ 0.0174532925199433;
                case MaximumHorizontalStressAzimuthUnit.Radian: return baseUnitValue;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        /// <summary>
        /// Get string representation of value and unit. Using current culture.
        /// </summary>
        /// <returns>String representation.</returns>
        public override string ToString() => ToString("g");

        /// <inheritdoc cref="UnitsNet.IQuantity.ToString(IFormatProvider)" />
        public string ToString(IFormatProvider? provider)
        {
            return ToString("g", provider);
        }

        /// <inheritdoc cref="UnitsNet.IQuantity.ToString(IFormatProvider,int)" />
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider? provider, int significantDigitsAfterRadix)
        {
            // This builds a numeric format string from the significant-digit count and routes it
            // through the format-and-arguments overload.
            var value = Convert.ToDouble(Value);
            string format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);

            return ToString(provider, format);
        }

        /// <inheritdoc cref="UnitsNet.IQuantity.ToString(IFormatProvider,string,object[])" />
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider? provider, string format, params object?[] args)
        {
            if(format == null)
                throw new ArgumentNullException(nameof(format));
            if(args == null)
                throw new ArgumentNullException(nameof(args));

            // A null provider falls back to the UI culture, the same culture ToString(string)
            // uses.
            provider = provider ?? CultureInfo.CurrentUICulture;

            var value = Convert.ToDouble(Value);
            var formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
            return string.Format(provider, format, formatArgs);
        }

        /// <summary>
        /// Get string representation of value and unit with the specified format.
        /// </summary>
        /// <param name="format">The format to use.</param>
        /// <returns>String representation.</returns>
        public string ToString(string? format) => ToString(format, CultureInfo.CurrentUICulture);

        /// <summary>
        /// Get string representation of value and unit with the specified format and format provider.
        /// </summary>
        /// <param name="format">The format to use.</param>
        /// <param name="provider">The format provider to use with this format</param>
        /// <returns>String representation.</returns>
        public string ToString(string? format, IFormatProvider? provider)
        {
            // The "g" format used by ToString() and ToString(provider) is resolved here, together
            // with the provider's culture.
            return QuantityFormatter.Format<MaximumHorizontalStressAzimuthUnit>(this, format, provider);
        }

        #endregion

        #region IConvertible Members
        /// <inheritdoc cref="IConvertible" />
        TypeCode IConvertible.GetTypeCode()
        {
            // The type code is Object because the quantity is none of the primitive type codes.
            // Callers wanting the quantity itself go through ToType.
            return TypeCode.Object;
        }

        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(MaximumHorizontalStressAzimuth)} to bool is not supported.");
        }

        byte IConvertible.ToByte(IFormatProvider provider)
        {
            // The numeric conversions use the stored number in its own unit, not radians. 90
            // degrees converts to 90, while π/2 radians converts to 2 as a byte. Convert rounds to
            // the nearest integer and throws OverflowException outside the target range.
            return Convert.ToByte(_value);
        }

        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(MaximumHorizontalStressAzimuth)} to char is not supported.");
        }

        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(MaximumHorizontalStressAzimuth)} to DateTime is not supported.");
        }

        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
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
            return ToString(provider);
        }

        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            // Besides the quantity itself, ToType hands out its unit and the type-wide metadata.
            // Any other target type throws InvalidCastException.
            if (conversionType == typeof(MaximumHorizontalStressAzimuth))
                return this;
            else if (conversionType == typeof(MaximumHorizontalStressAzimuthUnit))
                return Unit;
            else if (conversionType == typeof(QuantityType))
                return MaximumHorizontalStressAzimuth.QuantityType;
            else if (conversionType == typeof(UnitsNet.QuantityInfo))
                return MaximumHorizontalStressAzimuth.Info;
            else if (conversionType == typeof(BaseDimensions))
                return MaximumHorizontalStressAzimuth.BaseDimensions;

            throw new InvalidCastException($"Converting {typeof(MaximumHorizontalStressAzimuth)} to {conversionType} is not supported.");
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

        /// <summary>
        /// These forward to the public ToUnit overloads. The struct result is boxed as the
        /// interface, so each call produces a boxed copy.
        /// </summary>
        IQuantity<MaximumHorizontalStressAzimuthUnit> IQuantity<MaximumHorizontalStressAzimuthUnit>.ToUnit(MaximumHorizontalStressAzimuthUnit unit) => ToUnit(unit);

        IQuantity<MaximumHorizontalStressAzimuthUnit> IQuantity<MaximumHorizontalStressAzimuthUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);
    }
}
