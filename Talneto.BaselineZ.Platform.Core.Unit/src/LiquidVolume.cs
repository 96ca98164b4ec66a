using System;
using System.Linq;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
using UnitsNet;
using UnitsNet.InternalHelpers;

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    public struct LiquidVolume : IQuantity<LiquidVolumeUnit>, IQuantity, IFormattable, IEquatable<LiquidVolume>, IComparable, IComparable<LiquidVolume>, IConvertible
    {
        /// <summary>
        /// A default-constructed struct has value 0 and a null unit, which Unit reports as
        /// BaseUnit. So default(LiquidVolume) reads as 0 cubic metres.
        /// </summary>
        private readonly double _value;
        private readonly LiquidVolumeUnit? _unit;

        /// <summary>
        /// Order matters here. BaseUnit must be set before Zero, MaxValue and MinValue are built in
        /// it, and Info needs BaseUnit, Zero and BaseDimensions to be assigned already.
        /// </summary>
        static LiquidVolume()
        {
            BaseUnit = LiquidVolumeUnit.CubicMeter;
            Zero = new LiquidVolume(0, BaseUnit);
            MaxValue = new LiquidVolume(double.MaxValue, BaseUnit);
            MinValue = new LiquidVolume(double.MinValue, BaseUnit);
            QuantityType = QuantityType.Undefined;
            // An exponent of 3 on the first (length) dimension, with all others 0, marks this
            // quantity as length cubed.
            BaseDimensions = new BaseDimensions(3, 0, 0, 0, 0, 0, 0);
            // Every unit is registered with BaseUnits.Undefined. The unit-system constructor,
            // As(UnitSystem) and ToUnit(UnitSystem) all depend on how the library matches these
            // entries against a system's base units.
            Info = new QuantityInfo<LiquidVolumeUnit>("LiquidVolume",                 new UnitInfo<LiquidVolumeUnit>[]
                {
                    new UnitInfo<LiquidVolumeUnit>(LiquidVolumeUnit.Barrel, "Barrels", BaseUnits.Undefined), 
                    new UnitInfo<LiquidVolumeUnit>(LiquidVolumeUnit.BillionCubicFeet, "BillionCubicFeets", BaseUnits.Undefined), 
                    new UnitInfo<LiquidVolumeUnit>(LiquidVolumeUnit.CubicFoot, "CubicFeet", BaseUnits.Undefined), 
                    new UnitInfo<LiquidVolumeUnit>(LiquidVolumeUnit.CubicMeter, "CubicMeters", BaseUnits.Undefined), 
                    new UnitInfo<LiquidVolumeUnit>(LiquidVolumeUnit.MillionBarrels, "MillionBarrels", BaseUnits.Undefined), 
                    new UnitInfo<LiquidVolumeUnit>(LiquidVolumeUnit.MillionCubicMeter, "MillionCubicMeters", BaseUnits.Undefined), 
                    new UnitInfo<LiquidVolumeUnit>(LiquidVolumeUnit.MillionStandardCubicFeet, "MillionStandardCubicFeets", BaseUnits.Undefined), 
                    new UnitInfo<LiquidVolumeUnit>(LiquidVolumeUnit.ThousandBarrels, "ThousandBarrels", BaseUnits.Undefined), 
                    new UnitInfo<LiquidVolumeUnit>(LiquidVolumeUnit.ThousandStandardCubicFeet, "ThousandStandardCubicFeets", BaseUnits.Undefined), 
                    new UnitInfo<LiquidVolumeUnit>(LiquidVolumeUnit.TrillionCubicFoot, "TrillionCubicFeet", BaseUnits.Undefined), 
                }, BaseUnit, Zero, BaseDimensions);
        }

        public LiquidVolume(double value, LiquidVolumeUnit unit)
        {
            if (unit == LiquidVolumeUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            // Every operator and conversion builds its result through this constructor, so
            // arithmetic results pass the same number guard as caller input.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        public LiquidVolume(double value, UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            // When several units match the system's base units, the first one in Info order is
            // used.
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            _value = Guard.EnsureValidNumber(value, nameof(value));
            // The value is checked before the unit lookup. A bad number is therefore reported
            // ahead of an unmatched unit system.
            _unit = firstUnitInfo != null ? firstUnitInfo.Value : throw new ArgumentException(@"No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        #region Static

        public static QuantityInfo<LiquidVolumeUnit> Info { get; }

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     The base unit of LiquidVolume, which is CubicMeter. All conversions go via this value.
        /// </summary>
        public static LiquidVolumeUnit BaseUnit { get; }

        /// <summary>
        ///     Represents the largest possible value of LiquidVolume
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static LiquidVolume MaxValue { get; }

        /// <summary>
        ///     Represents the smallest possible value of LiquidVolume
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static LiquidVolume MinValue { get; }

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///     All units of measurement for the LiquidVolume quantity.
        /// </summary>
        public static LiquidVolumeUnit[] Units { get;  } = Enum.GetValues(typeof(LiquidVolumeUnit)).Cast<LiquidVolumeUnit>().Except(new LiquidVolumeUnit[]{ LiquidVolumeUnit.Undefined }).ToArray();

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit CubicMeter.
        /// </summary>
        public static LiquidVolume Zero { get; }

        #endregion

        #region Properties

        /// <summary>
        /// The numeric value this quantity was constructed with.
        /// </summary>
        public double Value => _value;
        QuantityValue IQuantity.Value => _value;

        /// <summary>
        /// Exposes the unit through the non-generic interface as a boxed Enum. Callers get the same
        /// BaseUnit fallback as Unit.
        /// </summary>
        Enum IQuantity.Unit => Unit;

        /// <summary>
        ///     The unit this quantity was constructed with -OR-
        ///     <see cref="BaseUnit" /> if default ctor was used.
        /// </summary>
        public LiquidVolumeUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        public QuantityInfo<LiquidVolumeUnit> QuantityInfo => Info;

        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        /// Always Undefined, whatever the unit. Use Info to identify this quantity instead.
        /// </summary>
        public QuantityType Type => QuantityType.Undefined;

        public BaseDimensions Dimensions => BaseDimensions;

        /// <summary>
        ///     Get LiquidVolume in Barrels.
        /// </summary>
        public double Barrels => As(LiquidVolumeUnit.Barrel);

        /// <summary>
        ///     Get LiquidVolume in BillionCubicFeets.
        /// </summary>
        public double BillionCubicFeets => As(LiquidVolumeUnit.BillionCubicFeet);

        /// <summary>
        ///     Get LiquidVolume in CubicFeet.
        /// </summary>
        public double CubicFeet => As(LiquidVolumeUnit.CubicFoot);

        /// <summary>
        ///     Get LiquidVolume in CubicMeters.
        /// </summary>
        public double CubicMeters => As(LiquidVolumeUnit.CubicMeter);

        /// <summary>
        ///     Get LiquidVolume in MillionBarrels.
        /// </summary>
        public double MillionBarrels => As(LiquidVolumeUnit.MillionBarrels);

        /// <summary>
        ///     Get LiquidVolume in MillionCubicMeters.
        /// </summary>
        public double MillionCubicMeters => As(LiquidVolumeUnit.MillionCubicMeter);

        /// <summary>
        ///     Get LiquidVolume in MillionStandardCubicFeets.
        /// </summary>
        public double MillionStandardCubicFeets => As(LiquidVolumeUnit.MillionStandardCubicFeet);

        /// <summary>
        ///     Get LiquidVolume in ThousandBarrels.
        /// </summary>
        public double ThousandBarrels => As(LiquidVolumeUnit.ThousandBarrels);

        /// <summary>
        ///     Get LiquidVolume in ThousandStandardCubicFeets.
        /// </summary>
        public double ThousandStandardCubicFeets => As(LiquidVolumeUnit.ThousandStandardCubicFeet);

        /// <summary>
        ///     Get LiquidVolume in TrillionCubicFeet.
        /// </summary>
        public double TrillionCubicFeet => As(LiquidVolumeUnit.TrillionCubicFoot);

        #endregion

        #region Static Methods

        public static string GetAbbreviation(LiquidVolumeUnit unit)
        {
            return GetAbbreviation(unit, null);
        }

        public static string GetAbbreviation(LiquidVolumeUnit unit, IFormatProvider provider)
        {
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        /// <summary>
        ///     Creates a <see cref="LiquidVolume" /> from <see cref="double" />.
        /// </summary>
        public static LiquidVolume FromBarrels(QuantityValue barrels)
        {
            // QuantityValue is explicitly narrowed to double, so decimal inputs keep only double
            // precision.
            double value = (double) barrels;
            return new LiquidVolume(value, LiquidVolumeUnit.Barrel);
        }

        /// <summary>
        ///     Creates a <see cref="LiquidVolume" /> from <see cref="double" />.
        /// </summary>
        public static LiquidVolume FromBillionCubicFeets(QuantityValue billioncubicfeets)
        {
            double value = (double) billioncubicfeets;
            return new LiquidVolume(value, LiquidVolumeUnit.BillionCubicFeet);
        }

        /// <summary>
        ///     Creates a <see cref="LiquidVolume" /> from <see cref="double" />.
        /// </summary>
        public static LiquidVolume FromCubicFeet(QuantityValue cubicfeet)
        {
            double value = (double) cubicfeet;
            return new LiquidVolume(value, LiquidVolumeUnit.CubicFoot);
        }

        /// <summary>
        ///     Creates a <see cref="LiquidVolume" /> from <see cref="double" />.
        /// </summary>
        public static LiquidVolume FromCubicMeters(QuantityValue cubicmeters)
        {
            double value = (double) cubicmeters;
            return new LiquidVolume(value, LiquidVolumeUnit.CubicMeter);
        }

        /// <summary>
        ///     Creates a <see cref="LiquidVolume" /> from <see cref="double" />.
        /// </summary>
        public static LiquidVolume FromMillionBarrels(QuantityValue millionbarrels)
        {
            double value = (double) millionbarrels;
            return new LiquidVolume(value, LiquidVolumeUnit.MillionBarrels);
        }

        /// <summary>
        ///     Creates a <see cref="LiquidVolume" /> from <see cref="double" />.
        /// </summary>
        public static LiquidVolume FromMillionCubicMeters(QuantityValue millioncubicmeters)
        {
            double value = (double) millioncubicmeters;
            return new LiquidVolume(value, LiquidVolumeUnit.MillionCubicMeter);
        }

        /// <summary>
        ///     Creates a <see cref="LiquidVolume" /> from <see cref="double" />.
        /// </summary>
        public static LiquidVolume FromMillionStandardCubicFeets(QuantityValue millionstandardcubicfeets)
        {
            double value = (double) millionstandardcubicfeets;
            return new LiquidVolume(value, LiquidVolumeUnit.MillionStandardCubicFeet);
        }

        /// <summary>
        ///     Creates a <see cref="LiquidVolume" /> from <see cref="double" />.
        /// </summary>
        public static LiquidVolume FromThousandBarrels(QuantityValue thousandbarrels)
        {
            double value = (double) thousandbarrels;
            return new LiquidVolume(value, LiquidVolumeUnit.ThousandBarrels);
        }

        /// <summary>
        ///     Creates a <see cref="LiquidVolume" /> from <see cref="double" />.
        /// </summary>
        public static LiquidVolume FromThousandStandardCubicFeets(QuantityValue thousandstandardcubicfeets)
        {
            double value = (double) thousandstandardcubicfeets;
            return new LiquidVolume(value, LiquidVolumeUnit.ThousandStandardCubicFeet);
        }

        /// <summary>
        ///     Creates a <see cref="LiquidVolume" /> from <see cref="double" />.
        /// </summary>
        public static LiquidVolume FromTrillionCubicFeet(QuantityValue trillioncubicfeet)
        {
            double value = (double) trillioncubicfeet;
            return new LiquidVolume(value, LiquidVolumeUnit.TrillionCubicFoot);
        }


        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="LiquidVolumeUnit" /> to
        ///     <see cref="LiquidVolume" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>LiquidVolume unit value.</returns>
        public static LiquidVolume From(QuantityValue value, LiquidVolumeUnit fromUnit)
        {
            // Used as the factory by Parse and TryParse, so parsed input passes the same unit and
            // number checks as direct construction.
            return new LiquidVolume((double)value, fromUnit);
        }

        #endregion
        /// <inheritdoc cref="Parse(string, IFormatProvider)" />
        public static LiquidVolume Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Dynamically checks if the string is able to be parsed to LiquidVolume
        /// </summary>
        /// <param name="str">String to be parsed to LiquidVolume</param>
        /// <param name="provider"> System.IFormatProvider to be used during parsing </param>
        /// <returns>_returns LiquidVolume if successful_</returns>
        public static LiquidVolume Parse(string str, IFormatProvider provider)
        {
            return QuantityParser.Default.Parse<LiquidVolume, LiquidVolumeUnit>(
                str,
                provider,
                From);
        }
        /// <inheritdoc cref="TryParse(string, IFormatProvider, out LiquidVolume)" />
        public static bool TryParse(string str, out LiquidVolume result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Dynamically checks if the string is able to be parsed to LiquidVolume
        /// </summary>
        /// <param name="str">String to be parsed to LiquidVolume</param>
        /// <param name="provider"> System.IFormatProvider to be used during parsing </param>
        /// <param name="result">_returns LiquidVolume if successful_</param>
        /// <returns>_returns LiquidVolume if successful_</returns>
        public static bool TryParse(string str, IFormatProvider provider, out LiquidVolume result)
        {
            return QuantityParser.Default.TryParse<LiquidVolume, LiquidVolumeUnit>(
                str,
                provider,
                From,
                out result);
        }
        /// <inheritdoc cref="ParseUnit(string, IFormatProvider)" />
        public static LiquidVolumeUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Dynamically checks if the string is able to be parsed to LiquidVolumeUnit
        /// </summary>
        /// <param name="str">String to be parsed to LiquidVolumeUnit</param>
        /// <param name="provider"> System.IFormatProvider to be used during parsing </param>
        /// <returns>_returns LiquidVolumeUnit if successful_</returns>
        public static LiquidVolumeUnit ParseUnit(string str, IFormatProvider provider)
        {
            return UnitParser.Default.Parse<LiquidVolumeUnit>(str, provider);
        }

        /// <inheritdoc cref="TryParseUnit(string, IFormatProvider, out LiquidVolumeUnit)" />
        public static bool TryParseUnit(string str, out LiquidVolumeUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Dynamically checks if the string is able to be parsed to LiquidVolumeUnit
        /// </summary>
        /// <param name="str">String to be parsed to LiquidVolumeUnit</param>
        /// <param name="provider"> System.IFormatProvider to be used during parsing </param>
        /// <param name="unit">_returns LiquidVolumeUnit if successful_</param>
        /// <returns>_returns LiquidVolumeUnit if successful_</returns>
        public static bool TryParseUnit(string str, IFormatProvider provider, out LiquidVolumeUnit unit)
        {
            return UnitParser.Default.TryParse<LiquidVolumeUnit>(str, provider, out unit);
        }

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static LiquidVolume operator -(LiquidVolume right)
        {
            return new LiquidVolume(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="LiquidVolume" /> from adding two <see cref="LiquidVolume" />.</summary>
        public static LiquidVolume operator +(LiquidVolume left, LiquidVolume right)
        {
            // The result keeps the left operand's unit, and the right operand is converted into
            // it. For example, 1 barrel + 1 m³ gives about 7.2898 barrels, while 1 m³ + 1 barrel
            // gives about 1.1590 m³.
            return new LiquidVolume(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="LiquidVolume" /> from subtracting two <see cref="LiquidVolume" />.</summary>
        public static LiquidVolume operator -(LiquidVolume left, LiquidVolume right)
        {
            // As with addition, the result is expressed in the left operand's unit.
            return new LiquidVolume(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="LiquidVolume" /> from multiplying value and <see cref="LiquidVolume" />.</summary>
        public static LiquidVolume operator *(double left, LiquidVolume right)
        {
            return new LiquidVolume(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="LiquidVolume" /> from multiplying value and <see cref="LiquidVolume" />.</summary>
        public static LiquidVolume operator *(LiquidVolume left, double right)
        {
            return new LiquidVolume(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="LiquidVolume" /> from dividing by value.</summary>
        public static LiquidVolume operator /(LiquidVolume left, double right)
        {
            // A zero divisor gives an infinite or NaN double, which then goes to the constructor's
            // number guard.
            return new LiquidVolume(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="LiquidVolume" /> by <see cref="LiquidVolume" />.</summary>
        public static double operator /(LiquidVolume left, LiquidVolume right)
        {
            // Both sides are converted to cubic metres, so the ratio does not depend on either
            // unit. For example, 1 ThousandBarrels / 1 Barrel = 1000. A zero-volume divisor
            // follows plain double division rules, and no guard applies because no quantity is
            // constructed.
            return left.CubicMeters/right.CubicMeters;
        }

        #endregion

        #region Comparison Operators

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(LiquidVolume left, LiquidVolume right)
        {
            // All four ordering operators convert the right operand into the left operand's unit.
            // Conversion rounding can therefore depend on which operand is on the left.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(LiquidVolume left, LiquidVolume right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(LiquidVolume left, LiquidVolume right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(LiquidVolume left, LiquidVolume right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        /// <remarks>Consider using <see cref="Equals(LiquidVolume, double, ComparisonType)"/> instead.</remarks>
        public static bool operator ==(LiquidVolume left, LiquidVolume right)
        {
            // Exact double equality after converting into the left operand's unit. Values that are
            // equal on paper, such as 1 barrel and 0.158987294928 m³, may compare unequal after
            // the multiply and divide.
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        /// <remarks>Consider using <see cref="Equals(LiquidVolume, double, ComparisonType)"/> instead.</remarks>
        public static bool operator !=(LiquidVolume left, LiquidVolume right)
        {
            return !(left == right);
        }

        #endregion

        public int CompareTo(object obj)
        {
            // A null argument throws here instead of sorting first.
            if (obj is null) throw new ArgumentNullException(nameof(obj));
            if(!(obj is LiquidVolume objLiquidVolume)) throw new ArgumentException($"Expected type {nameof(LiquidVolume)}.", nameof(obj));
            return CompareTo(objLiquidVolume);
        }

        public int CompareTo(LiquidVolume other)
        {
            // Compares in this instance's unit, with the same conversion rounding as the
            // relational operators.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <summary>
        /// Determines whether the specified <see cref="System.Object" />, is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="System.Object" /> to compare with this instance.</param>
        /// <returns>
        /// 	<c>true</c> if the specified <see cref="System.Object" /> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        /// <remarks>
        /// Consider using <see cref="Equals(LiquidVolume, double, ComparisonType)"/> instead if you need to compare relative differences of measured quantities or if there's a chance of floating-point arithmetic imprecision.
        /// </remarks>
        public override bool Equals(object obj)
        {
            if(obj is null || !(obj is LiquidVolume objLiquidVolume))
                return false;

            return Equals(objLiquidVolume);
        }

        /// <summary>
        /// Determines whether the specified <see cref="LiquidVolume" /> is equal to this instance.
        /// </summary>
        /// <param name="other">The <see cref="LiquidVolume" /> to compare with this instance.</param>
        /// <remarks>
        /// Consider using <see cref="Equals(LiquidVolume, double, ComparisonType)"/> instead if you need to compare relative differences of measured quantities or if there's a chance of floating-point arithmetic imprecision.
        /// </remarks>
        /// <returns>
        /// 	<c>true</c> if the specified <see cref="LiquidVolume" /> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public bool Equals(LiquidVolume other)
        {
            // Compares exactly, after converting the other value into this instance's unit.
            return _value.Equals(other.GetValueAs(this.Unit));
        }

        /// <summary>
        /// Compare equality to another LiquidVolume within the given absolute or relative tolerance.
        /// </summary>
        /// <param name="other">The other <see cref="LiquidVolume"/> to compare to.</param>
        /// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
        /// <param name="comparisonType">The comparison type: either relative or absolute.</param>
        /// <returns>True if the difference between the two is less than the tolerance value using the given comparison type; otherwise false.</returns>
        public bool Equals(LiquidVolume other, double tolerance, ComparisonType comparisonType)
        {
            if(tolerance < 0)   
                throw new ArgumentOutOfRangeException("tolerance", "Tolerance must be greater than or equal to 0.");

            double thisValue = this.Value;
            // The tolerance is read in this instance's unit. An absolute tolerance of 1 on a
            // Barrel quantity means one barrel, whatever unit the other operand has.
            double thatValueInThisUnits = other.As(this.Unit);
            return UnitsNet.Comparison.Equals(thisValue, thatValueInThisUnits, tolerance, comparisonType);
        }

        /// <inheritdoc />
        bool IQuantity.Equals(IQuantity other, IQuantity tolerance)
        {
            return other is LiquidVolume otherLiquidVolume && tolerance is LiquidVolume toleranceLiquidVolume && Math.Abs(Value - otherLiquidVolume.As(Unit)) <= toleranceLiquidVolume.As(Unit);
        }

        public override int GetHashCode()
        {
            return new { Info.Name, Value = GetValueInBaseUnit() }.GetHashCode();
        }

        #region Conversion Methods

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value in new unit.</returns>
        public double As(LiquidVolumeUnit unit)
        {
            // Same-unit requests return the stored value as is. Any other unit goes through the
            // base-unit conversion.
            if (Unit == unit)
                return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <inheritdoc cref="IQuantity.As(UnitSystem)" />
        public double As(UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            // Get unit key by current unit system base units. 
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if (firstUnitInfo == null) throw new ArgumentException(@"No units were found for the given UnitSystem.", nameof(unitSystem));

            // Uses whichever unit the lookup returns first for the system, in Info order.
            var asValue = As(firstUnitInfo.Value);
            return asValue;
        }

        /// <inheritdoc cref="IQuantity.As(Enum)" />
        double IQuantity.As(Enum unit)
        {
            if (!(unit is LiquidVolumeUnit unitAsLiquidVolumeUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(LiquidVolumeUnit)} is supported.", nameof(unit));

            return As(unitAsLiquidVolumeUnit);
        }

        #endregion

        #region ToUnit Methods

        /// <summary>
        /// Convert to the same <see cref="LiquidVolume" /> unit but in a different value.
        /// </summary>
        /// <param name="unit">Unit to convert to.</param>
        /// <returns><see cref="LiquidVolume" /> in the new units.</returns>
        public LiquidVolume ToUnit(LiquidVolumeUnit unit)
        {
            // Converting to the current unit keeps the value exactly, because GetValueAs returns
            // the stored number for the same unit.
            double convertedValue = GetValueAs(unit);
            return new LiquidVolume(convertedValue, unit);
        }

        /// <inheritdoc cref="IQuantity.ToUnit(Enum)" />
        IQuantity IQuantity.ToUnit(Enum unit)
        {
            if (!(unit is LiquidVolumeUnit unitAsLiquidVolumeUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(LiquidVolumeUnit)} is supported.", nameof(unit));

            return ToUnit(unitAsLiquidVolumeUnit);
        }

        /// <inheritdoc cref="IQuantity.ToUnit(UnitSystem)" />
        public LiquidVolume ToUnit(UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            // Get unit key by current unit system base units. 
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if (firstUnitInfo == null) throw new ArgumentException(@"No units were found for the given UnitSystem.", nameof(unitSystem));

            // Like As(UnitSystem), the target is the first unit the lookup returns for the system.
            var asValue = ToUnit(firstUnitInfo.Value);
            return asValue;
        }

        /// <inheritdoc cref="IQuantity.ToUnit(UnitSystem)" />
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        /// <inheritdoc cref="IQuantity{LiquidVolumeUnit}.ToUnit(LiquidVolumeUnit)" />
        IQuantity<LiquidVolumeUnit> IQuantity<LiquidVolumeUnit>.ToUnit(LiquidVolumeUnit unit)
        {
            return ToUnit(unit);
        }

        /// <inheritdoc cref="IQuantity.ToUnit(UnitsNet.UnitSystem)" />
        IQuantity<LiquidVolumeUnit> IQuantity<LiquidVolumeUnit>.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        #endregion

        #region Implementation of IQuantity

        /// <summary>
        /// Stored values are converted to cubic metres by multiplying by cubic metres per unit; for
        /// example, 1000 barrels gives 1000 × 0.158987294928 = 158.987294928 m³. A new unit needs a
        /// case here, a matching case in GetValueAs and an entry in the Info list, or conversions
        /// reach the default branch. The constructor rejects Undefined and a default struct reports
        /// BaseUnit, so the default branch is only reached by enum values no case lists.
        /// </summary>
        private double GetValueInBaseUnit()
        {
            switch (Unit)
            {
                case LiquidVolumeUnit.Barrel: return _value*0.158987294928;
                case LiquidVolumeUnit.BillionCubicFeet: return _value*28316846.592;
                case LiquidVolumeUnit.CubicFoot: return _value*0.028316846592;
                case LiquidVolumeUnit.CubicMeter: return _value;
                case LiquidVolumeUnit.MillionBarrels: return _value*158987.294928;
                case LiquidVolumeUnit.MillionCubicMeter: return _value*1e+06;
                case LiquidVolumeUnit.MillionStandardCubicFeet: return _value*28316.846592;
                case LiquidVolumeUnit.ThousandBarrels: return _value*158.987294928;
                case LiquidVolumeUnit.ThousandStandardCubicFeet: return _value*28.316846592;
                case LiquidVolumeUnit.TrillionCubicFoot: return _value*28316846592;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        /// Returns a copy in cubic metres. The original value and unit are left unchanged.
        /// </summary>
        internal LiquidVolume ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new LiquidVolume(baseUnitValue, BaseUnit);
        }

        /// <summary>
        /// Every cross-unit conversion goes through cubic metres: the value is multiplied into the
        /// base unit, then divided by the target's factor. For example, 2 MillionBarrels becomes
        /// 317974.589856 m³, and dividing by 28.316846592 gives about 11229.17
        /// ThousandStandardCubicFeet.
        /// </summary>
        private double GetValueAs(LiquidVolumeUnit unit)
        {
            // Same-unit requests return the stored value untouched, so they never pick up rounding
            // from a multiply and divide round trip.
            if (Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch (unit)
            {
                case LiquidVolumeUnit.Barrel: return baseUnitValue/0.158987294928;
                case LiquidVolumeUnit.BillionCubicFeet: return baseUnitValue/28316846.592;
                case LiquidVolumeUnit.CubicFoot: return baseUnitValue/0.028316846592;
                case LiquidVolumeUnit.CubicMeter: return baseUnitValue;
                case LiquidVolumeUnit.MillionBarrels: return baseUnitValue/158987.294928;
                case LiquidVolumeUnit.MillionCubicMeter: return baseUnitValue/1e+06;
                case LiquidVolumeUnit.MillionStandardCubicFeet: return baseUnitValue/28316.846592;
                case LiquidVolumeUnit.ThousandBarrels: return baseUnitValue/158.987294928;
                case LiquidVolumeUnit.ThousandStandardCubicFeet: return baseUnitValue/28.316846592;
                case LiquidVolumeUnit.TrillionCubicFoot: return baseUnitValue/28316846592;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        #endregion

        #region ToString Methods

        /// <inheritdoc cref="ToString(string, IFormatProvider, object[])" />
        public override string ToString()
        {
            // Formats with the general "g" specifier and CurrentUICulture, by way of
            // ToString(string).
            return ToString("g");
        }

        /// <inheritdoc cref="ToString(string, IFormatProvider)" />
        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        #pragma warning disable CS0809
        /// <summary>
        /// Get default string representation of value and unit.
        /// </summary>
        /// <param name="provider">Format to use for localization and number formatting. Defaults to <see cref="System.Globalization.CultureInfo.CurrentUICulture" /> if not specified.</param>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
        /// <returns>String representation.</returns>
        /// <exception cref="ArgumentException">
        ///     If any unit in the unit connection is not representable.
        /// </exception>
        /// <exception cref="ArgumentOutOfRangeException">
        ///     If <paramref name="significantDigitsAfterRadix" /> is less than 0.
        /// </exception>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            var value = Convert.ToDouble(Value);
            // The significant-digit count becomes a format string, and the unit is applied by the
            // overload below.
            string format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);
            return ToString(provider, format);
        }
        #pragma warning restore CS0809

        /// <summary>
        /// Get default string representation of value and unit.
        /// </summary>
        /// <param name="provider">Format to use for localization and number formatting. Defaults to <see cref="System.Globalization.CultureInfo.CurrentUICulture" /> if not specified.</param>
        /// <param name="format">The format string.</param>
        /// <param name="args">The format string arguments.</param>
        /// <returns>String representation.</returns>
        /// <exception cref="ArgumentException">
        ///     If any unit in the unit connection is not representable.
        /// </exception>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if (format == null) throw new ArgumentNullException(nameof(format));
            if (args == null) throw new ArgumentNullException(nameof(args));

            // A null provider falls back to CurrentUICulture, not CurrentCulture. The same culture
            // choice is made by ToString(string).
            provider = provider ?? System.Globalization.CultureInfo.CurrentUICulture;

            var value = Convert.ToDouble(Value);
            // The value and the unit's abbreviation become the format arguments, ahead of the
            // caller's own args.
            object[] formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);

            return string.Format(provider, format, formatArgs);
        }

        /// <inheritdoc cref="ToString(string, IFormatProvider, object[])" />
        public string ToString(string format)
        {
            // Takes the UI culture, so number separators follow CurrentUICulture.
            return ToString(format, System.Globalization.CultureInfo.CurrentUICulture);
        }

        /// <summary>
        /// Get string representation of value and unit.
        /// </summary>
        /// <param name="format">String representation of value and unit. If <c>format = null</c>, defaults to "g", general format specifier.</param>
        /// <param name="provider">Format to use for localization and number formatting.</param>
        /// <returns>String representation of value and unit.</returns>
        /// <remarks>
        /// <para>Format specifiers are documented in <a href="UnitsNetCustomFormatCheatSheet.html">UnitsNetCustomFormatCheatSheet.html</a>.</para>
        /// <example>
        /// Usage:
        /// <code>
        /// Length meter = Length.FromTwips(437);
        /// meter.ToString();                  // "0.33 m" (en-US)
        /// meter.ToString("g");               // "0.33 m" (en-US)
        /// meter.ToString("g", new System.Globalization.CultureInfo("en-US"));          // "0.33 m" (en-US)
        /// meter.ToString("s");               // "0.33" (long scalar style)
        /// meter.ToString("s1");              // "0.3" (short scalar style with 1 decimal(s))
        /// meter.ToString("s2");              // "0.33" (short scalar style with 2 decimal(s))
        /// </code>
        /// </example>
        /// </remarks>
        /// <exception cref="ArgumentException">The format string is invalid.</exception>
        public string ToString(string format, IFormatProvider provider)
        {
            // Format specifiers such as "g", "s" and "s2" are interpreted by the library
            // formatter.
            return QuantityFormatter.Format(this, format, provider);
        }
        #endregion


        #region IConvertible Members

        /// <summary>
        /// Returning Object makes Convert.ChangeType route through ToType below, not a primitive
        /// conversion.
        /// </summary>
        TypeCode IConvertible.GetTypeCode()
        {
            // Treat as any other custom value type. 
            return TypeCode.Object;
        }

        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(LiquidVolume)} to bool is not supported.");
        }

        byte IConvertible.ToByte(IFormatProvider provider)
        {
            // The numeric conversions use the value in its own unit, not in cubic metres. Convert
            // rounds to the nearest integer, with ties to even, so 2.5 barrels becomes 2. It
            // throws OverflowException when the value falls outside the target type's range.
            return Convert.ToByte(_value);
        }

        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(LiquidVolume)} to char is not supported.");
        }

        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(LiquidVolume)} to DateTime is not supported.");
        }

        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            // Throws OverflowException for magnitudes beyond the decimal range. Digits past double
            // precision are never present.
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
            // Negative values below -128 or above 127 overflow. As with the other integer
            // conversions, fractions round to the nearest even integer.
            return Convert.ToSByte(_value);
        }

        float IConvertible.ToSingle(IFormatProvider provider)
        {
            return Convert.ToSingle(_value);
        }

        string IConvertible.ToString(IFormatProvider provider)
        {
            // Same output as ToString with "g" and the given provider.
            return ToString("g", provider);
        }

        /// <inheritdoc cref="IConvertible.ToType(Type, IFormatProvider)" />
        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            // Only the quantity itself and its descriptive metadata are reachable by ToType. Any
            // other type throws InvalidCastException.
            if (conversionType == typeof(LiquidVolume)) return this;
            if (conversionType == typeof(LiquidVolumeUnit)) return Unit;
            // Returns the static QuantityType, which the static constructor sets to Undefined.
            if (conversionType == typeof(QuantityType)) return QuantityType;
            if (conversionType == typeof(QuantityInfo)) return Info;
            if (conversionType == typeof(BaseDimensions)) return BaseDimensions;

            throw new InvalidCastException($"Converting {typeof(LiquidVolume)} to {conversionType} is not supported.");
        }

        ushort IConvertible.ToUInt16(IFormatProvider provider)
        {
            // Negative values throw OverflowException for all unsigned targets.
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
