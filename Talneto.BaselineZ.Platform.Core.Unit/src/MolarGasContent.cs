using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnitsNet;
using UnitsNet.InternalHelpers;
using UnitsNet.Units;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
	/// <summary>
	///     Molar Gas Content. A ratio comparing molar amount to gas weight.
	/// </summary>
	/// <remarks><para>Weight-based molar ratios are very common in chemical process engineering.  They provide a convenient way to compare relative mass amounts  of two species when performing material balances and reaction stoichiometry calculations if one works on a molecules/sec or moles/sec basis.  In the chemical industry, the gas volume and liquid volume ratios are used for pure gases (for example, O2 is the limiting reactant in a propane-air mixture) and the weight-based ratios are used for general gas-gas reactions (for example, propane is the limiting reactant when mixing dilute iso-butane fractions).</para>
	/// <para>Let s be the molar volume of any gas at standard conditions for pressure and temperature ( e.g. 23.645 scf/lb-mole @ 60 F and 14.73 psia). Then moles of gas A per lb = 1/(sMW)).  Our definition of molar ratio is like the molarity concept in chemistry which is moles of solute per liter of fluid.</para></remarks>
	public struct MolarGasContent : IQuantity<MolarGasContentUnit>, IEquatable<MolarGasContent>, IComparable, IComparable<MolarGasContent>, IConvertible, IFormattable
	{
        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        private readonly double _value;

        /// <summary>
        ///     The unit this quantity was constructed with.
        /// </summary>
        private readonly MolarGasContentUnit? _unit;

        /// <summary>
        /// Runs once before first use. The assignment order matters: BaseUnit must be set before
        /// any instance is built from it, and Zero and BaseDimensions must be set before Info,
        /// which receives both.
        /// </summary>
        static MolarGasContent()
        {
            // Set first because MaxValue, MinValue and Zero pass BaseUnit to the validating
            // constructor. Until this line runs, BaseUnit holds only the enum's default value.
            BaseUnit = MolarGasContentUnit.MolePerKilogram;
            // double.MaxValue passes the NaN/Infinity guard. Arithmetic that goes beyond it
            // produces Infinity, and the constructor then rejects the result with an
            // ArgumentException.
            MaxValue = new MolarGasContent(double.MaxValue, BaseUnit);
            MinValue = new MolarGasContent(double.MinValue, BaseUnit);
            // Type and IConvertible.ToType return this same Undefined value.
            QuantityType = QuantityType.Undefined;
            // Undefined is removed so that code iterating Units never hands the constructor a unit
            // it rejects.
            Units = Enum.GetValues(typeof(MolarGasContentUnit)).Cast<MolarGasContentUnit>().Except(new MolarGasContentUnit[]{ MolarGasContentUnit.Undefined }).ToArray();
            // Zero is also what default(MolarGasContent) amounts to: a value of 0 with a null
            // unit, which Unit reports as BaseUnit.
            Zero = new MolarGasContent(0, BaseUnit);
            // In UnitsNet the order is length, mass, time, current, temperature, amount, luminous
            // intensity. So this is amount per mass, mol·kg⁻¹.
            BaseDimensions = new BaseDimensions(0, -1, 0, 0, 0, 1, 0);
            // Every unit is registered with BaseUnits.Undefined. The UnitSystem overloads match
            // against these entries, and when several units match, the order of this array decides
            // which one wins.
            Info = new QuantityInfo<MolarGasContentUnit>("MolarGasContent",
                new UnitInfo<MolarGasContentUnit>[] {
                    new UnitInfo<MolarGasContentUnit>(MolarGasContentUnit.KilomolePerKilogram, "KilomolesPerKilogram", BaseUnits.Undefined),
                    new UnitInfo<MolarGasContentUnit>(MolarGasContentUnit.MolePerKilogram, "MolesPerKilogram", BaseUnits.Undefined),
                    new UnitInfo<MolarGasContentUnit>(MolarGasContentUnit.MolePerPound, "MolesPerPound", BaseUnits.Undefined),
                    new UnitInfo<MolarGasContentUnit>(MolarGasContentUnit.PoundMolePerPound, "PoundMolesPerPound", BaseUnits.Undefined),
                },
                BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        ///     Creates the quantity with the given numeric value and unit.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unit">The unit representation to construct this quantity with.</param>
        /// <exception cref="ArgumentException">If value is NaN or Infinity, or if the unit is undefined.</exception>
        public MolarGasContent(double value, MolarGasContentUnit unit)
        {
            // Only default(MolarGasContent) can carry a null _unit. Every constructed instance has
            // a defined unit.
            if(unit == MolarGasContentUnit.Undefined)
              throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            // NaN and ±Infinity throw here. Operators that overflow or divide a quantity by zero
            // therefore throw ArgumentException rather than returning a non-finite quantity.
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
        public MolarGasContent(double value, UnitSystem unitSystem)
        {
            if(unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

            // The first match in Info's unit order is used.
            var unitInfos = Info.GetUnitInfosFor(unitSystem.BaseUnits);
            var firstUnitInfo = unitInfos.FirstOrDefault();

            // The value is validated before the unit lookup, so an invalid number is reported even
            // when the UnitSystem also has no match.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = firstUnitInfo?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        /// <summary>
        ///     The <see cref="UnitsNet.QuantityInfo" /> for this quantity.
        /// </summary>
        /// <remarks>
        ///     This can be used to dynamically convert between multiple quantities and its units at runtime,
        ///     which normally is known and hard-coded at compile time. Usually you should just
		/// use the `As(UnitSystem)` and `ToUnit(UnitSystem)`.
        /// </remarks>
        public static QuantityInfo<MolarGasContentUnit> Info { get; }

        /// <summary>
        ///     The <see cref="UnitsNet.BaseDimensions" /> for this quantity. This can be used to dynamically convert between
        ///     <see cref="UnitsNet.SIUnit"/> and <see cref="UnitSystem" />.
        /// </summary>
        /// <seealso cref="UnitsNet.SIUnit"/>
        /// <seealso cref="UnitSystem"/>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     The <see cref="MolarGasContentUnit" /> that is used as the default, internal, unit.
        ///     The base unit is the one the quantity is internally stored in and all the quantity properties and From/To methods are expressed in.
        ///     If you access the raw value of the quantity via the <see cref="Value"/> property, it will be expressed in the base unit.
        /// </summary>
        public static MolarGasContentUnit BaseUnit { get; }

        /// <summary>
        ///     Represents the largest possible value of MolarGasContent
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static MolarGasContent MaxValue { get; }

        /// <summary>
        ///     Represents the smallest possible value of MolarGasContent
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static MolarGasContent MinValue { get; }

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///     All units of measurement for the MolarGasContent quantity.
        /// </summary>
        public static MolarGasContentUnit[] Units { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit MolePerKilogram.
        /// </summary>
        public static MolarGasContent Zero { get; }

        #region Properties

        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        public double Value => _value;
        QuantityValue IQuantity.Value => _value;

        /// <summary>
        ///     The unit this quantity was constructed with -or- if default ctor was used, the base unit.
        /// </summary>
        Enum IQuantity.Unit => Unit;

        /// <summary>
        ///     The unit this quantity was constructed with -or- if default ctor was used, the base unit.
        /// </summary>
        public MolarGasContentUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <summary>
        ///     The <see cref="QuantityType" /> this quantity represents, such as Acceleration or Mass.
        /// </summary>
        public QuantityType Type => MolarGasContent.QuantityType;

        /// <summary>
        ///     The <see cref="BaseDimensions" /> this quantity represents. This can be used to dynamically convert between
        ///     <see cref="UnitsNet.SIUnit"/> and <see cref="UnitSystem" />.
        /// </summary>
        public BaseDimensions Dimensions => MolarGasContent.BaseDimensions;

        /// <summary>
        ///     The quantity info with units and their conversions.
        /// </summary>
        public QuantityInfo<MolarGasContentUnit> QuantityInfo => Info;
        QuantityInfo IQuantity.QuantityInfo => Info;

        #endregion

        #region Conversion Properties

        /// <summary>
        ///     Get MolarGasContent in KilomolesPerKilogram.
        /// </summary>
        public double KilomolesPerKilogram => As(MolarGasContentUnit.KilomolePerKilogram);

        /// <summary>
        ///     Get MolarGasContent in MolesPerKilogram.
        /// </summary>
        public double MolesPerKilogram => As(MolarGasContentUnit.MolePerKilogram);

        /// <summary>
        ///     Get MolarGasContent in MolesPerPound.
        /// </summary>
        public double MolesPerPound => As(MolarGasContentUnit.MolePerPound);

        /// <summary>
        ///     Get MolarGasContent in PoundMolesPerPound.
        /// </summary>
        public double PoundMolesPerPound => As(MolarGasContentUnit.PoundMolePerPound);

        #endregion

        #region Static Methods

        /// <inheritdoc cref="GetAbbreviation(MolarGasContentUnit, IFormatProvider)"/>
        public static string GetAbbreviation(MolarGasContentUnit unit) => GetAbbreviation(unit, null);
        /// <summary>
        ///     Gets the abbreviation for a MolarGasContentUnit.
        /// </summary>
        /// <param name="unit">The unit to get the abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <returns>The abbreviation for the specified unit.</returns>
        public static string GetAbbreviation(MolarGasContentUnit unit, IFormatProvider provider) => UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);

        /// <summary>
        ///     Creates a <see cref="MolarGasContent" /> from <see cref="QuantityValue" /> in <see cref="MolarGasContentUnit.KilomolePerKilogram" />.
        /// </summary>
        /// <param name="kilomolesperkilogram">The kilomolesperkilogram to construct this quantity with.</param>
        public static MolarGasContent FromKilomolesPerKilogram(QuantityValue kilomolesperkilogram)
        {
            // A QuantityValue built from a decimal is narrowed to double here and can lose digits
            // beyond double precision.
            double value = (double) kilomolesperkilogram;
            return new MolarGasContent(value, MolarGasContentUnit.KilomolePerKilogram);
        }

        /// <summary>
        ///     Creates a <see cref="MolarGasContent" /> from <see cref="QuantityValue" /> in <see cref="MolarGasContentUnit.MolePerKilogram" />.
        /// </summary>
        /// <param name="molesperkilogram">The molesperkilogram to construct this quantity with.</param>
        public static MolarGasContent FromMolesPerKilogram(QuantityValue molesperkilogram)
        {
            double value = (double) molesperkilogram;
            return new MolarGasContent(value, MolarGasContentUnit.MolePerKilogram);
        }

        /// <summary>
        ///     Creates a <see cref="MolarGasContent" /> from <see cref="QuantityValue" /> in <see cref="MolarGasContentUnit.MolePerPound" />.
        /// </summary>
        /// <param name="molesperpound">The molesperpound to construct this quantity with.</param>
        public static MolarGasContent FromMolesPerPound(QuantityValue molesperpound)
        {
            double value = (double) molesperpound;
            return new MolarGasContent(value, MolarGasContentUnit.MolePerPound);
        }

        /// <summary>
        ///     Creates a <see cref="MolarGasContent" /> from <see cref="QuantityValue" /> in <see cref="MolarGasContentUnit.PoundMolePerPound" />.
        /// </summary>
        /// <param name="poundmolesperpound">The poundmolesperpound to construct this quantity with.</param>
        public static MolarGasContent FromPoundMolesPerPound(QuantityValue poundmolesperpound)
        {
            double value = (double) poundmolesperpound;
            return new MolarGasContent(value, MolarGasContentUnit.PoundMolePerPound);
        }

        /// <summary>
        ///     Creates a <see cref="MolarGasContent" /> from <see cref="QuantityValue" /> in the specified unit.
        /// </summary>
        /// <param name="value">The value to construct this quantity with.</param>
        /// <param name="fromUnit">The unit representation that <paramref name="value"/> is in.</param>
        /// <returns><see cref="MolarGasContent" /> unit value.</returns>
        public static MolarGasContent From(QuantityValue value, MolarGasContentUnit fromUnit)
        {
            // Parse and TryParse use this method as their factory, so parsed input goes through
            // the same NaN, Infinity and Undefined-unit checks.
            return new MolarGasContent((double)value, fromUnit);
        }
        
        #endregion

        #region Static Parse Methods

        /// <inheritdoc cref="Parse(string,IFormatProvider)"/>
        public static MolarGasContent Parse(string str) => Parse(str, null);

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <returns>The parsed quantity.</returns>
        public static MolarGasContent Parse(string str, IFormatProvider provider) => QuantityParser.Default.Parse<MolarGasContent, MolarGasContentUnit>(str, provider, From);

        /// <inheritdoc cref="TryParse(string,IFormatProvider,out MolarGasContent)"/>
        public static bool TryParse(string str, out MolarGasContent result) => TryParse(str, null, out result);

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, IFormatProvider provider, out MolarGasContent result) => QuantityParser.Default.TryParse<MolarGasContent, MolarGasContentUnit>(str, provider, From, out result);

        /// <inheritdoc cref="ParseUnit(string,IFormatProvider)"/>
        public static MolarGasContentUnit ParseUnit(string str) => ParseUnit(str, null);

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">The string to parse a unit representation for.</param>
        /// <param name="provider">The format provider to use for lookup. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        /// <example>
        ///     "ft" can be parsed in the en-US culture. It is an abbreviation for the length unit "Foot".
        /// </example>
        /// <exception cref="AmbiguousUnitParseException">
        ///     More than one unit is represented by the specified unit string.
        ///     Example: Volume.ParseUnit("F"), which could mean either <see cref="VolumeUnit.UkTablespoon"/> or <see cref="VolumeUnit.MetricTeaspoon"/>.
        /// </exception>
        /// <exception cref="UnitNotFoundException">No unit was found for the given string.</exception>
        /// <returns>The unit representation.</returns>
        public static MolarGasContentUnit ParseUnit(string str, IFormatProvider provider) => UnitParser.Default.Parse<MolarGasContentUnit>(str, provider);

        /// <inheritdoc cref="TryParseUnit(string,IFormatProvider,out MolarGasContentUnit)"/>
        public static bool TryParseUnit(string str, out MolarGasContentUnit unit) => TryParseUnit(str, null, out unit);

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">The string to parse a unit representation for.</param>
        /// <param name="provider">The format provider to use for lookup. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        /// <param name="unit">The parsed unit representation.</param>
        /// <example>
        ///     "ft" can be parsed in the en-US culture. It is an abbreviation for the length unit "Foot".
        /// </example>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, IFormatProvider provider, out MolarGasContentUnit unit) => UnitParser.Default.TryParse<MolarGasContentUnit>(str, provider, out unit);
        
        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static MolarGasContent operator -(MolarGasContent right)
        {
            // Keeps the operand's unit. -(2 kmol/kg) is -2 kmol/kg, not -2000 mol/kg.
            return new MolarGasContent(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="MolarGasContent"/> from adding two <see cref="MolarGasContent"/>.</summary>
        public static MolarGasContent operator +(MolarGasContent left, MolarGasContent right)
        {
            // The result takes the left operand's unit, and the right operand is converted into
            // it. 1 kmol/kg + 500 mol/kg = 1.5 kmol/kg.
            return new MolarGasContent(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="MolarGasContent"/> from subtracting two <see cref="MolarGasContent"/>.</summary>
        public static MolarGasContent operator -(MolarGasContent left, MolarGasContent right)
        {
            // The result is in the left unit. 1 kmol/kg - 500 mol/kg = 0.5 kmol/kg.
            return new MolarGasContent(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="MolarGasContent"/> from multiplying value and <see cref="MolarGasContent"/>.</summary>
        public static MolarGasContent operator *(double left, MolarGasContent right)
        {
            // The unit is unchanged. 3 * 2 mol/lb = 6 mol/lb.
            return new MolarGasContent(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="MolarGasContent"/> from multiplying value and <see cref="MolarGasContent"/>.</summary>
        public static MolarGasContent operator *(MolarGasContent left, double right)
        {
            return new MolarGasContent(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="MolarGasContent"/> from dividing <see cref="MolarGasContent"/> by value.</summary>
        public static MolarGasContent operator /(MolarGasContent left, double right)
        {
            // Dividing by 0.0 gives Infinity or NaN, which the constructor rejects with
            // ArgumentException.
            return new MolarGasContent(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="MolarGasContent"/> by <see cref="MolarGasContent"/>.</summary>
        public static double operator /(MolarGasContent left, MolarGasContent right)
        {
            // Both operands are taken in the base unit, so their units do not affect the ratio: 2
            // kmol/kg / 500 mol/kg = 2000 / 500 = 4. A zero divisor returns Infinity or NaN here
            // without throwing, because no quantity is constructed.
            return left.MolesPerKilogram / right.MolesPerKilogram;
        }

        #endregion

        #region Comparison Operators

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(MolarGasContent left, MolarGasContent right)
        {
            // Each comparison converts right into left's unit and compares the raw doubles. NaN
            // cannot occur because construction rejects it.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(MolarGasContent left, MolarGasContent right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(MolarGasContent left, MolarGasContent right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(MolarGasContent left, MolarGasContent right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(MolarGasContent left, MolarGasContent right)
        {
            // Equality is exact after conversion, so values that passed through a conversion
            // factor may differ in their last bits. Use the tolerance overload of Equals for
            // those.
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(MolarGasContent left, MolarGasContent right)
        {
            return !(left == right);
        }

        /// <summary>Compares this quantity to another object of the same type.</summary>
        public int CompareTo(object obj)
        {
            // A null argument throws here; it is not ordered before non-null values.
            if(obj is null) throw new ArgumentNullException(nameof(obj));
            if(!(obj is MolarGasContent objMolarGasContent)) throw new ArgumentException("Expected type MolarGasContent.", nameof(obj));   
			return CompareTo(objMolarGasContent);
        }

        /// <summary>Compares this quantity to another quantity, converted to this unit.</summary>
        public int CompareTo(MolarGasContent other)
        {
            // double.CompareTo is applied after converting other into this instance's unit.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <inheritdoc cref="IEquatable{T}"/>
        public override bool Equals(object obj)
        {
            // A null or any other type returns false without throwing.
            if (obj is null || !(obj is MolarGasContent objMolarGasContent))
                return false;

            return Equals(objMolarGasContent);
        }

        /// <inheritdoc cref="IEquatable{T}"/>
        /// <param name="other">A object to compare.</param>
        public bool Equals(MolarGasContent other)
        {
            // Exact comparison of doubles after converting other into this unit. 1 kmol/kg equals
            // 1000 mol/kg only if the conversion lands exactly on 1000.
            return _value.Equals(other.GetValueAs(this.Unit));
        }

        /// <summary>
        ///     <para>Compare equality to another MolarGasContent within the given absolute or relative tolerance.</para>
        /// </summary>
        /// <param name="other">A MolarGasContent quantity to compare to.</param>
        /// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
        /// <param name="comparisonType">The comparison type: either relative or absolute.</param>
        /// <returns>True if within the given tolerance.</returns>
        public bool Equals(MolarGasContent other, double tolerance, ComparisonType comparisonType)
        {
            // Only a negative tolerance is rejected. Zero means exact equality under either
            // comparison type.
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException("tolerance", "Tolerance must be greater than or equal to 0.");
            
            double thisValue = this.Value;
            // The relative tolerance is applied to values expressed in this instance's unit.
            double otherValueConvertedToThisUnits = other.As(this.Unit);            
			return UnitsNet.Comparison.Equals(thisValue, otherValueConvertedToThisUnits, tolerance, comparisonType);
        }

        /// <inheritdoc />
        bool IQuantity.Equals(IQuantity other, IQuantity tolerance)
        {
            return other is MolarGasContent otherMolarGasContent && tolerance is MolarGasContent toleranceMolarGasContent && Math.Abs(Value - otherMolarGasContent.As(Unit)) <= toleranceMolarGasContent.As(Unit);
        }

        /// <summary>
        ///     Returns the hash code for this instance.
        /// </summary>
        /// <returns>
        ///     A 32-bit signed integer that is the hash code for this instance.
        /// </returns>
        public override int GetHashCode()
        {
            // ReSharper disable NonReadonlyMemberInGetHashCode
            return new {Info.Name, Value = GetValueInBaseUnit()}.GetHashCode();
        }

        #endregion

        #region Conversion Methods

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(MolarGasContentUnit unit) => Unit == unit ? Convert.ToDouble(Value) : Convert.ToDouble(GetValueAs(unit));

        /// <summary>
        ///     Converts this MolarGasContent to the unit representation defined by <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>Value converted to the first unit found for the specified unit system.</returns>
        public double As(UnitSystem unitSystem)
        {
            // Unlike As(MolarGasContentUnit), this overload throws when no unit matches the
            // UnitSystem.
            if(unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

            var unit = Info.GetUnitInfosFor(unitSystem.BaseUnits)
                .FirstOrDefault();
            if (unit is null) throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return As(unit.Value);
        }

        /// <inheritdoc cref="IQuantity.As(Enum)" />
        double IQuantity.As(Enum unit)
        {
            // Only MolarGasContentUnit values are accepted. Units of other quantities throw
            // instead of being converted.
            if(!(unit is MolarGasContentUnit unitAsMolarGasContentUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(MolarGasContentUnit)} is supported.", nameof(unit));

            return As(unitAsMolarGasContentUnit);
        }

        /// <summary>
        /// Converts the current value + unit to the base unit.
        /// This is typically the first step in converting from one unit to another.
        /// </summary>
        /// <returns>The value in the base unit representation.</returns>
        private double GetValueInBaseUnit()
        {
            // Base unit is mol/kg. One pound is 0.45359237 kg, and one pound-mole is 453.59237
            // mol.
            switch (Unit)
            {
                // 2 kmol/kg = 2000 mol/kg. Very large values can overflow to Infinity here.
                case MolarGasContentUnit.KilomolePerKilogram: return _value*1e3d;
                case MolarGasContentUnit.MolePerKilogram: return _value;
                // A per-pound amount becomes per-kilogram when divided by kilograms per pound: 1
                // mol/lb / 0.45359237 ≈ 2.2046 mol/kg.
                case MolarGasContentUnit.MolePerPound: return _value/4.5359237E-1d;
                // 1 lb-mol/lb = 453.59237 mol / 0.45359237 kg = 1000 mol/kg, the same magnitude as
                // 1 kmol/kg up to rounding.
                case MolarGasContentUnit.PoundMolePerPound: return (_value*4.5359237E+2d) / 4.5359237E-1d;
                default:
                    // Reached for Undefined or any integer cast to the enum that is not listed
                    // above. Adding a unit requires a case here and in GetValueAs.
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <inheritdoc cref="ToUnit(MolarGasContentUnit)"/>
        internal MolarGasContent ToBaseUnit()
        {
            // A base-unit value that overflowed to Infinity is rejected by the constructor here.
            var baseUnitValue = GetValueInBaseUnit();
            return new MolarGasContent(baseUnitValue, BaseUnit);
        }

        private double GetValueAs(MolarGasContentUnit unit)
        {
            // The shortcut returns the stored value untouched, so same-unit comparisons and As
            // calls are free of conversion rounding.
            if (Unit == unit)
                return _value;

            // Every cross-unit conversion goes through mol/kg in two steps. 1 mol/lb → 2.2046
            // mol/kg → 0.0022046 kmol/kg.
            var baseUnitValue = GetValueInBaseUnit();

            switch (unit)
            {
                // 2000 mol/kg / 1000 = 2 kmol/kg.
                case MolarGasContentUnit.KilomolePerKilogram: return baseUnitValue/1e3d;
                case MolarGasContentUnit.MolePerKilogram: return baseUnitValue;
                // This is the inverse of the MolePerPound case above: 2.2046 mol/kg * 0.45359237 ≈
                // 1 mol/lb.
                case MolarGasContentUnit.MolePerPound: return baseUnitValue*4.5359237E-1d;
                // 1000 mol/kg / 453.59237 * 0.45359237 ≈ 1 lb-mol/lb, the inverse of the
                // conversion into the base unit.
                case MolarGasContentUnit.PoundMolePerPound: return (baseUnitValue/4.5359237E+2d) * 4.5359237E-1d;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        /// <summary>
        ///     Convert to the specified unit.
        /// </summary>
        /// <param name="unit">The unit to convert to.</param>
        /// <returns>MolarGasContent with the specified unit.</returns>
        public MolarGasContent ToUnit(MolarGasContentUnit unit)
        {
            // Converting to the current unit yields a copy with the identical stored value.
            var convertedValue = GetValueAs(unit);
            return new MolarGasContent(convertedValue, unit);
        }

        /// <inheritdoc cref="ToUnit(MolarGasContentUnit)"/>
        /// <exception cref="ArgumentException">If <see cref="IQuantity.Unit"/> can not be converted due to being the incorrect type, compared to <see cref="QuantityInfo.UnitType"/>.</exception>
        IQuantity IQuantity.ToUnit(Enum unit)
        {
            if(!(unit is MolarGasContentUnit unitAsMolarGasContentUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(MolarGasContentUnit)} is supported.", nameof(unit));

            return ToUnit(unitAsMolarGasContentUnit);
        }

        /// <summary>
        ///     Converts this MolarGasContent to another MolarGasContent with the unit representation <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>A MolarGasContent with the specified unit system.</returns>
        public MolarGasContent ToUnit(UnitSystem unitSystem)
        {
            if(unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

            // The first unit in Info's order that matches the UnitSystem is used.
            var unit = Info.GetUnitInfosFor(unitSystem.BaseUnits)
                .FirstOrDefault();
            if (unit is null) throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return ToUnit(unit.Value);
        }

        /// <inheritdoc cref="ToUnit(MolarGasContentUnit)"/>
        /// <exception cref="ArgumentException">If <see cref="IQuantity.Unit"/> can not be converted due to being the incorrect type, compared to <see cref="QuantityInfo.UnitType"/>.</exception>
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        /// <inheritdoc/>
        IQuantity<MolarGasContentUnit> IQuantity<MolarGasContentUnit>.ToUnit(MolarGasContentUnit unit) => ToUnit(unit);

        /// <inheritdoc/>
        IQuantity<MolarGasContentUnit> IQuantity<MolarGasContentUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        #endregion

        #region ToString Methods

        /// <summary>
        ///     Get default string representation of value and unit.
        /// </summary>
        /// <returns>String representation.</returns>
        public override string ToString()
        {
            // "g" is the general unit format that the other parameterless overloads share.
            return ToString(@"g");
        }

        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="provider">
        ///     Format to use for localization and number formatting. Defaults to
        ///     <see cref="CultureInfo.CurrentUICulture" /> if null.
        /// </param>
        /// <returns>String representation.</returns>
        public string ToString(IFormatProvider provider)
        {
            return ToString(@"g", provider);
        }

        /// <summary>
        ///     Get string representation of value and unit. Using two significant digits after radix.
        /// </summary>
        /// <param name="provider">
        ///     Format to use for localization and number formatting. Defaults to
        ///     <see cref="CultureInfo.CurrentUICulture" /> if null.
        /// </param>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            // This resolves to the obsolete args overload with an empty args array.
            string format = UnitFormatter.GetFormat(Convert.ToDouble(Value), significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="provider">
        ///     Format to use for localization and number formatting. Defaults to
        ///     <see cref="CultureInfo.CurrentUICulture" /> if null.
        /// </param>
        /// <param name="format">String format to use. Default is general format "g".</param>
        /// <param name="args">Arguments for string format. Value and unit are implicitly included as arg0 and arg1.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            // A null provider is allowed, but a null format or args throws.
            if(format == null) throw new ArgumentNullException(nameof(format));
            if(args == null) throw new ArgumentNullException(nameof(args));

            // When no provider is given, numbers and abbreviations follow the UI culture, not
            // CurrentCulture.
            provider = provider ?? CultureInfo.CurrentUICulture;

            double value = Convert.ToDouble(Value);

            // Value and unit are placed as arg0 and arg1, followed by the caller's args, so the
            // caller's own placeholders start at {2}.
            object[] formatArgs = UnitFormatter.GetFormatArgs<MolarGasContentUnit>(Unit, value, provider, args);
            return string.Format(provider, format, formatArgs);
        }

        /// <summary>
        ///     Get string representation of value and unit. Using the current UI culture to lookup culture dependent abbreviation.
        /// </summary>
        /// <param name="format">String format to use. Default is the format "g", general unit format.</param>
        /// <returns>String representation.</returns>
        public string ToString(string format)
        {
            // The UI culture also governs number formatting here, so decimal separators follow
            // CurrentUICulture.
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <inheritdoc cref="ToString(string,IFormatProvider)" />
        public string ToString(string format, IFormatProvider provider)
        {
            return QuantityFormatter.Format(this, format, provider);
        }

        #endregion

        #region IConvertible Methods

        TypeCode IConvertible.GetTypeCode()
        {
            // Object is reported because this is a quantity, not a primitive, even though the
            // numeric conversions below are supported.
            return TypeCode.Object;
        }

        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
                throw new InvalidCastException($"Converting {typeof(MolarGasContent)} to bool is not supported.");
        }

        byte IConvertible.ToByte(IFormatProvider provider)
        {
            // _value is in the constructed unit, not the base unit. Numeric conversions round to
            // nearest with ties to even (2.5 → 2, 3.5 → 4) and throw OverflowException outside the
            // target range.
            return Convert.ToByte(_value);
        }

        char IConvertible.ToChar(IFormatProvider provider)
        {
                throw new InvalidCastException($"Converting {typeof(MolarGasContent)} to char is not supported.");
        }

        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
                throw new InvalidCastException($"Converting {typeof(MolarGasContent)} to DateTime is not supported.");
        }

        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            // Doubles beyond the decimal range throw OverflowException.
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
            // 2000 mol/kg and 2 kmol/kg convert to different integers, because the stored unit is
            // kept.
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
            // This does not throw. Doubles beyond the float range become ±Infinity.
            return Convert.ToSingle(_value);
        }

        string IConvertible.ToString(IFormatProvider provider)
        {
            return ToString(@"g", provider);
        }

        /// <inheritdoc cref="IConvertible.ToType" />
        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            // Only the quantity itself and its unit or metadata types are supported; anything else
            // throws InvalidCastException.
            if (conversionType == typeof(MolarGasContent))
                return this;
            else if (conversionType == typeof(MolarGasContentUnit))
                return Unit;
            else if (conversionType == typeof(QuantityType))
                return MolarGasContent.QuantityType;
			else if (conversionType == typeof(QuantityInfo))
                return MolarGasContent.Info;
            else if (conversionType == typeof(BaseDimensions))
                return MolarGasContent.BaseDimensions;
            else
                throw new InvalidCastException($"Converting {typeof(MolarGasContent)} to {conversionType} is not supported.");
        }

        ushort IConvertible.ToUInt16(IFormatProvider provider)
        {
            // Negative values that do not round to zero throw OverflowException.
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
