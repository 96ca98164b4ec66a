using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Numerics;
using UnitsNet;
using UnitsNet.Units;
using UnitsNet.InternalHelpers;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    /// <inheritdoc />
    public struct Cputime : IQuantity<CputimeUnit>, IEquatable<Cputime>, IComparable, IComparable<Cputime>, IConvertible, IFormattable
    {
        /// <summary>
        /// Only the constructors assign these fields. A default(Cputime) leaves _unit null and
        /// reads as 0 in the base unit.
        /// </summary>
        private readonly double _value;
        /// <summary>
        /// Keeping the unit nullable lets Unit fall back to BaseUnit for default instances, which
        /// never passed through a constructor.
        /// </summary>
        private readonly CputimeUnit? _unit;

        static Cputime()
        {
            // BaseUnit must be assigned first, because MaxValue, MinValue and Zero below are built
            // from it. Zero in turn has to exist before Info, which takes it as an argument.
            BaseUnit = CputimeUnit.Second;
            // MaxValue and MinValue are held in seconds. Any addition or scaling that pushes them
            // past the double range throws rather than saturating.
            MaxValue = new Cputime(double.MaxValue, BaseUnit);
            MinValue = new Cputime(double.MinValue, BaseUnit);
            // Both the static QuantityType and the instance Type report Undefined, so code
            // identifying this quantity has to use Info.
            QuantityType = QuantityType.Undefined;
            // Units lists every enum member except Undefined, in declaration order. Undefined is
            // excluded because the constructor refuses it.
            Units = Enum.GetValues(typeof(CputimeUnit)).Cast<CputimeUnit>().Except(new CputimeUnit[]{ CputimeUnit.Undefined }).ToArray();
            Zero = new Cputime(0, BaseUnit);
            // The third slot of BaseDimensions is time. With every other exponent at 0, this
            // quantity has the dimension of plain time.
            BaseDimensions = new BaseDimensions(0, 0, 1, 0, 0, 0, 0);
            Info = new UnitsNet.QuantityInfo<CputimeUnit>("Cputime",
                new UnitsNet.UnitInfo<CputimeUnit>[] {
                    new UnitsNet.UnitInfo<CputimeUnit>(CputimeUnit.Hour, "Hours", BaseUnits.Undefined),
                    new UnitsNet.UnitInfo<CputimeUnit>(CputimeUnit.Millisecond, "Milliseconds", BaseUnits.Undefined),
                    new UnitsNet.UnitInfo<CputimeUnit>(CputimeUnit.Minute, "Minutes", BaseUnits.Undefined),
                    new UnitsNet.UnitInfo<CputimeUnit>(CputimeUnit.Second, "Seconds", BaseUnits.Undefined),
                }, 
                BaseUnit, 
                Zero,
                BaseDimensions);
        }

        /// <summary>
        ///     Creates the quantity with a value in the specified unit.
        /// </summary>
        /// <param name="value">The value to construct this quantity with.</param>
        /// <param name="unit">The unit representation to construct this quantity with.</param>
        /// <exception cref="ArgumentException">If the value is not a number (<see cref="double.NaN"/>) or infinity.</exception>
        public Cputime(double value, CputimeUnit unit)
        {
            // Undefined is rejected because none of the conversion switches handle it.
            if(unit == CputimeUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            // Every instance is built through this constructor, so no Cputime ever holds NaN or
            // infinity. Arithmetic that overflows or divides by zero therefore throws
            // ArgumentException instead of returning a non-finite quantity.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        ///     Creates the quantity with a value in terms of the units of the provided <paramref name="unitSystem" />.
        ///
        ///     If multiple units are found that match the unit system, an exception is thrown.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unitSystem">The unit system to create the quantity with.</param>
        /// <exception cref="ArgumentNullException">
        ///     If the unitSystem is null.
        /// </exception>
        /// <exception cref="ArgumentException">
        ///     If no units were found for the given <see cref="UnitSystem"/>.
        ///
        ///     If value is not a number (<see cref="double.NaN"/>) or infinity.
        /// </exception>
        public Cputime(double value, UnitSystem unitSystem)
        {
            // The null check must come before the BaseUnits access below.
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            // The value is validated before the missing-unit check, so a NaN value throws for
            // value even when the unit system also has no match. When several units match, the
            // first one is taken.
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            _value = Guard.EnsureValidNumber(value, nameof(value));
            // This runs after _value is assigned, but the exception means the struct is never
            // handed out.
            if(firstUnitInfo == null) throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            _unit = firstUnitInfo.Value;
        }

        #region Static Properties

        /// <summary>
        ///     Information about this quantity, such as mapping unit enum values to their <see cref="UnitInfo"/>.
        /// </summary>
        public static UnitsNet.QuantityInfo<CputimeUnit> Info { get; }

        /// <summary>
        ///     The <see cref="UnitsNet.BaseDimensions" /> of this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     Represents the largest possible value of Cputime
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. " +
                  "See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static Cputime MaxValue { get; }

        /// <summary>
        ///     Represents the smallest possible value of Cputime
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. " +
                  "See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static Cputime MinValue { get; }

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///     The <see cref="CputimeUnit" /> that is used to construct instances of this quantity
        ///     if no unit is specified.
        /// </summary>
        public static CputimeUnit BaseUnit { get; }

        /// <summary>
        ///     All units of measurement for the Cputime quantity.
        /// </summary>
        public static CputimeUnit[] Units { get; }

        /// <summary>
        ///     The zero value of the Cputime quantity.
        /// </summary>
        public static Cputime Zero { get; }

        #endregion

        #region Properties

        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        public double Value => _value;

        /// <summary>
        ///     The unit this quantity was constructed with -or- <see cref="BaseUnit" /> if default constructor was used.
        /// </summary>
        Enum IQuantity.Unit => Unit;

        QuantityValue IQuantity.Value => _value;

        /// <summary>
        ///     The unit this quantity was constructed with -or- <see cref="BaseUnit" /> if default constructor was used.
        /// </summary>
        public CputimeUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <summary>
        ///     The information about the quantity type.
        /// </summary>
        public UnitsNet.QuantityInfo<CputimeUnit> QuantityInfo => Info;

        /// <summary>
        ///     The information about the quantity type.
        /// </summary>
        UnitsNet.QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        ///     The <see cref="Quantity" /> that this quantity represents. Useful for runtime code.
        /// </summary>
        public UnitsNet.QuantityType Type => QuantityType.Undefined;

        /// <summary>
        ///     The <see cref="UnitsNet.BaseDimensions" /> of this quantity instance.
        /// </summary>
        public BaseDimensions Dimensions => BaseDimensions;

        #endregion

        #region Conversion Properties

        /// <summary>
        ///     Get Cputime in Hours.
        /// </summary>
        public double Hours => As(CputimeUnit.Hour);

        /// <summary>
        ///     Get Cputime in Milliseconds.
        /// </summary>
        public double Milliseconds => As(CputimeUnit.Millisecond);

        /// <summary>
        ///     Get Cputime in Minutes.
        /// </summary>
        public double Minutes => As(CputimeUnit.Minute);

        /// <summary>
        ///     Get Cputime in Seconds.
        /// </summary>
        public double Seconds => As(CputimeUnit.Second);

        #endregion

        #region Static Methods

        /// <summary>
        /// Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(CputimeUnit unit)
        {
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        /// Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(CputimeUnit unit, IFormatProvider provider)
        {
            // A null provider is passed straight to the abbreviation cache, which picks the
            // culture.
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        #endregion
        #region Static Factory Methods


        /// <summary>
        ///     Get Cputime from Hours.
        /// </summary>
        public static Cputime FromHours(QuantityValue hours)
        {
            // QuantityValue is narrowed to double here, so any extra precision it carries is lost
            // before validation.
            double value = (double) hours;
            return new Cputime(value, CputimeUnit.Hour);
        }
        /// <summary>
        ///     Get Cputime from Milliseconds.
        /// </summary>
        public static Cputime FromMilliseconds(QuantityValue milliseconds)
        {
            double value = (double) milliseconds;
            return new Cputime(value, CputimeUnit.Millisecond);
        }
        /// <summary>
        ///     Get Cputime from Minutes.
        /// </summary>
        public static Cputime FromMinutes(QuantityValue minutes)
        {
            double value = (double) minutes;
            return new Cputime(value, CputimeUnit.Minute);
        }
        /// <summary>
        ///     Get Cputime from Seconds.
        /// </summary>
        public static Cputime FromSeconds(QuantityValue seconds)
        {
            double value = (double) seconds;
            return new Cputime(value, CputimeUnit.Second);
        }

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="CputimeUnit" /> to <see cref="Cputime" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>Cputime unit value.</returns>
        public static Cputime From(QuantityValue value, CputimeUnit fromUnit)
        {
            return new Cputime((double)value, fromUnit);
        }

        #endregion
        #region Static Parse Methods

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;" or "&lt;quantity&gt; &lt;unit&gt; &lt;operator&gt; &lt;quantity&gt; &lt;unit&gt;", e.g. "1.5 kg", "5.4 m² * 1 m", 
        /// and parse it as a <see cref="Cputime" /> quantity.
        /// </summary>
        public static Cputime Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;" or "&lt;quantity&gt; &lt;unit&gt; &lt;operator&gt; &lt;quantity&gt; &lt;unit&gt;", e.g. "1.5 kg", "5.4 m² * 1 m", 
        /// and parse it as a <see cref="Cputime" /> quantity.
        /// </summary>
        /// <param name="str">String with one to three quantities, e.g. "1.5 kg", "5.4 m² * 1 m", ".8 mol / 3 L"</param>
        /// <param name="provider">
        /// Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture" />.
        /// </param>
        /// <returns>Cputime unit value.</returns>
        public static Cputime Parse(string str, IFormatProvider provider)
        {
            // Cputime.From is used as the factory, so parsed values pass through the constructor
            // and get the same NaN, infinity and Undefined checks.
            return QuantityParser.Default.Parse<Cputime, CputimeUnit>(
                str,
                provider,
                Cputime.From);
        }
        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;" or "&lt;quantity&gt; &lt;unit&gt; &lt;operator&gt; &lt;quantity&gt; &lt;unit&gt;", e.g. "1.5 kg", "5.4 m² * 1 m", 
        /// and parse it as a <see cref="Cputime" /> quantity.
        /// </summary>
        public static bool TryParse(string str, out Cputime result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;" or "&lt;quantity&gt; &lt;unit&gt; &lt;operator&gt; &lt;quantity&gt; &lt;unit&gt;", e.g. "1.5 kg", "5.4 m² * 1 m", 
        /// and parse it as a <see cref="Cputime" /> quantity.
        /// </summary>
        /// <param name="str">String with one to three quantities, e.g. "1.5 kg", "5.4 m² * 1 m", ".8 mol / 3 L"</param>
        /// <param name="provider">
        /// Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture" />.
        /// </param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, IFormatProvider provider, out Cputime result)
        {
            return QuantityParser.Default.TryParse<Cputime, CputimeUnit>(
                str,
                provider,
                Cputime.From,
                out result);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <returns>Cputime unit value.</returns>
        public static CputimeUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <returns>Cputime unit value.</returns>
        public static CputimeUnit ParseUnit(string str, IFormatProvider provider)
        {
            return UnitParser.Default.Parse<CputimeUnit>(str, provider);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="unit">Resulting unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, out CputimeUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <param name="unit">Resulting unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, IFormatProvider provider, out CputimeUnit unit)
        {
            return UnitParser.Default.TryParse<CputimeUnit>(str, provider, out unit);
        }

        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static Cputime operator -(Cputime right)
        {
            // Negation keeps the unit, so -(2 h) is -2 h rather than -7200 s.
            return new Cputime(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="Cputime"/> from adding two <see cref="Cputime"/>.</summary>
        public static Cputime operator +(Cputime left, Cputime right)
        {
            // The result keeps the left operand's unit, and only the right operand is converted.
            // For example, 1 h + 30 min converts 30 min to 0.5 h and gives 1.5 h. Sums past
            // double.MaxValue become infinity and throw.
            return new Cputime(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="Cputime"/> from subtracting two <see cref="Cputime"/>.</summary>
        public static Cputime operator -(Cputime left, Cputime right)
        {
            return new Cputime(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="Cputime"/> from multiplying value and <see cref="Cputime"/>.</summary>
        public static Cputime operator *(double left, Cputime right)
        {
            // Scaling keeps the unit, so 3 * 20 min is 60 min.
            return new Cputime(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="Cputime"/> from multiplying value and <see cref="Cputime"/>.</summary>
        public static Cputime operator *(Cputime left, double right)
        {
            return new Cputime(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="Cputime"/> from dividing by value.</summary>
        public static Cputime operator /(Cputime left, double right)
        {
            // Dividing by 0 produces infinity, or NaN when the value is also 0. The constructor
            // rejects both, so this operator throws ArgumentException for a zero divisor.
            return new Cputime(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="Cputime"/> by <see cref="Cputime"/>.</summary>
        public static double operator /(Cputime left, Cputime right)
        {
            // The ratio is taken through seconds, so the units cancel: 1 h / 30 min gives 3600 /
            // 1800 = 2. The result is a plain double and is not checked, so a zero right-hand side
            // gives infinity or NaN instead of an exception.
            return left.Seconds / right.Seconds;
        }

        #endregion

        #region Relational Operators

        // The <= operator compares the timespan of this Cputime with another Cputime instance.
        public static bool operator <=(Cputime left, Cputime right)
        {
            // Every relational operator compares in the left operand's unit, after converting the
            // right operand into it.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        // The >= operator compares the timespan of this Cputime with another Cputime instance.
        public static bool operator >=(Cputime left, Cputime right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        // The < operator compares the timespan of this Cputime with another Cputime instance.
        public static bool operator <(Cputime left, Cputime right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        // The > operator compares the timespan of this Cputime with another Cputime instance.
        public static bool operator >(Cputime left, Cputime right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        // The == operator compares the timespan of this Cputime with another Cputime instance.
        public static bool operator ==(Cputime left, Cputime right)
        {
            // The == and != operators share Equals, so they follow the same exact, unit-converting
            // comparison.
            return left.Equals(right);
        }

        // The != operator compares the timespan of this Cputime with another Cputime instance.
        public static bool operator !=(Cputime left, Cputime right)
        {
            return !(left == right);
        }

        #endregion

        #region Equality / IComparable

        /// <summary>
        ///     Compare Cputime by timespan. If <c>obj</c> is not of this quantity type or <c>null</c> object,
        ///     <see cref="ArgumentException"/> is thrown.
        /// </summary>
        /// <param name="obj">An object that is an <see cref="Cputime"/> to compare with this instance.</param>
        /// <returns>0 if timespans of <c>this</c> and <c>obj</c> are equal, less than 0 if timespan of this is less than <c>obj</c>, more than 0 if timespan of this is more than <c>obj</c>.</returns>
        /// <exception cref="ArgumentException">
        ///     <c>obj</c> is not of type <see cref="Cputime"/>.
        /// </exception>
        public int CompareTo(object obj)
        {
            // A null argument throws ArgumentNullException, and a non-Cputime argument throws
            // ArgumentException. Neither case returns a sign.
            if(obj == null) throw new ArgumentNullException(nameof(obj));
            if(!(obj is Cputime objCputime))
                throw new ArgumentException("Expected type Cputime.", nameof(obj));

            return CompareTo(objCputime);
        }

        /// <summary>
        ///     Compare timespan of <see cref="Cputime"/> instances. Using <c>other</c> instance's unit.
        /// </summary>
        /// <param name="other">An object that is an <see cref="Cputime"/> to compare with this instance.</param>
        /// <returns>0 if timespans of <c>this</c> and <c>other</c> are equal, less than 0 if timespan of this is less than <c>other</c>, more than 0 if timespan of this is more than <c>other</c>.</returns>
        public int CompareTo(Cputime other)
        {
            // The other value is converted into this instance's unit before the raw doubles are
            // compared. Because values are never NaN, the result is an ordinary total order.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <summary>
        ///     Returns true if <c>this</c> and <c>obj</c> have equal value (example: 1 h equals 3600 s).
        /// </summary>
        /// <param name="obj">Object to be compared with this instance.</param>
        /// <returns>True if <c>this</c> and <c>obj</c> have equal value.</returns>
        public override bool Equals(object obj)
        {
            // A null or differently typed object is simply not equal. This method never throws.
            if(ReferenceEquals(null, obj)) return false;

            return obj is Cputime objCputime && Equals(objCputime);
        }

        /// <summary>
        ///     Returns true if <c>this</c> and <c>other</c> have equal value.
        /// </summary>
        /// <param name="other">Object to be compared with this instance.</param>
        /// <returns>True if <c>this</c> and <c>obj</c> have equal value.</returns>
        public bool Equals(Cputime other)
        {
            // This is exact double equality after the other value is converted into this unit. 1 h
            // equals 3600 s, but conversions that round may make nearly equal values unequal; the
            // tolerance overload exists for that case.
            return _value.Equals(other.GetValueAs(this.Unit));
        }

        /// <summary>
        ///     Compare equality to another Cputime by comparing value.
        /// </summary>
        /// <param name="other">The other quantity, expressed in the same unit type.</param>
        /// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
        /// <param name="comparisonType">The comparison type: either relative or absolute.</param>
        /// <returns>True if the values are equal to within the specified tolerance.</returns>
        public bool Equals(Cputime other, double tolerance, ComparisonType comparisonType)
        {
            // A negative tolerance is rejected before any conversion happens. Zero is allowed and
            // means an exact match.
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");

            double left = this.Value;
            double right = other.As(this.Unit);
            return Comparison.Equals(left, right, tolerance, comparisonType);
        }

        /// <summary>
        ///     Returns the hash code for this instance.
        /// </summary>
        /// <returns>
        ///     A 32-bit signed integer that is the hash code for this instance.
        /// </returns>
        public override int GetHashCode()
        {
            return new { Info.Name, BaseValue = GetValueInBaseUnit() }.GetHashCode();
        }

        #endregion

        #region Conversion Methods

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(CputimeUnit unit)
        {
            // A matching unit returns the stored value without the round trip through seconds, so
            // no conversion rounding is added.
            if (Unit == unit)
                return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <summary>
        ///     Converts this Cputime to another Cputime with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <param name="unit">The unit to convert to.</param>
        /// <returns>A Cputime with the specified unit.</returns>
        public Cputime ToUnit(CputimeUnit unit)
        {
            // The constructor runs again, so a conversion whose result falls outside the double
            // range throws ArgumentException.
            var convertedValue = GetValueAs(unit);
            return new Cputime(convertedValue, unit);
        }
        /// <summary>
        ///     Converts the current value + unit to the base unit.
        ///     This is typically the first step in converting from one unit to another.
        /// </summary>
        /// <returns>The value in the base unit representation.</returns>
        private double GetValueInBaseUnit()
        {
            // These factors turn the stored value into seconds. For example, 2 h gives 7200 s, 3
            // min gives 180 s and 1500 ms gives 1.5 s. Units not listed here, including Undefined,
            // throw NotImplementedException.
            switch(Unit)
            {
                case CputimeUnit.Hour: return _value*60*60;
                case CputimeUnit.Millisecond: return (_value*1e-3)*1e0;
                case CputimeUnit.Minute: return _value*60;
                case CputimeUnit.Second: return (_value) 
                                                 *1e0;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        /// The result is always expressed in seconds, with the value scaled by the factors in
        /// GetValueInBaseUnit.
        /// </summary>
        internal Cputime ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new Cputime(baseUnitValue, BaseUnit);
        }

        /// <summary>
        /// All conversions go through seconds as the pivot. For example, 90 min becomes 5400 s and
        /// then 1.5 h. A matching unit returns the stored value untouched, so no rounding is added
        /// in that case.
        /// </summary>
        private double GetValueAs(CputimeUnit unit)
        {
            if (Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch(unit)
            {
                case CputimeUnit.Hour: return baseUnitValue/(60*60);
                // Dividing by 1e-3 scales seconds to milliseconds: 1.5 s becomes 1500 ms. Because
                // 1e-3 has no exact binary form, the last bit can differ from a multiplication by
                // 1000.
                case CputimeUnit.Millisecond: return baseUnitValue/((1e-3)*1e0);
                case CputimeUnit.Minute: return baseUnitValue/(60);
                case CputimeUnit.Second: return (baseUnitValue)
                                                 /1e0;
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
            // "g" is the general format, passed on with CurrentUICulture.
            return ToString("g");
        }

        /// <summary>
        ///     Get string representation of value and unit. Using current UI culture.
        /// </summary>
        /// <param name="provider">
        ///     Provides information about the unit, usually the current culture. If null, <see cref="CultureInfo.CurrentCulture"/> is used.
        ///     Provided for compatibility.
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
        ///     Provides information about the unit, usually the current culture. If null, <see cref="CultureInfo.CurrentCulture"/> is used.
        ///     Provided for compatibility.
        ///</param>
        /// <param name="significantDigitsAfterRadix">
        ///     The number of significant digits after the radix point.
        /// </param>
        /// <returns>String representation.</returns>
        /// <exception cref="ArgumentNullException"></exception>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            var value = Convert.ToDouble(Value);
            // The format string is derived from the value itself and the requested number of
            // significant digits.
            var format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <summary>
        ///     Get string representation of value and unit. Using current UI culture.
        /// </summary>
        /// <param name="provider">
        ///     Provides information about the unit, usually the current culture. If null, <see cref="CultureInfo.CurrentCulture" /> is used.
        /// </param>
        /// <param name="format">
        ///     String that contains a number format specifier.
        /// </param>
        /// <param name="args">
        ///     Arguments for string format. Value and unit are implictly included as the first two parameters (Argument 0 and 1).
        ///</param>
        /// <returns>String representation.</returns>
        /// <exception cref="ArgumentNullException"></exception>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if(format == null) throw new ArgumentNullException("format");
            if(args == null) throw new ArgumentNullException("args");

            // A null provider falls back to CurrentUICulture for both the number and the unit
            // text.
            provider = provider ?? CultureInfo.CurrentUICulture;

            var value = Convert.ToDouble(Value);
            // The value and the unit abbreviation become arguments 0 and 1, and the caller's args
            // follow them.
            var formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);

            return string.Format(provider, format, formatArgs);
        }
        /// <summary>
        /// Without a provider, formatting uses CurrentUICulture.
        /// </summary>
        public string ToString(string format)
        {
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        public string ToString(string format, IFormatProvider provider)
        {
            return QuantityFormatter.Format(this, format, provider);
        }

        TypeCode IConvertible.GetTypeCode()
        {
            return TypeCode.Object;
        }

        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(Cputime)} to bool is not supported.");
        }

        byte IConvertible.ToByte(IFormatProvider provider)
        {
            // The integer and decimal conversions use the raw value in its own unit, not seconds.
            // Convert rounds half to even, so 2.5 gives 2, and it throws OverflowException when
            // the value is out of the target range.
            return Convert.ToByte(_value);
        }

        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(Cputime)} to char is not supported.");
        }

        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(Cputime)} to {nameof(DateTime)} is not supported.");
        }

        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            // A value outside the decimal range throws OverflowException.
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
            // Only the quantity itself, its unit and its descriptive metadata are supported. Every
            // other target type throws InvalidCastException.
            if (conversionType == typeof(Cputime))
                return this;
            else if (conversionType == typeof(CputimeUnit))
                return Unit;
            else if (conversionType == typeof(QuantityType))
                return QuantityType;
            else if (conversionType == typeof(UnitsNet.QuantityInfo))
                return Info;
            else if (conversionType == typeof(BaseDimensions))
                return BaseDimensions;
            else
                throw new InvalidCastException($"Converting {typeof(Cputime)} to {conversionType} is not supported.");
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

        /// <inheritdoc/>
        public double As(UnitSystem unitSystem)
        {
            // Only the first unit whose base units match the unit system is used. When none match,
            // ArgumentException is thrown.
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if(firstUnitInfo == null) throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return As(firstUnitInfo.Value);
        }

        /// <inheritdoc/>
        double IQuantity.As(Enum unit)
        {
            // Only CputimeUnit values are accepted. Units of any other quantity throw
            // ArgumentException instead of being converted.
            if(!(unit is CputimeUnit unitAsCputimeUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(CputimeUnit)} is supported.", nameof(unit));

            return As(unitAsCputimeUnit);
        }

        /// <inheritdoc/>
        bool IQuantity.Equals(IQuantity other, IQuantity tolerance)
        {
            return other is Cputime typedOther && tolerance is Cputime typedTolerance
                && Math.Abs(Value - typedOther.As(Unit)) <= typedTolerance.As(Unit);
        }

        /// <inheritdoc/>
        public Cputime ToUnit(UnitSystem unitSystem)
        {
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if(firstUnitInfo == null) throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return ToUnit(firstUnitInfo.Value);
        }

        /// <inheritdoc/>
        IQuantity IQuantity.ToUnit(Enum unit)
        {
            if (!(unit is CputimeUnit unitAsCputimeUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(CputimeUnit)} is supported.", nameof(unit));

            return ToUnit(unitAsCputimeUnit);
        }

        /// <inheritdoc/>
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        /// <inheritdoc/>
        IQuantity<CputimeUnit> IQuantity<CputimeUnit>.ToUnit(CputimeUnit unit) => ToUnit(unit);

        /// <inheritdoc/>
        IQuantity<CputimeUnit> IQuantity<CputimeUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);
    }
}
