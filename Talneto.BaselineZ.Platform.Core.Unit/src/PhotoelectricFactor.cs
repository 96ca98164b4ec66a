using System;
using System.Globalization;
using System.Linq;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
using UnitsNet;
using UnitsNet.InternalHelpers;

#pragma warning disable CS1591

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    public struct PhotoelectricFactor : IQuantity<PhotoelectricFactorUnit>, IQuantity, IFormattable, IEquatable<PhotoelectricFactor>, IComparable, IComparable<PhotoelectricFactor>, IConvertible
    {
        private readonly double _value;

        /// <summary>
        /// Nullable so that default(PhotoelectricFactor), built without any constructor running,
        /// has no unit. Unit then reports BaseUnit (One), so a default value reads as 0 One.
        /// </summary>
        private readonly PhotoelectricFactorUnit? _unit;

        /// <summary>
        ///     Creates the quantity with a value in the relevant unit, e.g. <see cref="PhotoelectricFactorUnit.One" />.
        /// </summary>
        /// <param name="value">The value to construct this quantity with.</param>
        /// <param name="unit">The unit representation <paramref name="value" /> is in.</param>
        /// <exception cref="System.ArgumentException">If value is NaN or Infinity.</exception>
        public PhotoelectricFactor(double value, PhotoelectricFactorUnit unit)
        {
            // Only Undefined is rejected here. Any other out-of-range enum value gets through and
            // fails later in the conversion switches.
            if (unit == PhotoelectricFactorUnit.Undefined)
            {
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));
            }

            // NaN and infinities are rejected here. Every operator builds its result through this
            // constructor, so an overflow or a division by zero throws ArgumentException rather
            // than producing a non-finite quantity. Example: Zero / 0 gives NaN and throws.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        /// Creates the quantity with a value in the base unit representation.
        /// </summary>
        /// <param name="value">The value to construct this quantity with.</param>
        /// <param name="unitSystem">The unit system <paramref name="value" /> is in.</param>
        /// <exception cref="ArgumentNullException">If unitSystem is undefined.</exception>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public PhotoelectricFactor(double value, UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));
            // Only the first unit that matches, in Info's order, is used.
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            // The value is checked before the unit lookup, so an invalid value is reported even
            // when the unit system also has no match.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = firstUnitInfo != null
                ? (PhotoelectricFactorUnit) firstUnitInfo.Value
                : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        static PhotoelectricFactor()
        {
            BaseDimensions = BaseDimensions.Dimensionless;
            BaseUnit = PhotoelectricFactorUnit.One;
            // Built from the enum itself, so a new enum member appears here automatically. Info
            // below and both conversion switches must be extended by hand.
            Units = Enum.GetValues(typeof(PhotoelectricFactorUnit)).Cast<PhotoelectricFactorUnit>().Except(new PhotoelectricFactorUnit[]{ PhotoelectricFactorUnit.Undefined }).ToArray();
            // Zero has to exist before Info is built, because Info takes it. BaseUnit has to be
            // set before Zero.
            Zero = new PhotoelectricFactor(0, BaseUnit);
            // The order of this array decides which unit the UnitSystem overloads pick, because
            // they take the first match.
            Info = new QuantityInfo<PhotoelectricFactorUnit>("PhotoelectricFactor",
                new UnitInfo<PhotoelectricFactorUnit>[] {
                    new UnitInfo<PhotoelectricFactorUnit>(PhotoelectricFactorUnit.BarnsPerElectron, "BarnsPerElectron", BaseUnits.Undefined),
                    new UnitInfo<PhotoelectricFactorUnit>(PhotoelectricFactorUnit.One, "Ones", BaseUnits.Undefined),
                }, BaseUnit, Zero, BaseDimensions);
            // These are finite extremes, but arithmetic on them can still overflow. MaxValue +
            // MaxValue gives infinity, which the constructor rejects with an exception.
            MaxValue = new PhotoelectricFactor(double.MaxValue, BaseUnit);
            MinValue = new PhotoelectricFactor(double.MinValue, BaseUnit);
            // The QuantityType stays Undefined for this quantity. Info.Name is what identifies it
            // to generic code.
            QuantityType = QuantityType.Undefined;
        }

        /// <summary>
        /// The <see cref="QuantityInfo"/> of this quantity.
        /// </summary>
        public static QuantityInfo<PhotoelectricFactorUnit> Info { get; }

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     The base unit of PhotoelectricFactor.
        /// </summary>
        public static PhotoelectricFactorUnit BaseUnit { get; }
        /// <summary>
        ///     Represents the largest possible value of PhotoelectricFactor
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static PhotoelectricFactor MaxValue { get; }
        
        /// <summary>
        ///     Represents the smallest possible value of PhotoelectricFactor
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static PhotoelectricFactor MinValue { get; }

        /// <summary>
        /// The <see cref="QuantityType"/> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///     All units of measurement for the PhotoelectricFactor quantity.
        /// </summary>
        public static PhotoelectricFactorUnit[] Units { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit One.
        /// </summary>
        public static PhotoelectricFactor Zero { get; }

        /// <summary>
        /// The numeric value this quantity was constructed with.
        /// </summary>
        public double Value => _value;

        QuantityValue IQuantity.Value => _value;

        /// <summary>
        /// Exposes Unit as a boxed Enum for callers that only hold the non-generic IQuantity.
        /// </summary>
        Enum IQuantity.Unit => Unit;

        /// <summary>
        /// The unit this quantity was constructed with -or- <see cref="BaseUnit" /> if default ctor was used.
        /// </summary>
        public PhotoelectricFactorUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <summary>
        /// The <see cref="QuantityInfo{TUnitType}"/> containing details about specific quantity like unit type, default unit and more.
        /// </summary>
        public QuantityInfo<PhotoelectricFactorUnit> QuantityInfo => Info;

        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        /// The <see cref="QuantityType"/> of this quantity.
        /// </summary>
        public QuantityType Type => QuantityType.Undefined;

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public BaseDimensions Dimensions => BaseDimensions;


        #region Conversion Properties

        /// <summary>
        ///     Get PhotoelectricFactor in BarnsPerElectron.
        /// </summary>
        public double BarnsPerElectron => As(PhotoelectricFactorUnit.BarnsPerElectron);

        /// <summary>
        ///     Get PhotoelectricFactor in Ones.
        /// </summary>
        public double Ones => As(PhotoelectricFactorUnit.One);

        #endregion

        #region Static Methods

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(PhotoelectricFactorUnit unit)
        {
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(PhotoelectricFactorUnit unit, IFormatProvider provider)
        {
            // Reads from UnitsNet's shared default cache, so the text depends on what is
            // registered for the unit and the provider's culture.
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        /// <summary>
        ///     Creates a <see cref="PhotoelectricFactor" /> from <see cref="PhotoelectricFactorUnit.BarnsPerElectron" />.
        /// </summary>
        public static PhotoelectricFactor FromBarnsPerElectron(QuantityValue barnsperelectron)
        {
            double value = (double) barnsperelectron;
            return new PhotoelectricFactor(value, PhotoelectricFactorUnit.BarnsPerElectron);
        }
        /// <summary>
        ///     Creates a <see cref="PhotoelectricFactor" /> from <see cref="PhotoelectricFactorUnit.One" />.
        /// </summary>
        public static PhotoelectricFactor FromOnes(QuantityValue ones)
        {
            double value = (double) ones;
            return new PhotoelectricFactor(value, PhotoelectricFactorUnit.One);
        }

        /// <summary>
        ///     Creates a PhotoelectricFactor from a number in the specified unit.
        /// </summary>
        public static PhotoelectricFactor From(QuantityValue value, PhotoelectricFactorUnit fromUnit)
        {
            return new PhotoelectricFactor((double)value, fromUnit);
        }

        /// <summary>
        ///     Parse a string like "5.5 m" using the current UI culture.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of 'str' cannot be null.</exception>
        /// <exception cref="ArgumentException">Expected string to have one or more decimal digits.</exception>
        /// <exception cref="ArgumentException">Expected string to have two values separated by whitespace, ex: "[value] [unit]".</exception>
        /// <exception cref="ArgumentException">Could not parse value.</exception>
        /// <exception cref="ArgumentException">Could not find a corresponding unit for the unit abbreviation.</exception>
        public static PhotoelectricFactor Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string like "5.5 m" using supplied format provider to known abbreviations.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of 'str' cannot be null.</exception>
        /// <exception cref="ArgumentException">Expected string to have one or more decimal digits.</exception>
        /// <exception cref="ArgumentException">Expected string to have two values separated by whitespace, ex: "[value] [unit]".</exception>
        /// <exception cref="ArgumentException">Could not parse value.</exception>
        /// <exception cref="ArgumentException">Could not find a corresponding unit for the unit abbreviation.</exception>
        public static PhotoelectricFactor Parse(string str, IFormatProvider provider)
        {
            // From is passed as the factory, so parsed values go through the same constructor
            // validation as direct construction. A null provider is resolved by the parser.
            return QuantityParser.Default.Parse<PhotoelectricFactor, PhotoelectricFactorUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Try to parse a string like "5.5 m" or "5,5 m" using the current UI culture. Typically used when reading
        ///     numbers in text based file formats.
        /// </summary>
        /// <param name="str">String like "5.5 m".</param>
        /// <param name="result">Resulting quantity.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, out PhotoelectricFactor result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with a quantity and unit into an <see cref="PhotoelectricFactor" />.
        /// </summary>
        /// <param name="str">String like "5.5 m".</param>
        /// <param name="provider">Format to use when parsing number and unit.</param>
        /// <param name="result">Resulting quantity.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, IFormatProvider provider, out PhotoelectricFactor result)
        {
            // Malformed text or an unknown abbreviation returns false. Results still pass through
            // From, so the constructor rules apply.
            return QuantityParser.Default.TryParse<PhotoelectricFactor, PhotoelectricFactorUnit>(
                str,
                provider,
                From,
                out result);
        }
        
        /// <summary>
        ///     Parse the unit portion of a string based on the relevant enum type.
        /// </summary>
        /// <param name="str">String like "5.5 m".</param>
        /// <exception cref="ArgumentNullException">The value of 'str' cannot be null.</exception>
        /// <exception cref="ArgumentException">Could not parse unit.</exception>
        public static PhotoelectricFactorUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse the unit portion of a string based on the relevant enum type. Example: "5.5 m" would pass "m" to this
        ///     function.
        /// </summary>
        /// <param name="str">String like "5.5 m".</param>
        /// <param name="provider">Format to use when parsing number and unit.</param>
        /// <exception cref="ArgumentNullException">The value of 'str' cannot be null.</exception>
        /// <exception cref="ArgumentException">Could not parse unit.</exception>
        public static PhotoelectricFactorUnit ParseUnit(string str, IFormatProvider provider)
        {
            // The abbreviation is looked up in UnitsNet's shared parser, so only abbreviations
            // registered for this enum are recognised.
            return UnitParser.Default.Parse<PhotoelectricFactorUnit>(str, provider);
        }

        /// <summary>
        ///     Try to parse the unit portion of a string based on the relevant enum type. Example: "5.5 m" would pass "m" to this
        ///     function.
        /// </summary>
        /// <param name="str">String like "5.5 m".</param>
        /// <param name="unit">Resulting unit.</param>
        public static bool TryParseUnit(string str, out PhotoelectricFactorUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Try to parse the unit portion of a string based on the relevant enum type. Example: "5.5 m" would pass "m" to this
        ///     function.
        /// </summary>
        /// <param name="str">String like "5.5 m".</param>
        /// <param name="provider">Format to use when parsing number and unit.</param>
        /// <param name="unit">Resulting unit enum.</param>
        public static bool TryParseUnit(string str, IFormatProvider provider, out PhotoelectricFactorUnit unit)
        {
            return UnitParser.Default.TryParse<PhotoelectricFactorUnit>(str, provider, out unit);
        }

        #endregion

        #region Operators

        /// <summary>Negate the value.</summary>
        public static  PhotoelectricFactor operator -(PhotoelectricFactor right)
        {
            // The unit is kept, so -(2 BarnsPerElectron) is -2 BarnsPerElectron.
            return new PhotoelectricFactor(-right.Value, right.Unit);
        }
        
        /// <summary>Get <see cref="PhotoelectricFactor"/> from adding two <see cref="PhotoelectricFactor"/>.</summary>
        public static  PhotoelectricFactor operator +(PhotoelectricFactor left, PhotoelectricFactor right)
        {
            // The result keeps the left operand's unit: 2 BarnsPerElectron + 3 One gives 5
            // BarnsPerElectron.
            return new PhotoelectricFactor(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="PhotoelectricFactor"/> from subtracting two <see cref="PhotoelectricFactor"/>.</summary>
        public static  PhotoelectricFactor operator -(PhotoelectricFactor left, PhotoelectricFactor right)
        {
            // Like addition, the result is expressed in the left operand's unit.
            return new PhotoelectricFactor(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="PhotoelectricFactor"/> from multiplying value and <see cref="PhotoelectricFactorUnit"/>.</summary>
        public static PhotoelectricFactor operator *(double left, PhotoelectricFactor right)
        {
            return new PhotoelectricFactor(left*right.Value, right.Unit);
        }

        /// <summary>Get <see cref="PhotoelectricFactor"/> from multiplying value and <see cref="PhotoelectricFactorUnit"/>.</summary>
        public static PhotoelectricFactor operator *(PhotoelectricFactor left, double right)
        {
            return new PhotoelectricFactor(left.Value*right, left.Unit);
        }

        /// <summary>Get <see cref="PhotoelectricFactor"/> from dividing by value and <see cref="PhotoelectricFactorUnit"/>.</summary>
        public static  PhotoelectricFactor operator /(PhotoelectricFactor left, double right)
        {
            // Dividing by 0 produces Infinity or NaN, which the constructor rejects with
            // ArgumentException.
            return new PhotoelectricFactor(left.Value/right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="PhotoelectricFactor"/> by <see cref="PhotoelectricFactor"/>.</summary>
        public static double operator /(PhotoelectricFactor left, PhotoelectricFactor right)
        {
            // Both sides are converted to One first, so their units don't matter. The result is a
            // plain double and is not validated. Dividing by a zero quantity therefore yields
            // Infinity or NaN instead of throwing.
            return left.Ones/right.Ones;
        }

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(PhotoelectricFactor left, PhotoelectricFactor right)
        {
            // Compares in the left operand's unit. NaN cannot reach here because the constructor
            // rejects it, so the comparison operators stay consistent with each other.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(PhotoelectricFactor left, PhotoelectricFactor right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(PhotoelectricFactor left, PhotoelectricFactor right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(PhotoelectricFactor left, PhotoelectricFactor right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(PhotoelectricFactor left, PhotoelectricFactor right)
        {
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(PhotoelectricFactor left, PhotoelectricFactor right)
        {
            return !(left == right);
        }

        #endregion

        #region Equality / IComparable

        /// <summary>
        /// Compare to another PhotoelectricFactor by comparing the value in this unit.
        /// </summary>
        public int CompareTo(object obj)
        {
            // A null argument throws instead of sorting first. Callers that sort mixed or nullable
            // collections must filter nulls beforehand.
            if(obj is null) throw new ArgumentNullException(nameof(obj));
            if(!(obj is PhotoelectricFactor objPhotoelectricFactor)) throw new ArgumentException("Expected type PhotoelectricFactor.", nameof(obj));

            return CompareTo(objPhotoelectricFactor);
        }

        /// <summary>
        /// Compare to another PhotoelectricFactor by comparing the value in this unit.
        /// </summary>
        public int CompareTo(PhotoelectricFactor other)
        {
            // The other value is converted into this instance's unit before comparing, so operands
            // in different units still order correctly.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <summary>
        /// Returns true if exactly equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if(ReferenceEquals(null, obj)) return false;
            return obj is PhotoelectricFactor objPhotoelectricFactor && Equals(objPhotoelectricFactor);
        }

        /// <summary>
        /// Returns true if exactly equal.
        /// </summary>
        public bool Equals(PhotoelectricFactor other)
        {
            // Uses exact double equality after conversion. Since both factors are 1, 1 One equals
            // 1 BarnsPerElectron. Results of separate arithmetic can differ in the last bit, so
            // the tolerance overload suits computed values.
            return _value.Equals(other.GetValueAs(this.Unit));
        }

        /// <summary>
        /// <para>Compare equality to another PhotoelectricFactor within the given absolute or relative tolerance.</para>
        /// </summary>
        /// <param name="other">The other value to compare to.</param>
        /// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
        /// <param name="comparisonType">Whether to use relative or absolute comparison.</param>
        /// <returns>True if the values are equal to each other, otherwise false.</returns>
        public bool Equals(PhotoelectricFactor other, double tolerance, ComparisonType comparisonType)
        {
            // A negative tolerance is rejected up front rather than silently making every
            // comparison false.
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");
                
            double thisValue = this.Value;
            double otherValueConverted = other.As(this.Unit);
            // This instance's value is passed first, as the reference. For relative comparison the
            // tolerance is therefore scaled by this value, not by the other one.
            return UnitsNet.Comparison.Equals(thisValue, otherValueConverted, tolerance, comparisonType);
        }

        bool IQuantity.Equals(IQuantity other, IQuantity tolerance) => other is PhotoelectricFactor otherQuantity && tolerance is PhotoelectricFactor toleranceQuantity && Math.Abs(Value - otherQuantity.As(Unit)) <= toleranceQuantity.As(Unit);

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        public override int GetHashCode()
        {
            return new {Info.Name, Value = GetValueInBaseUnit()}.GetHashCode();
        }

        #endregion

        #region Conversion Methods

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(PhotoelectricFactorUnit unit)
        {
            // When the units already match, the stored value is returned untouched and the
            // base-unit switch is skipped.
            if (Unit == unit)
                return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

                    
        /// <summary>
        /// Converts this PhotoelectricFactor to another PhotoelectricFactor with the unit provided.
        /// </summary>
        /// <returns>A PhotoelectricFactor with the specified unit.</returns>
        public PhotoelectricFactor ToUnit(PhotoelectricFactorUnit unit)
        {
            // The converted value goes through the constructor again, so it is validated like any
            // other new quantity.
            var convertedValue = GetValueAs(unit);
            return new PhotoelectricFactor(convertedValue, unit);
        }

        /// <summary>
        /// Convert to the unit representation of <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            return firstUnitInfo != null
                ? As((PhotoelectricFactorUnit) firstUnitInfo.Value)
                : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        
        double IQuantity.As(Enum unit)
        {
            // Non-generic callers may pass any enum. A unit belonging to another quantity is
            // rejected here instead of being cast blindly.
            if (!(unit is PhotoelectricFactorUnit unitAsPhotoelectricFactorUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(PhotoelectricFactorUnit)} is supported.", nameof(unit));

            return As(unitAsPhotoelectricFactorUnit);
        }
                                        
        /// <inheritdoc/>
        IQuantity IQuantity.ToUnit(Enum unit)
        {
            // The same type check as As(Enum), so a foreign enum never reaches the typed ToUnit.
            if (!(unit is PhotoelectricFactorUnit unitAsPhotoelectricFactorUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(PhotoelectricFactorUnit)} is supported.", nameof(unit));

            return ToUnit(unitAsPhotoelectricFactorUnit);
        }
                    
        /// <summary>
        /// Converts this PhotoelectricFactor to another PhotoelectricFactor with the unit representation <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>A PhotoelectricFactor with the specified unit.</returns>
        public PhotoelectricFactor ToUnit(UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            return firstUnitInfo != null
                ? ToUnit((PhotoelectricFactorUnit) firstUnitInfo.Value)
                : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        /// <inheritdoc/>
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        /// <inheritdoc/>
        IQuantity<PhotoelectricFactorUnit> IQuantity<PhotoelectricFactorUnit>.ToUnit(PhotoelectricFactorUnit unit)
        {
            return ToUnit(unit);
        }

        /// <inheritdoc/>
        IQuantity<PhotoelectricFactorUnit> IQuantity<PhotoelectricFactorUnit>.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        
        /// <summary>
        ///     Converts the value to <see cref="BaseUnit"/>.
        /// </summary>
        /// <returns>Value converted to <see cref="BaseUnit"/>.</returns>
        private double GetValueInBaseUnit()
        {   
            switch (Unit)
            {
                // Both units use a factor of 1, so conversion never changes the number: 3.2
                // BarnsPerElectron is 3.2 One. A new enum member needs a case here and in
                // GetValueAs. Without those cases, every conversion involving the new member
                // throws NotImplementedException.
                case PhotoelectricFactorUnit.BarnsPerElectron: return _value;
                case PhotoelectricFactorUnit.One: return _value;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }
        internal PhotoelectricFactor ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new PhotoelectricFactor(baseUnitValue, BaseUnit);
        }

        private double GetValueAs(PhotoelectricFactorUnit unit)
        {
            // This shortcut also lets a default-constructed value convert to One without
            // consulting the switch below.
            if (Unit == unit)
                return _value;

            // Conversion always goes through the base unit, so each unit needs only one factor to
            // and from One rather than a factor for every pair.
            var baseUnitValue = GetValueInBaseUnit();
                   
            switch (unit)
            {
                case PhotoelectricFactorUnit.BarnsPerElectron: return baseUnitValue;
                case PhotoelectricFactorUnit.One: return baseUnitValue;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        #endregion

        #region ToString Methods
        
        /// <summary>
        ///     Get string representation of value and unit using the current UI culture.
        /// </summary>
        public override string ToString()
        {
            // "g" is the general format, which shows the value with its unit abbreviation.
            return ToString("g");
        }

        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="provider">Format to use for localization.</param>
        /// <returns>String representation.</returns>
        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        ///     Get string representation of the current value in the specified unit.
        /// </summary>
        /// <param name="provider">Format to use for localization.</param>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. " +
                  "Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            var format = UnitFormatter.GetFormat(Convert.ToDouble(this.Value), significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <summary>
        ///     Get string representation of value and unit using the given format and arguments.
        /// </summary>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <param name="format">String format to use.</param>
        /// <param name="args">Arguments for the format.</param>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if (format == null) throw new ArgumentNullException(nameof(format));
            // Both arguments are required even when the format string uses no extra arguments.
            if (args == null) throw new ArgumentNullException(nameof(args));

            // A null provider falls back to CurrentUICulture, matching the other ToString
            // overloads.
            provider = provider ?? CultureInfo.CurrentUICulture;

            double value = Convert.ToDouble(Value);
            object[] formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);

            return string.Format(provider, format, formatArgs);
        }
        
        /// <summary>
        /// Get string representation of value and unit using given format and <see cref="CultureInfo.CurrentUICulture"/>.
        /// </summary>
        /// <param name="format">String format to use for numeric part of value.</param>
        /// <returns>String representation.</returns>
        public string ToString(string format)
        {
            // Uses CurrentUICulture, not CurrentCulture, so the decimal separator follows the UI
            // language. That can differ from the thread's formatting culture.
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="format">String format to use for numeric part of value.</param>
        /// <param name="provider">Format to use for localization.</param>
        /// <returns>String representation.</returns>
        public string ToString(string format, IFormatProvider provider)
        {
            return QuantityFormatter.Format(this, format, provider);
        }
        #endregion

        #region Implementation of IConvertible

        /// <inheritdoc/>
        TypeCode IConvertible.GetTypeCode()
        {
            // Reporting Object tells Convert that this is not one of the primitive type codes.
            return TypeCode.Object;
        }

        /// <inheritdoc/>
        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(PhotoelectricFactor)} to bool is not supported.");
        }

        /// <inheritdoc/>
        byte IConvertible.ToByte(IFormatProvider provider)
        {
            // Rounds the same way as ToInt32 and throws OverflowException for results below 0 or
            // above 255.
            return Convert.ToByte(_value);
        }

        /// <inheritdoc/>
        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(PhotoelectricFactor)} to char is not supported.");
        }

        /// <inheritdoc/>
        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(PhotoelectricFactor)} to DateTime is not supported.");
        }

        /// <inheritdoc/>
        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            // Throws OverflowException when the value exceeds decimal's range, for example
            // MaxValue.
            return Convert.ToDecimal(_value);
        }

        /// <inheritdoc/>
        double IConvertible.ToDouble(IFormatProvider provider)
        {
            return Convert.ToDouble(_value);
        }

        /// <inheritdoc/>
        short IConvertible.ToInt16(IFormatProvider provider)
        {
            return Convert.ToInt16(_value);
        }

        /// <inheritdoc/>
        int IConvertible.ToInt32(IFormatProvider provider)
        {
            // The stored value is used in its own unit, not converted to One. Convert rounds to
            // the nearest integer with ties to even (2.5 → 2, 3.5 → 4) and throws
            // OverflowException outside the int range.
            return Convert.ToInt32(_value);
        }

        /// <inheritdoc/>
        long IConvertible.ToInt64(IFormatProvider provider)
        {
            return Convert.ToInt64(_value);
        }

        /// <inheritdoc/>
        sbyte IConvertible.ToSByte(IFormatProvider provider)
        {
            // Throws OverflowException for results outside -128 to 127.
            return Convert.ToSByte(_value);
        }

        /// <inheritdoc/>
        float IConvertible.ToSingle(IFormatProvider provider)
        {
            // Narrowing to float loses precision. Values beyond float's range become infinity
            // rather than throwing.
            return Convert.ToSingle(_value);
        }

        /// <inheritdoc/>
        string IConvertible.ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <inheritdoc/>
        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            // Only these target types are recognised. Anything else, including primitive types,
            // throws InvalidCastException when this member is called directly.
            if (conversionType == typeof(PhotoelectricFactor))
                return this;
            else if (conversionType == typeof(PhotoelectricFactorUnit))
                return Unit;
            else if (conversionType == typeof(QuantityType))
                return QuantityType;
            else if (conversionType == typeof(QuantityInfo))
                return Info;
            else if (conversionType == typeof(BaseDimensions))
                return BaseDimensions;
            
            throw new InvalidCastException($"Converting {typeof(PhotoelectricFactor)} to {conversionType} is not supported.");
        }

        /// <inheritdoc/>
        ushort IConvertible.ToUInt16(IFormatProvider provider)
        {
            // Unsigned targets throw OverflowException for negative values, for example -1 One.
            return Convert.ToUInt16(_value);
        }

        /// <inheritdoc/>
        uint IConvertible.ToUInt32(IFormatProvider provider)
        {
            return Convert.ToUInt32(_value);
        }

        /// <inheritdoc/>
        ulong IConvertible.ToUInt64(IFormatProvider provider)
        {
            return Convert.ToUInt64(_value);
        }
        #endregion
    }
}

#pragma warning restore CS1591
