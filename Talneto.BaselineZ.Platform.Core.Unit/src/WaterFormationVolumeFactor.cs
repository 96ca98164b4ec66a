using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
using UnitsNet;
using UnitsNet.InternalHelpers;

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    /// <inheritdoc />
    public struct WaterFormationVolumeFactor : IQuantity<WaterFormationVolumeFactorUnit>, IFormattable, IEquatable<WaterFormationVolumeFactor>, IComparable, IComparable<WaterFormationVolumeFactor>, IConvertible
    {
        private readonly double _value;
        /// <summary>
        /// The unit is nullable so that a default-constructed struct, which never runs a
        /// constructor, still has a usable unit. Unit falls back to BaseUnit (One) when this is
        /// null, so default(WaterFormationVolumeFactor) behaves as 0 One, the same as Zero.
        /// </summary>
        private readonly WaterFormationVolumeFactorUnit? _unit;

        /// <summary>
        /// The order of these assignments matters. BaseUnit is set first because MaxValue, MinValue
        /// and Zero are built with it, and Zero must exist before Info because Info takes Zero as
        /// an argument.
        /// </summary>
        static WaterFormationVolumeFactor()
        {
            BaseUnit = WaterFormationVolumeFactorUnit.One;
            // These are built in One with the extreme double values. Arithmetic on them can
            // overflow to infinity, which the constructor then rejects.
            MaxValue = new WaterFormationVolumeFactor(double.MaxValue, BaseUnit);
            MinValue = new WaterFormationVolumeFactor(double.MinValue, BaseUnit);
            QuantityType = QuantityType.Undefined;
            // Undefined is left out because the constructor rejects it, so Units lists exactly the
            // five units that can be stored.
            Units = Enum.GetValues(typeof(WaterFormationVolumeFactorUnit)).Cast<WaterFormationVolumeFactorUnit>().Except(new WaterFormationVolumeFactorUnit[]{ WaterFormationVolumeFactorUnit.Undefined}).ToArray();
            // Zero is 0 One, and Info also receives it as the quantity's zero value.
            Zero = new WaterFormationVolumeFactor(0, BaseUnit);
            BaseDimensions = BaseDimensions.Dimensionless;
            // Each unit is registered with BaseUnits.Undefined. The UnitSystem overloads of the
            // constructor, As and ToUnit look units up by matching these BaseUnits, and they throw
            // ArgumentException when nothing matches.
            Info = new QuantityInfo<WaterFormationVolumeFactorUnit>("WaterFormationVolumeFactor",
                new UnitInfo<WaterFormationVolumeFactorUnit>[] {
                    new UnitInfo<WaterFormationVolumeFactorUnit>(WaterFormationVolumeFactorUnit.CubicCentimeterPerCubicCentimeter, "CubicCentimetersPerCubicCentimeter", BaseUnits.Undefined),
                    new UnitInfo<WaterFormationVolumeFactorUnit>(WaterFormationVolumeFactorUnit.CubicFootPerCubicFoot, "CubicFeetPerCubicFoot", BaseUnits.Undefined),
                    new UnitInfo<WaterFormationVolumeFactorUnit>(WaterFormationVolumeFactorUnit.CubicMeterPerCubicMeter, "CubicMetersPerCubicMeter", BaseUnits.Undefined),
                    new UnitInfo<WaterFormationVolumeFactorUnit>(WaterFormationVolumeFactorUnit.One, "Ones", BaseUnits.Undefined),
                    new UnitInfo<WaterFormationVolumeFactorUnit>(WaterFormationVolumeFactorUnit.ReservoirBarrelPerStockTankBarrel, "ReservoirBarrelsPerStockTankBarrel", BaseUnits.Undefined),
                }, BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        ///     Creates an instance from the specified <paramref name="value" /> and <paramref name="unit" />.
        /// </summary>
        /// <param name = "value" > The numeric value to construct this quantity with.</param>
        /// <param name = "unit" > The unit representation to construct this quantity with.</param>
        public WaterFormationVolumeFactor(double value, WaterFormationVolumeFactorUnit unit)
        {
            // Undefined is refused here, so every constructed instance has a real unit. Only a
            // default struct has a null unit.
            if(unit == WaterFormationVolumeFactorUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            // Guard rejects NaN and infinity, so every path that builds an instance throws here
            // rather than storing such a value. This includes the arithmetic operators, for
            // example dividing by 0.0 or adding two values near MaxValue. Negative values are
            // accepted.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        ///     Creates an instance from the specified <paramref name="value" /> assuming the <paramref name="unitSystem" />'s base unit.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unitSystem">The unit system, such as <see cref="UnitSystem.SI"/>, which identifies the base unit to construct this quantity with.</param>
        public WaterFormationVolumeFactor(double value, UnitSystem unitSystem)
        {
            if(unitSystem is null)
                throw new ArgumentNullException(nameof(unitSystem));

            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits);
            var firstUnitInfo = units.FirstOrDefault();

            _value = Guard.EnsureValidNumber(value, nameof(value));
            // The value is validated before the unit lookup, so an invalid number is reported
            // ahead of a unit system with no matching unit.
            _unit = firstUnitInfo != null
                ? firstUnitInfo.Value
                : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        #region Static Properties

        /// <inheritdoc/>
        public static QuantityInfo<WaterFormationVolumeFactorUnit> Info { get; }

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     The base unit of WaterFormationVolumeFactor, which is One. All conversions go via this value.
        /// </summary>
        public static WaterFormationVolumeFactorUnit BaseUnit { get; }

        /// <summary>
        ///     Represents the largest possible value of WaterFormationVolumeFactor
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static WaterFormationVolumeFactor MaxValue { get; }

        /// <summary>
        ///     Represents the smallest possible value of WaterFormationVolumeFactor
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static WaterFormationVolumeFactor MinValue { get; }

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///     All units of measurement for the WaterFormationVolumeFactor quantity.
        /// </summary>
        public static WaterFormationVolumeFactorUnit[] Units { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit One.
        /// </summary>
        public static WaterFormationVolumeFactor Zero { get; }

        #endregion

        #region Properties

        /// <inheritdoc />
        public double Value => _value;

        QuantityValue IQuantity.Value => _value;

        /// <summary>
        /// The explicit implementation returns the unit boxed as Enum for non-generic IQuantity
        /// callers. It goes through Unit, so the null fallback applies.
        /// </summary>
        Enum IQuantity.Unit => Unit;

        /// <inheritdoc />
        public WaterFormationVolumeFactorUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <inheritdoc />
        public QuantityInfo<WaterFormationVolumeFactorUnit> QuantityInfo => Info;

        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        public QuantityType Type => QuantityType.Undefined;
    
        /// <inheritdoc/>
        public BaseDimensions Dimensions => BaseDimensions;
    
        #endregion

        #region Conversion Properties

        /// <summary>
        ///     Get WaterFormationVolumeFactor in CubicCentimetersPerCubicCentimeter.
        /// </summary>
        public double CubicCentimetersPerCubicCentimeter => As(WaterFormationVolumeFactorUnit.CubicCentimeterPerCubicCentimeter);

        /// <summary>
        ///     Get WaterFormationVolumeFactor in CubicFeetPerCubicFoot.
        /// </summary>
        public double CubicFeetPerCubicFoot => As(WaterFormationVolumeFactorUnit.CubicFootPerCubicFoot);

        /// <summary>
        ///     Get WaterFormationVolumeFactor in CubicMetersPerCubicMeter.
        /// </summary>
        public double CubicMetersPerCubicMeter => As(WaterFormationVolumeFactorUnit.CubicMeterPerCubicMeter);

        /// <summary>
        ///     Get WaterFormationVolumeFactor in Ones.
        /// </summary>
        public double Ones => As(WaterFormationVolumeFactorUnit.One);

        /// <summary>
        ///     Get WaterFormationVolumeFactor in ReservoirBarrelsPerStockTankBarrel.
        /// </summary>
        public double ReservoirBarrelsPerStockTankBarrel => As(WaterFormationVolumeFactorUnit.ReservoirBarrelPerStockTankBarrel);

        #endregion

        #region Static Methods

        /// <inheritdoc cref="GetAbbreviation(WaterFormationVolumeFactorUnit, IFormatProvider)"/>
        /// <remarks>Uses the default format provider.</remarks>
        public static string GetAbbreviation(WaterFormationVolumeFactorUnit unit)
        {
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        ///     Gets the default abbreviation for specified unit in <see cref="WaterFormationVolumeFactor.Info" /> using the
        ///     specified format provider (using <see cref="UnitAbbreviationsCache.Default" />).
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">
        ///     The format to use. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.
        /// </param>
        /// <returns>The default abbreviation for the specified unit.</returns>
        public static string GetAbbreviation(WaterFormationVolumeFactorUnit unit, IFormatProvider provider)
        {
            // The abbreviation comes from the shared default cache, so registrations made
            // elsewhere in that cache affect the result.
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        #endregion

        #region Static Factory Methods

        /// <summary>
        ///     Get WaterFormationVolumeFactor from CubicCentimetersPerCubicCentimeter.
        /// </summary>
        public static WaterFormationVolumeFactor FromCubicCentimetersPerCubicCentimeter(QuantityValue cubiccentimeterspercubiccentimeter)
        {
            // QuantityValue is narrowed to double here, and the constructor then validates it.
            double value = (double) cubiccentimeterspercubiccentimeter;
            return new WaterFormationVolumeFactor(value, WaterFormationVolumeFactorUnit.CubicCentimeterPerCubicCentimeter);
        }

        /// <summary>
        ///     Get WaterFormationVolumeFactor from CubicFeetPerCubicFoot.
        /// </summary>
        public static WaterFormationVolumeFactor FromCubicFeetPerCubicFoot(QuantityValue cubicfeetpercubicfoot)
        {
            double value = (double) cubicfeetpercubicfoot;
            return new WaterFormationVolumeFactor(value, WaterFormationVolumeFactorUnit.CubicFootPerCubicFoot);
        }

        /// <summary>
        ///     Get WaterFormationVolumeFactor from CubicMetersPerCubicMeter.
        /// </summary>
        public static WaterFormationVolumeFactor FromCubicMetersPerCubicMeter(QuantityValue cubicmeterspercubicmeter)
        {
            double value = (double) cubicmeterspercubicmeter;
            return new WaterFormationVolumeFactor(value, WaterFormationVolumeFactorUnit.CubicMeterPerCubicMeter);
        }

        /// <summary>
        ///     Get WaterFormationVolumeFactor from Ones.
        /// </summary>
        public static WaterFormationVolumeFactor FromOnes(QuantityValue ones)
        {
            double value = (double) ones;
            return new WaterFormationVolumeFactor(value, WaterFormationVolumeFactorUnit.One);
        }

        /// <summary>
        ///     Get WaterFormationVolumeFactor from ReservoirBarrelsPerStockTankBarrel.
        /// </summary>
        public static WaterFormationVolumeFactor FromReservoirBarrelsPerStockTankBarrel(QuantityValue reservoirbarrelsperstocktankbarrel)
        {
            double value = (double) reservoirbarrelsperstocktankbarrel;
            return new WaterFormationVolumeFactor(value, WaterFormationVolumeFactorUnit.ReservoirBarrelPerStockTankBarrel);
        }

        /// <summary>
        ///     Creates a <see cref="WaterFormationVolumeFactor" /> from <see cref="QuantityValue" /> in a specified unit.
        /// </summary>
        public static WaterFormationVolumeFactor From(QuantityValue value, WaterFormationVolumeFactorUnit fromUnit)
        {
            // This is the factory used by Parse and TryParse. It shares all constructor checks,
            // including the rejection of Undefined.
            return new WaterFormationVolumeFactor((double)value, fromUnit);
        }

        #endregion

        #region Static Parse Methods

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {quantity} {unit}
        /// </param>
        /// <returns>WaterFormationVolumeFactor</returns>
        public static WaterFormationVolumeFactor Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {quantity} {unit}
        /// </param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentUICulture"/> if null.</param>
        /// <returns>WaterFormationVolumeFactor</returns>
        public static WaterFormationVolumeFactor Parse(string str, IFormatProvider provider)
        {
            // Parsing is delegated to the shared QuantityParser. It passes From as the factory, so
            // parsed values go through the same constructor checks.
            return QuantityParser.Default.Parse<WaterFormationVolumeFactor, WaterFormationVolumeFactorUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {quantity} {unit}
        /// </param>
        /// <param name="result">Resulting unit quantity value if successful parse.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, out WaterFormationVolumeFactor result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {quantity} {unit}
        /// </param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentUICulture"/> if null.</param>
        /// <param name="result">Resulting unit quantity value if successful parse.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, IFormatProvider provider, out WaterFormationVolumeFactor result)
        {
            // This has the same parsing rules as Parse but reports failure through the return
            // value. On failure, result holds its default, which reads as 0 One.
            return QuantityParser.Default.TryParse<WaterFormationVolumeFactor, WaterFormationVolumeFactorUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {unit}
        /// </param>
        /// <returns>WaterFormationVolumeFactorUnit</returns>
        public static WaterFormationVolumeFactorUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {unit}
        /// </param>
        /// <param name="provider">Format to use when parsing the unit. Defaults to <see cref="CultureInfo.CurrentUICulture"/> if null.</param>
        /// <returns>WaterFormationVolumeFactorUnit</returns>
        public static WaterFormationVolumeFactorUnit ParseUnit(string str, IFormatProvider provider)
        {
            // Units are matched against the abbreviations known to UnitParser.Default for the
            // given provider.
            return UnitParser.Default.Parse<WaterFormationVolumeFactorUnit>(str, provider);
        }
        
        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {unit}
        /// </param>
        /// <param name="unit">Resulting unit if successful parse, otherwise <see cref="WaterFormationVolumeFactorUnit.Undefined"/>.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, out WaterFormationVolumeFactorUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {unit}
        /// </param>
        /// <param name="provider">Format to use when parsing the unit. Defaults to <see cref="CultureInfo.CurrentUICulture"/> if null.</param>
        /// <param name="unit">Resulting unit if successful parse, otherwise <see cref="WaterFormationVolumeFactorUnit.Undefined"/>.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, IFormatProvider provider, out WaterFormationVolumeFactorUnit unit)
        {
            // On failure, unit is set to Undefined, which the constructor refuses.
            return UnitParser.Default.TryParse<WaterFormationVolumeFactorUnit>(str, provider, out unit);
        }
        
        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static WaterFormationVolumeFactor operator -(WaterFormationVolumeFactor right)
        {
            // Negation keeps the unit, and the constructor accepts negative values.
            return new WaterFormationVolumeFactor(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="WaterFormationVolumeFactor" /> from adding two <see cref="WaterFormationVolumeFactor" />.</summary>
        public static WaterFormationVolumeFactor operator +(WaterFormationVolumeFactor left, WaterFormationVolumeFactor right)
        {
            // The result keeps the left operand's unit, and the right operand is converted into
            // that unit first. For example, 1.2 One + 0.1 CubicMeterPerCubicMeter gives 1.3 One.
            return new WaterFormationVolumeFactor(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="WaterFormationVolumeFactor" /> from subtracting two <see cref="WaterFormationVolumeFactor" />.</summary>
        public static WaterFormationVolumeFactor operator -(WaterFormationVolumeFactor left, WaterFormationVolumeFactor right)
        {
            // As with addition, the result is in the left operand's unit. For example, 1.3
            // CubicFootPerCubicFoot - 0.3 One gives 1.0 CubicFootPerCubicFoot.
            return new WaterFormationVolumeFactor(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="WaterFormationVolumeFactor" /> from multiplying value and <see cref="WaterFormationVolumeFactor" />.</summary>
        public static WaterFormationVolumeFactor operator *(double left, WaterFormationVolumeFactor right)
        {
            // Scaling keeps the operand's unit and only multiplies the number.
            return new WaterFormationVolumeFactor(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="WaterFormationVolumeFactor" /> from multiplying value and <see cref="WaterFormationVolumeFactor" />.</summary>
        public static WaterFormationVolumeFactor operator *(WaterFormationVolumeFactor left, double right)
        {
            return new WaterFormationVolumeFactor(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="WaterFormationVolumeFactor" /> from dividing <see cref="WaterFormationVolumeFactor" /> by value.</summary>
        public static WaterFormationVolumeFactor operator /(WaterFormationVolumeFactor left, double right)
        {
            // Dividing by 0.0 produces infinity or NaN, which the constructor rejects with an
            // exception.
            return new WaterFormationVolumeFactor(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="WaterFormationVolumeFactor" /> by <see cref="WaterFormationVolumeFactor" />.</summary>
        public static double operator /(WaterFormationVolumeFactor left, WaterFormationVolumeFactor right)
        {
            // The result is a plain double rather than a quantity, and both sides are taken in
            // One, so their units do not matter. For example, 1.5 One / 1.2 CubicFootPerCubicFoot
            // gives 1.25. A right side of zero yields infinity or NaN here, because no instance is
            // constructed.
            return left.Ones / right.Ones;
        }
        #endregion

        #region Relational Operators

        /// <summary>Get whether first value is less than or equal the second.</summary>
        public static bool operator <=(WaterFormationVolumeFactor left, WaterFormationVolumeFactor right)
        {
            // All relational operators convert the right operand into the left operand's unit
            // before comparing the raw doubles.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Get whether first value is greater than or equal the second.</summary>
        public static bool operator >=(WaterFormationVolumeFactor left, WaterFormationVolumeFactor right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Get whether first value is less than the second.</summary>
        public static bool operator <(WaterFormationVolumeFactor left, WaterFormationVolumeFactor right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Get whether first value is greater than the second.</summary>
        public static bool operator >(WaterFormationVolumeFactor left, WaterFormationVolumeFactor right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Get whether two values are equal to each other.</summary>
        public static bool operator ==(WaterFormationVolumeFactor left, WaterFormationVolumeFactor right)
        {
            // Equality delegates to Equals, so it is exact after unit conversion.
            return left.Equals(right);
        }

        /// <summary>Get whether two values are not equal to each other.</summary>
        public static bool operator !=(WaterFormationVolumeFactor left, WaterFormationVolumeFactor right)
        {
            return !(left == right);
        }

        /// <inheritdoc />
        public int CompareTo(object obj)
        {
            // A null argument throws here instead of sorting first. An object of another type
            // throws ArgumentException.
            if(obj is null) throw new ArgumentNullException(nameof(obj));
            if(!(obj is WaterFormationVolumeFactor objWaterFormationVolumeFactor)) throw new ArgumentException("Expected type WaterFormationVolumeFactor.", nameof(obj));

            return CompareTo(objWaterFormationVolumeFactor);
        }

        /// <inheritdoc />
        public int CompareTo(WaterFormationVolumeFactor other)
        {
            // Comparison is done in this instance's unit. NaN cannot reach here because the
            // constructors reject it.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            // A null or a value of another type is simply unequal and does not throw.
            if(obj is null || !(obj is WaterFormationVolumeFactor objWaterFormationVolumeFactor))
                return false;

            return Equals(objWaterFormationVolumeFactor);
        }

        /// <inheritdoc />
        public bool Equals(WaterFormationVolumeFactor other)
        {
            // This is exact double equality after converting other into this instance's unit.
            // Because all factors are 1, 1.02 One equals 1.02 ReservoirBarrelPerStockTankBarrel,
            // but 1.0200000001 does not. Use the tolerance overload for computed values.
            return _value.Equals(other.GetValueAs(this.Unit));
        }
        
        /// <summary>
        ///     <para>
        ///     Compare equality to another WaterFormationVolumeFactor within the given absolute or relative tolerance.
        ///     </para>
        /// </summary>
        /// <param name="other">The other WaterFormationVolumeFactor to compare to.</param>
        /// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
        /// <param name="comparisonType">The comparison type: either relative or absolute.</param>
        /// <returns>True if the values are equal within the given tolerance; otherwise false.</returns>
        public bool Equals(WaterFormationVolumeFactor other, double tolerance, ComparisonType comparisonType)
        {
            // A tolerance of zero is allowed and means exact equality within the chosen comparison
            // type. Negative values throw.
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");

            double thisValue = this.Value;
            // The other value is converted into this instance's unit, so the tolerance is
            // interpreted in this unit.
            double otherValueInThisUnits = other.As(this.Unit);

            return Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
        }

        bool IQuantity.Equals(IQuantity other, IQuantity tolerance) => other is WaterFormationVolumeFactor otherQuantity && tolerance is WaterFormationVolumeFactor toleranceQuantity && Math.Abs(Value - otherQuantity.As(Unit)) <= toleranceQuantity.As(Unit);
        
        /// <summary>
        ///     Returns the hash code for this instance.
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
        /// <returns>Value converted to the specified unit.</returns>
        public double As(WaterFormationVolumeFactorUnit unit)
        {
            if (Unit == unit)
                return Convert.ToDouble(Value);
        
            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <summary>
        ///     Convert to the base unit of the given <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>Value converted to the base unit of the specified unit system.</returns>
        /// <exception cref="ArgumentException">
        /// The unit system does not provide preferred base unit for the given unit type.
        /// </exception>
        public double As(UnitSystem unitSystem)
        {
            if (unitSystem is null)
                throw new ArgumentNullException(nameof(unitSystem));

            // When several units match the system's base units, the first in Info's unit order
            // wins. Reordering the UnitInfo array in the static constructor would change which
            // unit is chosen.
            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits);

            var firstUnitInfo = units.FirstOrDefault();
            if (firstUnitInfo == null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return As(firstUnitInfo.Value);
        }

        /// <summary>
        ///     Converts this WaterFormationVolumeFactor to another WaterFormationVolumeFactor with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A WaterFormationVolumeFactor with the specified unit.</returns>
        public WaterFormationVolumeFactor ToUnit(WaterFormationVolumeFactorUnit unit)
        {
            // The result is built through the constructor, so it gets the same Undefined and
            // number checks as any new instance.
            var convertedValue = GetValueAs(unit);
            return new WaterFormationVolumeFactor(convertedValue, unit);
        }

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        /// <exception cref="ArgumentException">If <paramref name="unit" /> is not of type <see cref="WaterFormationVolumeFactorUnit" />.</exception>
        double IQuantity.As(Enum unit)
        {
            // Only this quantity's own unit enum is accepted. Units of other quantities are
            // rejected rather than converted.
            if (!(unit is WaterFormationVolumeFactorUnit unitAsWaterFormationVolumeFactorUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(WaterFormationVolumeFactorUnit)} is supported.", nameof(unit));

            return As(unitAsWaterFormationVolumeFactorUnit);
        }

        /// <summary>
        ///     Converts this WaterFormationVolumeFactor to another WaterFormationVolumeFactor with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <exception cref="ArgumentException">If <paramref name="unit" /> is not of type <see cref="WaterFormationVolumeFactorUnit" />.</exception>
        IQuantity IQuantity.ToUnit(Enum unit)
        {
            // Only WaterFormationVolumeFactorUnit is accepted, as in IQuantity.As.
            if (!(unit is WaterFormationVolumeFactorUnit unitAsWaterFormationVolumeFactorUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(WaterFormationVolumeFactorUnit)} is supported.", nameof(unit));

            return ToUnit(unitAsWaterFormationVolumeFactorUnit);
        }

        /// <summary>
        /// Obtains a <see cref="WaterFormationVolumeFactor"/> quantity that represents the same value as the current instance,
        /// but in terms of the base unit of the specified <see cref="UnitsNet.UnitSystem"/>.
        /// </summary>
        /// <remarks>
        /// The <see cref="UnitsNet.UnitSystem.BaseUnits"/> of the given unit system determine the unit to convert to.
        /// </remarks>
        /// <exception cref="ArgumentException">
        /// The unit system does not provide preferred base unit for the given unit type.
        /// </exception>
        /// <returns>A WaterFormationVolumeFactor in the base unit of the specified unit system.</returns>
        public WaterFormationVolumeFactor ToUnit(UnitSystem unitSystem)
        {
            if (unitSystem is null)
                throw new ArgumentNullException(nameof(unitSystem));

            // This follows the same first-match rule as As(UnitSystem), then converts through
            // ToUnit(WaterFormationVolumeFactorUnit).
            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits);

            UnitInfo<WaterFormationVolumeFactorUnit> firstUnitInfo = units.FirstOrDefault();

            return firstUnitInfo != null 
                ? this.ToUnit(firstUnitInfo.Value)
                : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        /// <inheritdoc cref="ToUnit(UnitSystem)"/>
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem)
        {
            return this.ToUnit(unitSystem);
        }

        /// <inheritdoc cref="ToUnit(WaterFormationVolumeFactorUnit)"/>
        IQuantity<WaterFormationVolumeFactorUnit> IQuantity<WaterFormationVolumeFactorUnit>.ToUnit(WaterFormationVolumeFactorUnit unit)
        {
            return ToUnit(unit);
        }

        /// <inheritdoc cref="ToUnit(UnitSystem)"/>
        IQuantity<WaterFormationVolumeFactorUnit> IQuantity<WaterFormationVolumeFactorUnit>.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        /// <summary>
        /// Every unit converts to One with a factor of 1, because each is a ratio of like volumes
        /// and the dimensions cancel. For example, 1.05 ReservoirBarrelPerStockTankBarrel is 1.05
        /// One and also 1.05 CubicMeterPerCubicMeter. A new member of
        /// WaterFormationVolumeFactorUnit needs a case here and in GetValueAs, or converting it
        /// throws NotImplementedException.
        /// </summary>
        private double GetValueInBaseUnit()
        {
            switch (Unit)
            {
                case WaterFormationVolumeFactorUnit.CubicCentimeterPerCubicCentimeter: return _value;
                case WaterFormationVolumeFactorUnit.CubicFootPerCubicFoot: return _value;
                case WaterFormationVolumeFactorUnit.CubicMeterPerCubicMeter: return _value;
                case WaterFormationVolumeFactorUnit.One: return _value;
                case WaterFormationVolumeFactorUnit.ReservoirBarrelPerStockTankBarrel: return _value;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        /// The result is always in One with the same number, since every factor is 1.
        /// </summary>
        internal WaterFormationVolumeFactor ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new WaterFormationVolumeFactor(baseUnitValue, BaseUnit);
        }

        /// <summary>
        /// When the unit already matches, the stored value is returned directly; otherwise the
        /// value goes through One first. The default branch is only reached for enum values outside
        /// the listed members.
        /// </summary>
        private double GetValueAs(WaterFormationVolumeFactorUnit unit)
        {
            if (Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch (unit)
            {
                case WaterFormationVolumeFactorUnit.CubicCentimeterPerCubicCentimeter: return baseUnitValue;
                case WaterFormationVolumeFactorUnit.CubicFootPerCubicFoot: return baseUnitValue;
                case WaterFormationVolumeFactorUnit.CubicMeterPerCubicMeter: return baseUnitValue;
                case WaterFormationVolumeFactorUnit.One: return baseUnitValue;
                case WaterFormationVolumeFactorUnit.ReservoirBarrelPerStockTankBarrel: return baseUnitValue;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        /// <inheritdoc cref="UnitsNet.IQuantity.ToString()" />
        public override string ToString()
        {
            // "g" is the general format, in which the number of digits after the radix varies with
            // the value.
            return ToString("g");
        }

        /// <inheritdoc cref="UnitsNet.IQuantity.ToString(IFormatProvider)" />
        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        ///     Rounds to a given number of significant digits after the decimal radix.
        /// </summary>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            // The significant-digit count is turned into a composite format string and then
            // handled by the composite-format overload.
            var format = UnitFormatter.GetFormat(Convert.ToDouble(Value), significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <summary>
        ///     Formats the value and the abbreviated unit name with the given composite format string.
        /// </summary>
        /// <exception cref="ArgumentNullException"><paramref name="format" /> or <paramref name="args" /> is <c>null</c>.</exception>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if (format == null) throw new ArgumentNullException(nameof(format));
            if (args == null) throw new ArgumentNullException(nameof(args));
            
            // A null provider falls back to the current UI culture for both the number and the
            // unit abbreviation.
            provider = provider ?? CultureInfo.CurrentUICulture;
            
            var value = Convert.ToDouble(Value);
            // Unit and value become the leading format arguments, and any caller args follow them
            // in the composite format.
            var formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);

            return string.Format(provider, format, formatArgs);
        }

        /// <summary>
        ///     Gets the string representation of this instance in the specified format, using <see cref="CultureInfo.CurrentUICulture"/>.
        /// </summary>
        /// <param name="format">
        ///     Standard formats for Unit.
        ///
        ///     "g"  e.g. 0.##
        ///     General format. Significant digits after radix varies.
        ///
        ///     "s#" e.g. s1, s2, s3
        ///     Significant digits after radix. Example format "s3" gets 3 significant digits after the radix.
        /// </param>
        /// <returns>The value of the current instance in the specified format.</returns>
        public string ToString(string format)
        {
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <inheritdoc cref="IFormattable.ToString(string, IFormatProvider)" />
        public string ToString(string format, IFormatProvider provider)
        {
            // All string overloads end here. A null provider is handled by QuantityFormatter.
            return QuantityFormatter.Format(this, format, provider);
        }
        
        /// <inheritdoc cref="IConvertible.GetTypeCode()" />
        TypeCode IConvertible.GetTypeCode()
        {
            // Object is reported because this struct is not one of the primitive type codes.
            // Convert then relies on the interface methods below.
            return TypeCode.Object;
        }

        /// <inheritdoc cref="IConvertible.ToBoolean(IFormatProvider)" />
        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(WaterFormationVolumeFactor)} to bool is not supported.");
        }

        /// <inheritdoc cref="IConvertible.ToByte(IFormatProvider)" />
        byte IConvertible.ToByte(IFormatProvider provider)
        {
            // The IConvertible numeric conversions use the stored value in its own unit, without
            // converting to One. Convert rounds a double to the nearest integer, with halves going
            // to the even neighbour, and throws OverflowException when the value is outside the
            // target range. For example, 2.5 becomes 2 and 300 throws for byte.
            return Convert.ToByte(_value);
        }

        /// <inheritdoc cref="IConvertible.ToChar(IFormatProvider)" />
        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(WaterFormationVolumeFactor)} to char is not supported.");
        }

        /// <inheritdoc cref="IConvertible.ToDateTime(IFormatProvider)" />
        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(WaterFormationVolumeFactor)} to DateTime is not supported.");
        }

        /// <inheritdoc cref="IConvertible.ToDecimal(IFormatProvider)" />
        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            return Convert.ToDecimal(_value);
        }

        /// <inheritdoc cref="IConvertible.ToDouble(IFormatProvider)" />
        double IConvertible.ToDouble(IFormatProvider provider)
        {
            return Convert.ToDouble(_value);
        }

        /// <inheritdoc cref="IConvertible.ToInt16(IFormatProvider)" />
        short IConvertible.ToInt16(IFormatProvider provider)
        {
            return Convert.ToInt16(_value);
        }

        /// <inheritdoc cref="IConvertible.ToInt32(IFormatProvider)" />
        int IConvertible.ToInt32(IFormatProvider provider)
        {
            return Convert.ToInt32(_value);
        }

        /// <inheritdoc cref="IConvertible.ToInt64(IFormatProvider)" />
        long IConvertible.ToInt64(IFormatProvider provider)
        {
            return Convert.ToInt64(_value);
        }

        /// <inheritdoc cref="IConvertible.ToSByte(IFormatProvider)" />
        sbyte IConvertible.ToSByte(IFormatProvider provider)
        {
            return Convert.ToSByte(_value);
        }

        /// <inheritdoc cref="IConvertible.ToSingle(IFormatProvider)" />
        float IConvertible.ToSingle(IFormatProvider provider)
        {
            return Convert.ToSingle(_value);
        }

        /// <inheritdoc cref="IConvertible.ToString(IFormatProvider)" />
        string IConvertible.ToString(IFormatProvider provider)
        {
            // This matches ToString(IFormatProvider), using the general "g" format.
            return ToString("g", provider);
        }

        /// <inheritdoc cref="IConvertible.ToType(Type, IFormatProvider)" />
        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            // Matching is by exact type. A request for the generic
            // QuantityInfo<WaterFormationVolumeFactorUnit> does not match UnitsNet.QuantityInfo
            // and falls through to the exception. For QuantityType the value returned is always
            // QuantityType.Undefined.
            if (conversionType == typeof(WaterFormationVolumeFactor))
                return this;
            else if (conversionType == typeof(WaterFormationVolumeFactorUnit))
                return Unit;
            else if (conversionType == typeof(QuantityType))
                return QuantityType;
            else if (conversionType == typeof(UnitsNet.QuantityInfo))
                return Info;
            else if (conversionType == typeof(BaseDimensions))
                return BaseDimensions;

            throw new InvalidCastException($"Converting {typeof(WaterFormationVolumeFactor)} to {conversionType} is not supported.");
        }

        /// <inheritdoc cref="IConvertible.ToUInt16(IFormatProvider)" />
        ushort IConvertible.ToUInt16(IFormatProvider provider)
        {
            return Convert.ToUInt16(_value);
        }

        /// <inheritdoc cref="IConvertible.ToUInt32(IFormatProvider)" />
        uint IConvertible.ToUInt32(IFormatProvider provider)
        {
            return Convert.ToUInt32(_value);
        }

        /// <inheritdoc cref="IConvertible.ToUInt64(IFormatProvider)" />
        ulong IConvertible.ToUInt64(IFormatProvider provider)
        {
            return Convert.ToUInt64(_value);
        }

        #endregion
    }
}
