using System;
using System.Globalization;
using System.Linq;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
using UnitsNet;
using UnitsNet.InternalHelpers;
using UnitsNet.Units;

// ReSharper disable once CheckNamespace
namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    /// <summary>
    ///     The ratio of the volume of gas at a specified pressure and temperature to its volume at standard conditions
    /// </summary>
    public struct GasExpansionVolumeFactor : IQuantity<GasExpansionVolumeFactorUnit>, IEquatable<GasExpansionVolumeFactor>, IComparable, IComparable<GasExpansionVolumeFactor>, IConvertible, IFormattable
    {
        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        private readonly double _value;

        /// <summary>
        /// The unit is nullable so that default(GasExpansionVolumeFactor) can be told apart. It has
        /// value 0 and reports BaseUnit through the Unit property.
        /// </summary>
        private readonly GasExpansionVolumeFactorUnit? _unit;

        static GasExpansionVolumeFactor()
        {
            // BaseUnit must be assigned first, because MaxValue, MinValue and Zero are built with
            // it. Zero and BaseDimensions must exist before Info is created, since Info takes
            // both.
            BaseUnit = GasExpansionVolumeFactorUnit.One;
            MaxValue = new GasExpansionVolumeFactor(double.MaxValue, BaseUnit);
            MinValue = new GasExpansionVolumeFactor(double.MinValue, BaseUnit);
            QuantityType = UnitsNet.QuantityType.Undefined;
            // Undefined is excluded, so Units lists only the units the constructor accepts.
            Units = Enum.GetValues(typeof(GasExpansionVolumeFactorUnit)).Cast<GasExpansionVolumeFactorUnit>().Except(new GasExpansionVolumeFactorUnit[]{ GasExpansionVolumeFactorUnit.Undefined }).ToArray();
            Zero = new GasExpansionVolumeFactor(0, BaseUnit);
            
            BaseDimensions = UnitsNet.BaseDimensions.Dimensionless;
            // Every unit is registered with BaseUnits.Undefined. The order of this array decides
            // which unit the UnitSystem overloads pick when several match.
            Info = new QuantityInfo<GasExpansionVolumeFactorUnit>("GasExpansionVolumeFactor", new UnitInfo<GasExpansionVolumeFactorUnit>[]
                {
                    new UnitInfo<GasExpansionVolumeFactorUnit>(GasExpansionVolumeFactorUnit.CubicFootPerCubicFoot, "CubicFeetPerCubicFoot", BaseUnits.Undefined),
                    new UnitInfo<GasExpansionVolumeFactorUnit>(GasExpansionVolumeFactorUnit.CubicMeterPerCubicMeter, "CubicMetersPerCubicMeter", BaseUnits.Undefined),
                    new UnitInfo<GasExpansionVolumeFactorUnit>(GasExpansionVolumeFactorUnit.MillionStandardCubicFeetPerReservoirBarrel, "MillionStandardCubicFeetsPerReservoirBarrel", BaseUnits.Undefined),
                    new UnitInfo<GasExpansionVolumeFactorUnit>(GasExpansionVolumeFactorUnit.One, "Ones", BaseUnits.Undefined),
                    new UnitInfo<GasExpansionVolumeFactorUnit>(GasExpansionVolumeFactorUnit.StandardCubicFootPerReservoirBarrel, "StandardCubicFeetPerReservoirBarrel", BaseUnits.Undefined),
                },
                BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        ///     Creates the quantity with a value in the specified unit.
        /// </summary>
        /// <param name="value">The value of the quantity.</param>
        /// <param name="unit">A unit the value is defined it. The unit must be of a compatible quantity type.</param>
        public GasExpansionVolumeFactor(double value, GasExpansionVolumeFactorUnit unit)
        {
            // Undefined is the only unit rejected up front. Any other enum value that the
            // conversion switches do not handle fails later with NotImplementedException.
            if(unit == GasExpansionVolumeFactorUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", "unit");

            // NaN and infinities are rejected here. Every operator and factory builds its result
            // through this constructor, so a result that overflows or divides by zero throws
            // instead of carrying Infinity or NaN.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        ///     Creates the quantity with a value in the base unit.
        /// </summary>
        /// <param name="value">The value of the quantity.</param>
        /// <param name="unitSystem">A unit system providing a base unit. One is selected based on the type of the quantity.</param>
        public GasExpansionVolumeFactor(double value, UnitSystem unitSystem)
        {
            if(unitSystem == null) throw new ArgumentNullException("unitSystem");


            // Only the first unit that matches the system's base units is used. If none matches,
            // the constructor throws rather than falling back to One.
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = firstUnitInfo != null
                ? firstUnitInfo.Value
                : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        #region Static Properties

        /// <summary>
        ///     Unit information and custom settings for this quantity's units.
        /// </summary>
        public static QuantityInfo<GasExpansionVolumeFactorUnit> Info { get; }

        /// <summary>
        ///     The <see cref="BaseDimensions" /> representation for this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     The <see cref="GasExpansionVolumeFactorUnit" /> unit used by base SI units (SI units are built from this).
        /// </summary>
        public static GasExpansionVolumeFactorUnit BaseUnit { get; }
        /// <summary>
        ///     Represents the largest possible value of GasExpansionVolumeFactor
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static GasExpansionVolumeFactor MaxValue { get; }

        /// <summary>
        ///     Represents the smallest possible value of GasExpansionVolumeFactor
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static GasExpansionVolumeFactor MinValue { get; }

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///     All units of measurement for the GasExpansionVolumeFactor quantity.
        /// </summary>
        public static GasExpansionVolumeFactorUnit[] Units { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit One.
        /// </summary>
        public static GasExpansionVolumeFactor Zero { get; }

        #endregion

        #region Properties

        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        public double Value => _value;
        QuantityValue IQuantity.Value => _value;

        Enum IQuantity.Unit => Unit;

        /// <summary>
        ///     The unit this quantity was constructed with -or- <see cref="BaseUnit" /> if default ctor was used.
        /// </summary>
        public GasExpansionVolumeFactorUnit Unit => _unit ?? BaseUnit;
        
        /// <summary>
        ///     Unit information for this quantity.
        /// </summary>
        QuantityInfo IQuantity.QuantityInfo => Info;
        public QuantityInfo<GasExpansionVolumeFactorUnit> QuantityInfo => Info;

        /// <summary>
        ///     The <see cref="UnitsNet.QuantityType" /> of this quantity instance.
        /// </summary>
        public QuantityType Type => QuantityType.Undefined;

        /// <summary>
        ///     The <see cref="Dimensions" /> for this quantity.
        /// </summary>
        public BaseDimensions Dimensions => BaseDimensions;

        #endregion

        #region Conversion Properties

        /// <summary>
        /// The three ratio-style units all map 1:1 to One, so these three properties always return
        /// the same number.
        /// </summary>
        public double CubicFeetPerCubicFoot => As(GasExpansionVolumeFactorUnit.CubicFootPerCubicFoot);

        public double CubicMetersPerCubicMeter => As(GasExpansionVolumeFactorUnit.CubicMeterPerCubicMeter);

        public double MillionStandardCubicFeetsPerReservoirBarrel => As(GasExpansionVolumeFactorUnit.MillionStandardCubicFeetPerReservoirBarrel);

        public double Ones => As(GasExpansionVolumeFactorUnit.One);

        public double StandardCubicFeetPerReservoirBarrel => As(GasExpansionVolumeFactorUnit.StandardCubicFootPerReservoirBarrel);

        #endregion

        #region Static Methods

        public static string GetAbbreviation(GasExpansionVolumeFactorUnit unit)
        {
            return GetAbbreviation(unit, null);
        }

        public static string GetAbbreviation(GasExpansionVolumeFactorUnit unit, IFormatProvider provider)
        {
            // A null provider resolves to the cache's default culture. The result depends on which
            // abbreviations have been registered for the enum.
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        #endregion

        #region Static Factory Methods

        /// <summary>
        ///     Creates a <see cref="GasExpansionVolumeFactor" /> from <see cref="GasExpansionVolumeFactorUnit.CubicFootPerCubicFoot" />.
        /// </summary>
        /// <param name="cubicfeetpercubicfoot">Value to convert from.</param>
        public static GasExpansionVolumeFactor FromCubicFeetPerCubicFoot(QuantityValue cubicfeetpercubicfoot)
        {
            double value = (double) cubicfeetpercubicfoot;
            return new GasExpansionVolumeFactor(value, GasExpansionVolumeFactorUnit.CubicFootPerCubicFoot);
        }
        /// <summary>
        ///     Creates a <see cref="GasExpansionVolumeFactor" /> from <see cref="GasExpansionVolumeFactorUnit.CubicMeterPerCubicMeter" />.
        /// </summary>
        /// <param name="cubicmeterspercubicmeter">Value to convert from.</param>
        public static GasExpansionVolumeFactor FromCubicMetersPerCubicMeter(QuantityValue cubicmeterspercubicmeter)
        {
            double value = (double) cubicmeterspercubicmeter;
            return new GasExpansionVolumeFactor(value, GasExpansionVolumeFactorUnit.CubicMeterPerCubicMeter);
        }
        /// <summary>
        ///     Creates a <see cref="GasExpansionVolumeFactor" /> from <see cref="GasExpansionVolumeFactorUnit.MillionStandardCubicFeetPerReservoirBarrel" />.
        /// </summary>
        /// <param name="millionstandardcubicfeetsperreservoirbarrel">Value to convert from.</param>
        public static GasExpansionVolumeFactor FromMillionStandardCubicFeetsPerReservoirBarrel(QuantityValue millionstandardcubicfeetsperreservoirbarrel)
        {
            double value = (double) millionstandardcubicfeetsperreservoirbarrel;
            return new GasExpansionVolumeFactor(value, GasExpansionVolumeFactorUnit.MillionStandardCubicFeetPerReservoirBarrel);
        }
        /// <summary>
        ///     Creates a <see cref="GasExpansionVolumeFactor" /> from <see cref="GasExpansionVolumeFactorUnit.One" />.
        /// </summary>
        /// <param name="ones">Value to convert from.</param>
        public static GasExpansionVolumeFactor FromOnes(QuantityValue ones)
        {
            double value = (double) ones;
            return new GasExpansionVolumeFactor(value, GasExpansionVolumeFactorUnit.One);
        }
        /// <summary>
        ///     Creates a <see cref="GasExpansionVolumeFactor" /> from <see cref="GasExpansionVolumeFactorUnit.StandardCubicFootPerReservoirBarrel" />.
        /// </summary>
        /// <param name="standardcubicfeetperreservoirbarrel">Value to convert from.</param>
        public static GasExpansionVolumeFactor FromStandardCubicFeetPerReservoirBarrel(QuantityValue standardcubicfeetperreservoirbarrel)
        {
            double value = (double) standardcubicfeetperreservoirbarrel;
            return new GasExpansionVolumeFactor(value, GasExpansionVolumeFactorUnit.StandardCubicFootPerReservoirBarrel);
        }

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="GasExpansionVolumeFactorUnit" /> to <see cref="GasExpansionVolumeFactor" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns><see cref="GasExpansionVolumeFactor" /> unit value.</returns>
        public static GasExpansionVolumeFactor From(QuantityValue value, GasExpansionVolumeFactorUnit fromUnit)
        {
            // QuantityValue is narrowed to double before validation. The same constructor rules
            // apply here as in the unit-specific factories.
            return new GasExpansionVolumeFactor((double)value, fromUnit);
        }

        #endregion
        
        #region Static Parsing Methods

        /// <summary>
        ///     Parse a string with any unit abbreviations including symbols and other aliases to a GasExpansionVolumeFactor quantity.
        /// </summary>
        /// <param name="str">Quantity string representation, e.g. "1.5 kN/m" or "1.5 kilonewton/meter".</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        /// <returns>GasExpansionVolumeFactor.</returns>
        public static GasExpansionVolumeFactor Parse(string str, IFormatProvider provider)
        {
            // Passing From as the factory makes parsed values go through the constructor checks. A
            // null provider means the current culture.
            return QuantityParser.Default.Parse<GasExpansionVolumeFactor, GasExpansionVolumeFactorUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Parse a string with any unit abbreviations including symbols and other aliases to a GasExpansionVolumeFactor quantity.
        /// </summary>
        /// <param name="str">Quantity string representation, e.g. "1.5 kN/m" or "1.5 kilonewton/meter".</param>
        /// <returns>GasExpansionVolumeFactor.</returns>
        public static GasExpansionVolumeFactor Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Try to parse a string with any unit abbreviations including symbols and other aliases to a GasExpansionVolumeFactor
        ///     quantity.
        /// </summary>
        /// <param name="str">Quantity string representation, e.g. "1.5 kN/m" or "1.5 kilonewton/meter".</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful.</returns>
        public static bool TryParse(string str, IFormatProvider provider, out GasExpansionVolumeFactor result)
        {
            // Format errors return false. Values that parse but are rejected by the constructor do
            // not take this false path.
            return QuantityParser.Default.TryParse<GasExpansionVolumeFactor, GasExpansionVolumeFactorUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <summary>
        ///     Try to parse a string with any unit abbreviations including symbols and other aliases to a GasExpansionVolumeFactor
        ///     quantity.
        /// </summary>
        /// <param name="str">Quantity string representation, e.g. "1.5 kN/m" or "1.5 kilonewton/meter".</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful.</returns>
        public static bool TryParse(string str, out GasExpansionVolumeFactor result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">Unit abbreviation string.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="UnitFormatter.Default" /> if null.</param>
        /// <returns>The parsed unit.</returns>
        public static GasExpansionVolumeFactorUnit ParseUnit(string str, IFormatProvider provider)
        {
            // This matches only abbreviations registered for this unit enum in the default unit
            // abbreviation cache.
            return UnitParser.Default.Parse<GasExpansionVolumeFactorUnit>(str, provider);
        }

        /// <summary>
        ///     Parse a unit string using the <see cref="UnitFormatter.Default"/>.
        /// </summary>
        /// <param name="str">Unit abbreviation string.</param>
        /// <returns>The parsed unit.</returns>
        public static GasExpansionVolumeFactorUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">Unit abbreviation string.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="UnitFormatter.Default" /> if null.</param>
        /// <param name="unit">The parsed unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, IFormatProvider provider, out GasExpansionVolumeFactorUnit unit)
        {
            return UnitParser.Default.TryParse<GasExpansionVolumeFactorUnit>(str, provider, out unit);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">Unit abbreviation string.</param>
        /// <param name="unit">The parsed unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, out GasExpansionVolumeFactorUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        #endregion
        
        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static GasExpansionVolumeFactor operator -(GasExpansionVolumeFactor right)
        {
            return new GasExpansionVolumeFactor(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="GasExpansionVolumeFactor"/> from adding two <see cref="GasExpansionVolumeFactor"/>.</summary>
        public static GasExpansionVolumeFactor operator +(GasExpansionVolumeFactor left, GasExpansionVolumeFactor right)
        {
            // The right side is converted into the left side's unit, and the sum keeps the left
            // unit. So a + b and b + a can differ in unit and in their last rounding bits.
            return new GasExpansionVolumeFactor(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="GasExpansionVolumeFactor"/> from subtracting two <see cref="GasExpansionVolumeFactor"/>.</summary>
        public static GasExpansionVolumeFactor operator -(GasExpansionVolumeFactor left, GasExpansionVolumeFactor right)
        {
            // The result keeps the left operand's unit, with the right operand converted into it
            // first.
            return new GasExpansionVolumeFactor(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="GasExpansionVolumeFactor"/> from multiplying value and <see cref="GasExpansionVolumeFactor"/>.</summary>
        public static GasExpansionVolumeFactor operator *(double left, GasExpansionVolumeFactor right)
        {
            return new GasExpansionVolumeFactor(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="GasExpansionVolumeFactor"/> from multiplying value and <see cref="GasExpansionVolumeFactor"/>.</summary>
        public static GasExpansionVolumeFactor operator *(GasExpansionVolumeFactor left, double right)
        {
            return new GasExpansionVolumeFactor(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="GasExpansionVolumeFactor"/> from dividing <see cref="GasExpansionVolumeFactor"/> by value.</summary>
        public static GasExpansionVolumeFactor operator /(GasExpansionVolumeFactor left, double right)
        {
            // Dividing by zero throws from the constructor instead of returning infinity. This
            // also covers 0 / 0, which gives NaN.
            return new GasExpansionVolumeFactor(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="GasExpansionVolumeFactor"/> by <see cref="GasExpansionVolumeFactor"/>.</summary>
        public static double operator /(GasExpansionVolumeFactor left, GasExpansionVolumeFactor right)
        {
            // Both sides are first brought to One so that the units cancel. Example: 10 scf/rbbl
            // divided by 1 One ≈ 1.7811. This result is a raw double that the constructor never
            // checks, so a zero right side yields Infinity or NaN.
            return left.Ones / right.Ones;
        }

        #endregion
        
        #region Equality / IComparable

        public static bool operator <=(GasExpansionVolumeFactor left, GasExpansionVolumeFactor right)
        {
            // All ordering operators convert the right operand into the left operand's unit before
            // comparing raw doubles.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        public static bool operator >=(GasExpansionVolumeFactor left, GasExpansionVolumeFactor right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        public static bool operator <(GasExpansionVolumeFactor left, GasExpansionVolumeFactor right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        public static bool operator >(GasExpansionVolumeFactor left, GasExpansionVolumeFactor right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        public static bool operator ==(GasExpansionVolumeFactor left, GasExpansionVolumeFactor right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(GasExpansionVolumeFactor left, GasExpansionVolumeFactor right)
        {
            return !(left == right);
        }

        /// <inheritdoc />
        public int CompareTo(object obj)
        {
            // Unlike many CompareTo implementations, a null argument throws here instead of
            // sorting first.
            if (obj is null) throw new ArgumentNullException(nameof(obj));
            if(!(obj is GasExpansionVolumeFactor objGasExpansionVolumeFactor)) throw new ArgumentException("Expected type GasExpansionVolumeFactor.", nameof(obj));

            return CompareTo(objGasExpansionVolumeFactor);
        }

        /// <inheritdoc />
        public int CompareTo(GasExpansionVolumeFactor other)
        {
            // The comparison runs in this instance's unit. A NaN value cannot occur because the
            // constructor rejects it.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <summary>
        ///     Compares equality of two objects of the same type using their implmementation of Equals.
        /// </summary>
        public override bool Equals(object obj)
        {
            // Any object that is not this struct, including null, is simply reported as not equal.
            if (!(obj is GasExpansionVolumeFactor objGasExpansionVolumeFactor))
                return false;

            return Equals(objGasExpansionVolumeFactor);
        }

        /// <inheritdoc />
        public bool Equals(GasExpansionVolumeFactor other)
        {
            // This is exact double equality after conversion. Two quantities in different units
            // that mean the same amount may compare unequal by a rounding bit. Use the tolerance
            // overload for such cases.
            return _value.Equals(other.GetValueAs(this.Unit));
        }

        /// <summary>Compare equality to another GasExpansionVolumeFactor within the given absolute or relative tolerance.</summary>
        /// <param name="other">The other quantity to compare to.</param>
        /// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
        /// <param name="comparisonType">Differences are compared using absolute or relative magnitude.</param>
        public bool Equals(GasExpansionVolumeFactor other, double tolerance, ComparisonType comparisonType)
        {
            // A negative tolerance is rejected before any conversion takes place.
            if (tolerance < 0) 
                throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");

            double thisValue = this.Value;
            // The tolerance is applied in this instance's unit, so an absolute tolerance of 0.1
            // means 0.1 of this.Unit.
            double otherValueInThisUnits = other.As(this.Unit);
            return UnitsNet.Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
        }

        /// <inheritdoc />
        bool IQuantity.Equals(IQuantity other, IQuantity tolerance)
        {
            return other is GasExpansionVolumeFactor otherGasExpansionVolumeFactor && tolerance is GasExpansionVolumeFactor toleranceGasExpansionVolumeFactor && Math.Abs(Value - otherGasExpansionVolumeFactor.As(Unit)) <= toleranceGasExpansionVolumeFactor.As(Unit);
        }

        /// <summary>
        ///     Returns the hash code for this instance.
        /// </summary>
        public override int GetHashCode()
        {
            // The hash combines the quantity name and the value in the base unit.
            return new { Info.Name, Value = GetValueInBaseUnit() }.GetHashCode();
        }

        #endregion
        
        #region Conversion Methods
        
        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(GasExpansionVolumeFactorUnit unit)
        {
            // If the unit already matches, the stored value is returned as is and no conversion
            // arithmetic runs.
            if (Unit == unit)
                return Convert.ToDouble(Value);
                
            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <summary>
        ///     Convert to the first unit of this quantity that the given unit system provides.
        /// </summary>
        /// <returns>Value converted to the unit found for <paramref name="unitSystem" />.</returns>
        public double As(UnitSystem unitSystem)
        {
            if(unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));

            // This follows the same first-match rule as the UnitSystem constructor, and throws
            // when no unit fits.
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if(firstUnitInfo == null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return As(firstUnitInfo.Value);
        }

        double IQuantity.As(Enum unit)
        {
            // A unit enum of another quantity type is refused rather than mapped.
            if(!(unit is GasExpansionVolumeFactorUnit typedUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(GasExpansionVolumeFactorUnit)} is supported.", nameof(unit));

            return As(typedUnit);
        }

        /// <summary>
        ///     Converts this GasExpansionVolumeFactor to another GasExpansionVolumeFactor with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A GasExpansionVolumeFactor with the specified unit.</returns>
        public GasExpansionVolumeFactor ToUnit(GasExpansionVolumeFactorUnit unit)
        {
            // The converted value goes back through the constructor, so the new instance is
            // validated again.
            var convertedValue = GetValueAs(unit);
            return new GasExpansionVolumeFactor(convertedValue, unit);
        }

        IQuantity IQuantity.ToUnit(Enum unit)
        {
            if(!(unit is GasExpansionVolumeFactorUnit typedUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(GasExpansionVolumeFactorUnit)} is supported.", nameof(unit));

            return ToUnit(typedUnit);
        }

        /// <summary>
        ///     Converts this GasExpansionVolumeFactor to the first unit of this quantity that the given unit system provides.
        /// </summary>
        /// <returns>A GasExpansionVolumeFactor with the unit found for <paramref name="unitSystem" />.</returns>
        public GasExpansionVolumeFactor ToUnit(UnitSystem unitSystem)
        {
            if(unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));

            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if(firstUnitInfo == null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return ToUnit(firstUnitInfo.Value);
        }

        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        IQuantity<GasExpansionVolumeFactorUnit> IQuantity<GasExpansionVolumeFactorUnit>.ToUnit(GasExpansionVolumeFactorUnit unit) => ToUnit(unit);

        IQuantity<GasExpansionVolumeFactorUnit> IQuantity<GasExpansionVolumeFactorUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        /// <summary>
        ///     Converts the current value + unit to the base unit. 
        ///     This is typically the first step in converting from one unit to another.
        /// </summary>
        /// <returns>The value in the base unit representation.</returns>
        private double GetValueInBaseUnit()
        {
            switch(Unit)
            {
                case GasExpansionVolumeFactorUnit.CubicFootPerCubicFoot: return _value;
                case GasExpansionVolumeFactorUnit.CubicMeterPerCubicMeter: return _value;
                // Each unit is converted to the base unit One through a fixed factor. Example: 1
                // in this unit becomes 28.316846592 / 0.158987294928 ≈ 178.11 One. This unit's
                // factor is exactly 1000 times the StandardCubicFootPerReservoirBarrel factor.
                case GasExpansionVolumeFactorUnit.MillionStandardCubicFeetPerReservoirBarrel: return (_value*28.316846592) / (0.158987294928);
                case GasExpansionVolumeFactorUnit.One: return _value;
                // Example: 1 standard cubic foot per reservoir barrel becomes 0.028316846592 /
                // 0.158987294928 ≈ 0.17811 One. Going the other way, 1 One ≈ 5.6146 in this unit.
                case GasExpansionVolumeFactorUnit.StandardCubicFootPerReservoirBarrel: return (_value*0.028316846592) / (0.158987294928);
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        internal GasExpansionVolumeFactor ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new GasExpansionVolumeFactor(baseUnitValue, BaseUnit);
        }
        
        private double GetValueAs(GasExpansionVolumeFactorUnit unit)
        {
            // A same-unit request returns the stored value untouched, so no rounding happens for
            // it.
            if(Unit == unit)
                return _value;

            // Converting between two non-base units always passes through One. The value is
            // therefore rounded twice, and repeated ToUnit calls can build up small double errors.
            var baseUnitValue = GetValueInBaseUnit();

            switch(unit)
            {
                case GasExpansionVolumeFactorUnit.CubicFootPerCubicFoot: return baseUnitValue;
                case GasExpansionVolumeFactorUnit.CubicMeterPerCubicMeter: return baseUnitValue;
                // This is the inverse of the matching case in GetValueInBaseUnit, so the two
                // switches must change together. If they drift apart, values no longer survive a
                // round trip. Example: 178.11 One becomes about 1 in this unit.
                case GasExpansionVolumeFactorUnit.MillionStandardCubicFeetPerReservoirBarrel: return (baseUnitValue/28.316846592) * (0.158987294928);
                case GasExpansionVolumeFactorUnit.One: return baseUnitValue;
                case GasExpansionVolumeFactorUnit.StandardCubicFootPerReservoirBarrel: return (baseUnitValue/0.028316846592) * (0.158987294928);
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
            // The general "g" format is used with the current UI culture, not the current culture.
            return ToString("g");
        }

        /// <summary>
        ///     Get string representation of value and unit. Using 2 significant digits after radix.
        /// </summary>
        /// <param name="provider">Format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <returns>String representation.</returns>
        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="provider">Format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            var value = Convert.ToDouble(Value);
            // The number of significant digits is turned into a numeric format string for this
            // value before formatting.
            var format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="provider">Format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <param name="format">String format to use. {0} = numeric value, {1} = unit abbreviation</param>
        /// <param name="args">Arguments for string format. Value and unit are implicitly included as arguments 0 and 1.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if(format == null) throw new ArgumentNullException("format");
            if(args == null) throw new ArgumentNullException("args");

            // A null provider falls back to the UI culture. The value and unit abbreviation become
            // format arguments 0 and 1, ahead of the caller's args.
            provider = provider ?? CultureInfo.CurrentUICulture;
            double value = Convert.ToDouble(Value);

            object[] formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
            return string.Format(provider, format, formatArgs);
        }

        /// <summary>
        ///     Get string representation of value and unit using current culture.
        /// </summary>
        /// <param name="format">String format to use.</param>
        /// <returns>The value and unit in the current culture as a string.</returns>
        public string ToString(string format)
        {
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="format">String format to use.</param>
        /// <param name="provider">Format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <returns>String representation.</returns>
        public string ToString(string format, IFormatProvider provider)
        {
            return UnitsNet.QuantityFormatter.Format<GasExpansionVolumeFactorUnit>(this, format, provider);
        }
        #endregion

        #region IConvertible Methods

        TypeCode IConvertible.GetTypeCode()
        {
            // TypeCode.Object signals that this is not a primitive, so callers use ToType for
            // anything beyond the numeric conversions.
            return TypeCode.Object;
        }

        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(GasExpansionVolumeFactor)} to bool is not supported.");
        }

        byte IConvertible.ToByte(IFormatProvider provider)
        {
            // The integer conversions work on the stored value in its own unit, not on the
            // base-unit value. System.Convert rounds to the nearest integer, with ties going to
            // even, and throws OverflowException when the value is out of range for the target
            // type.
            return System.Convert.ToByte(_value);
        }

        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(GasExpansionVolumeFactor)} to char is not supported.");
        }

        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(GasExpansionVolumeFactor)} to DateTime is not supported.");
        }

        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            // Values outside the decimal range throw OverflowException.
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
            return ToString(provider);
        }

        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            // Only the struct itself and its descriptive metadata are offered. Every other target
            // type throws.
            if(conversionType == typeof(GasExpansionVolumeFactor))
                return this;
            else if(conversionType == typeof(GasExpansionVolumeFactorUnit))
                return Unit;
            else if(conversionType == typeof(QuantityType))
                return QuantityType;
            else if(conversionType == typeof(BaseDimensions))
                return Dimensions;
            else if(conversionType == typeof(QuantityInfo))
                return Info;
            throw new InvalidCastException($"Converting {typeof(GasExpansionVolumeFactor)} to {conversionType} is not supported.");
        }

        ushort IConvertible.ToUInt16(IFormatProvider provider)
        {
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
