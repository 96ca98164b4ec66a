using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
using UnitsNet;
using UnitsNet.InternalHelpers;
using UnitsNet.Units;

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    public struct EffectiveKh : IQuantity<EffectiveKhUnit>, IEquatable<EffectiveKh>, IComparable, IComparable<EffectiveKh>, IConvertible, IFormattable
    {
        private readonly double _value;
        /// <summary>
        /// The unit is nullable so that default(EffectiveKh) needs no constructor. A default
        /// instance reports CubicMeter with a value of 0.
        /// </summary>
        private readonly EffectiveKhUnit? _unit;

        static EffectiveKh()
        {
            // This must run before the Info assignment below, which reads BaseDimensions. Static
            // property initializers such as BaseUnit and Zero run before this constructor body, so
            // they are already set when Info is built. The dimension is length cubed (3, 0, 0, 0,
            // 0, 0, 0): a permeability, which is an area, multiplied by a thickness.
            BaseDimensions = new BaseDimensions(3, 0, 0, 0, 0, 0, 0);
            Info = new QuantityInfo<EffectiveKhUnit>("EffectiveKh",
                new UnitInfo<EffectiveKhUnit>[]
                {
                    new UnitInfo<EffectiveKhUnit>(EffectiveKhUnit.CubicMeter, "CubicMeters", BaseUnits.Undefined),
                    new UnitInfo<EffectiveKhUnit>(EffectiveKhUnit.MillidarcyCentimeter, "MillidarcyCentimeters", BaseUnits.Undefined),
                    new UnitInfo<EffectiveKhUnit>(EffectiveKhUnit.MillidarcyFoot, "MillidarcyFeet", BaseUnits.Undefined),
                    new UnitInfo<EffectiveKhUnit>(EffectiveKhUnit.MillidarcyMeter, "MillidarcyMeters", BaseUnits.Undefined),
                    new UnitInfo<EffectiveKhUnit>(EffectiveKhUnit.SquareMicrometerMeter, "SquareMicrometerMeters", BaseUnits.Undefined),
                }, BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        /// Creates a new <see cref="EffectiveKh"/> instance from a value and a unit. 
        /// </summary>
        /// <param name="value">The numerical part of the quantity.</param>
        /// <param name="unit">The unit representation of the value.</param>
        public EffectiveKh(double value, EffectiveKhUnit unit)
        {
            if (unit == EffectiveKhUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            // NaN and infinity are rejected here. Every operator and conversion builds its result
            // through this constructor, so any result that overflows or becomes NaN throws instead
            // of being stored.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        /// Creates a new <see cref="EffectiveKh"/> instance from a value and a unit. 
        /// </summary>
        /// <param name="value">The numerical part of the quantity.</param>
        /// <param name="unitSystem">The unit system which the unit needs to be derived from.</param>
        public EffectiveKh(double value, UnitSystem unitSystem)
        {
            if (unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

            // FirstOrDefault yields null when no unit of this quantity matches the system's base
            // units. The next lines turn that case into an ArgumentException.
            var unit = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            _value = Guard.EnsureValidNumber(value, nameof(value));
            // The value was assigned above, but a throw here still aborts construction, so no
            // half-built instance escapes.
            _unit = unit != null ? unit.Value : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }
        
        /// <inheritdoc cref="BaseDimensions" />
        public static UnitsNet.QuantityInfo<EffectiveKhUnit> Info { get; }

        /// <summary>
        /// The <see cref="BaseDimensions"/> of this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     The base unit of EffectiveKh. All conversions go via this value. 
        /// </summary>
        public static EffectiveKhUnit BaseUnit { get; } = EffectiveKhUnit.CubicMeter;

        /// <summary>
        /// Represents the largest possible value of EffectiveKh
        /// </summary>
        [Obsolete(@"MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static EffectiveKh MaxValue { get; } = new EffectiveKh(double.MaxValue, BaseUnit);

        /// <summary>
        /// Represents the smallest possible value of EffectiveKh
        /// </summary>
        [Obsolete(@"MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static EffectiveKh MinValue { get; } = new EffectiveKh(double.MinValue, BaseUnit);

        /// <summary>
        /// The <see cref="QuantityType"/> of this quantity.
        /// </summary>
        [Obsolete(@"QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; } = QuantityType.Undefined;

        /// <summary>
        ///     All units of measurement for the EffectiveKh quantity.
        /// </summary>
        public static EffectiveKhUnit[] Units { get; } = Enum.GetValues(typeof(EffectiveKhUnit)).Cast<EffectiveKhUnit>().Except(new EffectiveKhUnit[]{ EffectiveKhUnit.Undefined }).ToArray();

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit CubicMeter.
        /// </summary>
        public static EffectiveKh Zero { get; } = new EffectiveKh(0, BaseUnit);

        #region Properties

        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        public double Value => _value;

        /// <summary>
        /// This explicit implementation exposes the same unit boxed as Enum, for callers that
        /// handle quantities generically.
        /// </summary>
        Enum UnitsNet.IQuantity.Unit => Unit;

        UnitsNet.QuantityValue UnitsNet.IQuantity.Value => _value;

        /// <summary>
        ///     The unit this quantity was constructed with -or- <see cref="BaseUnit"/> if default constructor was used.
        /// </summary>
        public EffectiveKhUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <summary>
        ///     The information of the quantity. 
        /// </summary>
        public UnitsNet.QuantityInfo<EffectiveKhUnit> QuantityInfo => Info;

        UnitsNet.QuantityInfo UnitsNet.IQuantity.QuantityInfo => Info;

        /// <summary>
        ///     Gets the <see cref="QuantityType" /> of this quantity.
        /// </summary>
        public QuantityType Type => QuantityType.Undefined;

        /// <summary>
        /// The <see cref="BaseDimensions"/> of this quantity.
        /// </summary>
        public BaseDimensions Dimensions => BaseDimensions;

        #endregion
        
        #region Conversion Properties
        
        /// <summary>
        ///     Get EffectiveKh in CubicMeters.
        /// </summary>
        public double CubicMeters => As(EffectiveKhUnit.CubicMeter);

        /// <summary>
        ///     Get EffectiveKh in MillidarcyCentimeters.
        /// </summary>
        public double MillidarcyCentimeters => As(EffectiveKhUnit.MillidarcyCentimeter);

        /// <summary>
        ///     Get EffectiveKh in MillidarcyFeet.
        /// </summary>
        public double MillidarcyFeet => As(EffectiveKhUnit.MillidarcyFoot);

        /// <summary>
        ///     Get EffectiveKh in MillidarcyMeters.
        /// </summary>
        public double MillidarcyMeters => As(EffectiveKhUnit.MillidarcyMeter);

        /// <summary>
        ///     Get EffectiveKh in SquareMicrometerMeters.
        /// </summary>
        public double SquareMicrometerMeters => As(EffectiveKhUnit.SquareMicrometerMeter);

        #endregion

        #region Static Methods
        /// <summary>
        ///     Gets the default abbreviation for specific unit
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Default abbreviation of specific unit.</returns>
        public static string GetAbbreviation(EffectiveKhUnit unit)
        {
            return GetAbbreviation(unit, null);
        }

        public static string GetAbbreviation(EffectiveKhUnit unit, IFormatProvider provider)
        {
            // A null provider is passed on to the abbreviation cache, which chooses the culture.
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        /// <summary>
        ///     Creates a EffectiveKh from CubicMeters.
        /// </summary>
        public static EffectiveKh FromCubicMeters(QuantityValue cubicmeters)
        {
            // The QuantityValue is narrowed to double, so a decimal input can lose precision
            // before the constructor validates it.
            double value = (double) cubicmeters;
            return new EffectiveKh(value, EffectiveKhUnit.CubicMeter);
        }
        /// <summary>
        ///     Creates a EffectiveKh from MillidarcyCentimeters.
        /// </summary>
        public static EffectiveKh FromMillidarcyCentimeters(QuantityValue millidarcycentimeters)
        {
            double value = (double) millidarcycentimeters;
            return new EffectiveKh(value, EffectiveKhUnit.MillidarcyCentimeter);
        }
        /// <summary>
        ///     Creates a EffectiveKh from MillidarcyFeet.
        /// </summary>
        public static EffectiveKh FromMillidarcyFeet(QuantityValue millidarcyfeet)
        {
            double value = (double) millidarcyfeet;
            return new EffectiveKh(value, EffectiveKhUnit.MillidarcyFoot);
        }
        /// <summary>
        ///     Creates a EffectiveKh from MillidarcyMeters.
        /// </summary>
        public static EffectiveKh FromMillidarcyMeters(QuantityValue millidarcymeters)
        {
            double value = (double) millidarcymeters;
            return new EffectiveKh(value, EffectiveKhUnit.MillidarcyMeter);
        }
        /// <summary>
        ///     Creates a EffectiveKh from SquareMicrometerMeters.
        /// </summary>
        public static EffectiveKh FromSquareMicrometerMeters(QuantityValue squaremicrometermeters)
        {
            double value = (double) squaremicrometermeters;
            return new EffectiveKh(value, EffectiveKhUnit.SquareMicrometerMeter);
        }

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="EffectiveKhUnit" /> to <see cref="EffectiveKh" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>EffectiveKh unit value.</returns>
        public static EffectiveKh From(QuantityValue value, EffectiveKhUnit fromUnit)
        {
            // Parse and TryParse pass this method as their factory, so parsed text goes through
            // the same validation as any other construction.
            return new EffectiveKh((double)value, fromUnit);
        }

        #endregion
        #region Static Parse Methods


        /// <summary>
        ///     Parse a string with one or two quantities of the form "&lt;value&gt; &lt;unit&gt;"
        ///     resulting in a new instance of the <see cref="EffectiveKh"/> struct. Representing the sum of all quantities.
        /// </summary>
        /// <param name="str">
        ///     String value to parse. Typically in the form: {number} {unit}
        /// </param>
        public static EffectiveKh Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the form "&lt;value&gt; &lt;unit&gt;"
        ///     resulting in a new instance of the <see cref="EffectiveKh"/> struct. Representing the sum of all quantities.
        /// </summary>
        /// <param name="str">
        ///     String value to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit. Defaults to <see cref="UnitSystem.DefaultCulture"/> if null.
        /// </param>
        public static EffectiveKh Parse(string str, IFormatProvider provider)
        {
            // The parser builds each quantity through From. Text containing two quantities is
            // returned as their sum.
            return QuantityParser.Default.Parse<EffectiveKh, EffectiveKhUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the form "&lt;value&gt; &lt;unit&gt;"
        ///     resulting in a new instance of the <see cref="EffectiveKh"/> struct. Representing the sum of all quantities.
        /// </summary>
        /// <param name="str">
        ///     String value to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="result">
        ///     Resulting unit quantity if successful.
        /// </param>
        public static bool TryParse(string str, out EffectiveKh result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the form "&lt;value&gt; &lt;unit&gt;"
        ///     resulting in a new instance of the <see cref="EffectiveKh"/> struct. Representing the sum of all quantities.
        /// </summary>
        /// <param name="str">
        ///     String value to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit. Defaults to <see cref="UnitSystem.DefaultCulture"/> if null.
        /// </param>
        /// <param name="result">
        ///     Resulting unit quantity if successful.
        /// </param>
        public static bool TryParse(string str, IFormatProvider provider, out EffectiveKh result)
        {
            // Malformed text makes this return false instead of throwing.
            return QuantityParser.Default.TryParse<EffectiveKh, EffectiveKhUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String value to parse.
        /// </param>
        public static EffectiveKhUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///   Parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String value to parse.
        /// </param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit. Defaults to <see cref="UnitSystem.DefaultCulture"/> if null.
        /// </param>
        public static EffectiveKhUnit ParseUnit(string str, IFormatProvider provider)
        {
            return UnitParser.Default.Parse<EffectiveKhUnit>(str, provider);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String value to parse.
        /// </param>
        /// <param name="unit">
        ///     Resulting unit if successful.
        /// </param>
        public static bool TryParseUnit(string str, out EffectiveKhUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String value to parse.
        /// </param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit. Defaults to <see cref="UnitSystem.DefaultCulture"/> if null.
        /// </param>
        /// <param name="unit">
        ///     Resulting unit if successful.
        /// </param>
        public static bool TryParseUnit(string str, IFormatProvider provider, out EffectiveKhUnit unit)
        {
            return UnitParser.Default.TryParse<EffectiveKhUnit>(str, provider, out unit);
        }
        #endregion

        #region Arithmetic Operators
        /// <summary>Negate the value.</summary>
        public static EffectiveKh operator -(EffectiveKh right)
        {
            // Negation keeps the operand's unit, and zero stays zero.
            return new EffectiveKh(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="EffectiveKh"/> from adding two <see cref="EffectiveKh"/>.</summary>
        public static EffectiveKh operator +(EffectiveKh left, EffectiveKh right)
        {
            // The result takes the left operand's unit, and the right operand is converted into
            // it. For example, 1 mD·m plus 100 mD·cm gives 2 mD·m, up to rounding.
            return new EffectiveKh(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="EffectiveKh"/> from subtracting two <see cref="EffectiveKh"/>.</summary>
        public static EffectiveKh operator -(EffectiveKh left, EffectiveKh right)
        {
            // The result is in the left operand's unit, just as with addition.
            return new EffectiveKh(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="EffectiveKh"/> from multiplying value and <see cref="EffectiveKhUnit"/>.</summary>
        public static EffectiveKh operator *(double left, EffectiveKh right)
        {
            // Scaling keeps the quantity's unit. A product that overflows to infinity throws in
            // the constructor.
            return new EffectiveKh(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="EffectiveKh"/> from multiplying value and <see cref="EffectiveKhUnit"/>.</summary>
        public static EffectiveKh operator *(EffectiveKh left, double right)
        {
            return new EffectiveKh(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="EffectiveKh"/> from dividing value and <see cref="EffectiveKhUnit"/>.</summary>
        public static EffectiveKh operator /(EffectiveKh left, double right)
        {
            // Dividing by zero produces infinity, or NaN when the value is also zero. The
            // constructor then throws.
            return new EffectiveKh(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="EffectiveKh"/> by <see cref="EffectiveKh"/>.</summary>
        public static double operator /(EffectiveKh left, EffectiveKh right)
        {
            // Both sides are compared in cubic metres, so the result has no unit. Unlike the other
            // operators, this one returns a plain double and does not validate it, so a zero
            // divisor yields infinity or NaN instead of throwing.
            return left.CubicMeters / right.CubicMeters;
        }
        #endregion

        #region Logical Operators
        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(EffectiveKh left, EffectiveKh right)
        {
            // Comparisons convert the right operand into the left operand's unit. Because of that
            // conversion rounding, two physically equal quantities in different units may not
            // compare as equal.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(EffectiveKh left, EffectiveKh right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(EffectiveKh left, EffectiveKh right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(EffectiveKh left, EffectiveKh right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(EffectiveKh left, EffectiveKh right)
        {
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(EffectiveKh left, EffectiveKh right)
        {
            return !(left == right);
        }
        #endregion
        #region Equality / IComparable
        /// <summary>
        ///     Compares this EffectiveKh to another object, which must be an EffectiveKh.
        /// </summary>
        /// <param name="obj">The object to compare with.</param>
        public int CompareTo(object obj)
        {
            // A null argument throws here rather than sorting first.
            if (obj is null) throw new ArgumentNullException(nameof(obj));
            if(!(obj is EffectiveKh objEffectiveKh)) throw new ArgumentException("Expected type EffectiveKh.", nameof(obj));
            return CompareTo(objEffectiveKh);
        }

        /// <summary>
        ///     Compares this EffectiveKh to another EffectiveKh, expressed in this instance's unit.
        /// </summary>
        /// <param name="other">The object to compare with.</param>
        public int CompareTo(EffectiveKh other)
        {
            // The other quantity is converted into this instance's unit before comparing. For a
            // NaN-free value this orders the same way as the cubic-metre value.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <summary>
        ///     Compare equality to another object, which must be an EffectiveKh to be equal.
        /// </summary>
        /// <param name="obj">The object to compare with.</param>
        public override bool Equals(object obj)
        {
            // Any object that is not an EffectiveKh, including null, is reported as unequal rather
            // than throwing.
            if (obj is null || !(obj is EffectiveKh objEffectiveKh))
            {
                return false;
            }

            return Equals(objEffectiveKh);
        }

        /// <summary>
        ///     Compare exact equality to another EffectiveKh, expressed in this instance's unit.
        /// </summary>
        /// <param name="other">The object to compare with.</param>
        public bool Equals(EffectiveKh other)
        {
            // This is exact double equality after converting other into this instance's unit.
            // Because the conversion direction depends on which side is called, a.Equals(b) and
            // b.Equals(a) can round differently. Use the tolerance overload when units differ.
            return _value.Equals(other.GetValueAs(this.Unit));
        }

        /// <summary>
        ///     Compare equality to another EffectiveKh with tolerance for loss of precision.
        /// </summary>
        /// <param name="other">The object to compare with.</param>
        /// <param name="tolerance">The maximum deviation of all fields to be considered relatively equal to this instance</param>
        /// <param name="comparisonType">Rule for comparison</param>
        public bool Equals(EffectiveKh other, double tolerance, ComparisonType comparisonType)
        {
            // A tolerance of zero is allowed. The comparison is carried out in this instance's
            // unit.
            if(tolerance <0)
                throw new ArgumentOutOfRangeException("tolerance", "Tolerance must be greater than or equal to 0.");
            else
                return Comparison.Equals(this.Value, other.As(this.Unit), tolerance, comparisonType);
        }

        public override int GetHashCode()
        {
            return new {Info.Name, Value = GetValueInBaseUnit()}.GetHashCode();
        }
        #endregion

        #region Conversion Methods

        /// <inheritdoc cref="UnitsNet" />
        public double As(EffectiveKhUnit unit)
        {
            // This shortcut returns the stored value without any base-unit round trip.
            if (Unit == unit)
                return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <inheritdoc cref="UnitSystem.As" />
        public double As(UnitSystem unitSystem)
        {
            if (unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

            var unit = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            if (unit is null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return As(unit.Value);
        }

        /// <inheritdoc />
        double UnitsNet.IQuantity.As(Enum unit)
        {
            // Only units of this quantity's own enum are accepted. Units from other quantities are
            // rejected, not converted.
            if (!(unit is EffectiveKhUnit unitAsEffectiveKhUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(EffectiveKhUnit)} is supported.", nameof(unit));

            return As(unitAsEffectiveKhUnit);
        }

        /// <inheritdoc/>
        bool UnitsNet.IQuantity.Equals(UnitsNet.IQuantity other, UnitsNet.IQuantity tolerance)
        {
            return other is EffectiveKh typedOther && tolerance is EffectiveKh typedTolerance
                && Math.Abs(Value - typedOther.As(Unit)) <= typedTolerance.As(Unit);
        }

        /// <inheritdoc cref="UnitsNet.Quantity.ToUnit(UnitsNet.UnitAbbreviation)" />
        public EffectiveKh ToUnit(EffectiveKhUnit unit)
        {
            // A conversion that overflows the target unit, such as MaxValue into mD·cm, gives
            // infinity. The constructor then throws, whereas As returns that infinity.
            var convertedValue = GetValueAs(unit);
            return new EffectiveKh(convertedValue, unit);
        }

    /// <inheritdoc cref="UnitsNet.IQuantity.ToUnit(Enum)" />
        UnitsNet.IQuantity UnitsNet.IQuantity.ToUnit(Enum unit)
        {
            // As with As(Enum), a unit enum from another quantity is rejected.
            if (!(unit is EffectiveKhUnit unitAsEffectiveKhUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(EffectiveKhUnit)} is supported.", nameof(unit));

            // The struct is boxed when it is returned through the interface.
            return (UnitsNet.IQuantity)ToUnit(unitAsEffectiveKhUnit);
        }

        /// <inheritdoc cref="UnitsNet.Quantity.ToUnit(UnitsNet.UnitSystem)" />
        public EffectiveKh ToUnit(UnitSystem unitSystem)
        {
            if (unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

            var unit = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            if (unit is null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return ToUnit(unit.Value);
        }

        /// <inheritdoc cref="UnitsNet.IQuantity.ToUnit(UnitsNet.UnitSystem)" />
        UnitsNet.IQuantity UnitsNet.IQuantity.ToUnit(UnitSystem unitSystem)
        {
            return (UnitsNet.IQuantity) ToUnit(unitSystem);
        }
        
        /// <inheritdoc />
        IQuantity<EffectiveKhUnit> IQuantity<EffectiveKhUnit>.ToUnit(EffectiveKhUnit unit)
        {
            return (IQuantity<EffectiveKhUnit>) ToUnit(unit);
        }

        /// <inheritdoc cref="IQuantity.ToUnit(UnitSystem)" />
        IQuantity<EffectiveKhUnit> IQuantity<EffectiveKhUnit>.ToUnit(UnitSystem unitSystem)
        {
            return (IQuantity<EffectiveKhUnit>) ToUnit(unitSystem);
        }

        /// <summary>
        /// Every non-base unit is converted by a single multiplication into cubic metres. The mD·m
        /// factor is 100 times the mD·cm factor, and the mD·ft factor is the mD·m factor times
        /// 0.3048. Any new enum member needs a case here and in GetValueAs, or conversions of that
        /// unit throw NotImplementedException.
        /// </summary>
        private double GetValueInBaseUnit()
        {
            switch(Unit)
            {
                case EffectiveKhUnit.CubicMeter: return _value;
                case EffectiveKhUnit.MillidarcyCentimeter: return (_value) * 9.86923266716013e-18d;
                case EffectiveKhUnit.MillidarcyFoot: return (_value) * 3.00814211695041e-16d;
                case EffectiveKhUnit.MillidarcyMeter: return (_value) * 9.86923266716013e-16d;
                case EffectiveKhUnit.SquareMicrometerMeter: return (_value) * 1e-12d;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }
        
        /// <summary>
        /// The result always holds CubicMeter, and its value goes through the constructor's
        /// validation again.
        /// </summary>
        internal EffectiveKh ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new EffectiveKh(baseUnitValue, BaseUnit);
        } 

        /// <summary>
        /// Conversion always goes through cubic metres, which takes two floating-point steps. For
        /// example, 10 mD·ft becomes 10 × 3.00814211695041e-16 = 3.008e-15 m³, and dividing that by
        /// 9.86923266716013e-16 gives about 3.048 mD·m.
        /// </summary>
        private double GetValueAs(EffectiveKhUnit unit)
        {
            // When the units are the same, the stored number is returned unchanged. This avoids
            // the rounding of a round trip through the base unit.
            if (Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();
            
            switch(unit)
            {
                case EffectiveKhUnit.CubicMeter: return baseUnitValue;
                case EffectiveKhUnit.MillidarcyCentimeter: return (baseUnitValue/ 9.86923266716013e-18d);
                case EffectiveKhUnit.MillidarcyFoot: return (baseUnitValue/ 3.00814211695041e-16d);
                case EffectiveKhUnit.MillidarcyMeter: return (baseUnitValue/ 9.86923266716013e-16d);
                case EffectiveKhUnit.SquareMicrometerMeter: return (baseUnitValue/ 1e-12d);
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }
        #endregion

        /// <summary>
        ///     Get string representation of value and unit. Using current culture and two significant digits after radix.
        /// </summary>
        public override string ToString()
        {
    	    // "g" is the general format handled by QuantityFormatter: the value followed by the
    	    // unit abbreviation.
    	    return ToString("g");
        }

        /// <summary>
        ///     Get string representation of value and unit. Using current culture and two significant digits after radix.
        /// </summary>
        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        ///     Get string representation of value and unit. Using current culture and two significant digits after radix.
        /// </summary>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            // The significant digits apply to the stored value in its own unit, not to a converted
            // value.
            var value = Convert.ToDouble(Value);
            var format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <summary>
        ///     Get string representation of value and unit. Using current culture.
        /// </summary>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if(format == null)
                throw new ArgumentNullException("format");
            if(args == null)
                throw new ArgumentNullException("args");
            
            // A null provider falls back to the UI culture, not the formatting culture.
            provider = provider ?? CultureInfo.CurrentUICulture;
            
            var value = Convert.ToDouble(Value);
            var formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
            return string.Format(provider, format, formatArgs);
        }

        public string ToString(string format)
        {
            // Formatting without a provider uses CurrentUICulture.
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        public string ToString(string format, IFormatProvider provider)
        {
            return QuantityFormatter.Format(this, format, provider);
        }

        TypeCode IConvertible.GetTypeCode()
        {
            // Object is reported because the struct has no matching primitive type code.
            return TypeCode.Object;
        }

        /// <summary>
        /// Bool, char and DateTime have no meaningful mapping from a measured amount, so they
        /// always throw.
        /// </summary>
        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(EffectiveKh)} to bool is not supported.");
        }

        /// <summary>
        /// The numeric IConvertible conversions use the stored value in its own unit, not in cubic
        /// metres. Convert rounds to the nearest integer, taking the even one on ties, and throws
        /// OverflowException when the value is out of range.
        /// </summary>
        byte IConvertible.ToByte(IFormatProvider provider)
        {
            return Convert.ToByte(_value);
        }

        char IConvertible.ToChar(IFormatProvider provider)
        {
             throw new InvalidCastException($"Converting {typeof(EffectiveKh)} to char is not supported.");
        }

        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {   
          throw new InvalidCastException($"Converting {typeof(EffectiveKh)} to DateTime is not supported.");
        }

        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            return Convert.ToDecimal(_value);
        }

        /// <summary>
        /// This returns the value in the instance's own unit. Callers that need cubic metres must
        /// call As first.
        /// </summary>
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

        /// <summary>
        /// Only the quantity itself and its own metadata types are supported. Every other target
        /// type throws InvalidCastException.
        /// </summary>
        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            if(conversionType == typeof(EffectiveKh))
              return this;
            else if(conversionType == typeof(EffectiveKhUnit))
              return Unit;
            else if(conversionType == typeof(QuantityType))
              return QuantityType;
            else if(conversionType == typeof(UnitsNet.QuantityInfo))
              return Info;
            else if(conversionType == typeof(BaseDimensions))
              return BaseDimensions;
           else
              throw new InvalidCastException($"Converting {typeof(EffectiveKh)} to {conversionType} is not supported.");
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
    }
}
