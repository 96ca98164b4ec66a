using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
using UnitsNet;
using UnitsNet.InternalHelpers;
using UnitsNet.Units;

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    /// <summary>
    ///     Heat energy per unit mass
    /// </summary>
    public struct Enthalpy : IQuantity<EnthalpyUnit>,
        IComparable,
        IComparable<Enthalpy>,
        IConvertible,
        IFormattable,
        IEquatable<Enthalpy>
    {
        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        private readonly double _value;

        /// <summary>
        ///     The unit this quantity was constructed with -or- <see cref="BaseUnit" /> if default ctor was used.
        /// </summary>
        private readonly EnthalpyUnit? _unit;

        /// <summary>
        /// Order matters here. Static auto-properties read before they are assigned hold their
        /// default value. So BaseUnit is set before MaxValue, MinValue and Zero are built with it,
        /// and Zero and BaseDimensions are set before Info, which is handed both.
        /// </summary>
        static Enthalpy()
        {
            BaseUnit = EnthalpyUnit.Joule;
            MaxValue = new Enthalpy(double.MaxValue, BaseUnit);
            MinValue = new Enthalpy(double.MinValue, BaseUnit);
            QuantityType = QuantityType.Undefined;
            // Undefined is left out because the constructors refuse it.
            Units = Enum.GetValues(typeof(EnthalpyUnit)).Cast<EnthalpyUnit>().Except(new[] {EnthalpyUnit.Undefined}).ToArray();
            Zero = new Enthalpy(0, BaseUnit);
            // UnitsNet orders these as length, mass, time, electric current, temperature, amount
            // of substance and luminous intensity.
            BaseDimensions = new BaseDimensions(2, 1, -2, 0, 0, 0, 0);
            Info = new QuantityInfo<EnthalpyUnit>("Enthalpy",
                new UnitInfo<EnthalpyUnit>[]
                {
                    new UnitInfo<EnthalpyUnit>(EnthalpyUnit.BritishThermalUnit, "BritishThermalUnits", BaseUnits.Undefined),
		            new UnitInfo<EnthalpyUnit>(EnthalpyUnit.Joule, "Joules", BaseUnits.Undefined),
                },
                BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        ///     Creates an instance representing heat energy per unit mass.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public Enthalpy(double value, EnthalpyUnit unit)
        {
            // Undefined is refused here. A default struct value leaves _unit null, and Unit then
            // reports BaseUnit, so no instance ever carries Undefined as its unit.
            if (unit == EnthalpyUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            // NaN and infinities are rejected here. Every arithmetic operator builds its result
            // through this constructor, so an overflowing or undefined result throws
            // ArgumentException instead of yielding a value. For example, MaxValue * 2 overflows
            // to infinity and throws.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        ///     Creates an instance representing heat energy per unit mass.
        /// </summary>
        /// <param name="value">The numeric value this quantity was constructed with.</param>
        /// <param name="unitSystem">The unit system this quantity should represent.</param>
        /// <exception cref="ArgumentNullException">If unitSystem is null.</exception>
        /// <exception cref="ArgumentException">If no units were found for the given UnitSystem.</exception>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public Enthalpy(double value, UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            // The value is validated before the lookup result is checked. An invalid number
            // combined with an unmatched unit system therefore reports the value error first.
            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            
            _value = Guard.EnsureValidNumber(value, nameof(value));

			if (units == null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            _unit = units.Value;
        }

        #region Static Properties

        /// <summary>
        ///     The <see cref="QuantityInfo" /> for this quantity.
        /// </summary>
        public static QuantityInfo<EnthalpyUnit> Info { get; }
        /// <summary>
        ///     The <see cref="BaseDimensions" /> for this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     The base unit of Enthalpy, which is Joule. All conversions go via this value.
        /// </summary>
        public static EnthalpyUnit BaseUnit { get; }

        /// <summary>
        ///     Represents the largest possible value of Enthalpy.
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static Enthalpy MaxValue { get; }

        /// <summary>
        ///     Represents the smallest possible value of Enthalpy.
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static Enthalpy MinValue { get; }

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///     All units of measurement for the Enthalpy quantity.
        /// </summary>
        public static EnthalpyUnit[] Units { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit Joule.
        /// </summary>
        public static Enthalpy Zero { get; }

        #endregion

        #region Properties

        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        public double Value => _value;

        /// <summary>
        /// Exposes Unit through the non-generic interface as a boxed Enum.
        /// </summary>
        Enum IQuantity.Unit => Unit;

        QuantityValue IQuantity.Value => _value;

        /// <summary>
        ///     The unit this quantity was constructed with -or- <see cref="BaseUnit" /> if default ctor was used.
        /// </summary>
        public EnthalpyUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <summary>
        ///     The <see cref="QuantityInfo" /> for this quantity.
        /// </summary>
        public QuantityInfo<EnthalpyUnit> QuantityInfo => Info;

        /// <summary>
        ///     The <see cref="QuantityInfo" /> for this quantity.
        /// </summary>
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        ///     The <see cref="UnitsNet.QuantityType" /> of this quantity.
        /// </summary>
        public QuantityType Type => QuantityType.Undefined;

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public BaseDimensions Dimensions => BaseDimensions;

        #endregion

        #region Conversion Properties

        /// <summary>
        ///     Get Enthalpy in BritishThermalUnits.
        /// </summary>
        public double BritishThermalUnits => As(EnthalpyUnit.BritishThermalUnit);

        /// <summary>
        ///     Get Enthalpy in Joules.
        /// </summary>
        public double Joules => As(EnthalpyUnit.Joule);

        #endregion

        #region Static Methods

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(EnthalpyUnit unit)
        {
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(EnthalpyUnit unit, IFormatProvider provider)
        {
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        #region Unit Conversion

        /// <summary>
        ///     Creates a <see cref="Enthalpy" /> from <see cref="BritishThermalUnits" />.
        /// </summary>
        public static Enthalpy FromBritishThermalUnits(QuantityValue britishthermalunits)
        {
            // QuantityValue is cast to double here, and the constructor then rejects NaN and
            // infinities.
            return new Enthalpy((double) britishthermalunits, EnthalpyUnit.BritishThermalUnit);
        }

        /// <summary>
        ///     Creates a <see cref="Enthalpy" /> from <see cref="Joules" />.
        /// </summary>
        public static Enthalpy FromJoules(QuantityValue joules)
        {
            return new Enthalpy((double) joules, EnthalpyUnit.Joule);
        }

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="EnthalpyUnit" /> to <see cref="Enthalpy" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>Enthalpy unit value.</returns>
        public static Enthalpy From(QuantityValue value, EnthalpyUnit fromUnit)
        {
            return new Enthalpy((double)value, fromUnit);
        }

        #endregion

        #region Parsing

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;value&gt; &lt;unit&gt;" or "&lt;value&gt;
        ///     &lt;unit&gt; &lt;value&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">Example: "2.2 kJ" or "4 British thermal units 42 Joules"</param>
        /// <exception cref="ArgumentNullException">The value of 'str' cannot be null.</exception>
        /// <exception cref="ArgumentException">
        ///     Expected string to have one or two pairs of quantity and unit in the format
        ///     "&lt;quantity&gt; &lt;unit&gt;". Eg. "5.5 m - Parts: 2
        /// </exception>
        public static Enthalpy Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;value&gt; &lt;unit&gt;" or "&lt;value&gt;
        ///     &lt;unit&gt; &lt;value&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">Example: "2.2 kJ" or "4 British thermal units 42 Joules"</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture" />.</param>
        /// <exception cref="ArgumentNullException">The value of 'str' cannot be null.</exception>
        /// <exception cref="ArgumentException">
        ///     Expected string to have one or two pairs of quantity and unit in the format
        ///     "&lt;quantity&gt; &lt;unit&gt;". Eg. "5.5 m - Parts: 2
        ///     or
        ///     Failed to parse int.
        ///     or
        ///     Unit not recognized.
        ///     or
        ///     Specified argument was out of the range of valid values.
        /// </exception>
        public static Enthalpy Parse(string str, IFormatProvider provider)
        {
            return QuantityParser.Default.Parse<Enthalpy, EnthalpyUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;value&gt; &lt;unit&gt;" or "&lt;value&gt;
        ///     &lt;unit&gt; &lt;value&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">Example: "2.2 kJ" or "4 British thermal units 42 Joules"</param>
        /// <param name="result">
        ///     Resulting unit quantity if successful.
        /// </param>
        // ReSharper disable once UnusedMember.Global
        public static bool TryParse(string str, out Enthalpy result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;value&gt; &lt;unit&gt;" or "&lt;value&gt;
        ///     &lt;unit&gt; &lt;value&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">Example: "2.2 kJ" or "4 British thermal units 42 Joules"</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture" />.</param>
        /// <param name="result">
        ///     Resulting unit quantity if successful.
        /// </param>
        // ReSharper disable once UnusedMember.Global
        public static bool TryParse(string str, IFormatProvider provider, out Enthalpy result)
        {
            return QuantityParser.Default.TryParse<Enthalpy, EnthalpyUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Example: "kJ"</param>
        /// <exception cref="ArgumentNullException">Value of 'str' cannot be null.</exception>
        /// <exception cref="ArgumentException">Expected string to have one or two pairs of quantity and unit in the format "&lt;quantity&gt; &lt;unit&gt;". Eg. "5.5 m".</exception>
        public static EnthalpyUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Example: "kJ"</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture" />.</param>
        /// <exception cref="ArgumentNullException">Value of 'str' cannot be null.</exception>
        /// <exception cref="ArgumentException">Expected string to have one or two pairs of quantity and unit in the format "&lt;quantity&gt; &lt;unit&gt;". Eg. "5.5 m" or "5.5 m2".</exception>
        public static EnthalpyUnit ParseUnit(string str, IFormatProvider provider)
        {
            return UnitParser.Default.Parse<EnthalpyUnit>(str, provider);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Example: "kJ"</param>
        /// <param name="unit">
        ///     Resulting unit if successful.
        /// </param>
        // ReSharper disable once UnusedMember.Global
        public static bool TryParseUnit(string str, out EnthalpyUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Example: "kJ"</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture" />.</param>
        /// <param name="unit">
        ///     Resulting unit if successful.
        /// </param>
        // ReSharper disable once UnusedMember.Global
        public static bool TryParseUnit(string str, IFormatProvider provider, out EnthalpyUnit unit)
        {
            return UnitParser.Default.TryParse(str, provider, out unit);
        }

        #endregion

        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static Enthalpy operator -(Enthalpy right)
        {
            // Negation keeps the stored unit, and no conversion happens.
            return new Enthalpy(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="Enthalpy"/> from adding two <see cref="Enthalpy"/>.</summary>
        public static Enthalpy operator +(Enthalpy left, Enthalpy right)
        {
            // The result keeps the left operand's unit, and the right operand is converted to it.
            // Example: 1 BTU + 1055.05585262 J = 2 BTU, while the reverse order gives 2110.1117052
            // J.
            return new Enthalpy(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="Enthalpy"/> from subtracting two <see cref="Enthalpy"/>.</summary>
        public static Enthalpy operator -(Enthalpy left, Enthalpy right)
        {
            // Same unit rule as addition: the right operand is converted into the left operand's
            // unit.
            return new Enthalpy(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="Enthalpy"/> from multiplying value and <see cref="Enthalpy"/>.</summary>
        public static Enthalpy operator *(double left, Enthalpy right)
        {
            // Scaling keeps the unit, so 0 * x gives a zero in x's unit.
            return new Enthalpy(left*right.Value, right.Unit);
        }

        /// <summary>Get <see cref="Enthalpy"/> from multiplying value and <see cref="Enthalpy"/>.</summary>
        public static Enthalpy operator *(Enthalpy left, double right)
        {
            return new Enthalpy(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="Enthalpy"/> from dividing by value.</summary>
        public static Enthalpy operator /(Enthalpy left, double right)
        {
            // Dividing by 0 gives infinity, or NaN when the quantity is zero, and the constructor
            // rejects both with ArgumentException.
            return new Enthalpy(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="Enthalpy"/> by <see cref="Enthalpy"/>.</summary>
        public static double operator /(Enthalpy left, Enthalpy right)
        {
            // Both sides are taken in joules, so the ratio has no unit whatever units were stored.
            // Example: 2 BTU / 1055.05585262 J = 2. The result is a plain double that is not
            // validated, so a zero divisor gives infinity or NaN without throwing.
            return left.Joules / right.Joules;
        }
        #endregion
        #region Equality / IComparable

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(Enthalpy left, Enthalpy right)
        {
            // Comparisons convert the right operand into the left operand's unit. Because of
            // conversion rounding, comparing the same two quantities may depend on operand order.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater or equal to.</summary>
        public static bool operator >=(Enthalpy left, Enthalpy right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(Enthalpy left, Enthalpy right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(Enthalpy left, Enthalpy right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(Enthalpy left, Enthalpy right)
        {
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(Enthalpy left, Enthalpy right)
        {
            return !(left == right);
        }

        /// <summary>Compare to object.</summary>
        /// <exception cref="ArgumentNullException">Argument is null.</exception>
        /// <exception cref="ArgumentException">Argument is not same quantity type.</exception>
        public int CompareTo(object obj)
        {
            // Unlike Equals, which returns false for null, ordering against null throws.
            if (obj == null) throw new ArgumentNullException(nameof(obj));
            if(!(obj is Enthalpy objEnthalpy)) throw new ArgumentException("Expected type Enthalpy.", nameof(obj));
            return CompareTo(objEnthalpy);
        }

        /// <summary>Compare to Enthalpy.</summary>
        public int CompareTo(Enthalpy other)
        {
            // Other is converted into this instance's unit before comparing, matching the
            // relational operators. NaN can never be stored, so CompareTo's special ordering for
            // NaN never applies.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <summary>Returns true if exactly equal.</summary>
        /// <remarks>Consider using <see cref="Equals(Enthalpy, double, ComparisonType)"/> for safely comparing floating point values.</remarks>
        public override bool Equals(object obj)
        {
            if (obj == null || !(obj is Enthalpy objEnthalpy))
                return false;

            return Equals(objEnthalpy);
        }

        /// <summary>Returns true if exactly equal.</summary>
        /// <remarks>Consider using <see cref="Equals(Enthalpy, double, ComparisonType)"/> for safely comparing floating point values.</remarks>
        public bool Equals(Enthalpy other)
        {
            // This is exact double equality after converting other into this instance's unit. The
            // receiver decides which side is converted, so a.Equals(b) and b.Equals(a) may
            // disagree once rounding appears. The tolerance overload is the one to use for
            // converted values.
            return _value.Equals(other.GetValueAs(this.Unit));
        }

        /// <summary>
        ///     <para>Compare equality to another Enthalpy within the given absolute or relative tolerance.</para>
        /// </summary>
        /// <param name="other">The other Enthalpy to compare to.</param>
        /// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
        /// <param name="comparisonType">The comparison type: either relative or absolute.</param>
        /// <returns>True if the values are equal relative to the tolerance provided.</returns>
        /// <exception cref="ArgumentException">The tolerance parameter is less than zero.</exception>
        public bool Equals(Enthalpy other, double tolerance, ComparisonType comparisonType)
        {
            // ArgumentOutOfRangeException derives from ArgumentException, so callers catching the
            // documented ArgumentException still catch it. A tolerance of exactly 0 is allowed.
            if (tolerance < 0)
                throw new ArgumentOutOfRangeException("tolerance", "Tolerance must be greater than or equal to 0.");

            // Both values are in this instance's unit: Value as
            // stored, and other converted to it. An absolute tolerance is therefore measured in
            // this.Unit; for example, 0.5 means 0.5 BTU when this instance is in BTU.
            double thisValue = this.Value;
            double otherValueInThisUnits = other.As(this.Unit);

            return Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
        }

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
        public double As(EnthalpyUnit unit)
        {
            // When no conversion is needed, the stored value comes back unchanged, so As on the
            // stored unit never adds rounding.
            if (Unit == unit)
                return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <summary>
        ///     Convert to the first unit representation found for <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>Value converted to the unit of the given unit system.</returns>
        public double As(UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            // When several units match the unit system, the first one in Info's list wins. The
            // order of the UnitInfo array in the static constructor decides the result.
            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if (units == null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return As(units.Value);
        }
	    
		/// <summary>
        ///     Converts this Enthalpy to another Enthalpy with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A Enthalpy with the specified unit.</returns>
        public Enthalpy ToUnit(EnthalpyUnit unit)
        {
            // The result is validated again by the constructor. Converting to another unit and
            // back may not reproduce the original double exactly.
            var convertedValue = GetValueAs(unit);
            return new Enthalpy(convertedValue, unit);
        }

        /// <summary>
        ///     Converts the current value + unit to base SI units.
        /// </summary>
        /// <returns>A Enthalpy with a value and unit of the corresponding base units.</returns>
        internal Enthalpy ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new Enthalpy(baseUnitValue, BaseUnit);
        }

        /// <summary>
        /// Converts the stored value to joules. Example: 2 BTU gives 2 * 1055.05585262 =
        /// 2110.1117052 J. A unit with no case here throws NotImplementedException, so any new
        /// EnthalpyUnit member needs a case here and in GetValueAs. Undefined never reaches this,
        /// because the constructors refuse it and a default instance reports BaseUnit.
        /// </summary>
        private double GetValueInBaseUnit()
        {
            switch (Unit)
            {
                case EnthalpyUnit.BritishThermalUnit: return (_value) * 1055.05585262;
                case EnthalpyUnit.Joule: return _value;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        private double GetValueAs(EnthalpyUnit unit)
        {
            // A same-unit request returns the stored value untouched, skipping the
            // multiply-then-divide round trip and its rounding.
            if (Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch (unit)
            {
                // This factor must stay the exact inverse of the one in GetValueInBaseUnit, or
                // converting away and back drifts. Example: 2110.1117052 J gives 2110.1117052 /
                // 1055.05585262 = 2 BTU.
                case EnthalpyUnit.BritishThermalUnit: return baseUnitValue / 1055.05585262;
                case EnthalpyUnit.Joule: return baseUnitValue;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        /// <summary>
        ///     Converts this Enthalpy to another Enthalpy with the unit representation <paramref name="unitSystem"/>.
        /// </summary>
        /// <returns>A Enthalpy with the specified unit.</returns>
        public Enthalpy ToUnit(UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            // Uses the same first-match rule as As(UnitSystem).
            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if(units == null) 
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return ToUnit(units.Value);
        }

        double IQuantity.As(Enum unit)
        {
            // Only EnthalpyUnit members are accepted. An enum of any other type is refused before
            // any conversion.
            if(!(unit is EnthalpyUnit unitAsEnthalpyUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof (EnthalpyUnit)} is supported.",nameof(unit));

            return As(unitAsEnthalpyUnit);
        }

        bool IQuantity.Equals(IQuantity other, IQuantity tolerance)
        {
            return other is Enthalpy typedOther && tolerance is Enthalpy typedTolerance
                && Math.Abs(Value - typedOther.As(Unit)) <= typedTolerance.As(Unit);
        }
        UnitsNet.IQuantity IQuantity.ToUnit(Enum unit)
        {
            if(!(unit is EnthalpyUnit unitAsEnthalpyUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof (EnthalpyUnit)} is supported.",nameof(unit));

            return ToUnit(unitAsEnthalpyUnit);
        }
        /// <summary>
        ///     Converts this Enthalpy to another Enthalpy with the unit representation <paramref name="unitSystem"/>.
        /// </summary>
        /// <returns>A Enthalpy with the specified unit.</returns>
        UnitsNet.IQuantity IQuantity.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        IQuantity<EnthalpyUnit> IQuantity<EnthalpyUnit>.ToUnit(EnthalpyUnit unit)
        {
            return ToUnit(unit);
        }

        /// <summary>
        ///     Converts this Enthalpy to another Enthalpy with the unit representation <paramref name="unitSystem"/>.
        /// </summary>
        /// <returns>A Enthalpy with the specified unit.</returns>
        IQuantity<EnthalpyUnit> IQuantity<EnthalpyUnit>.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }
        #endregion
        #region ToString Methods

        /// <summary>
        ///     Get default string representation of value and unit.
        /// </summary>
        /// <returns>String representation.</returns>
        public override string ToString()
        {
            // "g" is the general format.
            return ToString("g");
        }

        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="provider">The format to use when parsing the numeric Value.</param>
        /// <returns>String representation.</returns>
        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="provider">The format to use when parsing the numeric Value.</param>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            // The format built here is passed on as a composite format with no extra arguments, so
            // only the value and the unit abbreviation fill it.
            var value = Convert.ToDouble(Value);
            string format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="provider">The format to use when parsing the numeric Value.</param>
        /// <param name="format">String format to use for the numeric value.</param>
        /// <param name="args">
        ///     Arguments for string format. Value and unit are implicitly included as arguments 0 and 1.
        /// </param>
        /// <returns>String representation.</returns>
        /// <exception cref="ArgumentNullException">If format is null.</exception>
        /// <exception cref="ArgumentNullException">If args is null.</exception>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if (format == null) throw new ArgumentNullException(nameof(format));
            if (args == null) throw new ArgumentNullException(nameof(args));

            // A null provider falls back to the current UI culture, the same default the other
            // ToString overloads use.
            provider = provider ?? CultureInfo.CurrentUICulture;

            var value = Convert.ToDouble(Value);
            // The value and unit abbreviation become arguments 0 and 1, and the caller's args
            // follow from index 2.
            var formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);

            return string.Format(provider, format, formatArgs);
        }

        /// <summary>
        ///     Get string representation of value and unit. Using current UI culture.
        /// </summary>
        /// <param name="format">String format to use for the numeric value.</param>
        /// <returns>String representation.</returns>
        public string ToString(string format)
        {
            // Formatting defaults to the current UI culture, while Parse is documented to default
            // to the current culture. A text round trip without an explicit provider can fail when
            // the two cultures differ.
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="format">String format to use for the numeric value.</param>
        /// <param name="provider">Provider to use for the conversion. Defaults to <see cref="CultureInfo.CurrentUICulture" />. Set to <see cref="CultureInfo.InvariantCulture" /> to skip symbol lookups.</param>
        /// <returns>String representation.</returns>
        public string ToString(string format, IFormatProvider provider)
        {
            return QuantityFormatter.Format(this, format, provider);
        }

        /// <inheritdoc />
        TypeCode IConvertible.GetTypeCode()
        {
            // Object is reported because this is not a primitive type. Callers must use ToType or
            // the typed conversions.
            return TypeCode.Object;
        }

        /// <inheritdoc />
        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(Enthalpy)} to bool is not supported.");
        }

        /// <inheritdoc />
        byte IConvertible.ToByte(IFormatProvider provider)
        {
            // The IConvertible conversions use the stored value in the stored unit, not joules: 2
            // BTU converts to 2, not 2110. System.Convert rounds to the nearest integer with ties
            // to even, so 2.5 gives 2. It throws OverflowException when the value does not fit the
            // target type.
            return System.Convert.ToByte(_value);
        }

        /// <inheritdoc />
        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(Enthalpy)} to char is not supported.");
        }

        /// <inheritdoc />
        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(Enthalpy)} to DateTime is not supported.");
        }

        /// <inheritdoc />
        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            // Uses the stored unit, like the integer conversions. A double too large for decimal
            // throws OverflowException.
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
            return ToString("g", provider);
        }

        /// <inheritdoc />
        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            // Only these target types are supported. For QuantityType the static value is
            // returned, and it is always Undefined here.
            if(conversionType == typeof(Enthalpy))
                return this;
            else if(conversionType == typeof(EnthalpyUnit))
                return Unit;
            else if(conversionType == typeof(QuantityType))
                return QuantityType;
            else if(conversionType == typeof(QuantityInfo))
                return Info;
            else if(conversionType == typeof(BaseDimensions))
                return BaseDimensions;

            throw new InvalidCastException($"Converting {typeof(Enthalpy)} to {conversionType} is not supported.");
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
