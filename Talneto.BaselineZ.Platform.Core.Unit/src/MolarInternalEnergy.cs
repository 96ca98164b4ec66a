#pragma warning disable 1591

using System;
using System.Globalization;
using System.Linq;
using UnitsNet;
using UnitsNet.InternalHelpers;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    /// <summary>
    /// Value and unit are kept as given, not normalised to the base unit. Binary operators return
    /// their result in the left operand's unit.
    /// </summary>
    public struct MolarInternalEnergy : IQuantity<MolarInternalEnergyUnit>, IEquatable<MolarInternalEnergy>, IComparable, IComparable<MolarInternalEnergy>, IConvertible
    {
        private readonly double _value;

        /// <summary>
        /// Nullable so that default(MolarInternalEnergy) has no unit. Unit then falls back to
        /// BaseUnit, which makes the default struct read as 0 J/mol.
        /// </summary>
        private readonly MolarInternalEnergyUnit? _unit;

        /// <summary>
        /// Order matters. BaseUnit must be set before MaxValue, MinValue and Zero, which pass it to
        /// the constructor. Zero and BaseDimensions must be set before Info, which takes both.
        /// Moving a line up would make it read a property still at its default value.
        /// </summary>
        static MolarInternalEnergy()
        {
            BaseUnit = MolarInternalEnergyUnit.JoulePerMole;
            // MaxValue and MinValue sit at the double limits. Adding either to itself, or scaling
            // it up, overflows to infinity and makes the constructor throw.
            MaxValue = new MolarInternalEnergy(double.MaxValue, BaseUnit);
            MinValue = new MolarInternalEnergy(double.MinValue, BaseUnit);
            // Both this property and Type report Undefined, so code that switches on QuantityType
            // cannot tell this quantity apart. Identify it through Info instead.
            QuantityType = UnitsNet.QuantityType.Undefined;
            // Units follows enum declaration order and leaves out Undefined. A new enum member
            // appears here automatically.
            Units = Enum.GetValues(typeof(MolarInternalEnergyUnit)).Cast<MolarInternalEnergyUnit>().Except(new MolarInternalEnergyUnit[]{ MolarInternalEnergyUnit.Undefined }).ToArray();
            Zero = new MolarInternalEnergy(0, BaseUnit);
            // UnitsNet orders dimensions as length, mass, time, current, temperature, amount,
            // luminous intensity. This gives L²·M·T⁻²·N⁻¹, that is, energy per amount of
            // substance.
            BaseDimensions = new BaseDimensions(2, 1, -2, 0, 0, -1, 0);
            // Both units declare undefined base units. The UnitSystem overloads find units only by
            // matching these entries, so which unit they pick, or whether they find one, depends
            // on that match. Entry order decides what FirstOrDefault returns.
            Info = new QuantityInfo<MolarInternalEnergyUnit>("MolarInternalEnergy",
                new UnitInfo<MolarInternalEnergyUnit>[]
                {
                    new UnitInfo<MolarInternalEnergyUnit>(MolarInternalEnergyUnit.BritishThermalUnitPerPoundMole, "BritishThermalUnitsPerPoundMole", UnitsNet.BaseUnits.Undefined),
                    new UnitInfo<MolarInternalEnergyUnit>(MolarInternalEnergyUnit.JoulePerMole, "JoulesPerMole", UnitsNet.BaseUnits.Undefined),
                }, BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        /// Creates the quantity with a value in the specified unit.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="unit">The unit representation.</param>
        public MolarInternalEnergy(double value, MolarInternalEnergyUnit unit)
        {
            // Only Undefined is rejected here. An out-of-range integer cast to the enum is
            // accepted and fails later, when it has to be converted to another unit.
            if(unit == MolarInternalEnergyUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            // The guard rejects non-finite values such as NaN and infinity. Any operator whose
            // result overflows to infinity, or divides by zero, therefore throws instead of
            // returning an infinite quantity.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }


        public MolarInternalEnergy(double value, UnitSystem unitSystem)
        {
            if(unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));

            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            // The value is checked before the unit lookup. If both are bad, the value error is the
            // one reported.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            // FirstOrDefault takes the first unit in Info order whose base units match the system.
            _unit = firstUnitInfo != null ? firstUnitInfo.Value : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit JoulePerMole.
        /// </summary>
        public static MolarInternalEnergy Zero { get; }

        /// <summary>
        /// Gets the largest value of this quantity in the base unit JoulePerMole.
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static MolarInternalEnergy MaxValue { get; }

        /// <summary>
        /// Gets the smallest value of this quantity in the base unit JoulePerMole.
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static MolarInternalEnergy MinValue { get; }

        /// <summary>
        ///     Gets the <see cref="UnitsNet.QuantityType"/> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static UnitsNet.QuantityType QuantityType { get; }

        /// <summary>
        ///     Gets the information for the quantity type represented by this struct, including the used units,
        ///     dimensions, and unit conversions.
        /// </summary>
        public static QuantityInfo<MolarInternalEnergyUnit> Info { get; }

        /// <summary>
        ///     The <see cref="BaseDimensions"/> of this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     Gets the base unit of MolarInternalEnergy, which is JoulePerMole.
        /// </summary>
        public static MolarInternalEnergyUnit BaseUnit { get; }

        /// <summary>
        ///     All units of measurement for the MolarInternalEnergy quantity.
        /// </summary>
        public static MolarInternalEnergyUnit[] Units { get; }

        /// <summary>
        ///     Gets the value of this quantity.
        /// </summary>
        public double Value => _value;
        QuantityValue IQuantity.Value => _value;

        /// <summary>
        ///     Gets the unit this quantity was constructed with -or- <see cref="BaseUnit" /> if default ctor was used.
        /// </summary>
        Enum UnitsNet.IQuantity.Unit => Unit;

        /// <summary>
        ///     Gets the unit this quantity was constructed with -or- <see cref="BaseUnit" /> if default ctor was used.
        /// </summary>
        public MolarInternalEnergyUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <inheritdoc/>
        public QuantityInfo<MolarInternalEnergyUnit> QuantityInfo => Info;

        /// <inheritdoc/>
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <inheritdoc/>
        public UnitsNet.QuantityType Type => UnitsNet.QuantityType.Undefined;

        /// <inheritdoc/>
        public BaseDimensions Dimensions => BaseDimensions;

        #region Conversion Properties

        /// <summary>Gets value of this quantity converted to <see cref="MolarInternalEnergyUnit.BritishThermalUnitPerPoundMole"/></summary>
        public double BritishThermalUnitsPerPoundMole => As(MolarInternalEnergyUnit.BritishThermalUnitPerPoundMole);

        /// <summary>Gets value of this quantity converted to <see cref="MolarInternalEnergyUnit.JoulePerMole"/></summary>
        public double JoulesPerMole => As(MolarInternalEnergyUnit.JoulePerMole);

        #endregion

        #region Static Methods

        /// <summary>
        ///     Gets the abbreviation used for a MolarInternalEnergy unit based on the current <see cref="System.Threading.Thread.CurrentUICulture" />.
        /// </summary>
        public static string GetAbbreviation(MolarInternalEnergyUnit unit)
        {
            // A null provider selects the current UI culture for the abbreviation lookup.
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        ///     Gets the abbreviation used for a MolarInternalEnergy unit based on the given <see cref="IFormatProvider" />
        ///     .
        /// </summary>
        /// <param name="unit">The unit to get the abbreviation for.</param>
        /// <param name="provider">
        ///     The format to use. Use <see langword="null" /> to use the current
        ///     <see cref="System.Threading.Thread.CurrentUICulture" />.
        /// </param>
        public static string GetAbbreviation(MolarInternalEnergyUnit unit, IFormatProvider provider)
        {
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        #endregion

        #region Static Factory Methods

        /// <summary>
        ///     Get MolarInternalEnergy from BritishThermalUnitsPerPoundMole.
        /// </summary>
        public static MolarInternalEnergy FromBritishThermalUnitsPerPoundMole(QuantityValue britishthermalunitsperpoundmole)
        {
            // QuantityValue is narrowed to double here, so decimal input loses precision beyond
            // double resolution.
            double value = (double) britishthermalunitsperpoundmole;
            return new MolarInternalEnergy(value, MolarInternalEnergyUnit.BritishThermalUnitPerPoundMole);
        }

        /// <summary>
        ///     Get MolarInternalEnergy from JoulesPerMole.
        /// </summary>
        public static MolarInternalEnergy FromJoulesPerMole(QuantityValue joulespermole)
        {
            double value = (double) joulespermole;
            return new MolarInternalEnergy(value, MolarInternalEnergyUnit.JoulePerMole);
        }

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="MolarInternalEnergyUnit" /> to <see cref="MolarInternalEnergy" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>MolarInternalEnergy unit value.</returns>
        public static MolarInternalEnergy From(QuantityValue value, MolarInternalEnergyUnit fromUnit)
        {
            // Parse and TryParse call this as their factory. A parsed Undefined unit or non-finite
            // number therefore fails in the constructor.
            return new MolarInternalEnergy((double)value, fromUnit);
        }

        #endregion

        #region Parse Methods

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <returns>The parsed quantity.</returns>
        public static MolarInternalEnergy Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        ///
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="provider">
        ///     The format provider to use for lookup. Defaults to <see cref="NumberFormatInfo.CurrentInfo" /> if null.
        /// </param>
        /// <returns>The parsed quantity.</returns>
        public static MolarInternalEnergy Parse(string str, IFormatProvider provider)
        {
            // Accepts any abbreviation registered for this unit enum in the provider's culture.
            // The number and unit are then passed to From.
            return QuantityParser.Default.Parse<MolarInternalEnergy, MolarInternalEnergyUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="result">
        ///     Resulting unit quantity if successful.
        /// </param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, out MolarInternalEnergy result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="provider">
        ///     The format provider to use for lookup. Defaults to <see cref="NumberFormatInfo.CurrentInfo" /> if null.
        /// </param>
        /// <param name="result">
        ///     Resulting unit quantity if successful.
        /// </param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, IFormatProvider provider, out MolarInternalEnergy result)
        {
            // Returns false instead of throwing on malformed text, and result is left at its
            // default.
            return QuantityParser.Default.TryParse<MolarInternalEnergy, MolarInternalEnergyUnit>(
                str,
                provider,
                From,
                out result);
        }

        #endregion

        #region Parse Unit Methods

        /// <summary>
        /// Parse a unit string.
        /// </summary>
        /// <param name="str">
        /// The string to be parsed.
        /// </param>
        /// <exception cref="UnitsNetException">
        /// Error parsing string.
        /// </exception>
        /// <returns>
        /// The parsed unit.
        /// </returns>
        public static MolarInternalEnergyUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        /// Parse a unit string.
        /// </summary>
        /// <param name="str">
        /// The string to be parsed.
        /// </param>
        /// <param name="provider">
        /// The format provider to use for lookup. Defaults to <see cref="NumberFormatInfo.CurrentInfo" /> if null.
        /// </param>
        /// <exception cref="UnitsNetException">
        /// Error parsing string.
        /// </exception>
        /// <returns>
        /// The parsed unit.
        /// </returns>
        public static MolarInternalEnergyUnit ParseUnit(string str, IFormatProvider provider)
        {
            // Throws UnitsNetException when no abbreviation matches.
            return UnitParser.Default.Parse<MolarInternalEnergyUnit>(str, provider);
        }

        /// <summary>
        /// Try to parse a unit string.
        /// </summary>
        /// <param name="str">
        /// The string to parse.
        /// </param>
        /// <param name="unit">
        /// Resulting unit if successful.
        /// </param>
        /// <returns>
        /// True if successful, otherwise false.
        /// </returns>
        public static bool TryParseUnit(string str, out MolarInternalEnergyUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        /// Try to parse a unit string.
        /// </summary>
        /// <param name="str">
        /// The string to parse.
        /// </param>
        /// <param name="provider">
        /// The format provider to use for lookup. Defaults to <see cref="NumberFormatInfo.CurrentInfo" /> if null.
        /// </param>
        /// <param name="unit">
        /// Resulting unit if successful.
        /// </param>
        /// <returns>
        /// True if successful, otherwise false.
        /// </returns>
        public static bool TryParseUnit(string str, IFormatProvider provider, out MolarInternalEnergyUnit unit)
        {
            // Returns false on no match rather than throwing.
            return UnitParser.Default.TryParse<MolarInternalEnergyUnit>(str, provider, out unit);
        }

        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static MolarInternalEnergy operator -(MolarInternalEnergy right)
        {
            // Negation keeps the unit. Only the sign of the stored value changes.
            return new MolarInternalEnergy(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="MolarInternalEnergy"/> from adding two <see cref="MolarInternalEnergy"/>.</summary>
        public static MolarInternalEnergy operator +(MolarInternalEnergy left, MolarInternalEnergy right)
        {
            // The right operand is converted into the left operand's unit, and the result keeps
            // that unit. For example, 1 BTU/lbmol + 2.326 J/mol = 2 BTU/lbmol.
            return new MolarInternalEnergy(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="MolarInternalEnergy"/> from subtracting two <see cref="MolarInternalEnergy"/>.</summary>
        public static MolarInternalEnergy operator -(MolarInternalEnergy left, MolarInternalEnergy right)
        {
            // Same unit handling as addition: the result is expressed in the left operand's unit.
            return new MolarInternalEnergy(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="MolarInternalEnergy"/> from multiplying value and <see cref="MolarInternalEnergy"/>.</summary>
        public static MolarInternalEnergy operator *(double left, MolarInternalEnergy right)
        {
            return new MolarInternalEnergy(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="MolarInternalEnergy"/> from multiplying value and <see cref="MolarInternalEnergy"/>.</summary>
        public static MolarInternalEnergy operator *(MolarInternalEnergy left, double right)
        {
            return new MolarInternalEnergy(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="MolarInternalEnergy"/> from dividing <see cref="MolarInternalEnergy"/> by value.</summary>
        public static MolarInternalEnergy operator /(MolarInternalEnergy left, double right)
        {
            // Dividing by zero produces infinity or NaN, which the constructor rejects with an
            // exception.
            return new MolarInternalEnergy(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="MolarInternalEnergy"/> by <see cref="MolarInternalEnergy"/>.</summary>
        public static double operator /(MolarInternalEnergy left, MolarInternalEnergy right)
        {
            // Both sides are converted to joules per mole, so the ratio does not depend on either
            // stored unit. The result bypasses the constructor guard: a zero divisor yields
            // infinity or NaN rather than an exception.
            return left.JoulesPerMole / right.JoulesPerMole;
        }

        #endregion

        #region Equality / IComparable

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(MolarInternalEnergy left, MolarInternalEnergy right)
        {
            // All relational operators convert the right operand into the left operand's unit.
            // Because of conversion rounding, swapping the operands can change the result for
            // values that sit right at the boundary.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(MolarInternalEnergy left, MolarInternalEnergy right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(MolarInternalEnergy left, MolarInternalEnergy right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(MolarInternalEnergy left, MolarInternalEnergy right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(MolarInternalEnergy left, MolarInternalEnergy right)
        {
            // Delegates to exact Equals, so the same conversion rounding applies.
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(MolarInternalEnergy left, MolarInternalEnergy right)
        {
            return !(left == right);
        }

        /// <inheritdoc/>
        public int CompareTo(object obj)
        {
            // Unlike Equals(object), which returns false, a null or a different type throws here.
            if(obj == null) throw new ArgumentNullException(nameof(obj));
            // Boxed instances of this struct are unboxed and compared by value. Any other type
            // throws ArgumentException.
            if(!(obj is MolarInternalEnergy objMolarInternalEnergy)) throw new ArgumentException("Expected type MolarInternalEnergy.", nameof(obj));
            return CompareTo(objMolarInternalEnergy);
        }

        /// <inheritdoc/>
        public int CompareTo(MolarInternalEnergy other)
        {
            // The other quantity is converted into this unit before the doubles are compared. NaN
            // cannot occur because the constructor rejects it.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <inheritdoc/>
        public override bool Equals(object obj)
        {
            // Null and non-matching types return false instead of throwing.
            if(ReferenceEquals(null, obj) || !(obj is MolarInternalEnergy objMolarInternalEnergy))
                return false;

            return Equals(objMolarInternalEnergy);
        }

        /// <inheritdoc/>
        public bool Equals(MolarInternalEnergy other)
        {
            // This is exact double equality after converting other into this unit. A quantity in
            // BTU/lbmol and its converted counterpart in J/mol may differ in the last bit, and
            // a.Equals(b) may differ from b.Equals(a). Use the tolerance overload to compare
            // across units.
            return _value.Equals(other.GetValueAs(this.Unit));
        }

        /// <summary>
        ///     <para>
        ///     <para>Compare equality to another MolarInternalEnergy within the given absolute or relative tolerance.</para>
        ///     <para>Note that it is advised against specifying zero difference, due to the nature
        ///         of floating point operations and using System.Double internally.</para>
        ///     </para>
        /// </summary>
        /// <param name="other">The other MolarInternalEnergy to compare to.</param>
        /// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
        /// <param name="comparisonType">The comparison type: either relative or absolute.</param>
        /// <returns>True if the values are equal to each other, otherwise false.</returns>
        public bool Equals(MolarInternalEnergy other, double tolerance, ComparisonType comparisonType)
        {
            // Negative tolerances throw. Zero is allowed but means exact equality.
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException("tolerance", "Tolerance must be greater than or equal to 0.");
            double thisValue = this.Value;
            // other is converted into this unit, so the tolerance is expressed in this instance's
            // unit. A relative tolerance is measured against this value: with 100 and 0.01, values
            // within 1 of it count as equal.
            double otherValueConverted = other.As(this.Unit);
            return Comparison.Equals(thisValue, otherValueConverted, tolerance, comparisonType);
        }

        /// <inheritdoc />
        bool IQuantity.Equals(IQuantity other, IQuantity tolerance)
        {
            return other is MolarInternalEnergy otherMolarInternalEnergy && tolerance is MolarInternalEnergy toleranceMolarInternalEnergy && Math.Abs(Value - otherMolarInternalEnergy.As(Unit)) <= toleranceMolarInternalEnergy.As(Unit);
        }

        /// <summary>
        ///     Returns the hash code for this instance.
        /// </summary>
        /// <returns>
        ///     A 32-bit signed integer that is the hash code for this instance.
        /// </returns>
        public override int GetHashCode()
        {
            // The hash combines the quantity name with the value converted to the base unit.
            return new { Info.Name, Value = GetValueInBaseUnit() }.GetHashCode();
        }

        #endregion

        #region Conversion Methods

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        /// <exception cref="NotImplementedException">
        ///     The specified <paramref name="unit" /> is not implemented by UnitsNet. Add missing unit to
        ///     UnitsNet or make sure the correct UnitSystem is used"
        /// </exception>
        public double As(MolarInternalEnergyUnit unit)
        {
            // A same-unit request returns Value without conversion. Any other unit goes through
            // the base unit.
            if(Unit == unit)
                return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <summary>
        /// Converts the value of this MolarInternalEnergy to the unit of the given <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>The value in the unit of the specified unit system.</returns>
        public double As(UnitSystem unitSystem)
        {
            if(unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));

            // Relies on the base-unit matching in Info. If no unit matches, this throws rather
            // than falling back to the stored unit.
            var unitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            return unitInfo != null ? As(unitInfo.Value) : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        /// <inheritdoc/>
        double IQuantity.As(Enum unit)
        {
            // Only this quantity's unit enum is accepted. Any other enum type throws
            // ArgumentException.
            if(!(unit is MolarInternalEnergyUnit unitAsMolarInternalEnergyUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(MolarInternalEnergyUnit)} is supported.", nameof(unit));

            return this.As(unitAsMolarInternalEnergyUnit);
        }

        /// <summary>
        /// Converts this MolarInternalEnergy to another MolarInternalEnergy with the unit representation <paramref name="unit"/>.
        /// </summary>
        /// <returns>A MolarInternalEnergy with the specified unit.</returns>
        public MolarInternalEnergy ToUnit(MolarInternalEnergyUnit unit)
        {
            // The converted value passes through the constructor guard again. Requesting the
            // current unit returns an equal copy.
            var convertedValue = GetValueAs(unit);
            return new MolarInternalEnergy(convertedValue, unit);
        }

        /// <inheritdoc/>
        IQuantity IQuantity.ToUnit(Enum unit)
        {
            // Same type check as IQuantity.As: units of other quantities are rejected.
            if(!(unit is MolarInternalEnergyUnit unitAsMolarInternalEnergyUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(MolarInternalEnergyUnit)} is supported.", nameof(unit));

            return this.ToUnit(unitAsMolarInternalEnergyUnit);
        }

        /// <summary>
        /// Converts this MolarInternalEnergy to another MolarInternalEnergy with the unit representation <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>A MolarInternalEnergy with the specified unit system.</returns>
        public MolarInternalEnergy ToUnit(UnitSystem unitSystem)
        {
            if(unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));

            // Uses the same first-match lookup as As(UnitSystem), so both pick the same unit for a
            // given system.
            var unitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            return unitInfo != null ? ToUnit(unitInfo.Value) : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        /// <inheritdoc/>
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        /// <inheritdoc/>
        IQuantity<MolarInternalEnergyUnit> IQuantity<MolarInternalEnergyUnit>.ToUnit(MolarInternalEnergyUnit unit)
        {
            return this.ToUnit(unit);
        }

        /// <inheritdoc/>
        IQuantity<MolarInternalEnergyUnit> IQuantity<MolarInternalEnergyUnit>.ToUnit(UnitSystem unitSystem)
        {
            return this.ToUnit(unitSystem);
        }
        #endregion

        #region ToStringMethods

        private double GetValueInBaseUnit()
        {
            switch (Unit)
            {
                // Converts to joules per mole by multiplying by 1055.05585262 (joules per BTU) and
                // dividing by 453.59237 (moles per pound-mole). Worked number: 1 BTU/lbmol =
                // 1055.05585262 / 453.59237 = 2.326 J/mol exactly at these digits.
                case MolarInternalEnergyUnit.BritishThermalUnitPerPoundMole: return (_value * 1055.05585262) / 453.59237;
                case MolarInternalEnergyUnit.JoulePerMole: return _value;
                default:
                    // A unit added to the enum without a case here throws at conversion time.
                    // Units is built from the enum and will list it anyway, while Info lists only
                    // the two units given there.
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        /// Returns the value re-expressed in joules per mole. The stored unit of this instance is
        /// left unchanged.
        /// </summary>
        internal MolarInternalEnergy ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new MolarInternalEnergy(baseUnitValue, BaseUnit);
        }

        private double GetValueAs(MolarInternalEnergyUnit unit)
        {
            // A same-unit request returns the stored double untouched. This avoids rounding from a
            // round trip through the base unit, and it never reaches the throwing default case.
            if(Unit == unit)
                return _value;

            // Every conversion between two different units goes through joules per mole. So each
            // unit needs only one case here and one in GetValueInBaseUnit, not a case for every
            // pair of units.
            var baseUnitValue = GetValueInBaseUnit();

            switch (unit)
            {
                // This is the exact inverse of the base-unit case above: 2.326 J/mol becomes 1
                // BTU/lbmol. Keep both factors in step, or a round trip will no longer give back
                // the starting value.
                case MolarInternalEnergyUnit.BritishThermalUnitPerPoundMole: return (baseUnitValue / 1055.05585262) * 453.59237;
                case MolarInternalEnergyUnit.JoulePerMole: return baseUnitValue;
                default:
                    // The message names the stored unit as the source and the requested unit as
                    // the target. Either one can be the value that has no case.
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }
        /// <summary>
        /// Convert to a string representation with default significant digits after the radix and the default unit
        /// abbreviation for the current culture.
        /// </summary>
        /// <example>
        /// Length.FromFeet(1.0).ToString() --> "1 ft" for en-US.
        /// Length.FromFeet(1.0).ToString() --> "1 pi" for da-DK.
        /// </example>
        public override string ToString()
        {
            // "g" is passed with the current UI culture, so both the number and the abbreviation
            // follow the UI culture rather than CurrentCulture.
            return ToString("g");
        }

        /// <inheritdoc cref="ToString(IFormatProvider)"/>
        /// <param name="provider">The format to use. Defaults to <see cref="NumberFormatInfo.CurrentInfo"/> if null</param>
        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        /// Convert to a string representation with the supplied amount of significant digits after the radix and the default unit
        /// abbreviation for the current culture.
        /// </summary>
        /// <param name="provider">The format provider.</param>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
        /// <example>
        /// Length.FromFeet(1.0).ToString(3, new CultureInfo("en-US")) --> "1 ft" for en-US.
        /// Length.FromFeet(1.0).ToString(2, new CultureInfo("en-US")) --> "1 ft" for en-US.
        /// Length.FromFeet(1.0).ToString(2, new CultureInfo("da-DK")) --> "1 ft" for da-DK.
        /// </example>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            // The format string is derived from the magnitude of the stored value and the
            // requested digit count, so different values can get different formats.
            string format = UnitFormatter.GetFormat(Convert.ToDouble(Value), significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <summary>
        /// Converts the numeric value of this instance to its equivalent string representation using the specified format and culture-specific format information.
        /// </summary>
        /// <param name="provider">The provider to use for culture-specific formatting information.</param>
        /// <param name="format">The format to use.</param>
        /// <param name="args">Arguments for string formatting, where {0} is the numeric value and {1} is the unit abbreviation.</param>
        /// <returns>The value as a string in the current unit following the format and provider rules.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if(format == null) throw new ArgumentNullException(nameof(format));
            if(args == null) throw new ArgumentNullException(nameof(args));

            // Provider will be set to current culture if null
            provider = provider ?? CultureInfo.CurrentUICulture;

            double value = Convert.ToDouble(Value);

            // Format placeholder {0} receives the value and {1} the unit abbreviation. Caller args
            // follow from {2} onward.
            object[] formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);

            return String.Format(provider, format, formatArgs);
        }

        /// <summary>
        /// Convert to a string representation with the supplied amount of significant digits after the radix and the
        /// specified <see cref="IFormatProvider" />.
        /// </summary>
        /// <param name="format">The number format to use.</param>
        public string ToString(string format)
        {
            // Uses CurrentUICulture, not CurrentCulture, for number formatting as well as for the
            // abbreviation.
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        /// Convert to a string representation with the supplied number of significant digits after the radix and the
        /// specified <see cref="IFormatProvider" />.
        /// </summary>
        /// <param name="format">The number format to use.</param>
        /// <param name="provider">The format provider to use. Defaults to <see cref="NumberFormatInfo.CurrentInfo" /> if null.</param>
        public string ToString(string format, IFormatProvider provider)
        {
            return QuantityFormatter.Format<MolarInternalEnergyUnit>(this, format, provider);
        }

        #endregion

        #region IConvertible Methods

        /// <inheritdoc />
        TypeCode IConvertible.GetTypeCode() => TypeCode.Object;

        /// <inheritdoc />
        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException(string.Format("Converting {0} to bool is not supported.", typeof(MolarInternalEnergy)));
        }

        /// <inheritdoc />
        byte IConvertible.ToByte(IFormatProvider provider)
        {
            // This and the other numeric IConvertible conversions use the stored value in its own
            // unit, not in the base unit. System.Convert rounds half to even for integer targets
            // (2.5 becomes 2) and throws OverflowException when the value is out of range. The
            // provider is ignored.
            return System.Convert.ToByte(_value);
        }

        /// <inheritdoc />
        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException(string.Format("Converting {0} to char is not supported.", typeof(MolarInternalEnergy)));
        }

        /// <inheritdoc />
        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException(string.Format("Converting {0} to DateTime is not supported.", typeof(MolarInternalEnergy)));
        }

        /// <inheritdoc />
        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            // Throws OverflowException for values beyond the decimal range, which the double
            // limits exceed.
            return System.Convert.ToDecimal(_value);
        }

        /// <inheritdoc />
        double IConvertible.ToDouble(IFormatProvider provider)
        {
            return System.Convert.ToDouble(_value);
        }

        /// <inheritdoc />
        short IConvertible.ToInt16(IFormatProvider provider)
        {
            return System.Convert.ToInt16(_value);
        }

        /// <inheritdoc />
        int IConvertible.ToInt32(IFormatProvider provider)
        {
            return System.Convert.ToInt32(_value);
        }

        /// <inheritdoc />
        long IConvertible.ToInt64(IFormatProvider provider)
        {
            return System.Convert.ToInt64(_value);
        }

        /// <inheritdoc />
        sbyte IConvertible.ToSByte(IFormatProvider provider)
        {
            return System.Convert.ToSByte(_value);
        }

        /// <inheritdoc />
        float IConvertible.ToSingle(IFormatProvider provider)
        {
            return System.Convert.ToSingle(_value);
        }

        /// <inheritdoc />
        string IConvertible.ToString(IFormatProvider provider)
        {
            // Uses the same "g" format as ToString(), but with the given provider instead of the
            // current UI culture.
            return this.ToString("g", provider);
        }

        /// <inheritdoc />
        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            // Only this struct, its unit enum, QuantityType, QuantityInfo and BaseDimensions are
            // supported. A QuantityType request returns the Undefined value set in the static
            // constructor.
            if(conversionType == typeof(MolarInternalEnergy))
                return this;
            else if(conversionType == typeof(MolarInternalEnergyUnit))
                return Unit;
            else if (conversionType == typeof(UnitsNet.QuantityType))
                return QuantityType;
            else if (conversionType == typeof(QuantityInfo))
                return Info;
            else if (conversionType == typeof(BaseDimensions))
                return BaseDimensions;
            else
                throw new InvalidCastException($"Converting {typeof(MolarInternalEnergy)} to {conversionType} is not supported.");
        }

        /// <inheritdoc />
        ushort IConvertible.ToUInt16(IFormatProvider provider)
        {
            return System.Convert.ToUInt16(_value);
        }

        /// <inheritdoc />
        uint IConvertible.ToUInt32(IFormatProvider provider)
        {
            return System.Convert.ToUInt32(_value);
        }

        /// <inheritdoc />
        ulong IConvertible.ToUInt64(IFormatProvider provider)
        {
            return System.Convert.ToUInt64(_value);
        }

        #endregion
    }
}
