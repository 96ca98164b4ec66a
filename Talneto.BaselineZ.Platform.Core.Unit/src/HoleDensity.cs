using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnitsNet.InternalHelpers;
using UnitsNet;

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{

    /// <summary>
    ///     Holes Per Distance
    /// </summary>
    public struct HoleDensity : IQuantity<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.HoleDensityUnit>,
        IEquatable<HoleDensity>, IComparable, IComparable<HoleDensity>, IConvertible
    {
        /// <summary>
        /// Once set by a constructor, this is never NaN or infinity, because both constructors pass
        /// it through Guard.EnsureValidNumber. It is held in the unit the instance was created
        /// with, not in the base unit.
        /// </summary>
        private readonly double _value;
        /// <summary>
        /// This stays null only for default(HoleDensity), which runs no constructor. Unit then
        /// falls back to BaseUnit, so such a value reads as 0 ReciprocalMeter, the same as Zero.
        /// Constructors never store Undefined here.
        /// </summary>
        private readonly Talneto.BaselineZ.Platform.Core.UnitSystems.Units.HoleDensityUnit? _unit;

        public static UnitsNet.QuantityInfo<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.HoleDensityUnit> Info { get; }

        /// <summary>
        ///     The <see cref="BaseDimensions"/> of this quantity.
        /// </summary>
        public static UnitsNet.BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     The base unit of HoleDensity, which is ReciprocalMeter. All conversions go via this value.
        /// </summary>
        public static Talneto.BaselineZ.Platform.Core.UnitSystems.Units.HoleDensityUnit BaseUnit { get; }

        /// <summary>
        ///     The maximum value of HoleDensity.
        /// </summary>
        [Obsolete(@"MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static HoleDensity MaxValue { get; }

        /// <summary>
        ///     The minimum value of HoleDensity.
        /// </summary>
        [Obsolete(@"MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static HoleDensity MinValue { get; }

        /// <summary>
        ///     The <see cref="UnitsNet.QuantityType" /> of this quantity.
        /// </summary>
        [Obsolete(@"QuantityType will be removed in the future. Use Info property instead.")]
        public static UnitsNet.QuantityType QuantityType { get; }

        /// <summary>
        ///     All units of measurement for the HoleDensity quantity.
        /// </summary>
        public static Talneto.BaselineZ.Platform.Core.UnitSystems.Units.HoleDensityUnit[] Units { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit ReciprocalMeter.
        /// </summary>
        public static HoleDensity Zero { get; }

        static HoleDensity()
        {
            // BaseUnit must be assigned first. MaxValue, MinValue, Zero and Info all read it, and
            // would otherwise be built from the enum's default value instead of ReciprocalMeter.
            BaseUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.HoleDensityUnit.ReciprocalMeter;
            MaxValue = new HoleDensity(double.MaxValue, BaseUnit);
            MinValue = new HoleDensity(double.MinValue, BaseUnit);
            QuantityType = UnitsNet.QuantityType.Undefined;
            // Undefined is excluded so that Units lists only the three units a constructor
            // accepts.
            Units = Enum.GetValues(typeof(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.HoleDensityUnit)).Cast<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.HoleDensityUnit>().Except(new Talneto.BaselineZ.Platform.Core.UnitSystems.Units.HoleDensityUnit[]{ Talneto.BaselineZ.Platform.Core.UnitSystems.Units.HoleDensityUnit.Undefined }).ToArray();
            // Zero and BaseDimensions are set before Info because the QuantityInfo constructor
            // takes both. Moving Info above them would hand it a default Zero and a null
            // BaseDimensions.
            Zero = new HoleDensity(0, BaseUnit);
            // The length exponent is -1 and all others are 0: a count per unit length,
            // dimensionally 1/m.
            BaseDimensions = new UnitsNet.BaseDimensions(-1, 0, 0, 0, 0, 0, 0);
            // The UnitSystem overloads take the first matching UnitInfo. If more than one matches,
            // the order of this array decides which unit is picked.
            Info = new UnitsNet.QuantityInfo<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.HoleDensityUnit>("HoleDensity", new UnitsNet.UnitInfo<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.HoleDensityUnit>[] {
                    new UnitsNet.UnitInfo<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.HoleDensityUnit>(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.HoleDensityUnit.HolesPerFoot, "HolesPerFoot", BaseUnits.Undefined),
                    new UnitsNet.UnitInfo<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.HoleDensityUnit>(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.HoleDensityUnit.HolesPerMeter, "HolesPerMeter", BaseUnits.Undefined),
                    new UnitsNet.UnitInfo<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.HoleDensityUnit>(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.HoleDensityUnit.ReciprocalMeter, "ReciprocalMeters", BaseUnits.Undefined),
                }, BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        ///     Creates a <see cref="HoleDensity"/> using a value and unit.
        /// </summary>
        /// <param name="value">Value to construct this quantity with.</param>
        /// <param name="unit">Unit representation to construct this quantity with.</param>
        /// <exception cref="ArgumentException">
        ///     If the value is NaN or Infinity.
        /// </exception>
        /// <exception cref="ArgumentException">
        ///     If <paramref name="unit" /> is <see cref="Talneto.BaselineZ.Platform.Core.UnitSystems.Units.HoleDensityUnit.Undefined"/>.
        /// </exception>
        public HoleDensity(double value, Talneto.BaselineZ.Platform.Core.UnitSystems.Units.HoleDensityUnit unit)
        {
            // Undefined is rejected here because neither conversion switch has a case for it.
            // Accepting it would only move the failure to the first As or ToUnit call.
            if(unit == Talneto.BaselineZ.Platform.Core.UnitSystems.Units.HoleDensityUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", "unit");

            // NaN and infinity are rejected with ArgumentException. Every operator builds its
            // result through this constructor, so a result that overflows, such as MaxValue * 2,
            // or a division by zero throws instead of returning infinity.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        ///     Creates an instance of the quantity with the given numeric value in units compatible with the given <see cref="UnitSystem"/>.
        ///     If multiple compatible units were found, the first match is used.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unitSystem">The unit system to create the quantity with.</param>
        /// <exception cref="ArgumentNullException">The given <see cref="UnitSystem"/> is null.</exception>
        /// <exception cref="ArgumentException">No unit was found for the given <see cref="UnitSystem"/>.</exception>
        public HoleDensity(double value, UnitsNet.UnitSystem unitSystem)
        {
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));
            var unit = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            // The value is checked before the lookup result. An invalid number therefore fails
            // with an error about value even when the UnitSystem also has no matching unit.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            if (unit == null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
            _unit = unit.Value;
        }

        // Properties
        /// <summary>
        ///     Gets the value of this quantity.
        /// </summary>
        public double Value => _value;
        QuantityValue IQuantity.Value => _value;

        /// <summary>
        /// This explicit implementation gives the non-generic IQuantity the unit as System.Enum. It
        /// reads Unit, so default instances report ReciprocalMeter here too.
        /// </summary>
        System.Enum UnitsNet.IQuantity.Unit => Unit;

        /// <summary>
        ///     Gets the <see cref="Talneto.BaselineZ.Platform.Core.UnitSystems.Units.HoleDensityUnit"/> this quantity was constructed with, or <see cref="BaseUnit" /> if default ctor was used.
        /// </summary>
        public Talneto.BaselineZ.Platform.Core.UnitSystems.Units.HoleDensityUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <summary>
        ///     The <see cref="QuantityInfo{TUnitType}" /> that pertains to this quantity.
        /// </summary>
        public UnitsNet.QuantityInfo<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.HoleDensityUnit> QuantityInfo => Info;

        UnitsNet.QuantityInfo UnitsNet.IQuantity.QuantityInfo => Info;

        /// <summary>
        ///     The <see cref="UnitsNet.QuantityType" /> of this quantity.
        /// </summary>
        public UnitsNet.QuantityType Type => UnitsNet.QuantityType.Undefined;

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public UnitsNet.BaseDimensions Dimensions => BaseDimensions;

        #region Conversion Properties

        /// <summary>
        ///     Get HoleDensity in HolesPerFoot.
        /// </summary>
        public double HolesPerFoot => As(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.HoleDensityUnit.HolesPerFoot);

        /// <summary>
        ///     Get HoleDensity in HolesPerMeter.
        /// </summary>
        public double HolesPerMeter => As(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.HoleDensityUnit.HolesPerMeter);

        /// <summary>
        ///     Get HoleDensity in ReciprocalMeters.
        /// </summary>
        public double ReciprocalMeters => As(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.HoleDensityUnit.ReciprocalMeter);

        #endregion

        #region Static Methods

        /// <summary>
        ///     Gets the default abbreviation that will be used by <see cref="ToString()"/> for the specified unit
        ///     in <see cref="UnitAbbreviationsCache.Default"/>.
        /// </summary>
        public static string GetAbbreviation(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.HoleDensityUnit unit)
        {
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        ///     Gets the default abbreviation that will be used by <see cref="ToString()"/> for the specified unit
        ///     and <see cref="IFormatProvider"/> in <see cref="UnitAbbreviationsCache.Default"/>.
        /// </summary>
        public static string GetAbbreviation(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.HoleDensityUnit unit, IFormatProvider provider)
        {
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        #endregion
        #region Static Factory Methods

        /// <summary>
        ///     Get HoleDensity from HolesPerFoot.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public static HoleDensity FromHolesPerFoot(QuantityValue holesperfoot)
        {
            double value = (double) holesperfoot;
            return new HoleDensity(value, Talneto.BaselineZ.Platform.Core.UnitSystems.Units.HoleDensityUnit.HolesPerFoot);
        }

        /// <summary>
        ///     Get HoleDensity from HolesPerMeter.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public static HoleDensity FromHolesPerMeter(QuantityValue holespermeter)
        {
            double value = (double) holespermeter;
            return new HoleDensity(value, Talneto.BaselineZ.Platform.Core.UnitSystems.Units.HoleDensityUnit.HolesPerMeter);
        }

        /// <summary>
        ///     Get HoleDensity from ReciprocalMeters.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public static HoleDensity FromReciprocalMeters(QuantityValue reciprocalmeters)
        {
            double value = (double) reciprocalmeters;
            return new HoleDensity(value, Talneto.BaselineZ.Platform.Core.UnitSystems.Units.HoleDensityUnit.ReciprocalMeter);
        }

        #endregion
        #region Static Methods

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="Talneto.BaselineZ.Platform.Core.UnitSystems.Units.HoleDensityUnit" /> to <see cref="HoleDensity" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>HoleDensity unit value.</returns>
        public static HoleDensity From(QuantityValue value, Talneto.BaselineZ.Platform.Core.UnitSystems.Units.HoleDensityUnit fromUnit)
        {
            // From is the factory handed to the parsers below, so parsed text goes through the
            // same Undefined and NaN checks as the constructor.
            return new HoleDensity((double)value, fromUnit);
        }

        #endregion
        #region Static Parse Methods

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;", 
        ///     such as "1.5 kg" or "1.5 kg kN". The whitespace between quantity and unit is optional. 
        ///     The former will return a <seealso cref="HoleDensity" /> with one unit,
        ///     while the latter version will return a HoleDensity with the sum of both quantities, in the format of the
        ///     first specified unit.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number}{unit}
        /// </param>
        /// <exception cref="AmbiguousUnitParseException">
        ///     No unit was matching the culture's number format.
        /// </exception>
        /// <returns></returns>
        public static HoleDensity Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with one or two quantities and a corresponding unit abbreviations, 
        ///     such as "1.5 kg" or "1.5 kg kN", or an <see cref="AmbiguousUnitParseException"/> will be thrown. 
        ///     The former will return a <seealso cref="HoleDensity" /> with one unit,
        ///     while the latter version will return a HoleDensity with the sum of both quantities, in the format of the
        ///     first specified unit. The whitespace between quantity and unit is optional. 
        ///     Numbers are culture-specific and use <see cref="IFormatProvider"/> to specify a culture.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit.
        /// </param>
        /// <exception cref="AmbiguousUnitParseException">
        ///     No unit was matching the culture's number format.
        /// </exception>
        /// <returns></returns>
        public static HoleDensity Parse(string str, IFormatProvider provider)
        {
            // From is passed as the factory for each number and unit found in the text. Per the
            // summary, two quantities are summed in the first unit.
            return QuantityParser.Default.Parse<HoleDensity, Talneto.BaselineZ.Platform.Core.UnitSystems.Units.HoleDensityUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;", 
        ///     such as "1.5 kg" or "1.5 kg kN". The former will return a <seealso cref="HoleDensity" /> with one unit,
        ///     while the latter version will return a HoleDensity with the sum of both quantities, in the format of the
        ///     first specified unit. The whitespace between quantity and unit is optional. 
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="result">
        ///     Resulting unit quantity if successful.
        /// </param>
        /// <returns>
        ///     <code>True</code> if successful, otherwise <code>false</code>.
        /// </returns>
        public static bool TryParse(string str, out HoleDensity result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities and a corresponding unit abbreviation, 
        ///     such as "1.5 kg" or "1.5 kg kN", where abbreviations must match those of the specified <see cref="Talneto.BaselineZ.Platform.Core.UnitSystems.Units.HoleDensityUnit"/>,
        ///     or unit abbreviations must match that of the current culture. 
        ///     The former will return a <seealso cref="HoleDensity" /> with one unit,
        ///     while the latter version will return a HoleDensity with the sum of both quantities, in the format of the
        ///     first specified unit. The whitespace between quantity and unit is optional. 
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit.
        /// </param>
        /// <param name="result">
        ///     Resulting unit quantity if successful.
        /// </param>
        /// <returns>
        ///     <code>True</code> if successful, otherwise <code>false</code>.
        /// </returns>
        public static bool TryParse(string str, IFormatProvider provider, out HoleDensity result)
        {
            return QuantityParser.Default.TryParse<HoleDensity, Talneto.BaselineZ.Platform.Core.UnitSystems.Units.HoleDensityUnit>(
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
        /// <returns></returns>
        public static Talneto.BaselineZ.Platform.Core.UnitSystems.Units.HoleDensityUnit ParseUnit(string str)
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
        ///     Format to use when parsing number and unit.
        /// </param>
        /// <returns></returns>
        public static Talneto.BaselineZ.Platform.Core.UnitSystems.Units.HoleDensityUnit ParseUnit(string str, IFormatProvider provider)
        {
                return UnitParser.Default.Parse<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.HoleDensityUnit>(str, provider);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="unit">Resulting unit if successful.</param>
        /// <returns><c>True</c> if successful.</returns>
        public static bool TryParseUnit(string str, out Talneto.BaselineZ.Platform.Core.UnitSystems.Units.HoleDensityUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit.
        /// </param>
        /// <param name="unit">
        ///     The parsed unit if successful.
        /// </param>
        /// <returns><c>True</c> if successful.</returns>
        public static bool TryParseUnit(string str, IFormatProvider provider, out Talneto.BaselineZ.Platform.Core.UnitSystems.Units.HoleDensityUnit unit)
        {
            return UnitParser.Default.TryParse<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.HoleDensityUnit>(str, provider, out unit);
        }

        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static HoleDensity operator -(HoleDensity right)
        {
            return new HoleDensity(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="HoleDensity"/> from adding two <see cref="HoleDensity"/>.</summary>
        public static HoleDensity operator +(HoleDensity left, HoleDensity right)
        {
            // The result keeps the left operand's unit; the right operand is converted into it.
            // Example: 6 HolesPerFoot + 1 HolesPerMeter = 6 + 0.3048 = 6.3048 HolesPerFoot.
            // Swapping the operands gives the same quantity expressed in HolesPerMeter.
            return new HoleDensity(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="HoleDensity"/> from subtracting two <see cref="HoleDensity"/>.</summary>
        public static HoleDensity operator -(HoleDensity left, HoleDensity right)
        {
            // Subtraction follows the same rule as addition, with the result in the left unit. So
            // a - b and -(b - a) can come back in different units.
            return new HoleDensity(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="HoleDensity"/> from multiplying value and <see cref="HoleDensity"/>.</summary>
        public static HoleDensity operator *(double left, HoleDensity right)
        {
            return new HoleDensity(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="HoleDensity"/> from multiplying value and <see cref="HoleDensity"/>.</summary>
        public static HoleDensity operator *(HoleDensity left, double right)
        {
            return new HoleDensity(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="HoleDensity"/> from dividing <see cref="HoleDensity"/> by value.</summary>
        public static HoleDensity operator /(HoleDensity left, double right)
        {
            // Dividing by 0 gives infinity, or NaN when the value is also zero. The constructor
            // rejects both with ArgumentException.
            return new HoleDensity(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="HoleDensity"/> by <see cref="HoleDensity"/>.</summary>
        public static double operator /(HoleDensity left, HoleDensity right)
        {
            // Both sides are brought to ReciprocalMeter, so the ratio does not depend on either
            // unit. Example: 6 HolesPerFoot / 1 HolesPerMeter ≈ 19.685. The result is a plain
            // double and bypasses the guard, so a zero divisor yields infinity or NaN rather than
            // an exception.
            return left.ReciprocalMeters / right.ReciprocalMeters;
        }

        #endregion

        #region Equality / IComparable

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(HoleDensity left, HoleDensity right)
        {
            // Comparisons convert the right operand into the left operand's unit. Because
            // conversion can round, near-equal values in different units may compare differently
            // depending on operand order.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(HoleDensity left, HoleDensity right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(HoleDensity left, HoleDensity right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(HoleDensity left, HoleDensity right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(HoleDensity left, HoleDensity right)
        {
            // This is exact equality after converting the right operand into the left operand's
            // unit; see Equals(HoleDensity).
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(HoleDensity left, HoleDensity right)
        {
            return !(left == right);
        }

        /// <inheritdoc />
        public int CompareTo(object obj)
        {
            // Null is rejected with ArgumentNullException instead of sorting before other values.
            // Any object that is not a HoleDensity is rejected with ArgumentException.
            if(obj is null) throw new ArgumentNullException(nameof(obj));
            if(!(obj is HoleDensity objHoleDensity)) throw new ArgumentException("Expected type HoleDensity.", nameof(obj));
            return CompareTo(objHoleDensity);
        }

        /// <inheritdoc />
        public int CompareTo(HoleDensity other)
        {
            // Ordering uses this instance's unit: the other value is converted, this one is not.
            return _value.CompareTo(other.GetValueAs(Unit));
        }

        /// <summary>
        ///     Compare equality to another HoleDensity
        /// </summary>
        /// <returns>True if the comparable value and unit are the same.</returns>
        public override bool Equals(object obj)
        {
            // Any object that is not a HoleDensity is unequal, including a boxed double holding
            // the same number.
            if(obj is null || !(obj is HoleDensity objHoleDensity))
                return false;
            
            return Equals(objHoleDensity);
        }

        /// <summary>
        ///     Compare exact equality to another HoleDensity, after converting it to this quantity's unit.
        /// </summary>
        public bool Equals(HoleDensity other)
        {
            // This is an exact floating-point comparison after conversion. Values that differ only
            // in the last bits after a foot/meter conversion count as unequal. Use the tolerance
            // overload for converted values.
            return _value.Equals(other.GetValueAs(Unit));
        }

        /// <summary>
        ///     <para>
        ///         Compare equality to another HoleDensity within the given absolute or relative tolerance.
        ///     </para>
        ///     <para>
        ///         Relative tolerance is defined as the maximum allowable absolute difference between <paramref name="other"/> and
        ///         this value relative to the largest absolute value of <paramref name="other"/> and this value:<br />
        ///         |a-b| &lt;= <paramref name="tolerance"/> * max(|a|, |b|)
        ///     </para>
        /// </summary>
        /// <param name="other">The other quantity to compare to.</param>
        /// <param name="tolerance">The absolute or relative tolerance value.</param>
        /// <param name="comparisonType">The comparison type: either relative or absolute.</param>
        /// <returns>True if the absolute difference of the two values are not greater than the absolute tolerance.</returns>
        public bool Equals(HoleDensity other, double tolerance, ComparisonType comparisonType)
        {
            // A tolerance of zero is allowed and demands an exact match; a negative tolerance
            // throws.
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException("tolerance", "Tolerance must be greater than or equal to 0.");

            // The other value is converted into this instance's unit, so an absolute tolerance is
            // read in that unit. With HolesPerFoot, 0.1 means 0.1 holes per foot.
            return UnitsNet.Comparison.Equals(Value, other.As(Unit), tolerance, comparisonType);
        }

        /// <inheritdoc />
        bool IQuantity.Equals(IQuantity other, IQuantity tolerance)
        {
            return other is HoleDensity otherHoleDensity && tolerance is HoleDensity toleranceHoleDensity && Math.Abs(Value - otherHoleDensity.As(Unit)) <= toleranceHoleDensity.As(Unit);
        }

        /// <summary>
        ///     Returns the hash code for this instance.
        /// </summary>
        public override int GetHashCode()
        {
            return new { Info.Name, Value = GetValueInBaseUnit() }.GetHashCode();
        }

        #endregion

        #region Conversion Methods

        /// <summary>
        /// Convert to another unit representation.
        /// </summary>
        /// <param name="unit">Unit to convert to.</param>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.HoleDensityUnit unit)
        {
            // The same-unit shortcut returns Value exactly; any other unit goes through the base
            // unit.
            if (Unit == unit)
                return Convert.ToDouble(Value);

            return Convert.ToDouble(GetValueAs(unit));
        }

        /// <summary>
        /// Convert to another unit representation.
        /// </summary>
        /// <param name="unitSystem">UnitSystem to convert to the unit of the same <see cref="BaseDimensions"/>.</param>
        /// <exception cref="ArgumentException">
        ///     No unit was found for the given <see cref="UnitSystem"/>.
        /// </exception>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(UnitsNet.UnitSystem unitSystem)
        {
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            // The lookup works as in the constructor: the first matching UnitInfo from Info wins,
            // and no match throws ArgumentException.
            var unit = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if (unit == null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return As(unit.Value);
        }

        /// <summary>
        /// Convert to another unit representation.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        double UnitsNet.IQuantity.As(System.Enum unit)
        {
            // Only HoleDensityUnit values are accepted. An enum from another quantity is rejected
            // rather than mapped by its number.
            if (!(unit is Talneto.BaselineZ.Platform.Core.UnitSystems.Units.HoleDensityUnit unitAsHoleDensityUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.HoleDensityUnit)} is supported.", nameof(unit));

            return As(unitAsHoleDensityUnit);
        }

        /// <summary>
        /// Converts the current value + unit to the specified unit.
        /// </summary>
        /// <param name="unit">Unit representation to convert to.</param>
        /// <returns>A new <see cref="HoleDensity"/> in the given unit.</returns>
        public HoleDensity ToUnit(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.HoleDensityUnit unit)
        {
            // GetValueAs runs before the constructor. An Undefined or unknown target unit
            // therefore throws NotImplementedException from there, not ArgumentException.
            return new HoleDensity(GetValueAs(unit), unit);
        }

        /// <summary>
        /// Converts the current value + unit to the specified unit.
        /// </summary>
        /// <param name="unit">Unit representation to convert to.</param>
        IQuantity IQuantity.ToUnit(System.Enum unit)
        {
            if (!(unit is Talneto.BaselineZ.Platform.Core.UnitSystems.Units.HoleDensityUnit unitAsHoleDensityUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.HoleDensityUnit)} is supported.", nameof(unit));

            return ToUnit(unitAsHoleDensityUnit);
        }

        /// <summary>
        /// Converts the current value + unit to the unit of the given UnitSystem.
        /// </summary>
        /// <param name="unitSystem">UnitSystem to convert to the unit of the same <see cref="BaseDimensions"/>.</param>
        /// <exception cref="ArgumentException">
        ///     No unit was found for the given <see cref="UnitSystem"/>.
        /// </exception>
        /// <returns>A new <see cref="HoleDensity"/> with a unit of the given UnitSystem.</returns>
        public HoleDensity ToUnit(UnitsNet.UnitSystem unitSystem)
        {
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            var unit = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if (unit == null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return ToUnit(unit.Value);
        }

        /// <summary>
        /// Converts the current value + unit to the unit of the given UnitSystem.
        /// </summary>
        /// <param name="unitSystem">UnitSystem representation to convert to.</param>
        IQuantity IQuantity.ToUnit(UnitsNet.UnitSystem unitSystem) => ToUnit(unitSystem);

        /// <inheritdoc />
        IQuantity<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.HoleDensityUnit> IQuantity<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.HoleDensityUnit>.ToUnit(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.HoleDensityUnit unit) => ToUnit(unit);

        /// <inheritdoc />
        IQuantity<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.HoleDensityUnit> IQuantity<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.HoleDensityUnit>.ToUnit(UnitsNet.UnitSystem unitSystem) => ToUnit(unitSystem);

        /// <summary>
        ///     Convert to base unit representation, <see cref="BaseUnit"/>.
        /// </summary>
        /// <returns>Value converted to base unit.</returns>
        private double GetValueInBaseUnit()
        {
            // This switches on Unit, not _unit, so a default-constructed struct converts as
            // ReciprocalMeter.
            switch(Unit)
            {
                // Converts feet to meters. One foot is 0.3048 m, so a count per foot divided by
                // 0.3048 gives the count per meter. Example: 6 holes per foot / 0.3048 ≈ 19.685
                // per meter.
                case Talneto.BaselineZ.Platform.Core.UnitSystems.Units.HoleDensityUnit.HolesPerFoot: return _value / 0.3048;
                // HolesPerMeter and ReciprocalMeter share one scale. Both pass the value through
                // unchanged, so converting between them never alters the number.
                case Talneto.BaselineZ.Platform.Core.UnitSystems.Units.HoleDensityUnit.HolesPerMeter: return _value;
                case Talneto.BaselineZ.Platform.Core.UnitSystems.Units.HoleDensityUnit.ReciprocalMeter: return _value;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        ///     Creates a <see cref="HoleDensity"/> with the quantity in base units.
        /// </summary>
        /// <exception cref="NotImplementedException">
        ///     If unit to convert from is not implemented.
        /// </exception>
        internal HoleDensity ToBaseUnit()
        {
            // The result is always in ReciprocalMeter. A HolesPerMeter value keeps its number; a
            // HolesPerFoot value is divided by 0.3048.
            return new HoleDensity(GetValueInBaseUnit(), BaseUnit);
        }

        private double GetValueAs(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.HoleDensityUnit unit)
        {
            // When the units already match, the stored value is returned as is. This skips the
            // foot/meter round trip, so a value read back in its own unit is always exactly what
            // was stored.
            if (Unit == unit) return _value;

            // Every conversion goes through ReciprocalMeter. A new unit needs a case in both
            // switches, or it throws from whichever one lacks it.
            var baseUnitValue = GetValueInBaseUnit();
            switch(unit)
            {
                // This reverses the step in GetValueInBaseUnit: 19.685 per meter * 0.3048 ≈ 6
                // holes per foot. The divide and multiply may not restore the exact bits of the
                // starting value.
                case Talneto.BaselineZ.Platform.Core.UnitSystems.Units.HoleDensityUnit.HolesPerFoot: return baseUnitValue*0.3048;
                case Talneto.BaselineZ.Platform.Core.UnitSystems.Units.HoleDensityUnit.HolesPerMeter: return baseUnitValue;
                case Talneto.BaselineZ.Platform.Core.UnitSystems.Units.HoleDensityUnit.ReciprocalMeter: return baseUnitValue;
                default:
                    // This is reached only for an enum value outside the three cases, such as
                    // Undefined or a cast integer. ToUnit(Undefined) therefore throws
                    // NotImplementedException here, before the constructor's check for Undefined
                    // can run.
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        #endregion

        #region ToString Methods

        /// <inheritdoc cref="ToString(string, IFormatProvider)"/>
        public override string ToString()
        {
            // ToString() and ToString(string) both format with CurrentUICulture, not
            // CurrentCulture, so numbers follow the UI language's decimal separator.
            return ToString("g");
        }
        
        /// <inheritdoc cref="ToString(string, IFormatProvider)"/>
        /// <param name="provider">
        ///     Format to use when converting number and unit.
        /// </param>
        public string ToString(IFormatProvider provider)
        {
            // The provider may be null here; it is passed straight through to
            // QuantityFormatter.Format.
            return ToString("g", provider);
        }

        /// <summary>
        ///     Gets the string representation of this instance in the current culture using the specified number of significant
        ///     digits after the radix point.
        /// </summary>
        /// <param name="provider">The supplier of culture-specific formatting information.</param>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
        [System.Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            var value = Convert.ToDouble(Value);
            // This builds a format string from the digit count, then formats through the obsolete
            // params overload with no extra args.
            var format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <summary>
        ///     Gets the string representation of this instance in the current culture using the specified format string to format the value
        ///     and the default unit abbreviation.
        /// </summary>
        [System.Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if (format == null) throw new ArgumentNullException(nameof(format));
            if (args == null) throw new ArgumentNullException(nameof(args));

            // A null provider falls back to CurrentUICulture, which matches ToString().
            provider = provider ?? CultureInfo.CurrentUICulture;

            var value          = Convert.ToDouble(Value);
            // The placeholders in format are filled from formatArgs, which UnitFormatter builds
            // from the unit, the value and the caller's args.
            var formatArgs     = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
            return string.Format(provider, format, formatArgs);
        }


        /// <inheritdoc cref="ToString(string, IFormatProvider)"/>
        public string ToString(string format)
        {
            return ToString(format, CultureInfo.CurrentUICulture);
        }


        /// <summary>
        /// Formats the value to the current culture.
        /// </summary>
        /// <param name="format">
        /// The format to use.
        /// <para>Format options include:</para>
        /// <list type="bullet">
        /// <listheader>
        ///     <term>Specifier</term>
        ///     <description>Description</description>
        /// </listheader>
        /// <item>
        ///     <term>g</term>
        ///     <description>General format. Corresponds to <see cref="ToString()"/>.</description>
        /// </item>
        /// <item>
        ///     <term>u</term>
        ///     <description>Unit abbreviation only.</description>
        /// </item>
        /// <item>
        ///     <term>s### or s</term>
        ///     <description>Where # or some number of formatting specifiers specify the number of significant figures. E.g. "s3" means "0.###".</description>
        /// </item>
        /// <item>
        ///     <term>s###u or su</term>
        ///     <description>Where the # specifies the number of decimal places, and u or U specifies the unit abbreviation. E.g. "s3u" is equivalent to "0.###u". Note order is important. "su#" is not valid.</description>
        /// </item>
        /// <item>
        ///     <term>%u or %U</term>
        ///     <description>Where the u is a letter or symbol representing the unit abbreviation.</description>
        /// </item>
        /// <item>
        ///     <term>Any other single character</term>
        ///     <description>Considered a format specifier representing the value, and will apply the standard number formatting.</description>
        /// </item>
        /// </list>
        /// Examples include "g", "u", "s3", "s3u", "su3", "%u", "%U", "0.##".
        /// </param>
        /// <param name="provider">Format to use for localization and number formatting.</param>
        /// <returns>The string representation.</returns>
        public string ToString(string format, IFormatProvider provider)
        {
            return QuantityFormatter.Format(this, format, provider);
        }
        #endregion
        #region IConvertible

        /// <inheritdoc/>
        TypeCode IConvertible.GetTypeCode() => TypeCode.Object;

        /// <inheritdoc/>
        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            // bool, char and DateTime have no meaning for a hole density, so these conversions
            // always throw InvalidCastException.
            throw new InvalidCastException($"Converting {typeof(HoleDensity)} to bool is not supported.");
        }

        /// <inheritdoc/>
        byte IConvertible.ToByte(IFormatProvider provider)
        {
            // Numeric IConvertible conversions use the stored value in its own unit, not the base
            // unit, so 6 HolesPerFoot converts to 6, not 19.685. Convert rounds to the nearest
            // integer with ties going to even (2.5 becomes 2, 3.5 becomes 4). It throws
            // OverflowException when the rounded value is out of range, for example any negative
            // value converted to byte.
            return Convert.ToByte(_value);
        }

        /// <inheritdoc/>
        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(HoleDensity)} to char is not supported.");
        }

        /// <inheritdoc/>
        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(HoleDensity)} to DateTime is not supported.");
        }

        /// <inheritdoc/>
        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            // Convert.ToDecimal throws OverflowException beyond decimal's range of about 7.9e28,
            // so MaxValue cannot be converted.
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
            return Convert.ToSByte(_value);
        }

        /// <inheritdoc/>
        float IConvertible.ToSingle(IFormatProvider provider)
        {
            // A value beyond float's range becomes infinity rather than throwing.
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
            // Only these metadata types are supported. QuantityType always returns Undefined, so
            // it does not identify this quantity.
            if(conversionType == typeof(HoleDensity))
                return this;
            else if (conversionType == typeof(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.HoleDensityUnit))
                return Unit;
            else if(conversionType == typeof(UnitsNet.QuantityType))
                return HoleDensity.QuantityType;
            else if (conversionType == typeof(UnitsNet.QuantityInfo))
                return Info;
            else if(conversionType == typeof(UnitsNet.BaseDimensions))
                return BaseDimensions;
            else
                throw new InvalidCastException($"Converting {typeof(HoleDensity)} to {conversionType} is not supported.");
        }

        /// <inheritdoc/>
        ushort IConvertible.ToUInt16(IFormatProvider provider)
        {
            // Unsigned conversions throw OverflowException for negative values.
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
