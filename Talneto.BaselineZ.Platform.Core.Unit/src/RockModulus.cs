using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
using UnitsNet;
using UnitsNet.InternalHelpers;

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    /// <summary>
    /// Stiffness modulus of rock, expressed in pressure units.
    /// </summary>
    public struct RockModulus : IQuantity<RockModulusUnit>, IEquatable<RockModulus>, IComparable, IComparable<RockModulus>, IConvertible
    {
        /// <summary>
        /// The number is kept in the unit it was given in and is never normalized to pascals.
        /// Conversion happens only when a value is read in another unit.
        /// </summary>
        private readonly double _value;
        /// <summary>
        /// This is nullable so that default(RockModulus) has a null unit, which Unit reports as
        /// Pascal. The default instance is therefore 0 Pa.
        /// </summary>
        private readonly RockModulusUnit? _unit;

        static RockModulus()
        {
            // This is length^-1 · mass · time^-2, the same dimensions as pressure.
            BaseDimensions = new BaseDimensions(-1, 1, -2, 0, 0, 0, 0);
            BaseUnit = RockModulusUnit.Pascal;
            // Undefined is left out because the constructor rejects it. This array holds only
            // units that an instance can actually carry.
            Units = Enum.GetValues(typeof(RockModulusUnit)).Cast<RockModulusUnit>().Except(new[]{RockModulusUnit.Undefined}).ToArray();
            // Both bounds are in pascals and are never converted.
            MaxValue = new RockModulus(double.MaxValue, RockModulusUnit.Pascal);
            MinValue = new RockModulus(double.MinValue, RockModulusUnit.Pascal);
            QuantityType = QuantityType.Undefined;
            Zero = new RockModulus(0, BaseUnit);
            // Info reads BaseUnit, Zero and BaseDimensions, so those three assignments must stay
            // above this line. Zero in turn reads BaseUnit. Every unit here is listed with
            // BaseUnits.Undefined.
            Info = new QuantityInfo<RockModulusUnit>("RockModulus",
                new UnitInfo<RockModulusUnit>[]
                {
                    new UnitInfo<RockModulusUnit>(RockModulusUnit.Gigapascal, "Gigapascals", BaseUnits.Undefined),
                    new UnitInfo<RockModulusUnit>(RockModulusUnit.KilogramForcePerSquareCentimeter, "KilogramForcesPerSquareCentimeter", BaseUnits.Undefined),
                    new UnitInfo<RockModulusUnit>(RockModulusUnit.KilogramForcePerSquareMeter, "KilogramForcesPerSquareMeter", BaseUnits.Undefined),
                    new UnitInfo<RockModulusUnit>(RockModulusUnit.Kilopascal, "Kilopascals", BaseUnits.Undefined),
                    new UnitInfo<RockModulusUnit>(RockModulusUnit.Megapascal, "Megapascals", BaseUnits.Undefined),
                    new UnitInfo<RockModulusUnit>(RockModulusUnit.MegapoundForcePerSquareInch, "MegapoundForcesPerSquareInch", BaseUnits.Undefined),
                    new UnitInfo<RockModulusUnit>(RockModulusUnit.Pascal, "Pascals", BaseUnits.Undefined),
                    new UnitInfo<RockModulusUnit>(RockModulusUnit.PoundForcePerSquareFeet, "PoundForcesPerSquareFeet", BaseUnits.Undefined),
                    new UnitInfo<RockModulusUnit>(RockModulusUnit.PoundForcePerSquareFoot, "PoundForcesPerSquareFoot", BaseUnits.Undefined),
                    new UnitInfo<RockModulusUnit>(RockModulusUnit.PoundForcePerSquareInch, "PoundForcesPerSquareInch", BaseUnits.Undefined),
                },
                BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        /// Creates an instance of the quantity with the given numeric value and unit.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unit">The unit representation to construct this quantity with.</param>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public RockModulus(double value, RockModulusUnit unit)
        {
            // The Undefined unit is rejected before the value is checked, so an Undefined unit
            // always causes the error, whatever the value.
            if(unit == RockModulusUnit.Undefined)
            {
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));
            }
        
            // NaN and infinity throw ArgumentException here. Every operator builds its result
            // through this constructor, so a result that overflows to infinity or divides to NaN
            // throws instead of being returned.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        /// Creates an instance of the quantity with the given numeric value and unit system.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unitSystem">The unit system to create the quantity with.</param>
        /// <exception cref="ArgumentNullException">If unitSystem is null.</exception>
        /// <exception cref="ArgumentException">If value is NaN or Infinity, or if no conversion to base units was found.</exception>
        public RockModulus(double value, UnitSystem unitSystem)
        {
            if (unitSystem == null) { throw new ArgumentNullException(nameof(unitSystem)); }
            // Only the first unit that matches the system's base units is used. The value is
            // validated before the missing-unit check, so a NaN value reports the value error even
            // when no unit matches.
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = firstUnitInfo == null ? throw new ArgumentException(@"No units were found for the given UnitSystem.", nameof(unitSystem)) : firstUnitInfo.Value;
        }

        #region Static Properties

        /// <summary>
        /// Information on this quantity type.
        /// </summary>
        public static QuantityInfo<RockModulusUnit> Info { get; }

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     The base unit of RockModulus, which is Pascal. All conversions go via this value.
        /// </summary>
        public static RockModulusUnit BaseUnit { get; }

        /// <summary>
        ///     Represents the largest possible value of RockModulus
        /// </summary>
        [Obsolete(@"MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static RockModulus MaxValue { get; }

        /// <summary>
        /// Represents the smallest possible value of RockModulus
        /// </summary>
        [Obsolete(@"MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static RockModulus MinValue { get; }

        /// <summary>
        /// Gets an instance of this quantity with a value of 0 in the base unit Pascal.
        /// </summary>
        public static RockModulus Zero { get; }

        /// <summary>
        /// Gets an array of all units that this quantity can be expressed as.
        /// </summary>
        public static RockModulusUnit[] Units { get; }

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        [Obsolete(@"QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }
        
        #endregion
        #region Properties

        /// <summary>
        /// The numeric value this quantity was constructed with.
        /// </summary>
        public double Value => _value;

        QuantityValue IQuantity.Value => _value;
        /// <summary>
        /// The non-generic interface receives the same unit, boxed as System.Enum.
        /// </summary>
        System.Enum IQuantity.Unit => Unit;

        /// <summary>
        /// The unit this quantity was constructed with -or- <see cref="BaseUnit"/> if default ctor was used.
        /// </summary>
        public RockModulusUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <summary>
        /// The <see cref="QuantityInfo"/> of this quantity.
        /// </summary>
        public QuantityInfo<RockModulusUnit> QuantityInfo => Info;

        /// <summary>
        /// The non-generic interface exposes the same static Info.
        /// </summary>
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        public QuantityType Type => QuantityType.Undefined;

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public BaseDimensions Dimensions => BaseDimensions;

        #endregion

        #region Conversion Properties

        /// <summary>
        ///     Get RockModulus in Gigapascals.
        /// </summary>
        public double Gigapascals => As(RockModulusUnit.Gigapascal);

        /// <summary>
        ///     Get RockModulus in KilogramForcePerSquareCentimeter.
        /// </summary>
        public double KilogramForcesPerSquareCentimeter => As(RockModulusUnit.KilogramForcePerSquareCentimeter);

        /// <summary>
        ///     Get RockModulus in KilogramForcePerSquareMeter.
        /// </summary>
        public double KilogramForcesPerSquareMeter => As(RockModulusUnit.KilogramForcePerSquareMeter);

        /// <summary>
        ///     Get RockModulus in Kilopascals.
        /// </summary>
        public double Kilopascals => As(RockModulusUnit.Kilopascal);

        /// <summary>
        ///     Get RockModulus in Megapascals.
        /// </summary>
        public double Megapascals => As(RockModulusUnit.Megapascal);

        /// <summary>
        ///     Get RockModulus in MegapoundForcePerSquareInch.
        /// </summary>
        public double MegapoundForcesPerSquareInch => As(RockModulusUnit.MegapoundForcePerSquareInch);

        /// <summary>
        ///     Get RockModulus in Pascals.
        /// </summary>
        public double Pascals => As(RockModulusUnit.Pascal);

        /// <summary>
        ///     Get RockModulus in PoundForcePerSquareFeet.
        /// </summary>
        public double PoundForcesPerSquareFeet => As(RockModulusUnit.PoundForcePerSquareFeet);

        /// <summary>
        ///     Get RockModulus in PoundForcePerSquareFoot.
        /// </summary>
        public double PoundForcesPerSquareFoot => As(RockModulusUnit.PoundForcePerSquareFoot);

        /// <summary>
        ///     Get RockModulus in PoundForcePerSquareInch.
        /// </summary>
        public double PoundForcesPerSquareInch => As(RockModulusUnit.PoundForcePerSquareInch);

        #endregion

        #region Static Methods

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(RockModulusUnit unit)
            => GetAbbreviation(unit, null);

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="UnitSystem.Default"/> if null.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(RockModulusUnit unit, IFormatProvider provider)
            => UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);

        #endregion
        #region Static Factory Methods


        /// <summary>
        ///     Creates a <see cref="RockModulus"/> from <see cref="RockModulus.Gigapascals"/>.
        /// </summary>
        public static RockModulus FromGigapascals(QuantityValue gigapascals)
        {
            // The QuantityValue is cast to double first. The constructor then rejects NaN and
            // infinity.
            double value = (double) gigapascals;
            return new RockModulus(value, RockModulusUnit.Gigapascal);
        }
        /// <summary>
        ///     Creates a <see cref="RockModulus"/> from <see cref="RockModulus.KilogramForcesPerSquareCentimeter"/>.
        /// </summary>
        public static RockModulus FromKilogramForcesPerSquareCentimeter(QuantityValue kilogramforcespersquarecentimeter)
        {
            double value = (double) kilogramforcespersquarecentimeter;
            return new RockModulus(value, RockModulusUnit.KilogramForcePerSquareCentimeter);
        }
        /// <summary>
        ///     Creates a <see cref="RockModulus"/> from <see cref="RockModulus.KilogramForcesPerSquareMeter"/>.
        /// </summary>
        public static RockModulus FromKilogramForcesPerSquareMeter(QuantityValue kilogramforcespersquaremeter)
        {
            double value = (double) kilogramforcespersquaremeter;
            return new RockModulus(value, RockModulusUnit.KilogramForcePerSquareMeter);
        }
        /// <summary>
        ///     Creates a <see cref="RockModulus"/> from <see cref="RockModulus.Kilopascals"/>.
        /// </summary>
        public static RockModulus FromKilopascals(QuantityValue kilopascals)
        {
            double value = (double) kilopascals;
            return new RockModulus(value, RockModulusUnit.Kilopascal);
        }
        /// <summary>
        ///     Creates a <see cref="RockModulus"/> from <see cref="RockModulus.Megapascals"/>.
        /// </summary>
        public static RockModulus FromMegapascals(QuantityValue megapascals)
        {
            double value = (double) megapascals;
            return new RockModulus(value, RockModulusUnit.Megapascal);
        }
        /// <summary>
        ///     Creates a <see cref="RockModulus"/> from <see cref="RockModulus.MegapoundForcesPerSquareInch"/>.
        /// </summary>
        public static RockModulus FromMegapoundForcesPerSquareInch(QuantityValue megapoundforcespersquareinch)
        {
            double value = (double) megapoundforcespersquareinch;
            return new RockModulus(value, RockModulusUnit.MegapoundForcePerSquareInch);
        }
        /// <summary>
        ///     Creates a <see cref="RockModulus"/> from <see cref="RockModulus.Pascals"/>.
        /// </summary>
        public static RockModulus FromPascals(QuantityValue pascals)
        {
            double value = (double) pascals;
            return new RockModulus(value, RockModulusUnit.Pascal);
        }
        /// <summary>
        ///     Creates a <see cref="RockModulus"/> from <see cref="RockModulus.PoundForcesPerSquareFeet"/>.
        /// </summary>
        public static RockModulus FromPoundForcesPerSquareFeet(QuantityValue poundforcespersquarefeet)
        {
            double value = (double) poundforcespersquarefeet;
            return new RockModulus(value, RockModulusUnit.PoundForcePerSquareFeet);
        }
        /// <summary>
        ///     Creates a <see cref="RockModulus"/> from <see cref="RockModulus.PoundForcesPerSquareFoot"/>.
        /// </summary>
        public static RockModulus FromPoundForcesPerSquareFoot(QuantityValue poundforcespersquarefoot)
        {
            double value = (double) poundforcespersquarefoot;
            return new RockModulus(value, RockModulusUnit.PoundForcePerSquareFoot);
        }
        /// <summary>
        ///     Creates a <see cref="RockModulus"/> from <see cref="RockModulus.PoundForcesPerSquareInch"/>.
        /// </summary>
        public static RockModulus FromPoundForcesPerSquareInch(QuantityValue poundforcespersquareinch)
        {
            double value = (double) poundforcespersquareinch;
            return new RockModulus(value, RockModulusUnit.PoundForcePerSquareInch);
        }

        /// <summary>
        ///     Creates a <see cref="RockModulus" /> from a <see cref="QuantityValue" /> in a specified unit.
        /// </summary>
        /// <param name="value">The unit value.</param>
        /// <param name="fromUnit">The unit to convert from.</param>
        /// <returns>A <see cref="RockModulus" /> unit value.</returns>
        public static RockModulus From(QuantityValue value, RockModulusUnit fromUnit)
        {
            // Parse and TryParse use this as their factory, so parsed values pass the same
            // constructor checks.
            return new RockModulus((double)value, fromUnit);
        }

        #endregion
        #region Static Parse Methods

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        ///     Eg. Parse "1.5 kg" or "1.5 kg". Large and small units are supported, e.g. "1.5 kHz" or "1.5 kHz".
        ///     Specifying now passing unit will parse without unit abbreviation. Eg "1.5" will return 1.5.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <returns><see cref="RockModulus" />.</returns>
        public static RockModulus Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt;&lt;unit&gt;".
        ///     Large and small units are supported, e.g. "1.5kHz" or "1.5kHz".
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number}{unit}</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="UnitSystem.Default"/> if null.</param>
        /// <returns><see cref="RockModulus" />.</returns>
        public static RockModulus Parse(string str, IFormatProvider provider)
        {
            // The library parser splits the string into number and unit, then builds the result
            // with From.
            return QuantityParser.Default.Parse<RockModulus, RockModulusUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        ///     Eg. Parse "1.5 kg" or "1.5 kg". Large and small units are supported, e.g. "1.5 kHz" or "1.5 kHz".
        ///     Specifying now passing unit will parse without unit abbreviation. Eg "1.5" will return 1.5.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, out RockModulus result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt;&lt;unit&gt;".
        ///     Large and small units are supported, e.g. "1.5 kHz" or "1.5 kHz".
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="UnitSystem.Default"/> if null.</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, IFormatProvider provider, out RockModulus result)
        {
            // This uses the same factory as Parse. It returns false instead of throwing when the
            // string cannot be read.
            return QuantityParser.Default.TryParse<RockModulus, RockModulusUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <returns><see cref="RockModulusUnit" />.</returns>
        public static RockModulusUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="UnitSystem.Default"/> if null.</param>
        /// <returns><see cref="RockModulusUnit" />.</returns>
        public static RockModulusUnit ParseUnit(string str, IFormatProvider provider)
        {
            // Only the unit abbreviation is read here, and no number is expected.
            return UnitParser.Default.Parse<RockModulusUnit>(str, provider);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="unit">Resulting unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, out RockModulusUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="UnitSystem.Default"/> if null.</param>
        /// <param name="unit">Resulting unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, IFormatProvider provider, out RockModulusUnit unit)
        {
            return UnitParser.Default.TryParse(str, provider, out unit);
        }

        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static RockModulus operator -(RockModulus right)
        {
            // The unit is kept. Negative values are allowed because only NaN and infinity are
            // rejected.
            return new RockModulus(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="RockModulus"/> from adding two <see cref="RockModulus"/>.</summary>
        public static RockModulus operator +(RockModulus left, RockModulus right)
        {
            // The result takes left's unit, and right is converted into it. For example, 1 MPa +
            // 500 kPa = 1.5 MPa.
            return new RockModulus(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="RockModulus"/> from subtracting two <see cref="RockModulus"/>.</summary>
        public static RockModulus operator -(RockModulus left, RockModulus right)
        {
            // The result takes left's unit. For example, 1 MPa − 500 kPa = 0.5 MPa.
            return new RockModulus(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="RockModulus"/> from multiplying value and <see cref="RockModulus"/>.</summary>
        public static RockModulus operator *(double left, RockModulus right)
        {
            // The unit is kept and no conversion happens. A product that overflows to infinity
            // throws in the constructor.
            return new RockModulus(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="RockModulus"/> from multiplying value and <see cref="RockModulus"/>.</summary>
        public static RockModulus operator *(RockModulus left, double right)
        {
            return new RockModulus(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="RockModulus"/> from dividing by value.</summary>
        public static RockModulus operator /(RockModulus left, double right)
        {
            // Dividing by zero gives infinity or NaN, which makes the constructor throw
            // ArgumentException.
            return new RockModulus(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing by value.</summary>
        public static double operator /(RockModulus left, RockModulus right)
        {
            // Both sides are converted to pascals, so the ratio has no unit. For example, 1 GPa /
            // 500 MPa = 2. A zero right side returns infinity or NaN as a plain double with no
            // check.
            return left.Pascals / right.Pascals;
        }

        #endregion
        #region Equality / IComparable

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(RockModulus left, RockModulus right)
        {
            // Right is converted into left's unit, and the comparison is then exact.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(RockModulus left, RockModulus right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(RockModulus left, RockModulus right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(RockModulus left, RockModulus right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(RockModulus left, RockModulus right)
        {
            // Equality is exact, and other is converted into left's unit before comparing.
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(RockModulus left, RockModulus right)
        {
            return !(left == right);
        }

        /// <inheritdoc />
        public int CompareTo(object obj)
        {
            // Null throws instead of sorting first.
            if (obj == null) throw new ArgumentNullException(nameof(obj));
            // Objects of any other type, including other quantities, throw ArgumentException.
            if(!(obj is RockModulus objRockModulus)) throw new ArgumentException("Expected type RockModulus.", nameof(obj));
            return CompareTo(objRockModulus);
        }

        /// <inheritdoc />
        public int CompareTo(RockModulus other)
        {
            // The stored value can never be NaN because the constructor guards it, so
            // double.CompareTo gives a consistent order here.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            if(ReferenceEquals(null, obj)) return false;
            return obj is RockModulus objRockModulus && Equals(objRockModulus);
        }

        /// <inheritdoc />
        public bool Equals(RockModulus other)
        {
            // This is an exact double comparison made after converting other into this instance's
            // unit. Quantities stored in different units can differ only by conversion rounding
            // and then compare unequal, so use the tolerance overload for those.
            return _value.Equals(other.GetValueAs(this.Unit));
        }

        /// <summary>
        ///     <para>Compare equality to another RockModulus within the given absolute or relative tolerance.</para>
        /// </summary>
        /// <param name="other">The other RockModulus to compare to.</param>
        /// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
        /// <param name="comparisonType">The comparison type: either relative or absolute.</param>
        /// <returns>True if the absolute or relative difference between the two values is less than or equal to the given tolerance, otherwise false.</returns>
        public bool Equals(RockModulus other, double tolerance, ComparisonType comparisonType)
        {
            // A negative tolerance throws. Zero is allowed and demands exact equality.
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException("tolerance", "Tolerance must be greater than or equal to 0.");

            double thisValue = this.Value;
            // The tolerance is measured in this instance's unit. For example, an absolute
            // tolerance of 0.01 on a value in MPa allows a difference of 10 kPa.
            double otherValueConverted = other.As(this.Unit);
            return UnitsNet.Comparison.Equals(thisValue, otherValueConverted, tolerance, comparisonType);
        }

        bool IQuantity.Equals(IQuantity other, IQuantity tolerance) => other is RockModulus otherQuantity && tolerance is RockModulus toleranceQuantity && Math.Abs(Value - otherQuantity.As(Unit)) <= toleranceQuantity.As(Unit);

        /// <summary>
        ///     Returns the hash code for this instance.
        /// </summary>
        /// <returns>
        ///     A 32-bit signed integer that is the hash code for this instance.
        /// </returns>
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
        public double As(RockModulusUnit unit)
        {
            // When the units match, Value is returned as stored, so no conversion rounding is
            // added.
            if (Unit == unit)
                return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <summary>
        ///     Converts this RockModulus to another RockModulus with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A RockModulus with the specified unit.</returns>
        public RockModulus ToUnit(RockModulusUnit unit)
        {
            // The converted value passes through the constructor again, so an overflow to infinity
            // during conversion throws.
            var convertedValue = GetValueAs(unit);
            return new RockModulus(convertedValue, unit);
        }

        /// <summary>
        ///     Get <see cref="RockModulus" /> in <see cref="RockModulusUnit.Pascal" />.
        /// </summary>
        internal RockModulus ToBaseUnit()
        {
            // The result is always in Pascal, whatever the stored unit.
            double value = GetValueInBaseUnit();
            return new RockModulus(value, BaseUnit);
        }

        /// <summary>
        /// Every conversion goes through pascals in two steps: first into pascals, then out to the
        /// target. Because of this, one pair of factors per unit covers every unit-to-unit
        /// conversion.
        /// </summary>
        private double GetValueAs(RockModulusUnit unit)
        {
            // When the units match, the stored value is returned without the round trip through
            // pascals, so no rounding is added.
            if(Unit == unit)
                return _value;

            // For example, 30 GPa becomes 30e9 Pa first, then 30e9 / 1e6 gives 30000 MPa.
            var baseUnitValue = GetValueInBaseUnit();

            switch(unit)
            {
                case RockModulusUnit.Gigapascal:
                    return (baseUnitValue) / (1e9);
                case RockModulusUnit.KilogramForcePerSquareCentimeter:
                    // This is the inverse of the base-unit case: divide by 9.80665 to get kgf/m²,
                    // then multiply by 1e-4 to get kgf/cm². For example, 196133 Pa / 9.80665 =
                    // 20000 kgf/m², and 20000 × 1e-4 = 2 kgf/cm².
                    return (baseUnitValue)/(9.80665)*(((1d / 10000d)));
                case RockModulusUnit.KilogramForcePerSquareMeter:
                    return (baseUnitValue) / (9.80665);
                case RockModulusUnit.Kilopascal:
                    return (baseUnitValue) / (1000);
                case RockModulusUnit.Megapascal:
                    return (baseUnitValue) / (1e6);
                case RockModulusUnit.MegapoundForcePerSquareInch:
                    // One unit of this kind is 6.894757293168359716e9 Pa, which is one million
                    // pounds-force per square inch. For example, 6.894757e9 Pa gives 1.
                    return (baseUnitValue)/(6.894757293168359716e9);
                case RockModulusUnit.Pascal:
                    return baseUnitValue;
                case RockModulusUnit.PoundForcePerSquareFeet:
                    return (baseUnitValue)/(47.88025898033584);
                case RockModulusUnit.PoundForcePerSquareFoot:
                    // 4.4482216152605 / 0.09290304 ≈ 47.88026. This is the same factor that
                    // PoundForcePerSquareFeet uses directly, so both units convert to the same
                    // number.
                    return (baseUnitValue)/(4.4482216152605)*(0.09290304);
                case RockModulusUnit.PoundForcePerSquareInch:
                    return (baseUnitValue)/(6894.757293168359);
                // Any unit value not listed here throws, including Undefined or a cast integer. A
                // new enum member needs a case here, a case in GetValueInBaseUnit, and an entry in
                // Info.
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        private double GetValueInBaseUnit()
        {
            switch(Unit)
            {
                case RockModulusUnit.Gigapascal:
                    return _value* 1e9;
                case RockModulusUnit.KilogramForcePerSquareCentimeter:
                    // Dividing by 1e-4 is the same as multiplying by 1e4, so the net factor is
                    // 98066.5 Pa per kgf/cm². For example, 2 kgf/cm² becomes 196133 Pa.
                    return _value*9.80665 / (((1d / 10000d)));
                case RockModulusUnit.KilogramForcePerSquareMeter:
                    return _value*9.80665;
                case RockModulusUnit.Kilopascal:
                    return _value*1000;
                case RockModulusUnit.Megapascal:
                    return _value*1e6;
                case RockModulusUnit.MegapoundForcePerSquareInch:
                    return _value*6.894757293168359716e9;
                case RockModulusUnit.Pascal:
                    return _value;
                case RockModulusUnit.PoundForcePerSquareFeet:
                    return _value*47.88025898033584;
                case RockModulusUnit.PoundForcePerSquareFoot:
                    // Pound-force in newtons divided by one square foot in m² gives about 47.88026
                    // Pa per lbf/ft².
                    return _value*4.4482216152605 / (0.09290304);
                case RockModulusUnit.PoundForcePerSquareInch:
                    return _value*6894.757293168359;
                default:
                    // This must list the same units as GetValueAs. A unit handled in only one of
                    // the two switches fails in one direction.
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        ///     Converts this RockModulus to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        double IQuantity.As(System.Enum unit)
        {
            // Units from any other enum type throw ArgumentException instead of being converted.
            if(!(unit is RockModulusUnit unitAsRockModulusUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(RockModulusUnit)} is supported.", nameof(unit));

            return this.As(unitAsRockModulusUnit);
        }

        /// <summary>
        ///     Converts this RockModulus to another RockModulus with unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A RockModulus with the specified unit.</returns>
        IQuantity IQuantity.ToUnit(System.Enum unit)
        {
            // Any enum other than RockModulusUnit is rejected, as in IQuantity.As.
            if(!(unit is RockModulusUnit unitAsRockModulusUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(RockModulusUnit)} is supported.", nameof(unit));

            return this.ToUnit(unitAsRockModulusUnit);
        }
        #endregion

        #region ToString Methods

        /// <summary>
        /// Get default string representation of value and unit.
        /// </summary>
        /// <returns>String representation.</returns>
        public override string ToString()
        {
            // The "g" format is used with CurrentUICulture, not CurrentCulture, so number symbols
            // follow the UI culture.
            return ToString("g");
        }

        /// <summary>
        /// Get string representation of value and unit.
        /// </summary>
        /// <param name="provider">The format to use when parsing the number for the Value part. If the format is null, <see cref="UnitSystem.Default"/> will be used.</param>
        /// <returns>String representation.</returns>
        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="UnitSystem.Default"/> if null.
        /// The same format will be used for significant digits after radix (providers <see cref="NumberFormatInfo.NumberDecimalDigits"/>
        /// will be overwritten by <paramref name="significantDigitsAfterRadix"/>) and unit abbreviation.</param>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider)" +
            " where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            // The format string is built from the value's magnitude and the requested number of
            // digits.
            string format = UnitFormatter.GetFormat(Convert.ToDouble(Value), significantDigitsAfterRadix);
            // With the arguments in this order, the call goes to the params overload below with an
            // empty args array, so it formats through string.Format.
            return ToString(provider, format);
        }

        // <summary>
        //     Get string representation of value and unit.
        // </summary>
        // <param name="provider">
        //     Format to use for localization and number formatting. Defaults to
        //     <see cref="CultureInfo.CurrentUICulture" /> if null.
        // </param>
        // <param name="format">String format used for <see cref="string.Format(IFormatProvider, string, object[])" />.</param>
        // <param name="args">Arguments for string format.</param>
        // <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if (format == null) throw new ArgumentNullException(nameof(format));
            if (args == null) throw new ArgumentNullException(nameof(args));
            // A null provider falls back to CurrentUICulture.
            provider = provider ?? CultureInfo.CurrentUICulture;
            double value = Convert.ToDouble(Value);
            // The unit and value are placed ahead of the caller's args in the format arguments.
            object[] formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
            return string.Format(provider, format, formatArgs);
        }

        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="format">String format used for <see cref="string.Format(string,object[])" />.</param>
        /// <returns>String representation.</returns>
        public string ToString(string format)
        {
            // CurrentUICulture is used here too, not CurrentCulture.
            return ToString(format, System.Globalization.CultureInfo.CurrentUICulture);
        }

        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="format">String format used for <see cref="string.Format(IFormatProvider, string, object[])" />.</param>
        /// <param name="provider">
        /// Format to use for localization and number formatting. Defaults to <see cref="UnitSystem.Default" /> if null,
        /// the provider will be used to get an instance of <see cref="System.Globalization.NumberFormatInfo" /> containing
        /// the culture-specific decimal, group and native digit symbols.
        ///</param>
        /// <returns>String representation.</returns>
        public string ToString(string format, IFormatProvider provider)
        {
            // Both format and provider go to the library's quantity formatter.
            return QuantityFormatter.Format(this, format, provider);
        }

        #endregion
        
        #region Explicit implementations IConvertible implementations

        TypeCode IConvertible.GetTypeCode()
        {
            // Object tells Convert that this is not a primitive type.
            return TypeCode.Object;
        }

        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(RockModulus)} to bool is not supported.");
        }

        byte IConvertible.ToByte(IFormatProvider provider)
        {
            // Every numeric conversion uses the stored value in its own unit, not pascals, so 2
            // MPa converts to 2. Convert rounds to the nearest integer with ties to even, so 2.5
            // gives 2, and it throws OverflowException outside the target range.
            return Convert.ToByte(_value);
        }

        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(RockModulus)} to char is not supported.");
        }

        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(RockModulus)} to DateTime is not supported.");
        }

        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            // Values beyond about ±7.9e28 throw OverflowException.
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
            // The value is narrowed to single precision, so digits beyond float precision are
            // lost.
            return Convert.ToSingle(_value);
        }

        string IConvertible.ToString(IFormatProvider provider)
        {
            // This uses the same "g" formatting as ToString, but with the given provider.
            return ToString("g", provider);
        }

        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            // Only these types are accepted. Any other target throws InvalidCastException.
            if(conversionType == typeof(RockModulus))
                return this;
            else if(conversionType == typeof(RockModulusUnit))
                return Unit;
            else if(conversionType == typeof(QuantityType))
                return RockModulus.QuantityType;
            else if(conversionType == typeof(QuantityInfo))
                return RockModulus.Info;
            else if(conversionType == typeof(BaseDimensions))
                return RockModulus.BaseDimensions;
            else
                throw new InvalidCastException($"Converting {typeof(RockModulus)} to {conversionType} is not supported.");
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

        /// <summary>
        /// Each explicit interface member forwards to the strongly typed public overload.
        /// </summary>
        IQuantity<RockModulusUnit> IQuantity<RockModulusUnit>.ToUnit(RockModulusUnit unit) => ToUnit(unit);
        IQuantity<RockModulusUnit> IQuantity<RockModulusUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);
        
        /// <summary>
        /// This uses the same UnitSystem lookup and errors as the public ToUnit(UnitSystem).
        /// </summary>
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        /// <summary>Converts the current RockModulus to a unit represented by a <see cref="UnitSystem"/> and value.</summary>
        /// <returns>A RockModulus with the specified unit.</returns>
        /// <exception cref="ArgumentNullException">If unitSystem is null.</exception>
        /// <exception cref="ArgumentException">If no conversion to base units was found.</exception>
        public RockModulus ToUnit(UnitSystem unitSystem)
        {
            if (unitSystem == null) { throw new ArgumentNullException(nameof(unitSystem)); }
            var unitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            // The first matching unit is used, and a UnitSystem with no matching unit throws
            // ArgumentException.
            return unitInfo == null ? throw new ArgumentException(@"No units were found for the given UnitSystem.", nameof(unitSystem)) : ToUnit(unitInfo.Value);
        }

        /// <summary>Returns the value of this quantity as a double in a unit represented by a <see cref="UnitSystem.BaseUnits"/>.</summary>
        /// <returns>A double value of this quantity in a unit represented by a <see cref="UnitSystem.BaseUnits"/>.</returns>
        /// <exception cref="ArgumentNullException">If unitSystem is null.</exception>
        /// <exception cref="ArgumentException">If no conversion to base units was found.</exception>
        public double As(UnitSystem unitSystem)
        {
            if (unitSystem == null) { throw new ArgumentNullException(nameof(unitSystem)); }
            var unitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            // This uses the same unit lookup as ToUnit(UnitSystem) and the same error when nothing
            // matches.
            return unitInfo == null ? throw new ArgumentException(@"No units were found for the given UnitSystem.", nameof(unitSystem)) : As(unitInfo.Value);
        }
    }
}
