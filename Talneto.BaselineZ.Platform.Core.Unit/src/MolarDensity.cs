using System;
using System.Globalization;
using System.Linq;
using System.Collections.Generic;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
using UnitsNet;
using UnitsNet.InternalHelpers;

// ReSharper disable once CheckNamespace
namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    /// <summary>
    ///     Molar density is defined as moles of substance per unit volume.
    /// </summary>
    public struct MolarDensity : UnitsNet.IQuantity<MolarDensityUnit>, IQuantity, IFormattable, IEquatable<MolarDensity>, IComparable, IComparable<MolarDensity>, IConvertible
    {
        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        private readonly double _value;

        /// <summary>
        ///    The unit this quantity was constructed with -or- <see cref="BaseUnit" /> if default ctor was used.
        /// </summary>
        private readonly MolarDensityUnit? _unit;

        /// <summary>
        /// Order matters here. BaseUnit must be set before MaxValue, MinValue and Zero are built
        /// from it. Zero and BaseDimensions must exist before Info is built, because Info takes
        /// both.
        /// </summary>
        static MolarDensity()
        {
            BaseUnit = MolarDensityUnit.MolesPerCubicMeter;
            MaxValue = new MolarDensity(double.MaxValue, BaseUnit);
            MinValue = new MolarDensity(double.MinValue, BaseUnit);
            // This is Undefined, so QuantityType and Type do not identify this quantity. Info,
            // named "MolarDensity", is what distinguishes it.
            QuantityType = UnitsNet.QuantityType.Undefined;
            // Undefined is left out so that Units lists only the six units that can actually be
            // constructed.
            Units = Enum.GetValues(typeof(MolarDensityUnit)).Cast<MolarDensityUnit>().Except(new MolarDensityUnit[]{ MolarDensityUnit.Undefined }).ToArray();
            Zero = new MolarDensity(0, BaseUnit);
            // The arguments follow the library's order: length, mass, time, current, temperature,
            // amount, luminous intensity. That gives length⁻³ · amount¹.
            BaseDimensions = new BaseDimensions(-3, 0, 0, 0, 0, 1, 0);
            Info = new QuantityInfo<MolarDensityUnit>("MolarDensity",
                new UnitInfo<MolarDensityUnit>[]
                {
                new UnitInfo<MolarDensityUnit>(MolarDensityUnit.KilomolePerCubicFoot, "KilomolesPerCubicFoot", BaseUnits.Undefined),
                new UnitInfo<MolarDensityUnit>(MolarDensityUnit.KilomolePerCubicMeter, "KilomolesPerCubicMeter", BaseUnits.Undefined),
                new UnitInfo<MolarDensityUnit>(MolarDensityUnit.MolePerCubicFoot, "MolesPerCubicFoot", BaseUnits.Undefined),
                new UnitInfo<MolarDensityUnit>(MolarDensityUnit.MolesPerCubicMeter, "MolesPerCubicMeter", BaseUnits.Undefined),
                new UnitInfo<MolarDensityUnit>(MolarDensityUnit.MolesPerLiter, "MolesPerLiter", BaseUnits.Undefined),
                new UnitInfo<MolarDensityUnit>(MolarDensityUnit.PoundMolePerCubicFoot, "PoundMolesPerCubicFoot", BaseUnits.Undefined),
                }, BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        ///     Creates the quantity with a value in the <see cref="Units.MolarDensityUnit" /> specified by <paramref name="unit" />.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unit">The unit representation <see cref="Units.MolarDensityUnit" />for the value.</param>
        public MolarDensity(double value, MolarDensityUnit unit)
        {
            // The parameterless struct constructor skips this check. It leaves _unit null and
            // _value 0, which Unit reports as BaseUnit.
            if (unit == MolarDensityUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));
            // This throws for NaN and infinities. Every operator that produces such a result
            // therefore throws through this line instead of returning a quantity.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        ///     Creates the quantity with a value in the unit of the specified <paramref name="unitSystem"/>.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unitSystem">The unit system whose unit represents the value.</param>
        /// <exception cref="ArgumentNullException">If <paramref name="unitSystem"/> is null.</exception>
        /// <exception cref="ArgumentException">If no unit was found for <paramref name="unitSystem"/>.</exception>
        public MolarDensity(double value, UnitSystem unitSystem)
        {
            if(unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

            // If several units match the system's base units, the first one in Info's unit order
            // wins.
            var unitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            
            // The value is validated before the unit lookup on the next line. With both inputs
            // invalid, the error about the value is the one raised.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unitInfo?.Value ?? throw new ArgumentException(@"No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        /// <summary>
        ///     Static properties for the quantity. Metadata around base and derived units, their relationships and more.
        /// </summary>
        public static QuantityInfo<MolarDensityUnit> Info { get; }
        
        /// <summary>
        ///    Gets the dimensions of this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     The <see cref="MolarDensity"/> that represents the absolute zero of a quantity.
        /// </summary>
        public static MolarDensity Zero { get; }
        
        /// <summary>
        ///     The base unit of MolarDensity, which is MolesPerCubicMeter. All conversions go via this value.
        /// </summary>
        public static MolarDensityUnit BaseUnit { get; }

        /// <summary>
        ///     Represents the largest possible value of MolarDensity
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static MolarDensity MaxValue { get; }

        /// <summary>
        ///     Represents the smallest possible value of MolarDensity
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static MolarDensity MinValue { get; }

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///     All units of measurement for the MolarDensity quantity.
        /// </summary>
        public static MolarDensityUnit[] Units { get; }

        /// <summary>
        ///     Gets the numeric value of this quantity.
        /// </summary>
        public double Value => _value;
        QuantityValue IQuantity.Value => _value;

        /// <summary>
        ///     Gets the unit this quantity was constructed with.
        /// </summary>
        Enum IQuantity.Unit => Unit;

        /// <summary>
        ///     Gets the unit this quantity was constructed with -or- <see cref="BaseUnit" /> if default ctor was used.
        /// </summary>
        public MolarDensityUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <summary>
        ///     The <see cref="UnitsNet.QuantityInfo" /> of this quantity.
        /// </summary>
        public QuantityInfo<MolarDensityUnit> QuantityInfo => Info;

        /// <summary>
        ///     The <see cref="UnitsNet.QuantityInfo" /> of this quantity.
        /// </summary>
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        ///     The <see cref="UnitsNet.QuantityType" /> of this quantity.
        /// </summary>
        public QuantityType Type => UnitsNet.QuantityType.Undefined;

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public BaseDimensions Dimensions => BaseDimensions;

        #region Conversion Properties

        /// <summary>
        ///     Get MolarDensity in KilomolesPerCubicFoot.
        /// </summary>
        public double KilomolesPerCubicFoot => As(MolarDensityUnit.KilomolePerCubicFoot);

        /// <summary>
        ///     Get MolarDensity in KilomolesPerCubicMeter.
        /// </summary>
        public double KilomolesPerCubicMeter => As(MolarDensityUnit.KilomolePerCubicMeter);

        /// <summary>
        ///     Get MolarDensity in MolesPerCubicFoot.
        /// </summary>
        public double MolesPerCubicFoot => As(MolarDensityUnit.MolePerCubicFoot);

        /// <summary>
        ///     Get MolarDensity in MolesPerCubicMeter.
        /// </summary>
        public double MolesPerCubicMeter => As(MolarDensityUnit.MolesPerCubicMeter);

        /// <summary>
        ///     Get MolarDensity in MolesPerLiter.
        /// </summary>
        public double MolesPerLiter => As(MolarDensityUnit.MolesPerLiter);

        /// <summary>
        ///     Get MolarDensity in PoundMolesPerCubicFoot.
        /// </summary>
        public double PoundMolesPerCubicFoot => As(MolarDensityUnit.PoundMolePerCubicFoot);

        #endregion

        #region Static Methods

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(MolarDensityUnit unit)
        {
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(MolarDensityUnit unit, IFormatProvider provider)
        {
            // A null provider is passed on, and the cache chooses the culture.
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        #endregion
        #region Static Factory Methods

        /// <summary>
        ///     Get MolarDensity from KilomolesPerCubicFoot.
        /// </summary>
        public static MolarDensity FromKilomolesPerCubicFoot(QuantityValue kilomolespercubicfoot)
        {
            // QuantityValue is narrowed to double, so precision beyond double, for example from a
            // decimal input, is lost before validation.
            return new MolarDensity((double)kilomolespercubicfoot, MolarDensityUnit.KilomolePerCubicFoot);
        }
        /// <summary>
        ///     Get MolarDensity from KilomolesPerCubicMeter.
        /// </summary>
        public static MolarDensity FromKilomolesPerCubicMeter(QuantityValue kilomolespercubicmeter)
        {
            return new MolarDensity((double)kilomolespercubicmeter, MolarDensityUnit.KilomolePerCubicMeter);
        }
        /// <summary>
        ///     Get MolarDensity from MolesPerCubicFoot.
        /// </summary>
        public static MolarDensity FromMolesPerCubicFoot(QuantityValue molespercubicfoot)
        {
            return new MolarDensity((double)molespercubicfoot, MolarDensityUnit.MolePerCubicFoot);
        }
        /// <summary>
        ///     Get MolarDensity from MolesPerCubicMeter.
        /// </summary>
        public static MolarDensity FromMolesPerCubicMeter(QuantityValue molespercubicmeter)
        {
            return new MolarDensity((double)molespercubicmeter, MolarDensityUnit.MolesPerCubicMeter);
        }
        /// <summary>
        ///     Get MolarDensity from MolesPerLiter.
        /// </summary>
        public static MolarDensity FromMolesPerLiter(QuantityValue molesperliter)
        {
            return new MolarDensity((double)molesperliter, MolarDensityUnit.MolesPerLiter);
        }
        /// <summary>
        ///     Get MolarDensity from PoundMolesPerCubicFoot.
        /// </summary>
        public static MolarDensity FromPoundMolesPerCubicFoot(QuantityValue poundmolespercubicfoot)
        {
            return new MolarDensity((double)poundmolespercubicfoot, MolarDensityUnit.PoundMolePerCubicFoot);
        }

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="MolarDensityUnit" /> to <see cref="MolarDensity" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>MolarDensity unit value.</returns>
        public static MolarDensity From(QuantityValue value, MolarDensityUnit fromUnit)
        {
            // Parse and TryParse pass this method as their factory. Parsed number and unit
            // therefore pass the same constructor checks, including the rejection of Undefined.
            return new MolarDensity((double)value, fromUnit);
        }

        #endregion

        #region Static Parse Methods
        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;value&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">String value to parse.</param>
        /// <returns>The parsed quantity.</returns>
        public static MolarDensity Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;value&gt; &lt;unit&gt;". 
        /// </summary>
        /// <param name="str">String value to parse.</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        /// <returns>The parsed quantity.</returns>
        public static MolarDensity Parse(string str, IFormatProvider provider)
        {
            // A null provider is passed through, and the parser applies its own default culture.
            return QuantityParser.Default.Parse<MolarDensity, MolarDensityUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;value&gt; &lt;unit&gt;". 
        /// </summary>
        /// <param name="str">String value to parse.</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, out MolarDensity result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;value&gt; &lt;unit&gt;". 
        /// </summary>
        /// <param name="str">String value to parse.</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, IFormatProvider provider, out MolarDensity result)
        {
            // Invalid input, including a parsed value that the constructor rejects, is reported
            // through the return value and result.
            return QuantityParser.Default.TryParse<MolarDensity, MolarDensityUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String value to parse.</param>
        /// <returns>Unit representation.</returns>
        public static MolarDensityUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String value to parse.</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        /// <returns>Unit representation.</returns>
        public static MolarDensityUnit ParseUnit(string str, IFormatProvider provider)
        {
            // Resolves only abbreviations registered for MolarDensityUnit in the parser's cache.
            return UnitParser.Default.Parse<MolarDensityUnit>(str, provider);
        }

        /// <summary>
        ///     Try to parse a unit string. 
        /// </summary>
        /// <param name="str">String value to parse.</param>
        /// <param name="unit">Resulting unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, out MolarDensityUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String value to parse.</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        /// <param name="unit">Resulting unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, IFormatProvider provider, out MolarDensityUnit unit)
        {
            return UnitParser.Default.TryParse<MolarDensityUnit>(str, provider, out unit);
        }

        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static MolarDensity operator -(MolarDensity right)
        {
            // Negation keeps the unit, so −(2 mol/L) is −2 mol/L.
            return new MolarDensity(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="MolarDensity"/> from adding two <see cref="MolarDensity"/>.</summary>
        public static MolarDensity operator +(MolarDensity left, MolarDensity right)
        {
            // The result takes the left operand's unit, and the right operand is converted into
            // it. For example, 1 mol/L + 500 mol/m³ = 1.5 mol/L.
            return new MolarDensity(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="MolarDensity"/> from subtracting two <see cref="MolarDensity"/>.</summary>
        public static MolarDensity operator -(MolarDensity left, MolarDensity right)
        {
            // The result is in the left operand's unit. For example, 1 mol/L − 500 mol/m³ = 0.5
            // mol/L.
            return new MolarDensity(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="MolarDensity"/> from multiplying value and <see cref="MolarDensity"/>.</summary>
        public static MolarDensity operator *(double left, MolarDensity right)
        {
            // Scaling keeps the quantity's own unit.
            return new MolarDensity(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="MolarDensity"/> from multiplying value and <see cref="MolarDensity"/>.</summary>
        public static MolarDensity operator *(MolarDensity left, double right)
        {
            return new MolarDensity(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="MolarDensity"/> from dividing <see cref="MolarDensity"/> by value.</summary>
        public static MolarDensity operator /(MolarDensity left, double right)
        {
            // Dividing by 0 gives an infinity or NaN, which the constructor rejects, so this
            // throws instead of returning.
            return new MolarDensity(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="MolarDensity"/> by <see cref="MolarDensity"/>.</summary>
        public static double operator /(MolarDensity left, MolarDensity right)
        {
            // Both operands are taken in the base unit, so the ratio has no unit and does not
            // depend on the stored units. For example, 1 mol/L / 500 mol/m³ = 1000 / 500 = 2. The
            // result is a plain double and is not validated, so a zero divisor gives an infinity
            // or NaN.
            return left.MolesPerCubicMeter / right.MolesPerCubicMeter;
        }

        #endregion

        #region Equality / IComparable

        /// <summary>Returns true if less than or equal to.</summary>
        public static bool operator <=(MolarDensity left, MolarDensity right)
        {
            // The comparison is made in the left operand's unit, after converting the right one.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(MolarDensity left, MolarDensity right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(MolarDensity left, MolarDensity right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(MolarDensity left, MolarDensity right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(MolarDensity left, MolarDensity right)
        {
            // This is exact equality after converting to the left operand's unit, with no
            // tolerance. Use the tolerance overload of Equals when conversion rounding matters.
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(MolarDensity left, MolarDensity right)
        {
            return !(left == right);
        }

        /// <inheritdoc />
        public int CompareTo(object obj)
        {
            // Null is rejected with an exception rather than placed in the order.
            if (obj is null) throw new ArgumentNullException(nameof(obj));
            // Any object other than a MolarDensity, including a boxed number, is rejected.
            if(!(obj is MolarDensity objMolarDensity)) throw new ArgumentException("Expected type MolarDensity.", nameof(obj));
            return CompareTo(objMolarDensity);
        }

        /// <inheritdoc />
        public int CompareTo(MolarDensity other)
        {
            // The order is computed in this instance's unit. The values are doubles, so ordering
            // follows double.CompareTo.
            return _value.CompareTo(other.GetValueAs(Unit));
        }

        /// <summary>
        ///     Compare equality to another MolarDensity within the given absolute or relative tolerance.
        /// </summary>
        /// <param name="other">The other MolarDensity to compare to.</param>
        /// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
        /// <param name="comparisonType">The comparison type: either relative or absolute.</param>
        /// <returns>True if the values are equal to each other within the given tolerance, false otherwise.</returns>
        public bool Equals(MolarDensity other, double tolerance, ComparisonType comparisonType)
        {
            // A negative tolerance is rejected before any conversion happens.
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException("tolerance", "Tolerance must be greater than or equal to 0.");

            // The other quantity is converted into this unit first, so an absolute tolerance is
            // read in this instance's unit. A tolerance of 0.01 on a mol/L quantity means 0.01
            // mol/L, which is 10 mol/m³.
            return UnitsNet.Comparison.Equals(this.Value, other.As(this.Unit), tolerance, comparisonType);
        }

        /// <inheritdoc />
        bool IQuantity.Equals(IQuantity other, IQuantity tolerance)
        {
            return other is MolarDensity otherMolarDensity && tolerance is MolarDensity toleranceMolarDensity && Math.Abs(Value - otherMolarDensity.As(Unit)) <= toleranceMolarDensity.As(Unit);
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            if(!(obj is MolarDensity objMolarDensity))
                return false;

            return Equals(objMolarDensity);
        }

        /// <inheritdoc />
        public bool Equals(MolarDensity other)
        {
            // The other value is converted into this instance's unit and compared exactly.
            return _value.Equals(other.GetValueAs(this.Unit));
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            return new { Info.Name, BaseValue = GetValueInBaseUnit() }.GetHashCode();
        }

        #endregion

        #region Conversion Methods

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <param name="unit">Unit to convert to.</param>
        /// <returns>Value in new unit.</returns>
        public double As(MolarDensityUnit unit)
        {
            // Same-unit requests return the stored value directly.
            if (Unit == unit)
                return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <summary>
        ///    Converts this MolarDensity to another MolarDensity with the unit representation <paramref name="unit"/>.
        /// </summary>
        /// <returns>A MolarDensity with the specified unit.</returns>
        public MolarDensity ToUnit(MolarDensityUnit unit)
        {
            // An Undefined or unlisted target unit throws NotImplementedException here in
            // GetValueAs, before the constructor's own check is reached.
            var convertedValue = GetValueAs(unit);
            return new MolarDensity(convertedValue, unit);
        }

        /// <summary>
        ///     Convert to the unit representation <paramref name="unitSystem" />.
        /// </summary>
        /// <param name="unitSystem">Unit system to convert to.</param>
        /// <returns>Value in new unit system.</returns>
        public double As(UnitSystem unitSystem)
        {
            if(unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

            // The first unit matching the system's base units is used. If none matches, the call
            // throws instead of falling back to the stored unit.
            var unitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            if (unitInfo == null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return As(unitInfo.Value);
        }

        /// <summary>
        ///     Converts this MolarDensity to another MolarDensity with a unit representation defined by <paramref name="unitSystem"/>.
        /// </summary>
        /// <returns>A MolarDensity with the specified unit.</returns>
        public MolarDensity ToUnit(UnitSystem unitSystem)
        {
            if(unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

            // Same lookup as As(UnitSystem), so both calls pick the same unit for a given system.
            var unitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            if (unitInfo == null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return ToUnit(unitInfo.Value);
        }

        /// <summary>
        ///     Converts the current value + unit to the base unit.
        ///     This is typically the first step in converting from one unit to another.
        /// </summary>
        /// <returns>The value in the base unit representation.</returns>
        private double GetValueInBaseUnit()
        {
            switch (Unit)
            {
                // A cubic foot is 0.3048³ = 0.028316846592 m³, and the result is in mol/m³. For
                // example, 1 kmol/ft³ = 1000 / 0.028316846592 ≈ 35314.67 mol/m³.
                case MolarDensityUnit.KilomolePerCubicFoot: return (_value*1e3d) / 0.028316846592d;
                case MolarDensityUnit.KilomolePerCubicMeter: return (_value*1e3d);
                case MolarDensityUnit.MolePerCubicFoot: return _value / 0.028316846592d;
                case MolarDensityUnit.MolesPerCubicMeter: return _value;
                // Dividing by 1e-3 scales litres to cubic metres, so 1 mol/L = 1000 mol/m³.
                case MolarDensityUnit.MolesPerLiter: return _value / 1e-3d;
                // A pound-mole is 453.59237 mol, so 1 lbmol/ft³ = 453.59237 / 0.028316846592 ≈
                // 16018.46 mol/m³.
                case MolarDensityUnit.PoundMolePerCubicFoot: return (_value*453.59237d) / 0.028316846592d;
                default:
                    // Reached only for a numeric value outside the six listed units, such as an
                    // integer cast to the enum. The constructors reject only Undefined, so such a
                    // value is accepted there and fails here on first conversion.
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        ///     Converts the current quantity to a quantity with the specified base unit representation.
        /// </summary>
        /// <returns>A quantity with its value represented in the base unit.</returns>
        internal MolarDensity ToBaseUnit()
        {
            // The result always uses BaseUnit, whatever the stored unit was.
            var baseUnitValue = GetValueInBaseUnit();
            return new MolarDensity(baseUnitValue, BaseUnit);
        }

        private double GetValueAs(MolarDensityUnit unit)
        {
            // Same-unit requests return the stored number untouched, with no round trip through
            // the base unit, so no rounding is added.
            if (Unit == unit)
                return _value;
            
            var baseUnitValue = GetValueInBaseUnit();

            // Each case must stay the exact inverse of its case in GetValueInBaseUnit, or
            // converting there and back drifts. For example, 16018.46 mol/m³ / 453.59237 ×
            // 0.028316846592 ≈ 1 lbmol/ft³.
            switch (unit)
            {
                case MolarDensityUnit.KilomolePerCubicFoot: return baseUnitValue/1e3d * 0.028316846592d;
                case MolarDensityUnit.KilomolePerCubicMeter: return baseUnitValue/1e3d;
                case MolarDensityUnit.MolePerCubicFoot: return baseUnitValue * 0.028316846592d;
                case MolarDensityUnit.MolesPerCubicMeter: return baseUnitValue;
                case MolarDensityUnit.MolesPerLiter: return baseUnitValue * 1e-3d;
                case MolarDensityUnit.PoundMolePerCubicFoot: return baseUnitValue/453.59237d * 0.028316846592d;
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
            // "g" prints the value in general numeric format, followed by the unit abbreviation.
            return ToString("g");
        }

        /// <summary>
        ///     Get default string representation of value and unit.
        /// </summary>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <returns>String representation.</returns>
        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        /// Get string representation of value and unit.
        /// </summary>
        /// <param name="provider">
        /// Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.
        /// </param>
        /// <param name="significantDigitsAfterRadix">
        /// The number of significant digits after the radix point.
        /// </param>
        /// <returns>String representation.</returns>

        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            // The number of decimals is derived from the stored value, in its stored unit.
            var format = UnitFormatter.GetFormat(Convert.ToDouble(Value), significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <summary>
        /// Get string representation of value and unit.
        /// </summary>
        /// <param name="provider">
        /// Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.
        /// </param>
        /// <param name="format">String format to use for value and unit. Defaults to "{0:0.##} {1}".</param>
        /// <param name="args">Arguments for string format. Value and unit are implictly included as arguments 0 and 1.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if (format == null) 
                throw new ArgumentNullException(nameof(format));
            if (args == null) 
                throw new ArgumentNullException(nameof(args));
            // A null provider falls back to the UI culture here as well, not to CurrentCulture.
            provider = provider ?? CultureInfo.CurrentUICulture;
            double convertedValue = Convert.ToDouble(Value);
            object[] formatArgs = UnitFormatter.GetFormatArgs(Unit, convertedValue, provider, args);
            return string.Format(provider, format, formatArgs);
        }

        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="format">String format to use for value and unit. If not specified, defaults to "g", general floating point representation.</param>
        /// <returns>String representation.</returns>
        public string ToString(string format)
        {
            // Formatting defaults to CurrentUICulture, while Parse without a provider is
            // documented to use CurrentCulture. When the two cultures differ, text round-trips
            // only if the same explicit provider is given both ways.
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="format">String format to use for value and unit.</param>        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <returns>String representation.</returns>
        public string ToString(string format, IFormatProvider provider)
        {
            return QuantityFormatter.Format(this, format, provider);
        }

        #endregion

        #region IConvertible Methods

        /// <summary>
        /// No primitive type code fits a value with a unit, so Object is reported.
        /// </summary>
        TypeCode IConvertible.GetTypeCode()
        {
            return TypeCode.Object;
        }

        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(MolarDensity)} to bool is not supported.");
        }

        /// <summary>
        /// The integer, decimal and float conversions use the number in the stored unit, not the
        /// base unit. So 1 mol/L gives 1 while 1000 mol/m³ gives 1000. Convert.ToByte and the other
        /// integer conversions round to the nearest integer, with ties to even, and throw
        /// OverflowException when out of range.
        /// </summary>
        byte IConvertible.ToByte(IFormatProvider provider)
        {
            return Convert.ToByte(_value);
        }

        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(MolarDensity)} to char is not supported.");
        }

        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(MolarDensity)} to DateTime is not supported.");
        }

        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            // Convert.ToDecimal throws OverflowException for values beyond the decimal range.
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
            // A value beyond the float range becomes an infinity rather than throwing.
            return Convert.ToSingle(_value);
        }

        string IConvertible.ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            // Besides the type itself, only its unit and metadata types are supported.
            // QuantityType comes back as Undefined.
            if (conversionType == typeof(MolarDensity))
                return this;
            else if (conversionType == typeof(MolarDensityUnit))
                return Unit;
            else if (conversionType == typeof(QuantityType))
                return MolarDensity.QuantityType;
            else if (conversionType == typeof(UnitsNet.QuantityInfo))
                return MolarDensity.Info;
            else if (conversionType == typeof(UnitsNet.BaseDimensions))
                return BaseDimensions;
            else
                throw new InvalidCastException($"Converting {typeof(MolarDensity)} to {conversionType} is not supported.");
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

        double IQuantity.As(Enum unit)
        {
            // An enum belonging to another quantity is rejected rather than converted.
            if(!(unit is MolarDensityUnit unitAsMolarDensityUnit))            
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(MolarDensityUnit)} is supported.", nameof(unit));

            return As(unitAsMolarDensityUnit);
        }
        
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

		IQuantity IQuantity.ToUnit(Enum unit)
        {
            // Same guard as IQuantity.As. Only this quantity's own units can be targets.
            if(!(unit is MolarDensityUnit unitAsMolarDensityUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(MolarDensityUnit)} is supported.", nameof(unit));

            return ToUnit(unitAsMolarDensityUnit);
        }

		IQuantity<MolarDensityUnit> IQuantity<MolarDensityUnit>.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

		IQuantity<MolarDensityUnit> IQuantity<MolarDensityUnit>.ToUnit(MolarDensityUnit unit)
        {
            return ToUnit(unit);
        }
    }
}
