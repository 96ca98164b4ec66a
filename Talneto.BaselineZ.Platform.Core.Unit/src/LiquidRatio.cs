using UnitsNet;
using UnitsNet.InternalHelpers;
using System;
using System.Globalization;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics.CodeAnalysis;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    /// <summary>
    /// Immutable value holding a number together with the unit it was created in. Operations
    /// convert between units through One on demand instead of storing a normalized value.
    /// </summary>
    public struct LiquidRatio : IQuantity<LiquidRatioUnit>, IQuantity, IFormattable, IEquatable<LiquidRatio>, IComparable, IComparable<LiquidRatio>, IConvertible
    {
        /// <summary>
        ///     The base unit of this quantity. All conversions go via this unit.
        /// </summary>
        public static LiquidRatioUnit BaseUnit { get; } = LiquidRatioUnit.One;        

        /// <summary>
        /// Stored in One. As(PartsPerMillion) on it returns positive infinity, and ToUnit to
        /// PartsPerMillion or Percent throws because the constructor rejects infinity.
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static LiquidRatio MaxValue { get; } = new LiquidRatio(double.MaxValue, BaseUnit);

        /// <summary>
        /// Mirrors MaxValue, with the same overflow to negative infinity when read in a smaller
        /// unit.
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static LiquidRatio MinValue { get; } = new LiquidRatio(double.MinValue, BaseUnit);

        /// <summary>
        ///     The <see cref="UnitsNet.QuantityType" /> for this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; } = QuantityType.Undefined;
        
        /// <summary>
        ///     All units of measurement for this quantity.
        /// </summary>
        public static LiquidRatioUnit[] Units { get; } = Enum.GetValues(typeof(LiquidRatioUnit)).Cast<LiquidRatioUnit>().Except(new LiquidRatioUnit[]{ LiquidRatioUnit.Undefined }).ToArray();

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit One.
        /// </summary>
        public static LiquidRatio Zero { get; } = new LiquidRatio(0, BaseUnit);

        /// <summary>
        ///     The base dimensions of this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; } = BaseDimensions.Dimensionless;

        /// <summary>
        ///     Information about this quantity.
        /// </summary>
        [SuppressMessage("Design", "CA1000:Do not declare static members on generic types", Justification = "Static properties to mimic instances for a nice fluent API where the developer can write LiquidRatio.Info.")]
        public static QuantityInfo<LiquidRatioUnit> Info { get; } = new QuantityInfo<LiquidRatioUnit>("LiquidRatio",
                new UnitInfo<LiquidRatioUnit>[] {
                    new UnitInfo<LiquidRatioUnit>( LiquidRatioUnit.One, "Ones", BaseUnits.Undefined), 
                    new UnitInfo<LiquidRatioUnit>( LiquidRatioUnit.PartsPerMillion, "PartsPerMillion", BaseUnits.Undefined), 
                    new UnitInfo<LiquidRatioUnit>( LiquidRatioUnit.Percent, "Percents", BaseUnits.Undefined), 
                },
                BaseUnit, Zero, BaseDimensions);

        /// <summary>
        /// Kept in Unit, not normalized to One. It is zero for the default struct.
        /// </summary>
        private readonly double _value;

        /// <summary>
        /// Nullable so that default(LiquidRatio), which skips every constructor, still reads as
        /// zero in the base unit through Unit. Every constructed instance holds a non-null unit
        /// other than Undefined.
        /// </summary>
        private readonly LiquidRatioUnit? _unit;

        /// <summary>
        ///     Creates the quantity with the given numeric value and unit.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unit">The unit representation to construct this quantity with.</param>
        /// <exception cref="ArgumentException">If value is NaN or Infinity, or the unit is undefined.</exception>
        public LiquidRatio(double value, LiquidRatioUnit unit)
        {
            // Only the Undefined member is rejected here. Other values outside the listed units
            // pass and throw later, in conversion.
            if(unit == LiquidRatioUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            // Rejects NaN and infinity, so every constructed instance holds a finite number.
            // Results of arithmetic and conversion pass through here too.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        ///     Creates the quantity with the given numeric value in the first unit matching the base units of the given unit system.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unitSystem">The unit system to pick the unit from.</param>
        /// <exception cref="ArgumentNullException">The given <see cref="UnitSystem"/> is null.</exception>
        /// <exception cref="ArgumentException">No unit was found for the given <see cref="UnitSystem"/>.</exception>
        public LiquidRatio(double value, UnitSystem unitSystem)
        {
            if(unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            // Validated before the missing-unit check, so a NaN or infinite value reports that
            // error even when the unit system has no matching unit.
            _value = Guard.EnsureValidNumber(value, nameof(value));

            if(firstUnitInfo is null) throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            _unit = firstUnitInfo.Value;
        }

        public double Value => _value;
        QuantityValue IQuantity.Value => _value;

        Enum IQuantity.Unit => Unit;

        /// <summary>
        /// Falls back to One only for the default struct value, since every constructor sets _unit.
        /// </summary>
        public LiquidRatioUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        public QuantityInfo<LiquidRatioUnit> QuantityInfo => Info;

        QuantityInfo IQuantity.QuantityInfo => Info;

        public QuantityType Type => QuantityType.Undefined;

        public BaseDimensions Dimensions => Info.BaseDimensions;

        #region Conversion Properties

        /// <summary>
        ///     Get <see cref="Ones"/> in <see cref="LiquidRatioUnit.One"/>.
        /// </summary>
        public double Ones => As(LiquidRatioUnit.One);

        /// <summary>
        ///     Get <see cref="PartsPerMillion"/> in <see cref="LiquidRatioUnit.PartsPerMillion"/>.
        /// </summary>
        public double PartsPerMillion => As(LiquidRatioUnit.PartsPerMillion);

        /// <summary>
        ///     Get <see cref="Percents"/> in <see cref="LiquidRatioUnit.Percent"/>.
        /// </summary>
        public double Percents => As(LiquidRatioUnit.Percent);

        #endregion

        #region Static Methods

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(LiquidRatioUnit unit)
        {
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture"/> if null.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(LiquidRatioUnit unit, IFormatProvider provider)
        {
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        #endregion
        #region Static Factory Methods

        /// <summary>
        ///     Get <see cref="LiquidRatio"/> from <see cref="Ones"/>.
        /// </summary>
        public static LiquidRatio FromOnes(QuantityValue ones)
        {
            // The QuantityValue is narrowed to double here. NaN or infinity is then rejected by
            // the constructor.
            double value = (double) ones;
            return new LiquidRatio(value, LiquidRatioUnit.One);
        }

        /// <summary>
        ///     Get <see cref="LiquidRatio"/> from <see cref="PartsPerMillion"/>.
        /// </summary>
        public static LiquidRatio FromPartsPerMillion(QuantityValue partspermillion)
        {
            double value = (double) partspermillion;
            return new LiquidRatio(value, LiquidRatioUnit.PartsPerMillion);
        }

        /// <summary>
        ///     Get <see cref="LiquidRatio"/> from <see cref="Percents"/>.
        /// </summary>
        public static LiquidRatio FromPercents(QuantityValue percents)
        {
            double value = (double) percents;
            return new LiquidRatio(value, LiquidRatioUnit.Percent);
        }

        #endregion
        #region Static Factory Methods

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="LiquidRatioUnit" /> to <see cref="LiquidRatio" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>LiquidRatio unit value.</returns>
        public static LiquidRatio From(QuantityValue value, LiquidRatioUnit fromUnit)
        {
            return new LiquidRatio((double)value, fromUnit);
        }

        #endregion

        #region Static Methods

        /// <inheritdoc cref="TryParse(string,out Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.LiquidRatio)"/>
        /// <exception cref="OverflowException">Value is too large or too small.</exception>
        /// <exception cref="ArgumentNullException">The value of 'str' cannot be null.</exception>
        /// <exception cref="ArgumentException">Expected string to have one or more decimal digits.</exception>
        public static LiquidRatio Parse(string str)
        {
            return Parse(str, null);
        }

        /// <inheritdoc cref="TryParse(string,out Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.LiquidRatio)"/>
        /// <exception cref="ArgumentNullException"><paramref name="str"/> is null.</exception>
        /// <exception cref="ArgumentException">No unit was specified on the string.</exception>
        /// <exception cref="AmbiguousUnitParseException"><paramref name="str"/> matched more than one unit.</exception>
        /// <exception cref="FormatException">Failed to parse number.</exception>
        /// <exception cref="OverflowException">Value is too large or too small.</exception>
        public static LiquidRatio Parse(string str, IFormatProvider provider)
        {
            // Builds the result through From, so parsed quantities face the same unit and number
            // checks as constructed ones.
            return QuantityParser.Default.Parse<LiquidRatio, LiquidRatioUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        /// Try to parse a string with a unit abbreviation to its quantity.
        /// </summary>
        /// <param name="str">The string to parse.</param>
        /// <param name="result">Resulting unit quantity if successful parse.</param>
        /// <returns>True if successful parse, otherwise false.</returns>
        public static bool TryParse(string str, out LiquidRatio result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        /// Try to parse a string with a unit abbreviation to its quantity.
        /// </summary>
        /// <param name="str">The string to parse.</param>
        /// <param name="provider">Format to use when parsing number and unit abbreviation.</param>
        /// <param name="result">Resulting unit quantity if successful parse.</param>
        /// <returns>True if successful parse, otherwise false.</returns>
        public static bool TryParse(string str, IFormatProvider provider, out LiquidRatio result)
        {
            return QuantityParser.Default.TryParse<LiquidRatio, LiquidRatioUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <inheritdoc cref="TryParseUnit(string,IFormatProvider,out LiquidRatioUnit)"/>
        public static LiquidRatioUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number}{unit}</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture"/> if null.</param>
        /// <returns>Unit representation of the string.</returns>
        public static LiquidRatioUnit ParseUnit(string str, IFormatProvider provider)
        {
            return UnitParser.Default.Parse<LiquidRatioUnit>(str, provider);
        }

        /// <inheritdoc cref="TryParseUnit(string,IFormatProvider,out LiquidRatioUnit)"/>
        public static bool TryParseUnit(string str, out LiquidRatioUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number}{unit}</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture"/> if null.</param>
        /// <param name="unit">The parsed unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, IFormatProvider provider, out LiquidRatioUnit unit)
        {
            return UnitParser.Default.TryParse<LiquidRatioUnit>(str, provider, out unit);
        }

        #endregion

        /// <summary>
        ///     Negate the value.
        /// </summary>
        public static LiquidRatio operator -(LiquidRatio right)
        {
            // Keeps the unit. Negating zero gives -0.0, which still equals zero under ==.
            return new LiquidRatio(-right.Value, right.Unit);
        }

        /// <summary>
        ///     Get <see cref="LiquidRatio" /> by adding <see cref="LiquidRatio" />s together.
        /// </summary>
        /// <exception cref="OverflowException">If the resulting value exceeds <see cref="double.MaxValue" />.</exception>
        /// <exception cref="OverflowException">If the resulting value exceeds <see cref="double.MinValue" />.</exception>
        /// <exception cref="OverflowException">If the resulting value is NaN.</exception>
        public static LiquidRatio operator +(LiquidRatio left, LiquidRatio right)
        {
            // The result keeps the left operand's unit, and the right is converted to it: 1 % +
            // 5000 ppm is 1 + 0.5 = 1.5 %. Swapping the operands gives 10000 + 5000 = 15000 ppm,
            // the same amount in another unit.
            return new LiquidRatio(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>
        ///     Get <see cref="LiquidRatio" /> by subtracting <see cref="LiquidRatio" />s.
        /// </summary>
        /// <exception cref="OverflowException">If the resulting value exceeds <see cref="double.MaxValue" />.</exception>
        /// <exception cref="OverflowException">If the resulting value exceeds <see cref="double.MinValue" />.</exception>
        /// <exception cref="OverflowException">If the resulting value is NaN.</exception>
        public static LiquidRatio operator -(LiquidRatio left, LiquidRatio right)
        {
            // Same unit rule as addition: 1 % − 5000 ppm gives 1 − 0.5 = 0.5 %.
            return new LiquidRatio(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>
        ///     Get <see cref="LiquidRatio"/> by multiplying value with a <see cref="double"/>.
        /// </summary>
        /// <exception cref="OverflowException">If the resulting value exceeds <see cref="double.MaxValue" />.</exception>
        /// <exception cref="OverflowException">If the resulting value exceeds <see cref="double.MinValue" />.</exception>
        /// <exception cref="OverflowException">If the resulting value is NaN.</exception>
        public static LiquidRatio operator *(double left, LiquidRatio right)
        {
            // Scales the number and keeps the quantity's unit. A product that overflows to
            // infinity is rejected by the constructor.
            return new LiquidRatio(left * right.Value, right.Unit);
        }

        /// <summary>
        ///     Get <see cref="LiquidRatio"/> by multiplying value with a <see cref="double"/>.
        /// </summary>
        /// <exception cref="OverflowException">If the resulting value exceeds <see cref="double.MaxValue" />.</exception>
        /// <exception cref="OverflowException">If the resulting value exceeds <see cref="double.MinValue" />.</exception>
        /// <exception cref="OverflowException">If the resulting value is NaN.</exception>
        public static LiquidRatio operator *(LiquidRatio left, double right)
        {
            return new LiquidRatio(left.Value * right, left.Unit);
        }

        /// <summary>
        ///     Get <see cref="LiquidRatio" /> by dividing <see cref="LiquidRatio" /> by a <see cref="double"/>.
        /// </summary>
        /// <exception cref="OverflowException">If the resulting value exceeds <see cref="double.MaxValue" />.</exception>
        /// <exception cref="OverflowException">If the resulting value exceeds <see cref="double.MinValue" />.</exception>
        /// <exception cref="OverflowException">If the resulting value is NaN.</exception>
        public static LiquidRatio operator /(LiquidRatio left, double right)
        {
            // A zero divisor produces infinity or NaN, which the constructor rejects with
            // ArgumentException.
            return new LiquidRatio(left.Value / right, left.Unit);
        }

        /// <summary>
        ///     Get ratio value from dividing <see cref="LiquidRatio" /> by <see cref="LiquidRatio" />.
        /// </summary>
        public static double operator /(LiquidRatio left, LiquidRatio right)
        {
            // Both sides go to One, so the result is unit free: 1 % / 5000 ppm = 0.01 / 0.005 = 2.
            // The result is a plain double and is not validated, so a zero right side yields
            // infinity, or NaN when both sides are zero.
            return left.Ones / right.Ones;
        }

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(LiquidRatio left, LiquidRatio right)
        {
            // Converts the right side into the left side's unit before comparing. The constructor
            // rules out NaN, so for any two instances exactly one of <, == and > holds.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(LiquidRatio left, LiquidRatio right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(LiquidRatio left, LiquidRatio right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(LiquidRatio left, LiquidRatio right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(LiquidRatio left, LiquidRatio right)
        {
            // Exact comparison after converting the right side to the left side's unit. For
            // quantities written in different units, Equals with a tolerance avoids depending on
            // the last bits of that conversion.
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(LiquidRatio left, LiquidRatio right)
        {
            return !(left == right);
        }

        /// <inheritdoc />
        public int CompareTo(object obj)
        {
            // Null and any object that is not a LiquidRatio throw instead of being ordered.
            if(obj is null) throw new ArgumentNullException(nameof(obj));
            if(!(obj is LiquidRatio objLiquidRatio)) throw new ArgumentException("Expected type LiquidRatio.", nameof(obj));

            return CompareTo(objLiquidRatio);
        }

        /// <inheritdoc />
        public int CompareTo(LiquidRatio other)
        {
            // Converts the other side to this unit. Since NaN never gets past the constructor, the
            // order is total. A negative result means this instance is smaller.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <summary>
        ///     Compare equality to another LiquidRatio within the given absolute or relative tolerance.
        /// </summary>
        /// <param name="other">The other LiquidRatio to compare to.</param>
        /// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
        /// <param name="comparisonType">The comparison type: either relative or absolute.</param>
        /// <returns>True if relatively or absolutely equal to the other value within the given comparison tolerance.</returns>
        public bool Equals(LiquidRatio other, double tolerance, ComparisonType comparisonType)
        {
            // The tolerance applies in this instance's unit, because the other value is converted
            // to it. An absolute tolerance of 1 means 1 % when this is in Percent but 1 ppm when
            // it is in PartsPerMillion.
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");

            double thisValue = this.Value;
            double otherValueInThisUnits = other.As(this.Unit);

            return UnitsNet.Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
        }

        /// <inheritdoc />
        bool IQuantity.Equals(IQuantity other, IQuantity tolerance)
        {
            return other is LiquidRatio otherLiquidRatio && tolerance is LiquidRatio toleranceLiquidRatio && Math.Abs(Value - otherLiquidRatio.As(Unit)) <= toleranceLiquidRatio.As(Unit);
        }

        /// <summary>
        ///     Returns true if the other object is a <see cref="LiquidRatio"/> with exactly the same value.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns>True if both refer to the same value.</returns>
        public override bool Equals(object obj)
        {
            // Null and other types, including other quantities, give false rather than throwing.
            if(!(obj is LiquidRatio objLiquidRatio))
                return false;

            return Equals(objLiquidRatio);
        }

        /// <summary>
        ///     Returns true if both values are exactly equal.
        /// </summary>
        /// <param name="other"></param>
        /// <returns>True if both refer to the same value.</returns>
        public bool Equals(LiquidRatio other)
        {
            return _value.Equals(other.GetValueAs(this.Unit));
        }

        /// <inheritdoc cref="object.GetHashCode()" />
        public override int GetHashCode()
        {
            return new { Info.Name, Value = GetValueInBaseUnit() }.GetHashCode();
        }

        /// <inheritdoc />
        /// <exception cref="OverflowException">
        ///     Value is not representable in <see cref="double" />.
        /// </exception>
        public double As(LiquidRatioUnit unit)
        {
            return Unit == unit ? Convert.ToDouble(Value) : Convert.ToDouble(GetValueAs(unit));
        }

        public double As(UnitSystem unitSystem)
        {
            if(unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

            // Takes the first unit whose base units match the system. The nullable keeps "no
            // match" apart from a real unit.
            var unit = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault()?.Value;

            if(unit is null) throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));            
            
            return As(unit.Value);
        }

        /// <inheritdoc />
        /// <exception cref="ArgumentException">
        ///     If <paramref name="unit" /> is not of type <see cref="Talneto.BaselineZ.Platform.Core.UnitSystems.Units.LiquidRatioUnit" />.
        /// </exception>
        double IQuantity.As(Enum unit)
        {
            if(!(unit is LiquidRatioUnit unitAsLiquidRatioUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(LiquidRatioUnit)} is supported.", nameof(unit));

            return As(unitAsLiquidRatioUnit);
        }

        /// <inheritdoc />
        public LiquidRatio ToUnit(LiquidRatioUnit unit)
        {
            // Construction checks the converted number again, so a value that overflows in the
            // target unit throws. MaxValue in One divided by 1e-6 is infinity in parts per million
            // and is rejected.
            return new LiquidRatio(GetValueAs(unit), unit);
        }

        /// <inheritdoc />
        /// <exception cref="ArgumentException">
        ///     If <paramref name="unit" /> is not of type <see cref="Talneto.BaselineZ.Platform.Core.UnitSystems.Units.LiquidRatioUnit" />.
        /// </exception>
        IQuantity IQuantity.ToUnit(Enum unit) {
            if(!(unit is LiquidRatioUnit unitAsLiquidRatioUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(LiquidRatioUnit)} is supported.", nameof(unit));

            return ToUnit(unitAsLiquidRatioUnit);
        }

        public LiquidRatio ToUnit(UnitSystem unitSystem)
        {
            if(unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

            var unit = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault()?.Value;

            if(unit is null) throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));            
            
            return ToUnit(unit.Value);
        }

        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) {
            return ToUnit(unitSystem);
        }

        /// <inheritdoc />
        IQuantity<LiquidRatioUnit> IQuantity<LiquidRatioUnit>.ToUnit(LiquidRatioUnit unit) {
            return ToUnit(unit);
        }

        /// <inheritdoc />
        IQuantity<LiquidRatioUnit> IQuantity<LiquidRatioUnit>.ToUnit(UnitSystem unitSystem) {
            return ToUnit(unitSystem);
        }

        private double GetValueInBaseUnit()
        {
            // Switches on Unit, not _unit, so the default struct converts as zero in One.
            switch(Unit)
            {
                case LiquidRatioUnit.One: return _value;
                // Scales to One: 250 ppm gives 0.00025 and 2.5 % gives 0.025. Any unit not listed,
                // including an integer cast to the enum, reaches the default branch and throws.
                case LiquidRatioUnit.PartsPerMillion: return (_value) * 1e-6d;
                case LiquidRatioUnit.Percent: return (_value) * 1e-2d;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        /// Always yields a quantity in One holding the converted number.
        /// </summary>
        internal LiquidRatio ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new LiquidRatio(baseUnitValue, BaseUnit);
        }

        private double GetValueAs(LiquidRatioUnit unit)
        {
            // Returning the stored number untouched keeps same-unit reads exact. A round trip
            // through One, such as 3 % to 0.03 and back by dividing by 0.01, is not guaranteed to
            // give exactly 3.
            if(Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch(unit)
            {
                case LiquidRatioUnit.One: return baseUnitValue;
                // Goes via One, so parts per million to percent takes two steps: 250 ppm is
                // 0.00025 One, then 0.025 %. Dividing by 1e-6 can differ in the last bits from
                // multiplying by 1e6, which matters to the exact equality operators.
                case LiquidRatioUnit.PartsPerMillion: return (baseUnitValue) / 1e-6d;
                case LiquidRatioUnit.Percent: return (baseUnitValue) / 1e-2d;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        #region Explicit implementation

        /// <inheritdoc cref="object.ToString()"/>
        public override string ToString()
        {
            return ToString("g");
        }

        /// <inheritdoc cref="IQuantity.ToString(IFormatProvider)"/>
        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <inheritdoc cref="IQuantity.ToString(IFormatProvider,int)"/>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            var value = Convert.ToDouble(Value);
            var format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <inheritdoc cref="IQuantity.ToString(IFormatProvider,string,object[])"/>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if (format == null) throw new ArgumentNullException(nameof(format));
            if (args == null) throw new ArgumentNullException(nameof(args));

            // A null provider falls back to the UI culture, matching ToString(string).
            provider = provider ?? CultureInfo.CurrentUICulture;

            var value = Convert.ToDouble(this.Value);

            var formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);

            return string.Format(provider, format, formatArgs);
        }

        /// <inheritdoc cref="IQuantity.ToString(string)"/>
        public string ToString(string format)
        {
            // Uses CurrentUICulture rather than CurrentCulture, so number formatting follows the
            // UI language setting.
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <inheritdoc cref="IQuantity.ToString(string,IFormatProvider)"/>
        public string ToString(string format, IFormatProvider provider)
            => QuantityFormatter.Format<LiquidRatioUnit>(this, format, provider);

        #endregion
        #region Implementation of IConvertible

        /// <summary>
        /// Object, since no primitive type code describes a value with a unit.
        /// </summary>
        TypeCode IConvertible.GetTypeCode() => TypeCode.Object;
        bool IConvertible.ToBoolean(IFormatProvider provider) => throw new InvalidCastException($"Converting {typeof(LiquidRatio)} to bool is not supported.");
        /// <summary>
        /// Converts the stored number in its own unit, not in One. For example, 2.5 % becomes 2
        /// here, since Convert rounds half to even, and values outside 0 to 255 throw
        /// OverflowException. The other integer conversions below follow the same rules for their
        /// own ranges.
        /// </summary>
        byte IConvertible.ToByte(IFormatProvider provider)    => Convert.ToByte(_value);
        char IConvertible.ToChar(IFormatProvider provider)    => throw new InvalidCastException($"Converting {typeof(LiquidRatio)} to char is not supported.");
        DateTime IConvertible.ToDateTime(IFormatProvider provider) => throw new InvalidCastException($"Converting {typeof(LiquidRatio)} to DateTime is not supported.");
        /// <summary>
        /// Like the integer conversions, uses the stored number in Unit without converting it to
        /// One.
        /// </summary>
        decimal IConvertible.ToDecimal(IFormatProvider provider) => Convert.ToDecimal(_value);
        double IConvertible.ToDouble(IFormatProvider provider) => Convert.ToDouble(_value);
        Int16 IConvertible.ToInt16(IFormatProvider provider) => Convert.ToInt16(_value);
        Int32 IConvertible.ToInt32(IFormatProvider provider) => Convert.ToInt32(_value);
        Int64 IConvertible.ToInt64(IFormatProvider provider) => Convert.ToInt64(_value);
        sbyte IConvertible.ToSByte(IFormatProvider provider) => Convert.ToSByte(_value);
        float IConvertible.ToSingle(IFormatProvider provider) => Convert.ToSingle(_value);
        string IConvertible.ToString(IFormatProvider provider) => ToString("g", provider);

        /// <summary>
        /// Matches exact types only, so asking for IQuantity, object or
        /// QuantityInfo&lt;LiquidRatioUnit&gt; ends in InvalidCastException.
        /// </summary>
        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            if(conversionType == typeof(LiquidRatio))
                return this;
            else if(conversionType == typeof(LiquidRatioUnit))
                return Unit;
            else if(conversionType == typeof(QuantityType))
                return QuantityType;
            else if(conversionType == typeof(QuantityInfo))
                return Info;
            else if(conversionType == typeof(BaseDimensions))
                return BaseDimensions;
            else
                throw new InvalidCastException($"Converting {typeof(LiquidRatio)} to {conversionType} is not supported.");
        }

        UInt16 IConvertible.ToUInt16(IFormatProvider provider) => Convert.ToUInt16(_value);
        UInt32 IConvertible.ToUInt32(IFormatProvider provider) => Convert.ToUInt32(_value);
        UInt64 IConvertible.ToUInt64(IFormatProvider provider) => Convert.ToUInt64(_value);

        #endregion
    }
}
