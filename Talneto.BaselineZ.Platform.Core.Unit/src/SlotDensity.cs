using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnitsNet;
using UnitsNet.InternalHelpers;
using UnitsNet.Units;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
// ReSharper disable once CheckNamespace

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    /// <summary>
    ///     Also known as slots per length or 1/length is a derived dimension based on inverse length.
    ///     Base unit of SlotDensity is ReciprocalMeter.
    ///     All units are multiples of ReciprocalMeter: ReciprocalMeter, SlotsPerFoot, SlotsPerMeter
    /// </summary>
    public struct SlotDensity : IQuantity<SlotDensityUnit>, IEquatable<SlotDensity>, IComparable, IComparable<SlotDensity>, IConvertible, IFormattable
    {
        private readonly double _value;

        /// <summary>
        /// Nullable so that default(SlotDensity) can be told apart: a default instance has value 0
        /// and reports BaseUnit, making it equal to Zero.
        /// </summary>
        private readonly SlotDensityUnit? _unit;

        /// <summary>
        /// Assignment order matters. BaseUnit must be set before MaxValue, MinValue and Zero are
        /// built from it, and Zero and BaseDimensions must be set before Info, which captures both.
        /// </summary>
        static SlotDensity()
        {
            BaseUnit = SlotDensityUnit.ReciprocalMeter;
            // Both bounds are in the base unit, so converting them to slots per foot multiplies by
            // 0.3048 and stays finite.
            MaxValue = new SlotDensity(double.MaxValue, BaseUnit);
            MinValue = new SlotDensity(double.MinValue, BaseUnit);
            // Reported as Undefined here and again by the Type property, so QuantityType cannot
            // identify this quantity; Info.Name is "SlotDensity".
            QuantityType = QuantityType.Undefined;
            // Built from the enum itself minus Undefined, so Units is ordered by the enum's
            // underlying values and picks up new members without edits here.
            Units = Enum.GetValues(typeof(SlotDensityUnit)).Cast<SlotDensityUnit>().Except(new SlotDensityUnit[] { SlotDensityUnit.Undefined }).ToArray();

            Zero = new SlotDensity(0, BaseUnit);

            // The first BaseDimensions argument is the length exponent, so -1 marks inverse length
            // with every other dimension at zero.
            BaseDimensions = new BaseDimensions(-1, 0, 0, 0, 0, 0, 0);

            Info = new QuantityInfo<SlotDensityUnit>("SlotDensity",
                new UnitInfo<SlotDensityUnit>[]
                {
                    new UnitInfo<SlotDensityUnit>(SlotDensityUnit.ReciprocalMeter, "ReciprocalMeters", UnitsNet.BaseUnits.Undefined),
                    new UnitInfo<SlotDensityUnit>(SlotDensityUnit.SlotsPerFoot, "SlotsPerFoot", UnitsNet.BaseUnits.Undefined),
                    new UnitInfo<SlotDensityUnit>(SlotDensityUnit.SlotsPerMeter, "SlotsPerMeter", UnitsNet.BaseUnits.Undefined),
                }, BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        ///     Creates a slot density measurement using a value and a corresponding slots per length unit.
        /// </summary>
        /// <param name="value">Value of the measure.</param>
        /// <param name="unit">Length unit the value is in.</param>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public SlotDensity(double value, SlotDensityUnit unit)
        {
            // Undefined is rejected so that every instance built through a constructor has a unit
            // the conversion switches handle.
            if(unit == SlotDensityUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            // NaN and infinity are rejected here. Every operator and conversion ends in this
            // constructor, so an overflowing sum or product, or a division by zero, surfaces as an
            // ArgumentException rather than an infinite quantity.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        ///     Creates a slot density measurement using a value and the unit represented by the specified unit system.
        /// </summary>
        /// <param name="value">Value of the measure.</param>
        /// <param name="unitSystem">System of units for the unit.</param>
        /// <exception cref="ArgumentNullException">The specified unit system is null.</exception>
        /// <exception cref="ArgumentException">No length unit found for the specified unit system.</exception>
        public SlotDensity(double value, UnitSystem unitSystem)
        {
            if(unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));

            // Takes the first unit whose base units match the system. The value is validated
            // before the lookup, so an invalid number is reported ahead of an unmatched system.
            UnitInfo<SlotDensityUnit> unitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unitInfo != null ? unitInfo.Value : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        public static QuantityInfo<SlotDensityUnit> Info { get; }
        
        /// <summary>
        ///     The BaseDimensions of the slot density.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     The SI base unit of SlotDensity, which is ReciprocalMeter.
        /// </summary>
        public static SlotDensityUnit BaseUnit { get; }

        /// <summary>
        ///     Represents the largest possible value of SlotDensity.
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static SlotDensity MaxValue { get; }

        /// <summary>
        ///     Represents the smallest possible value of SlotDensity.
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static SlotDensity MinValue { get; }

        /// <summary>
        /// The <see cref="QuantityType" /> of this quantity. <see cref="Info.Name" /> would be a semantically equivalent
        /// replacement.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///     All units of measurement for the SlotDensity quantity.
        /// </summary>
        public static SlotDensityUnit[] Units { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit ReciprocalMeter.
        /// </summary>
        public static SlotDensity Zero { get; }

        #region Properties

        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        public double Value => _value;

        QuantityValue IQuantity.Value => _value;
        /// <summary>
        /// Exposes the unit as a plain Enum to callers that only know the non-generic IQuantity.
        /// </summary>
        Enum IQuantity.Unit => Unit;

        /// <summary>
        ///     The unit this quantity was constructed with -or- <see cref="BaseUnit" /> if default ctor was used.
        /// </summary>
        public SlotDensityUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <summary>
        ///     The <see cref="QuantityInfo{SlotDensityUnit}" /> containing the name, units, and base unit for this quantity.
        /// </summary>
        public QuantityInfo<SlotDensityUnit> QuantityInfo => Info;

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
        ///     Gets the value of this quantity in <see cref="SlotDensityUnit.ReciprocalMeter" />.
        /// </summary>
        public double ReciprocalMeters => As(SlotDensityUnit.ReciprocalMeter);
        /// <summary>
        ///     Gets the value of this quantity in <see cref="SlotDensityUnit.SlotsPerFoot" />.
        /// </summary>
        public double SlotsPerFoot => As(SlotDensityUnit.SlotsPerFoot);
        /// <summary>
        ///     Gets the value of this quantity in <see cref="SlotDensityUnit.SlotsPerMeter" />.
        /// </summary>
        public double SlotsPerMeter => As(SlotDensityUnit.SlotsPerMeter);
        #endregion

        #region Static Methods

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(SlotDensityUnit unit)
        {
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(SlotDensityUnit unit, IFormatProvider provider)
        {
            // Looks up the shared default abbreviation cache, so it only sees abbreviations that
            // have been mapped there for SlotDensityUnit.
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        #region Static Factory Methods

        /// <summary>
        ///     Get slot density from reciprocalmeters.
        /// </summary>
        public static SlotDensity FromReciprocalMeters(QuantityValue reciprocalmeters)
        {
            double value = (double) reciprocalmeters;
            return new SlotDensity(value, SlotDensityUnit.ReciprocalMeter);
        }
        /// <summary>
        ///     Get slot density from slotsperfoot.
        /// </summary>
        public static SlotDensity FromSlotsPerFoot(QuantityValue slotsperfoot)
        {
            double value = (double) slotsperfoot;
            return new SlotDensity(value, SlotDensityUnit.SlotsPerFoot);
        }
        /// <summary>
        ///     Get slot density from slotspermeter.
        /// </summary>
        public static SlotDensity FromSlotsPerMeter(QuantityValue slotspermeter)
        {
            double value = (double) slotspermeter;
            return new SlotDensity(value, SlotDensityUnit.SlotsPerMeter);
        }

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="SlotDensityUnit" /> to <see cref="SlotDensity" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>SlotDensity unit value.</returns>
        public static SlotDensity From(QuantityValue value, SlotDensityUnit fromUnit)
        {
            return new SlotDensity((double)value, fromUnit);
        }

        #endregion
        #region Static Parse Methods

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">Length unit string. </param> 
        /// <exception cref="ArgumentException">Expected string to have one or more digits.</exception>
        /// <exception cref="ArgumentNullException">The value of 'str' cannot be null.</exception>
        /// <returns>Unit value.</returns>
        public static SlotDensity Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">Length unit string. </param> 
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" />.</param>
        /// <exception cref="ArgumentException">Expected string to have one or more digits.</exception>
        /// <exception cref="ArgumentNullException">The value of 'str' cannot be null.</exception>
        /// <returns>Unit value.</returns>
        public static SlotDensity Parse(string str, IFormatProvider provider)
        {
            // From serves as the factory, so parsed results go through the constructor's unit and
            // number checks.
            return QuantityParser.Default.Parse<SlotDensity, SlotDensityUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">Length unit string.</param>
        /// <param name="result">Resulting unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, out SlotDensity result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">Length unit string.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" />.</param>
        /// <param name="result">Resulting unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, IFormatProvider provider, out SlotDensity result)
        {
            return QuantityParser.Default.TryParse<SlotDensity, SlotDensityUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <summary>
        ///     Parse a unit abbreviation string.
        /// </summary>
        /// <param name="str">Unit abbreviation string. </param>
        /// <exception cref="ArgumentNullException">The value of 'str' cannot be null.</exception>
        /// <exception cref="UnitsNetException">
        ///     If anything unexpected happens. Exception is wrapped with useful information for
        ///     local debugging.
        /// </exception>
        /// <returns>Unit value.</returns>
        public static SlotDensityUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit abbreviation string.
        /// </summary>
        /// <param name="str">Unit abbreviation string. </param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" />.</param>
        /// <exception cref="ArgumentNullException">The value of 'str' cannot be null.</exception>
        /// <exception cref="UnitsNetException">
        ///     If anything unexpected happens. Exception is wrapped with useful information for
        ///     local debugging.
        /// </exception>
        /// <returns>Unit value.</returns>
        public static SlotDensityUnit ParseUnit(string str, IFormatProvider provider)
        {
            // Unit parsing uses the same shared abbreviation data as formatting and value parsing.
            return UnitParser.Default.Parse<SlotDensityUnit>(str, provider);
        }

        /// <summary>
        ///     Try to parse a unit abbreviation string.
        /// </summary>
        /// <param name="str">Unit abbreviation string. </param>
        /// <param name="unit">Resulting unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, out SlotDensityUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Try to parse a unit abbreviation string.
        /// </summary>
        /// <param name="str">Unit abbreviation string. </param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" />.</param>
        /// <param name="unit">Resulting unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, IFormatProvider provider, out SlotDensityUnit unit)
        {
            return UnitParser.Default.TryParse<SlotDensityUnit>(str, provider, out unit);
        }

        #endregion

        #endregion
        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static SlotDensity operator -(SlotDensity right)
        {
            // Negation keeps the unit.
            return new SlotDensity(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="SlotDensity"/> from adding two <see cref="SlotDensity"/>.</summary>
        public static SlotDensity operator +(SlotDensity left, SlotDensity right)
        {
            // The result keeps the left operand's unit, with the right operand converted into it.
            // For example, 1 slot per foot plus 1 per metre gives 1 + 0.3048 = 1.3048 slots per
            // foot.
            return new SlotDensity((left.Value + right.GetValueAs(left.Unit)), left.Unit);
        }

        /// <summary>Get <see cref="SlotDensity"/> from subtracting two <see cref="SlotDensity"/>.</summary>
        public static SlotDensity operator -(SlotDensity left, SlotDensity right)
        {
            // Same rule as addition: the result is in the left operand's unit.
            return new SlotDensity((left.Value - right.GetValueAs(left.Unit)), left.Unit);
        }

        /// <summary>Get <see cref="SlotDensity"/> from multiplying value and <see cref="SlotDensity"/>.</summary>
        public static SlotDensity operator *(double left, SlotDensity right)
        {
            // Scaling keeps the unit of the quantity operand, and a product that overflows to
            // infinity throws in the constructor.
            return new SlotDensity(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="SlotDensity"/> from multiplying value and <see cref="SlotDensity"/>.</summary>
        public static SlotDensity operator *(SlotDensity left, double right)
        {
            return new SlotDensity(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="SlotDensity"/> from dividing by value.</summary>
        public static SlotDensity operator /(SlotDensity left, double right)
        {
            // Dividing by 0 yields infinity or NaN, which the constructor turns into an
            // ArgumentException.
            return new SlotDensity(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="SlotDensity"/> by <see cref="SlotDensity"/>.</summary>
        public static double operator /(SlotDensity left, SlotDensity right)
        {
            // Both sides go to the base unit, so the ratio does not depend on the units they were
            // built with. No validation applies here, so a zero divisor gives infinity or NaN as
            // plain double division does.
            return left.ReciprocalMeters / right.ReciprocalMeters;
        }

        #endregion

        #region Relational Operators

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(SlotDensity left, SlotDensity right)
        {
            // All relational operators convert the right operand into the left operand's unit and
            // compare raw doubles.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(SlotDensity left, SlotDensity right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(SlotDensity left, SlotDensity right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(SlotDensity left, SlotDensity right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        /// <remarks>Consider using <see cref="Equals(SlotDensity, double, ComparisonType)" />.</remarks>
        public static bool operator ==(SlotDensity left, SlotDensity right)
        {
            // Exact equality goes through Equals, which converts right into left's unit.
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        /// <remarks>Consider using <see cref="Equals(SlotDensity, double, ComparisonType)" />.</remarks>
        public static bool operator !=(SlotDensity left, SlotDensity right)
        {
            return !(left == right);
        }

        #endregion

        #region Equality / IComparable

        /// <summary>
        ///     Compare to other. "this" is always left and <code>obj</code> is right.
        /// </summary>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException">obj is null</exception>
        /// <exception cref="ArgumentException">expected obj of type SlotDensity</exception>
        public int CompareTo(object obj)
        {
            // A null argument throws instead of sorting first, and any type other than SlotDensity
            // is rejected.
            if(obj == null)
                throw new ArgumentNullException(nameof(obj));
            if(!(obj is SlotDensity objSlotDensity))
                throw new ArgumentException("Expected type SlotDensity.", nameof(obj));

            return CompareTo(objSlotDensity);
        }

        /// <summary>
        ///     Compare to other. "this" is always left and <code>other</code> is right.
        /// </summary>
        /// <returns></returns>
        public int CompareTo(SlotDensity other)
        {
            // Converts other into this instance's unit before comparing. Conversion through 0.3048
            // can leave rounding, so quantities that are equal on paper in different units may not
            // compare as exactly equal.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <summary>Determines whether the specified <see cref="System.Object" />, is equal to this instance.</summary>
        /// <param name="obj">The <see cref="System.Object" /> to compare with this instance.</param>
        /// <returns>
        ///     <c>true</c> if the specified <see cref="System.Object" /> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(object obj)
        {
            // Null, and any boxed value that is not a SlotDensity, are simply unequal; no
            // exception is thrown.
            if(ReferenceEquals(null, obj)) return false;
            return obj is SlotDensity objSlotDensity && Equals(objSlotDensity);
        }

        /// <summary>
        ///     Determines whether the specified <see cref="SlotDensity" /> is equal to this instance.
        /// </summary>
        /// <param name="other">The object to compare with this instance.</param>
        /// <returns>
        ///     <c>true</c> if the specified <see cref="SlotDensity" /> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public bool Equals(SlotDensity other)
        {
            // Exact double equality after converting other into this instance's unit. The
            // tolerance overload below is the option for values that came through a conversion.
            return _value.Equals(other.GetValueAs(this.Unit));
        }

        /// <summary>
        ///     Returns true if less or equal to tolerance.
        /// </summary>
        /// <param name="other">The other value to compare to.</param>
        /// <param name="tolerance">
        ///     The absolute or relative tolerance value. Must be greater than or equal to 0.
        /// </param>
        /// <param name="comparisonType">Comparison type (Units: Equality comparison type: either Relative or Absolute. See <see cref="ComparisonType" />.</param>
        /// <returns>True if the two values are equal to or less of an absolute or relative tolerance.</returns>
        public bool Equals(SlotDensity other, double tolerance, ComparisonType comparisonType)
        {
            // A negative tolerance is rejected before any conversion is done.
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");

            double thisValue = this.Value;
            // Holds other expressed in this instance's unit, so an absolute tolerance is read in
            // that unit. For example, 0.01 on a slots-per-foot value means 0.01 slots per foot.
            double otherValueInThisUnits = other.As(this.Unit);
            return Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
        }

        bool IQuantity.Equals(IQuantity other, IQuantity tolerance) => other is SlotDensity otherQuantity && tolerance is SlotDensity toleranceQuantity && Math.Abs(Value - otherQuantity.As(Unit)) <= toleranceQuantity.As(Unit);

        /// <summary>Returns the hash code for this instance.</summary>
        /// <returns>A 32-bit signed integer that is the hash code for this instance.</returns>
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
        /// <exception cref="NotImplementedException">
        ///     If conversion was not successful (bug) or was change not implemented in
        ///     lib.
        /// </exception>
        public double As(SlotDensityUnit unit)
        {
            // Same-unit requests skip conversion and return the stored value exactly.
            if(Unit == unit)
                return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <summary>
        ///     Convert to the unit represented by the specified unit system.
        /// </summary>
        /// <param name="unitSystem">System of units for the unit.</param>
        /// <returns>Value converted to the unit of the unit system.</returns>
        public double As(UnitSystem unitSystem)
        {
            if(unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));

            // Finding no matching unit for the system throws ArgumentException; a null unit system
            // throws ArgumentNullException.
            UnitInfo<SlotDensityUnit> unitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if(unitInfo == null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return As(unitInfo.Value);
        }

        double IQuantity.As(Enum unit)
        {
            if(!(unit is SlotDensityUnit unitAsSlotDensityUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(SlotDensityUnit)} is supported.", nameof(unit));

            return As(unitAsSlotDensityUnit);
        }

        /// <summary>
        ///     Converts this SlotDensity to another SlotDensity with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A SlotDensity with the specified unit.</returns>
        public SlotDensity ToUnit(SlotDensityUnit unit)
        {
            // The converted value goes back through the constructor, so it is validated again.
            var convertedValue = GetValueAs(unit);
            return new SlotDensity(convertedValue, unit);
        }

        IQuantity IQuantity.ToUnit(Enum unit)
        {
            if(!(unit is SlotDensityUnit unitAsSlotDensityUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(SlotDensityUnit)} is supported.", nameof(unit));

            return ToUnit(unitAsSlotDensityUnit);
        }

        /// <summary>
        ///     Converts this SlotDensity to another SlotDensity with the unit represented by the specified unit system.
        /// </summary>
        /// <param name="unitSystem">System of units for the unit.</param>
        /// <returns>A SlotDensity with the unit of the unit system.</returns>
        public SlotDensity ToUnit(UnitSystem unitSystem)
        {
            if(unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));

            UnitInfo<SlotDensityUnit> unitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if(unitInfo == null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return ToUnit(unitInfo.Value);
        }

        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        IQuantity<SlotDensityUnit> IQuantity<SlotDensityUnit>.ToUnit(SlotDensityUnit unit) => ToUnit(unit);

        IQuantity<SlotDensityUnit> IQuantity<SlotDensityUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        /// <summary>
        ///     Converts the current value + unit to base SI units.
        /// </summary>
        /// <returns>A SlotDensity with a value in the base unit representation.</returns>
        internal SlotDensity ToBaseUnit()
        {
            // Produces a new instance in ReciprocalMeter; the original keeps its unit.
            var baseUnitValue = GetValueInBaseUnit();
            return new SlotDensity(baseUnitValue, BaseUnit);
        }

        /// <summary>
        /// Converts in two steps, first to the base unit and then to the target. Adding a unit to
        /// SlotDensityUnit puts it in Units automatically, but it needs a case here, a case in
        /// GetValueInBaseUnit and a UnitInfo in Info, or conversions throw NotImplementedException.
        /// </summary>
        private double GetValueAs(SlotDensityUnit unit)
        {
            // Same-unit requests return the stored value untouched. This avoids a round trip
            // through 0.3048, which could change the last bits of the value.
            if(Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch(unit)
            {
                case SlotDensityUnit.ReciprocalMeter: return baseUnitValue;
                // Base to slots per foot multiplies by 0.3048 because a foot is 0.3048 m. For
                // example, 10 per metre gives 3.048 slots per foot.
                case SlotDensityUnit.SlotsPerFoot: return baseUnitValue*0.3048;
                case SlotDensityUnit.SlotsPerMeter: return baseUnitValue;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }
        
        /// <summary>
        ///     Converts the current value to the base unit.
        ///     This is typically the first step in converting from one unit to another.
        /// </summary>
        /// <returns>The value in the base unit representation.</returns>
        private double GetValueInBaseUnit()
        {
            // Default instances report BaseUnit through Unit, so a zero-initialised struct
            // converts without reaching the default branch.
            switch(Unit)
            {
                case SlotDensityUnit.ReciprocalMeter: return _value;
                // Slots per foot to base divides by 0.3048. For example, 1 slot per foot gives
                // about 3.2808 per metre. ReciprocalMeter and SlotsPerMeter share the base scale
                // with factor 1.
                case SlotDensityUnit.SlotsPerFoot: return _value / 0.3048;
                case SlotDensityUnit.SlotsPerMeter: return _value;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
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
            // "g" is the general format, which prints the value followed by its unit abbreviation.
            return ToString("g");
        }

        /// <summary>
        ///     Get default string representation of value and unit.
        /// </summary>
        /// <param name="provider">Format to use for localization, defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <returns>String representation.</returns>
        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        ///     Get default string representation of value and unit.
        /// </summary>
        /// <param name="provider">Format to use for localization, defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <param name="significantDigitsAfterRadix">
        ///     The number of significant digits to show.
        /// </param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            var value = Convert.ToDouble(Value);            
            // Turns the digit count into a format string before delegating to the other obsolete
            // overload.
            string format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <summary>
        /// Obsolete.
        /// </summary>
        /// <param name="provider">The format.</param>
        /// <param name="format">The format.</param>
        /// <param name="args">The args.</param>
        /// <returns>The <see cref="string" />.</returns>
        /// <exception cref="ArgumentNullException">format</exception>
        /// <exception cref="ArgumentNullException">args</exception>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if(format == null)
                throw new ArgumentNullException(nameof(format));
            if(args == null)
                throw new ArgumentNullException(nameof(args));

            // A null provider falls back to the UI culture, matching the other ToString overloads.
            provider = provider ?? CultureInfo.CurrentUICulture;

            var value = Convert.ToDouble(Value);
            object[] formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);

            return string.Format(provider, format, formatArgs);
        }

        /// <summary>
        ///     Get default string representation of value and unit.
        /// </summary>
        /// <param name="format">String format to use when formatting number (<see ref="SupportedStringFormats" />).</param>
        /// <returns>String representation.</returns>
        public string ToString(string format)
        {
            // Uses the UI culture for both the number and the abbreviation.
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        ///     Get default string representation of value and unit.
        /// </summary>
        /// <param name="format">String format to use when formatting number.</param>
        /// <param name="provider">Format to use for localization, defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <returns>String representation.</returns>
        public string ToString(string format, IFormatProvider provider)
        {
            // Formatting of the value and its unit abbreviation is handed to the library's
            // QuantityFormatter.
            return QuantityFormatter.Format(this, format, provider);
        }

        #endregion

        #region IConvertible

        /// <summary>
        /// Object because the quantity has no single primitive equivalent.
        /// </summary>
        TypeCode IConvertible.GetTypeCode()
        {
            return TypeCode.Object;
        }

        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {GetType()} to bool is not supported.");
        }

        byte IConvertible.ToByte(IFormatProvider provider)
        {
            // Numeric IConvertible conversions use the stored value in its own unit, not the base
            // unit. For example, 1 slot per foot converts to 1, not 3. Convert rounds to the
            // nearest integer with ties to even and throws OverflowException outside the target
            // range.
            return System.Convert.ToByte(_value);
        }

        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {GetType()} to char is not supported.");
        }

        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {GetType()} to DateTime is not supported.");
        }

        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            // Convert.ToDecimal throws OverflowException for doubles beyond decimal's range.
            return System.Convert.ToDecimal(_value);
        }

        double IConvertible.ToDouble(IFormatProvider provider)
        {
            return System.Convert.ToDouble(_value);
        }

        short IConvertible.ToInt16(IFormatProvider provider)
        {
            return System.Convert.ToInt16(_value);
        }

        int IConvertible.ToInt32(IFormatProvider provider)
        {
            // For example, 2.5 becomes 2 and 3.5 becomes 4; values beyond the int range throw
            // OverflowException.
            return System.Convert.ToInt32(_value);
        }

        long IConvertible.ToInt64(IFormatProvider provider)
        {
            return System.Convert.ToInt64(_value);
        }

        sbyte IConvertible.ToSByte(IFormatProvider provider)
        {
            return System.Convert.ToSByte(_value);
        }

        float IConvertible.ToSingle(IFormatProvider provider)
        {
            return System.Convert.ToSingle(_value);
        }

        string IConvertible.ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        /// Besides the numeric conversions, only this type, its unit, QuantityType, QuantityInfo
        /// and BaseDimensions are supported; any other target throws InvalidCastException.
        /// </summary>
        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            if(conversionType == typeof(SlotDensity))
                return this;
            else if(conversionType == typeof(SlotDensityUnit))
                return Unit;
            else if(conversionType == typeof(QuantityType))
                return SlotDensity.QuantityType;
            else if(conversionType == typeof(QuantityInfo))
                return SlotDensity.Info;
            else if(conversionType == typeof(BaseDimensions))
                return SlotDensity.BaseDimensions;
            else
                throw new InvalidCastException($"Converting {GetType()} to {conversionType} is not supported.");
        }

        ushort IConvertible.ToUInt16(IFormatProvider provider)
        {
            // Negative values throw OverflowException for all unsigned targets.
            return System.Convert.ToUInt16(_value);
        }

        uint IConvertible.ToUInt32(IFormatProvider provider)
        {
            return System.Convert.ToUInt32(_value);
        }

        ulong IConvertible.ToUInt64(IFormatProvider provider)
        {
            return System.Convert.ToUInt64(_value);
        }

        #endregion
    }
}
