using System;
using System.Xml.Serialization;

using System.Linq;
using System.Collections.Generic;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
using UnitsNet;
using UnitsNet.InternalHelpers;


namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    /// <summary>
    ///     Duration or time measurement according to the various earth periods.
    ///  Each era has a correlated quantity of time, and zero is fixed at 1950 CE.
    /// </summary>
    public struct ChronoStratigraphy : IQuantity<ChronoStratigraphyUnit>, IEquatable<ChronoStratigraphy>, IComparable, IComparable<ChronoStratigraphy>, IConvertible
    {
        /// <summary>
        /// The numeric value this quantity was constructed with.
        /// </summary>
        private readonly double _value;
        /// <summary>
        /// The unit this quantity was constructed with or null for the default unit.
        /// </summary>
        private readonly ChronoStratigraphyUnit? _unit;


        #region Constructors

        /// <summary>
        ///     Creates an instance of the quantity with the given numeric value and unit.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unit">The unit representation to construct this quantity with.</param>
        public ChronoStratigraphy(double value, ChronoStratigraphyUnit unit)
        {
            // Undefined is never stored. A default(ChronoStratigraphy) has a null _unit, which
            // Unit reads as BaseUnit (Second). A zero-initialized value therefore means 0 seconds.
            if(unit == ChronoStratigraphyUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", "unit");

            // NaN and infinities are rejected here. Since every operator builds its result through
            // this constructor, any arithmetic that overflows or divides by zero throws instead of
            // producing a non-finite quantity.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        ///     Creates an instance of the quantity with the given numeric value and unit system.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unitSystem">The unit system to create the quantity with.</param>
        /// <exception cref="ArgumentNullException">The unit system is null.</exception>
        /// <exception cref="ArgumentException">If no unit was found for the given unit system.</exception>
        public ChronoStratigraphy(double value, UnitSystem unitSystem)
        {
            if(unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));

            // FirstOrDefault yields null when no unit info matches the system's base units. That
            // null becomes the ArgumentException below.
            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            _value = Guard.EnsureValidNumber(value, nameof(value));
            // The value is checked before the unit lookup fails, so an invalid number is reported
            // before a missing unit.
            _unit = units?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        /// <summary>
        /// Order matters here. BaseUnit must be set before MaxValue, MinValue and Zero, because
        /// they are built with it. Zero and BaseDimensions must be set before Info, which takes
        /// both.
        /// </summary>
        static ChronoStratigraphy()
        {
            BaseUnit = ChronoStratigraphyUnit.Second;
            // A MaxValue converted to MillionYears stays finite, because it is divided. Very large
            // MillionYears values can overflow to infinity when multiplied into seconds, and the
            // constructor then throws.
            MaxValue = new ChronoStratigraphy(double.MaxValue, BaseUnit);
            MinValue = new ChronoStratigraphy(double.MinValue, BaseUnit);
            QuantityType = UnitsNet.QuantityType.Undefined;
            // Undefined is left out so that Units lists only units the constructors accept and
            // GetValueAs can convert.
            Units = Enum.GetValues(typeof(ChronoStratigraphyUnit)).Cast<ChronoStratigraphyUnit>().Except(new ChronoStratigraphyUnit[]{ ChronoStratigraphyUnit.Undefined }).ToArray();
            Zero = new ChronoStratigraphy(0, BaseUnit);
            // Only the time exponent (third position) is 1, so this quantity is a pure time
            // dimension.
            BaseDimensions = new BaseDimensions(0, 0, 1, 0, 0, 0, 0);
            Info = new QuantityInfo<ChronoStratigraphyUnit>("ChronoStratigraphy",
                new UnitInfo<ChronoStratigraphyUnit>[] { 
                    new UnitInfo<ChronoStratigraphyUnit>(ChronoStratigraphyUnit.MillionYears, "MillionYears", UnitsNet.BaseUnits.Undefined),
                    new UnitInfo<ChronoStratigraphyUnit>(ChronoStratigraphyUnit.Second, "Seconds", UnitsNet.BaseUnits.Undefined),
                },
                BaseUnit, Zero, BaseDimensions);
        }

        #endregion

        #region Properties

        /// <summary>
        ///     The <see cref="QuantityInfo{ChronoStratigraphyUnit}"/> of this quantity.
        /// </summary>
        public static QuantityInfo<ChronoStratigraphyUnit> Info { get; }
        
        /// <summary>
        ///     The base dimensions of this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     Gets the base unit of this quantity. Usually the SI unit if it exists.
        /// </summary>
        public static ChronoStratigraphyUnit BaseUnit { get; }

        /// <summary>
        ///     Represents the largest possible value of ChronoStratigraphy
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static ChronoStratigraphy MaxValue { get; }

        /// <summary>
        ///     Represents the smallest possible value of ChronoStratigraphy
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static ChronoStratigraphy MinValue { get; }

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///     All units of measurement for the ChronoStratigraphy quantity.
        /// </summary>
        public static ChronoStratigraphyUnit[] Units { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit Second.
        /// </summary>
        public static ChronoStratigraphy Zero { get; }

        /// <inheritdoc />
        public double Value => _value;

        /// <inheritdoc />
        Enum IQuantity.Unit => Unit;

        QuantityValue IQuantity.Value => _value;
        /// <summary>
        ///     The unit this quantity was constructed with -or- <see cref="BaseUnit" /> if default ctor was used.
        /// </summary>
        public ChronoStratigraphyUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <inheritdoc />
        public QuantityInfo<ChronoStratigraphyUnit> QuantityInfo => Info;
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <inheritdoc />
        public QuantityType Type => UnitsNet.QuantityType.Undefined;

        /// <inheritdoc />
        public BaseDimensions Dimensions => BaseDimensions;

        /// <summary>
        ///     Gets a unit representation of <see cref="MillionYears"/> in ChronoStratigraphyUnit.MillionYears
        /// </summary>
        public double MillionYears => As(ChronoStratigraphyUnit.MillionYears);

        /// <summary>
        ///     Gets a unit representation of <see cref="Seconds"/> in ChronoStratigraphyUnit.Second
        /// </summary>
        public double Seconds => As(ChronoStratigraphyUnit.Second);

        #endregion

        #region Static Methods

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(ChronoStratigraphyUnit unit)
        {
            return GetAbbreviation(unit, null);
        }
        
        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="UnitAbbreviationsCache.Default"/></param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(ChronoStratigraphyUnit unit, IFormatProvider provider)
        {
            // A null provider is passed on as-is, and the cache resolves it to its default
            // culture.
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        #endregion

        #region Static Factory Methods


        /// <summary>
        ///     Get ChronoStratigraphy from MillionYears.
        /// </summary>
        public static ChronoStratigraphy FromMillionYears(QuantityValue millionyears)
        {
            // QuantityValue is cast to double, so its value is stored with double precision.
            return new ChronoStratigraphy((double)millionyears, ChronoStratigraphyUnit.MillionYears);
        }

        /// <summary>
        ///     Get ChronoStratigraphy from Seconds.
        /// </summary>
        public static ChronoStratigraphy FromSeconds(QuantityValue seconds)
        {
            return new ChronoStratigraphy((double)seconds, ChronoStratigraphyUnit.Second);
        }

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="ChronoStratigraphyUnit" /> to <see cref="ChronoStratigraphy" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>ChronoStratigraphy unit value.</returns>
        public static ChronoStratigraphy From(QuantityValue value, ChronoStratigraphyUnit fromUnit)
        {
            return new ChronoStratigraphy((double)value, fromUnit);
        }
        
        #endregion
        
        #region Static Parse Methods

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;value&gt;&lt;space&gt;&lt;unit&gt;"
        /// </summary>
        /// <param name="str">String value to parse.</param>
        /// <returns>The quantity parsed from the string.</returns>
        public static ChronoStratigraphy Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;value&gt;&lt;space&gt;&lt;unit&gt;"
        /// </summary>
        /// <param name="str">String value to parse.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="UnitAbbreviationsCache.Default"/></param>
        /// <returns>The quantity parsed from the string.</returns>
        public static ChronoStratigraphy Parse(string str, IFormatProvider provider)
        {
            // From is passed as the factory, so parsed results go through the constructor and its
            // checks on unit and number.
            return QuantityParser.Default.Parse<ChronoStratigraphy, ChronoStratigraphyUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;value&gt;&lt;space&gt;&lt;unit&gt;".
        /// </summary>
        /// <param name="str">String value to parse.</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, out ChronoStratigraphy result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;value&gt;&lt;space&gt;&lt;unit&gt;".
        /// </summary>
        /// <param name="str">String value to parse.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="UnitAbbreviationsCache.Default"/></param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, IFormatProvider provider, out ChronoStratigraphy result)
        {
            // This returns false instead of throwing when the text cannot be parsed.
            return QuantityParser.Default.TryParse<ChronoStratigraphy, ChronoStratigraphyUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String value to parse.</param>
        /// <returns>The unit parsed from the string.</returns>
        public static ChronoStratigraphyUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String value to parse.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="UnitAbbreviationsCache.Default"/></param>
        /// <returns>The unit parsed from the string.</returns>
        public static ChronoStratigraphyUnit ParseUnit(string str, IFormatProvider provider)
        {
            // This throws when the text matches no abbreviation registered for
            // ChronoStratigraphyUnit.
            return UnitParser.Default.Parse<ChronoStratigraphyUnit>(str, provider);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String value to parse.</param>
        /// <param name="unit">Resulting unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, out ChronoStratigraphyUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String value to parse.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="UnitAbbreviationsCache.Default"/></param>
        /// <param name="unit">Resulting unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, IFormatProvider provider, out ChronoStratigraphyUnit unit)
        {
            return UnitParser.Default.TryParse<ChronoStratigraphyUnit>(str, provider, out unit);
        }

        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static ChronoStratigraphy operator -(ChronoStratigraphy right)
        {
            // Negative values are valid, so negation keeps the unit and never fails on range.
            return new ChronoStratigraphy(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="ChronoStratigraphy"/> from adding two <see cref="ChronoStratigraphy"/>.</summary>
        public static ChronoStratigraphy operator +(ChronoStratigraphy left, ChronoStratigraphy right)
        {
            // The result keeps the left operand's unit, and the right side is converted into it.
            // For example, 1 MillionYears + 3.15576E+13 seconds = 2 MillionYears.
            return new ChronoStratigraphy(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="ChronoStratigraphy"/> from subtracting two <see cref="ChronoStratigraphy"/>.</summary>
        public static ChronoStratigraphy operator -(ChronoStratigraphy left, ChronoStratigraphy right)
        {
            // As with addition, the difference is expressed in the left operand's unit.
            return new ChronoStratigraphy(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }
                    
        /// <summary>Get <see cref="ChronoStratigraphy"/> from multiplying value and <see cref="ChronoStratigraphy"/>.</summary>
        public static ChronoStratigraphy operator *(double left, ChronoStratigraphy right)
        {
            // A product that overflows to infinity throws from the constructor.
            return new ChronoStratigraphy(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="ChronoStratigraphy"/> from multiplying value and <see cref="ChronoStratigraphy"/>.</summary>
        public static ChronoStratigraphy operator *(ChronoStratigraphy left, double right)
        {
            return new ChronoStratigraphy(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="ChronoStratigraphy"/> from dividing by value.</summary>
        public static ChronoStratigraphy operator /(ChronoStratigraphy left, double right)
        {
            // Dividing by zero gives an infinite value, which the constructor rejects with an
            // exception.
            return new ChronoStratigraphy(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="ChronoStratigraphy"/> by <see cref="ChronoStratigraphy"/>.</summary>
        public static double operator /(ChronoStratigraphy left, ChronoStratigraphy right)
        {
            // Both sides are converted to seconds, so the units cancel. For example, 1
            // MillionYears / 3.15576E+13 seconds = 1. The result is a plain double and does not go
            // through the constructor, so a zero right side gives infinity or NaN rather than an
            // exception.
            return left.Seconds / right.Seconds;
        }

        #endregion

        #region Relational Operators

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(ChronoStratigraphy left, ChronoStratigraphy right)
        {
            // Comparison happens in the left operand's unit, after the right side is converted.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(ChronoStratigraphy left, ChronoStratigraphy right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(ChronoStratigraphy left, ChronoStratigraphy right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(ChronoStratigraphy left, ChronoStratigraphy right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(ChronoStratigraphy left, ChronoStratigraphy right)
        {
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(ChronoStratigraphy left, ChronoStratigraphy right)
        {
            return !(left == right);
        }

        /// <inheritdoc />
        public int CompareTo(object obj)
        {
            // Null is rejected rather than ordered first, and a value of any other type throws
            // instead of returning false.
            if(obj is null) throw new ArgumentNullException(nameof(obj));
            if(!(obj is ChronoStratigraphy objChronoStratigraphy)) throw new ArgumentException("Expected type ChronoStratigraphy.", nameof(obj));
            return CompareTo(objChronoStratigraphy);
        }

        /// <inheritdoc />
        public int CompareTo(ChronoStratigraphy other)
        {
            // A NaN value cannot reach this because of the constructor guard, so the ordering is
            // total.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            // Null and other types, including other quantities, simply compare unequal here,
            // unlike in CompareTo.
            if(obj is null || !(obj is ChronoStratigraphy objChronoStratigraphy))
                return false;

            return Equals(objChronoStratigraphy);
        }

        /// <inheritdoc />
        public bool Equals(ChronoStratigraphy other)
        {
            // The values are compared exactly, in this instance's unit, after converting the other
            // side. Values that went through a conversion may differ in the last bits; use the
            // tolerance overload for those.
            return _value.Equals(other.GetValueAs(this.Unit));
        }

        /// <summary>
        ///     <para>Compare equality by value within an allowed absolute difference (tolerance).</para>
        ///     <para>The comparison is done in the unit of this instance.</para>
        /// </summary>
        /// <param name="other">The value to compare to.</param>
        /// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
        /// <param name="comparisonType">Differences between results when using <see cref="ComparisonType.Absolute" /> or <see cref="ComparisonType.Relative" />.</param>
        /// <returns>True if both values are within <paramref name="tolerance"/> of eachother.</returns>
        public bool Equals(ChronoStratigraphy other, double tolerance, ComparisonType comparisonType)
        {
            // A negative tolerance is rejected. Zero asks for an exact match.
            if (tolerance < 0)
                throw new ArgumentOutOfRangeException("tolerance", "Tolerance must be greater than or equal to 0.");

            var thisValue = Value;
            // The tolerance is measured in this instance's unit. For example, a tolerance of 1 on
            // a MillionYears value allows a difference of one million years, or 3.15576E+13
            // seconds.
            var otherValueInThisUnits = other.As(this.Unit);
            return Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
        }

        /// <summary>
        ///     Returns the hash code for this instance.
        /// </summary>
        /// <returns>A hash code for the current <see cref="ChronoStratigraphy" />.</returns>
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
        /// <returns>Value in new unit.</returns>
        public double As(ChronoStratigraphyUnit unit) => Unit == unit ? Convert.ToDouble(Value) : Convert.ToDouble(GetValueAs(unit));

        /// <summary>
        ///     Convert to the unit of the specified <see cref="UnitSystem" />.
        /// </summary>
        /// <param name="unitSystem">Unit system to convert to.</param>
        /// <returns>Value in the unit of the unit system.</returns>
        public double As(UnitSystem unitSystem)
        {
            if(unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));

            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            // A missing unit for the system throws here instead of falling back to a default unit.
            return As(units?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem)));
        }

        /// <inheritdoc />
        double IQuantity.As(Enum unit)
        {
            // Units of any other enum type are refused rather than converted.
            if (unit is ChronoStratigraphyUnit unitAsChronoStratigraphyUnit) return As(unitAsChronoStratigraphyUnit);

            throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(ChronoStratigraphyUnit)} is supported.", nameof(unit));
        }

        /// <inheritdoc/>
        bool IQuantity.Equals(IQuantity other, IQuantity tolerance)
        {
            return other is ChronoStratigraphy typedOther && tolerance is ChronoStratigraphy typedTolerance
                && Math.Abs(Value - typedOther.As(Unit)) <= typedTolerance.As(Unit);
        }

        /// <summary>
        ///     Converts this ChronoStratigraphy to another ChronoStratigraphy with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A ChronoStratigraphy with the specified unit.</returns>
        public ChronoStratigraphy ToUnit(ChronoStratigraphyUnit unit)
        {
            // The new instance stores the converted value. Converting back may not reproduce the
            // original bits exactly.
            var convertedValue = GetValueAs(unit);
            return new ChronoStratigraphy(convertedValue, unit);
        }

        /// <inheritdoc />
        IQuantity IQuantity.ToUnit(Enum unit)
        {
            if (unit is ChronoStratigraphyUnit unitAsChronoStratigraphyUnit) return ToUnit(unitAsChronoStratigraphyUnit);
            
            throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(ChronoStratigraphyUnit)} is supported.", nameof(unit));
        }

        /// <summary>
        ///     Converts this quantity to a <see cref="ChronoStratigraphy" /> with a unit representation from the specified <see cref="UnitSystem" />.
        /// </summary>
        /// <returns>A <see cref="ChronoStratigraphy" /> with the specified unit system.</returns>
        public ChronoStratigraphy ToUnit(UnitSystem unitSystem)
        {
            if(unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));

            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            return ToUnit(units?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem)));
        }

        /// <inheritdoc />
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        IQuantity<ChronoStratigraphyUnit> IQuantity<ChronoStratigraphyUnit>.ToUnit(ChronoStratigraphyUnit unit) => ToUnit(unit);

        IQuantity<ChronoStratigraphyUnit> IQuantity<ChronoStratigraphyUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        /// <summary>
        ///     Converts to an unit representation in <see cref="BaseUnit"/>.
        /// </summary>
        private double GetValueInBaseUnit()
        {
            switch (Unit)
            {
                // Multiplies by the million-year factor to reach seconds. For example, 2 million
                // years gives 2 × 3.15576E+13 = 6.31152E+13 seconds. The reverse case in
                // GetValueAs divides by the same literal, so change both together or round trips
                // stop matching.
                case ChronoStratigraphyUnit.MillionYears: return _value*3.15576E+13;
                case ChronoStratigraphyUnit.Second: return _value;
                default:
                    // Only enum values outside the cases above can reach this, because the
                    // constructors never store Undefined.
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        /// The result always uses BaseUnit (Second), and its value is multiplied out from the
        /// stored unit.
        /// </summary>
        internal ChronoStratigraphy ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new ChronoStratigraphy(baseUnitValue, BaseUnit);
        }

        private double GetValueAs(ChronoStratigraphyUnit unit)
        {
            // Returning the stored value untouched for the same unit skips the multiply and divide
            // through seconds. Same-unit conversions, comparisons and equality are therefore
            // exact, with no floating-point drift.
            if (Unit == unit)
                return _value;

            // Every cross-unit conversion goes through seconds first. For example, 6.31152E+13 s
            // converted to MillionYears is 6.31152E+13 / 3.15576E+13 = 2.
            var baseUnitValue = GetValueInBaseUnit();
            switch (unit)
            {
                case ChronoStratigraphyUnit.MillionYears: return (baseUnitValue) / 3.15576E+13;
                case ChronoStratigraphyUnit.Second: return (baseUnitValue);
                default:
                    // Any new unit must be added to this switch and to GetValueInBaseUnit, or
                    // conversions to and from it throw.
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        #endregion

        #region ToString Methods

        /// <inheritdoc />
        public override string ToString()
        {
            // "g" is the general format, giving the value followed by the unit abbreviation.
            return ToString("g");
        }

        /// <inheritdoc />
        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <inheritdoc cref="ToString(System.IFormatProvider,string,object[])" />
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            // The value is formatted in its stored unit, with the requested number of significant
            // digits after the radix.
            string format = UnitFormatter.GetFormat(Convert.ToDouble(Value), significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <summary>
        ///     Returns the string representation of the current instance using the specified culture.
        /// </summary>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if(format == null)
                throw new ArgumentNullException(nameof(format));
            if(args == null)
                throw new ArgumentNullException(nameof(args));

            // With no provider, the current UI culture is used, the same as ToString(string).
            provider = provider ?? System.Globalization.CultureInfo.CurrentUICulture;

            double value = Convert.ToDouble(Value);
            object[] formatArgs = UnitFormatter.GetFormatArgs<ChronoStratigraphyUnit>(Unit, value, provider, args);
            return string.Format(provider, format, formatArgs);
        }

        /// <inheritdoc cref="IQuantity.ToString(string, IFormatProvider, object[])" />
        public string ToString(string format)
        {
            // The current UI culture is used here, not the current culture, so numbers follow the
            // UI language settings.
            return ToString(format, System.Globalization.CultureInfo.CurrentUICulture);
        }

        /// <inheritdoc cref="IQuantity.ToString(string, IFormatProvider, object[])" />
        public string ToString(string format, IFormatProvider provider)
        {
            return QuantityFormatter.Format<ChronoStratigraphyUnit>(this, format, provider);
        }

        #endregion

        #region IConvertible Methods

        TypeCode IConvertible.GetTypeCode()
        {
            // Object is returned because this struct is not one of the primitive type codes.
            return TypeCode.Object;
        }

        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(ChronoStratigraphy)} to bool is not supported.");
        }

        byte IConvertible.ToByte(IFormatProvider provider)
        {
            // Numeric IConvertible conversions use the raw stored value in its own unit, not
            // seconds. For example, 2 MillionYears converts to 2, not 6.31152E+13. Convert rounds
            // to the nearest integer (ties to even) and throws OverflowException outside the
            // target range.
            return Convert.ToByte(_value);
        }

        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(ChronoStratigraphy)} to char is not supported.");
        }

        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(ChronoStratigraphy)} to DateTime is not supported.");
        }

        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            // Convert.ToDecimal throws OverflowException for values beyond the decimal range, such
            // as MaxValue.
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
            // Only the quantity itself and its metadata types can be produced here. Every other
            // target type throws InvalidCastException.
            if (conversionType == typeof(ChronoStratigraphy)) 
                return this;
            else if (conversionType == typeof(ChronoStratigraphyUnit))
                return Unit;
            else if (conversionType == typeof(QuantityType)) 
                return QuantityType;
            else if (conversionType == typeof(QuantityInfo)) 
                return Info;
            else if (conversionType == typeof(BaseDimensions))
                return BaseDimensions;
            else
                throw new InvalidCastException($"Converting {typeof(ChronoStratigraphy)} to {conversionType} is not supported.");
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
    }
}
