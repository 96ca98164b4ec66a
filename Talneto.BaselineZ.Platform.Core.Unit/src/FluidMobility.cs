using System;
using System.Globalization;
using System.Linq;
using UnitsNet;
using UnitsNet.InternalHelpers;
using UnitsNet.Units;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    /// <summary>
    ///     This class was created since UnitsNet listed FluidMobility as "currently not supported".
    /// </summary>
    public struct FluidMobility
        : IQuantity<FluidMobilityUnit>, IQuantity, IFormattable, IEquatable<FluidMobility>, IComparable, IComparable<FluidMobility>, IConvertible
    {
        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        private readonly double _value;

        /// <summary>
        ///     The unit this quantity was constructed with -or- <c>null</c> if default unit.
        /// </summary>
        private readonly FluidMobilityUnit? _unit;

        /// <summary>
        /// The order of assignments matters. BaseUnit is set first because MaxValue, MinValue and
        /// Zero are built from it. Zero and BaseDimensions must be assigned before Info, because
        /// Info receives both of them. Moving Info earlier would hand it default values.
        /// </summary>
        static FluidMobility()
        {
            BaseUnit = FluidMobilityUnit.SquareMeterPerPascalSecond;
            MaxValue = new FluidMobility(double.MaxValue, BaseUnit);
            MinValue = new FluidMobility(double.MinValue, BaseUnit);
            QuantityType = QuantityType.Undefined;
            // Undefined is left out because the constructor refuses it. Every entry of Units can
            // therefore be used to build an instance.
            Units = Enum.GetValues(typeof(FluidMobilityUnit)).Cast<FluidMobilityUnit>().Except(new[] { FluidMobilityUnit.Undefined }).ToArray();
            Zero = new FluidMobility(0, BaseUnit);
            // The exponents of m²/(Pa·s) in length, mass and time. Pa = kg·m⁻¹·s⁻², so Pa·s =
            // kg·m⁻¹·s⁻¹. Dividing m² by that gives m³·kg⁻¹·s, which is (3, -1, 1) with all other
            // dimensions at zero.
            BaseDimensions = new BaseDimensions(3, -1, 1, 0, 0, 0, 0);
            // The UnitSystem constructor, As and ToUnit look units up in this list by their
            // BaseUnits. So the BaseUnits declared on each entry decide what those methods can
            // find.
            Info = new QuantityInfo<FluidMobilityUnit>("FluidMobility",
                new UnitInfo<FluidMobilityUnit>[]
                {
                    new UnitInfo<FluidMobilityUnit>(FluidMobilityUnit.DarcyPerCentipoise, "DarciesPerCentipoise", BaseUnits.Undefined),
                    new UnitInfo<FluidMobilityUnit>(FluidMobilityUnit.DarcyPerPascalSecond, "DarciesPerPascalSecond", BaseUnits.Undefined),
                    new UnitInfo<FluidMobilityUnit>(FluidMobilityUnit.MillidarcyPerCentipoise, "MillidarciesPerCentipoise", BaseUnits.Undefined),
                    new UnitInfo<FluidMobilityUnit>(FluidMobilityUnit.MillidarcyPerPascalSecond, "MillidarciesPerPascalSecond", BaseUnits.Undefined),
                    new UnitInfo<FluidMobilityUnit>(FluidMobilityUnit.SquareMeterPerPascalSecond, "SquareMetersPerPascalSecond", BaseUnits.Undefined),
                }, BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        ///     Creates an instance of the quantity with the given numeric value in the specified unit.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unit">The unit representation to construct this quantity with.</param>
        /// <exception cref="ArgumentException">The quantity can not be created with the <see cref="FluidMobilityUnit.Undefined" /> unit.</exception>
        public FluidMobility(double value, FluidMobilityUnit unit)
        {
            // Rejecting Undefined here keeps the Unit property from ever reporting Undefined,
            // since every construction path passes through this check.
            if (unit == FluidMobilityUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", "unit");

            // Guard.EnsureValidNumber rejects NaN and infinities with an ArgumentException. Every
            // operator and conversion that builds a new instance passes through here. So an
            // overflow such as MaxValue + MaxValue, or a division by zero, throws instead of
            // producing a non-finite quantity.
            _value = Guard.EnsureValidNumber(value, "value");
            _unit = unit;
        }

        /// <summary>
        ///     Creates an instance of the quantity with the given numeric value in the unit
        ///     representation for the specified unit system.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unitSystem">The unit system to create the quantity with.</param>
        /// <exception cref="ArgumentNullException">Thrown when null is passed as the unitSystem argument.</exception>
        /// <exception cref="ArgumentException">
        ///     The unit system does not currently have a unit defined for the quantity. This can
        ///     happen if the unit system abbreviation is user-defined by overriding the defaults. If the unit system was
        ///     modified to include a unit for this quantity, and this exception still occurs, please let us know by
        ///     adding an issue ticket with steps to reproduce.
        /// </exception>
        public FluidMobility(double value, UnitSystem unitSystem)
        {
            // Checked before the lookup, because reading unitSystem.BaseUnits on null would fail
            // with a less specific exception.
            if (unitSystem == null) throw new ArgumentNullException("unitSystem");

            // Only the first unit matching the system's base units is used. If none matches, the
            // throw below runs, and no instance is produced.
            var firstOrDefault = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            _value = Guard.EnsureValidNumber(value, "value");
            _unit = firstOrDefault != null
                ? firstOrDefault.Value
                : throw new ArgumentException(
                    "No units were found for the given UnitSystem. This can happen if the unit system abbreviation is " +
                    "user-defined by overriding the defaults. If the unit system was modified to " +
                    "include a unit for this quantity, and this exception still occurs, please let us know by " +
                    "adding an issue ticket with steps to reproduce.", "unitSystem");
        }

        #region Properties

        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        public double Value
        {
            get { return _value; }
        }

        Enum IQuantity.Unit
        {
            get { return Unit; }
        }

        QuantityValue IQuantity.Value
        {
            get { return _value; }
        }

        /// <summary>
        ///     The unit this quantity was constructed with.
        /// </summary>
        public FluidMobilityUnit Unit
        {
            // _unit is null only in default(FluidMobility), because both constructors always
            // assign it. Such a value therefore reads as 0 in SquareMeterPerPascalSecond, the same
            // as Zero.
            get { return _unit.GetValueOrDefault(BaseUnit); }
        }

        /// <summary>
        ///     The <see cref="UnitsNet.QuantityInfo{FluidMobilityUnit}" /> containing the name, units, and base unit for
        ///     this quantity type.
        /// </summary>
        public static QuantityInfo<FluidMobilityUnit> Info { get; }

        /// <summary>
        ///     The <see cref="UnitsNet.BaseDimensions" /> containing the exponent of each of the seven base dimensions (length, mass, time,
        ///     electric current, amount of substance, luminous intensity, and temperature), which together define the base units of measurement for this quantity type.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     The default base unit used to create quantities with functions like <see cref="FromSquareMetersPerPascalSecond(QuantityValue)" />.
        /// </summary>
        public static FluidMobilityUnit BaseUnit { get; }

        /// <summary>
        ///     Represents the largest possible value of FluidMobility
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static FluidMobility MaxValue { get; }

        /// <summary>
        ///     Represents the smallest possible value of FluidMobility
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static FluidMobility MinValue { get; }

        /// <summary>
        ///     The <see cref="QuantityType" /> for this unit.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///     All units of measurement for the FluidMobility quantity.
        /// </summary>
        public static FluidMobilityUnit[] Units { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit SquareMeterPerPascalSecond.
        /// </summary>
        public static FluidMobility Zero { get; }

        /// <inheritdoc />
        public UnitsNet.QuantityInfo<FluidMobilityUnit> QuantityInfo => Info;

        /// <summary>
        /// Explicit implementation for the non-generic interface, returning the same Info instance.
        /// </summary>
        UnitsNet.QuantityInfo IQuantity.QuantityInfo => Info;

        /// <inheritdoc />
        public QuantityType Type => QuantityType.Undefined;

        /// <inheritdoc />
        public BaseDimensions Dimensions => BaseDimensions;
        /// <summary>
        ///     Get FluidMobility in DarciesPerCentipoise.
        /// </summary>
        public double DarciesPerCentipoise => As(FluidMobilityUnit.DarcyPerCentipoise);

        /// <summary>
        ///     Get FluidMobility in DarciesPerPascalSecond.
        /// </summary>
        public double DarciesPerPascalSecond => As(FluidMobilityUnit.DarcyPerPascalSecond);

        /// <summary>
        ///     Get FluidMobility in MillidarciesPerCentipoise.
        /// </summary>
        public double MillidarciesPerCentipoise => As(FluidMobilityUnit.MillidarcyPerCentipoise);

        /// <summary>
        ///     Get FluidMobility in MillidarciesPerPascalSecond.
        /// </summary>
        public double MillidarciesPerPascalSecond => As(FluidMobilityUnit.MillidarcyPerPascalSecond);

        /// <summary>
        ///     Get FluidMobility in SquareMetersPerPascalSecond.
        /// </summary>
        public double SquareMetersPerPascalSecond => As(FluidMobilityUnit.SquareMeterPerPascalSecond);

        #endregion

        #region Static Methods

        /// <summary>
        ///     Gets the abbreviated name associated with the specified unit.
        /// </summary>
        public static string GetAbbreviation(FluidMobilityUnit unit)
        {
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        ///     Gets the abbreviated name for the unit, based on the default localization language or the specified formatProvider (if provided).
        /// </summary>
        public static string GetAbbreviation(FluidMobilityUnit unit, IFormatProvider provider)
        {
            // Abbreviations come from the shared UnitAbbreviationsCache.Default, so they depend on
            // what has been registered there for FluidMobilityUnit.
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        /// <summary>
        ///     Creates a <see cref="FluidMobility" /> from <see cref="QuantityValue" /> in
        ///     <see cref="FluidMobilityUnit.DarcyPerCentipoise" />.
        /// </summary>
        // ReSharper disable once InconsistentNaming
        public static FluidMobility FromDarciesPerCentipoise(QuantityValue darciespercentipoise)
        {
            // QuantityValue is narrowed to double here. A decimal input can lose precision before
            // the constructor sees it.
            double value = (double) darciespercentipoise;
            return new FluidMobility(value, FluidMobilityUnit.DarcyPerCentipoise);
        }
        /// <summary>
        ///     Creates a <see cref="FluidMobility" /> from <see cref="QuantityValue" /> in
        ///     <see cref="FluidMobilityUnit.DarcyPerPascalSecond" />.
        /// </summary>
        // ReSharper disable once InconsistentNaming
        public static FluidMobility FromDarciesPerPascalSecond(QuantityValue darciesperpascalsecond)
        {
            double value = (double) darciesperpascalsecond;
            return new FluidMobility(value, FluidMobilityUnit.DarcyPerPascalSecond);
        }
        /// <summary>
        ///     Creates a <see cref="FluidMobility" /> from <see cref="QuantityValue" /> in
        ///     <see cref="FluidMobilityUnit.MillidarcyPerCentipoise" />.
        /// </summary>
        // ReSharper disable once InconsistentNaming
        public static FluidMobility FromMillidarciesPerCentipoise(QuantityValue millidarciespercentipoise)
        {
            double value = (double) millidarciespercentipoise;
            return new FluidMobility(value, FluidMobilityUnit.MillidarcyPerCentipoise);
        }
        /// <summary>
        ///     Creates a <see cref="FluidMobility" /> from <see cref="QuantityValue" /> in
        ///     <see cref="FluidMobilityUnit.MillidarcyPerPascalSecond" />.
        /// </summary>
        // ReSharper disable once InconsistentNaming
        public static FluidMobility FromMillidarciesPerPascalSecond(QuantityValue millidarciesperpascalsecond)
        {
            double value = (double) millidarciesperpascalsecond;
            return new FluidMobility(value, FluidMobilityUnit.MillidarcyPerPascalSecond);
        }
        /// <summary>
        ///     Creates a <see cref="FluidMobility" /> from <see cref="QuantityValue" /> in
        ///     <see cref="FluidMobilityUnit.SquareMeterPerPascalSecond" />.
        /// </summary>
        // ReSharper disable once InconsistentNaming
        public static FluidMobility FromSquareMetersPerPascalSecond(QuantityValue squaremetersperpascalsecond)
        {
            double value = (double) squaremetersperpascalsecond;
            return new FluidMobility(value, FluidMobilityUnit.SquareMeterPerPascalSecond);
        }

        /// <summary>
        /// Creates a <see cref="FluidMobility" /> from a <see cref="double" /> number and <see cref="FluidMobilityUnit" />.
        /// </summary>
        public static FluidMobility From(QuantityValue value, FluidMobilityUnit fromUnit)
        {
            // Used as the factory delegate by Parse and TryParse, so parsed text goes through the
            // same unit and number checks.
            return new FluidMobility((double)value, fromUnit);
        }

        /// <summary>
        ///     Parse a string with a quantity and a corresponding unit of measure.
        ///     Typically abbreviations or unit names work, but we try to be generous and ignore
        ///     casing and pluralization.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <exception cref="ArgumentNullException"><paramref name="str" /> is null.</exception>
        /// <exception cref="ArgumentException">Expected string to have a pair of quantity and unit in the format "&lt;quantity&gt; &lt;unit&gt;".</exception>
        /// <exception cref="UnitsNetException">
        ///     If anything can't be parsed. Usually this would be one of
        ///     <see cref="T:System.ArgumentNullException" />,
        ///     <see cref="T:System.ArgumentException" />,
        ///     <see cref="T:System.ArgumentOutOfRangeException" /> or
        ///     <see cref="T:System.FormatException" />.
        /// </exception>
        public static FluidMobility Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with a quantity and a corresponding unit of measure.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <exception cref="ArgumentNullException"><paramref name="str" /> is null.</exception>
        /// <exception cref="ArgumentException">Expected string to have a pair of quantity and unit in the format "&lt;quantity&gt; &lt;unit&gt;".</exception>
        /// <exception cref="UnitsNetException">
        ///     If anything can't be parsed. Usually this would be one of
        ///     <see cref="T:System.ArgumentNullException" />,
        ///     <see cref="T:System.ArgumentException" />,
        ///     <see cref="T:System.ArgumentOutOfRangeException" /> or
        ///     <see cref="T:System.FormatException" />.
        /// </exception>
        public static FluidMobility Parse(string str, IFormatProvider provider)
        {
            // Number and unit are parsed by UnitsNet using the given provider. The resulting pair
            // is then passed to From.
            return QuantityParser.Default.Parse<FluidMobility, FluidMobilityUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Try to parse a string with a quantity and a corresponding unit of measure.
        ///     Typically abbreviations or unit names work, but we try to be generous and ignore
        ///     casing and pluralization.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        public static bool TryParse(string str, out FluidMobility result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with a quantity and a corresponding unit of measure.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        public static bool TryParse(string str, IFormatProvider provider, out FluidMobility result)
        {
            // Failures are reported through the return value instead of exceptions, and result
            // holds default(FluidMobility) when it returns false.
            return QuantityParser.Default.TryParse<FluidMobility, FluidMobilityUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        public static FluidMobilityUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        public static FluidMobilityUnit ParseUnit(string str, IFormatProvider provider)
        {
            return UnitParser.Default.Parse<FluidMobilityUnit>(str, provider);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="unit">Resulting unit if successful.</param>
        public static bool TryParseUnit(string str, out FluidMobilityUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <param name="unit">Resulting unit if successful.</param>
        public static bool TryParseUnit(string str, IFormatProvider provider, out FluidMobilityUnit unit)
        {
            return UnitParser.Default.TryParse<FluidMobilityUnit>(str, provider, out unit);
        }

        #endregion

        #region Arithmetic Operators

        /// <summary>Unary negation operator.</summary>
        public static FluidMobility operator -(FluidMobility right)
        {
            // Negation keeps the unit, so no conversion factor is applied.
            return new FluidMobility(-right.Value, right.Unit);
        }

        /// <summary>Addition operator.</summary>
        public static FluidMobility operator +(FluidMobility left, FluidMobility right)
        {
            // The result keeps the left operand's unit, and the right operand is converted into it
            // first. For example, 1 D/cP + 500 mD/cP = 1.5 D/cP. Subtraction follows the same
            // rule.
            return new FluidMobility(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Subtraction operator.</summary>
        public static FluidMobility operator -(FluidMobility left, FluidMobility right)
        {
            return new FluidMobility(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Multiplication operator.</summary>
        public static FluidMobility operator *(double left, FluidMobility right)
        {
            // Scaling keeps the operand's unit and multiplies only the stored number.
            return new FluidMobility(left*right.Value, right.Unit);
        }

        /// <summary>Multiplication operator.</summary>
        public static FluidMobility operator *(FluidMobility left, double right)
        {
            return new FluidMobility(left.Value*right, left.Unit);
        }

        /// <summary>Division operator.</summary>
        public static FluidMobility operator /(FluidMobility left, double right)
        {
            // Dividing by 0 yields an infinity or NaN. The constructor rejects both, so this
            // throws ArgumentException rather than returning a quantity.
            return new FluidMobility(left.Value/right, left.Unit);
        }

        /// <summary>Division operator.</summary>
        public static double operator /(FluidMobility left, FluidMobility right)
        {
            // Both sides are expressed in the base unit, so the ratio is dimensionless and does
            // not depend on either operand's unit. For example, 1 D/cP divided by 1 mD/cP gives
            // 1000. This result is a plain double and does not pass through the constructor's
            // number check.
            return left.SquareMetersPerPascalSecond/right.SquareMetersPerPascalSecond;
        }

        /// <summary>Less than or equal operator.</summary>
        public static bool operator <=(FluidMobility left, FluidMobility right)
        {
            // Comparison happens in the left operand's unit. The other relational operators use
            // the same rule.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Greater than or equal operator.</summary>
        public static bool operator >=(FluidMobility left, FluidMobility right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Less than operator.</summary>
        public static bool operator <(FluidMobility left, FluidMobility right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Greater than operator.</summary>
        public static bool operator >(FluidMobility left, FluidMobility right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Equality operator.</summary>
        public static bool operator ==(FluidMobility left, FluidMobility right)
        {
            // Delegates to Equals, so the operators share its exact, converted-value semantics.
            return left.Equals(right);
        }

        /// <summary>Inequality operator.</summary>
        public static bool operator !=(FluidMobility left, FluidMobility right)
        {
            return !(left == right);
        }

        #endregion

        #region Equality / IComparable

        /// <summary>
        ///     Compares this instance to a specified <see cref="FluidMobility" /> object and returns
        ///     an indication of their relative values.
        /// </summary>
        /// <param name="obj">A <see cref="FluidMobility" /> object or null.</param>
        /// <returns>A signed number indicating the relative values of this instance and the value parameter.</returns>
        public int CompareTo(object obj)
        {
            // Null throws rather than sorting before other values. Any object that is not a
            // FluidMobility throws ArgumentException.
            if (obj is null) throw new ArgumentNullException(nameof(obj));
            if (!(obj is FluidMobility objFluidMobility)) throw new ArgumentException("Expected type FluidMobility.", nameof(obj));

            return CompareTo(objFluidMobility);
        }

        /// <summary>
        ///     Compares this instance to a specified <see cref="FluidMobility" /> object and returns
        ///     an indication of their relative values.
        /// </summary>
        /// <param name="other">A <see cref="FluidMobility" /> object to compare to this instance.</param>
        /// <returns>A signed number indicating the relative values of this instance and the value parameter.</returns>
        public int CompareTo(FluidMobility other)
        {
            // The other value is converted into this instance's unit before comparing. The sign
            // therefore reflects magnitudes, not the raw stored numbers.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <summary>
        /// Determines whether the specified <see cref="FluidMobility" />, is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="FluidMobility" /> to compare with this instance.</param>
        /// <returns>
        ///   <c>true</c> if the specified <see cref="FluidMobility" /> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(object obj)
        {
            // Unlike CompareTo(object), a null or foreign object is simply unequal here and does
            // not throw.
            if (!(obj is FluidMobility objFluidMobility))
                return false;

            return Equals(objFluidMobility);
        }

        /// <summary>
        /// Determines whether the specified <see cref="FluidMobility" />, is equal to this instance.
        /// </summary>
        /// <param name="other">The <see cref="FluidMobility" /> to compare with this instance.</param>
        /// <returns>
        /// <c>true</c> if the specified <see cref="FluidMobility" /> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public bool Equals(FluidMobility other)
        {
            // Equality is exact double equality after the other value is converted into this unit.
            // A value that passed through the conversion factors can differ in its last bits. For
            // example, 1 D/cP compared with 1000 mD/cP may be unequal, and the tolerance overload
            // exists for that case.
            return _value.Equals(other.GetValueAs(this.Unit));
        }

        /// <summary>
        ///     <para>Compare equality to another FluidMobility within the given absolute or relative tolerance.</para>
        ///     <para>
        ///         Relative tolerance is defined as the maximum allowable absolute difference between the compared values
        ///         expressing it relative to the largest absolute value of the two values being compared.
        ///     </para>
        /// </summary>
        /// <param name="other">The other value to compare to.</param>
        /// <param name="tolerance">
        ///     The absolute or relative tolerance value. Must be greater than or equal to 0. See remarks below for
        ///     further explanation.
        /// </param>
        /// <param name="comparisonType">
        ///     Determines how to compare the two values. See
        ///     <see
        ///         cref="ComparisonType" />
        ///     for more options.
        /// </param>
        /// <returns><c>True</c> if within the tolerance given, otherwise <c>false</c>.</returns>
        /// <remarks>
        ///     Note that it is advised against specifying zero difference, due to the nature
        ///     of floating point operations and using System.Double internally - unless you have
        ///     specifically formatted the value to be represented exactly by the specified <see cref="ComparisonType" />.
        /// </remarks>
        public bool Equals(FluidMobility other, double tolerance, ComparisonType comparisonType)
        {
            // Zero is accepted and means an exact match. Only negative tolerances are refused.
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException("tolerance", "Tolerance must be greater than or equal to 0.");

            double thisValue = this.Value;
            // The other quantity is brought into this unit, so the tolerance is interpreted in
            // this instance's unit. An absolute tolerance of 0.1 means 0.1 of this.Unit.
            double otherValueQuantityInThisUnits = other.As(this.Unit);
            return UnitsNet.Comparison.Equals(thisValue, otherValueQuantityInThisUnits, tolerance, comparisonType);
       }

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
        ///     Converts this FluidMobility to another FluidMobility with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A FluidMobility with the specified unit.</returns>
        public double As(FluidMobilityUnit unit)
        {
            // For the same unit the stored value is returned unchanged. Otherwise the value goes
            // through the base-unit round trip in GetValueAs.
            if (Unit == unit)
                return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <summary>
        /// Converts this FluidMobility to a <see cref="double" /> with a unit representation from the specified unit system <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>A double with the value represented in the specified unit system.</returns>
        /// <exception cref="ArgumentNullException">Thrown when null is passed as the unitSystem argument.</exception>
        /// <exception cref="ArgumentException">
        /// The unit system does not currently have a unit defined for the quantity. This can
        /// happen if the unit system abbreviation is user-defined by overriding the defaults. If the unit system was
        /// modified to include a unit for this quantity, and this exception still occurs, please let us know by
        /// adding an issue ticket with steps to reproduce.
        /// </exception>
        public double As(UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException("unitSystem");

            // Same lookup as the UnitSystem constructor: the first matching unit wins, and no
            // match throws ArgumentException.
            var firstOrDefault = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            return firstOrDefault != null
                ? As(firstOrDefault.Value)
                : throw new ArgumentException("No units were found for the given UnitSystem.", "unitSystem");
        }

        /// <summary>
        /// Only FluidMobilityUnit values are accepted. Any other enum type throws ArgumentException
        /// and reports the type it received.
        /// </summary>
        double IQuantity.As(Enum unit)
        {
            if (!(unit is FluidMobilityUnit unitAsFluidMobilityUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof (FluidMobilityUnit)} is supported.", nameof (unit));

            return As(unitAsFluidMobilityUnit);
        }

        /// <inheritdoc/>
        bool IQuantity.Equals(IQuantity other, IQuantity tolerance)
        {
            return other is FluidMobility typedOther && tolerance is FluidMobility typedTolerance
                && Math.Abs(Value - typedOther.As(Unit)) <= typedTolerance.As(Unit);
        }

        /// <summary>
        ///     Converts the current value + unit to the specified unit.
        /// </summary>
        /// <param name="unit">The unit to convert to.</param>
        /// <returns>The converted quantity.</returns>
        public FluidMobility ToUnit(FluidMobilityUnit unit)
        {
            // Conversion happens before construction, so the new instance is validated by the
            // constructor like any other.
            return new FluidMobility(GetValueAs(unit), unit);
        }

        /// <summary>
        /// Applies the same type check as IQuantity.As before converting.
        /// </summary>
        IQuantity IQuantity.ToUnit(Enum unit)
        {
            if (!(unit is FluidMobilityUnit unitAsFluidMobilityUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof (FluidMobilityUnit)} is supported.", nameof (unit));

            return ToUnit(unitAsFluidMobilityUnit);
        }

        /// <summary>
        ///     Converts the current value to the unit representation in the specified unit system.
        /// </summary>
        /// <param name="unitSystem">The unit system to convert to.</param>
        /// <returns>
        ///     The converted quantity in the new units, using the first applicable unit.
        ///     The quantity will be in the same unit type as this one (<see cref="UnitsNet.IQuantity.Type"/>).
        /// </returns>
        /// <exception cref="ArgumentNullException">Thrown when null is passed as the unitSystem argument.</exception>
        /// <exception cref="ArgumentException">
        /// The unit system does not currently have a unit defined for the quantity. This can
        /// happen if the unit system abbreviation is user-defined by overriding the defaults. If the unit system was
        /// modified to include a unit for this quantity, and this exception still occurs, please let us know by
        /// adding an issue ticket with steps to reproduce.
        /// </exception>
        public FluidMobility ToUnit(UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException("unitSystem");

            // The first matching unit is chosen, and the value is then converted through
            // GetValueAs like any other ToUnit call.
            var firstOrDefault = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            return firstOrDefault != null
                ? ToUnit(firstOrDefault.Value)
                : throw new ArgumentException("No units were found for the given UnitSystem.", "unitSystem");
        }

        IQuantity IQuantity.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        IQuantity<FluidMobilityUnit> IQuantity<FluidMobilityUnit>.ToUnit(FluidMobilityUnit unit)
        {
            return this.ToUnit(unit);
        }

        IQuantity<FluidMobilityUnit> IQuantity<FluidMobilityUnit>.ToUnit(UnitSystem unitSystem)
        {
            return this.ToUnit(unitSystem);
        }

        /// <summary>
        /// Converts the stored value to m²/(Pa·s). The factors are one darcy = 9.86923266716013e-13
        /// m², one millidarcy = 9.86923266716013e-16 m², and one centipoise = 1e-3 Pa·s. For
        /// example, 2 D/cP gives 2 × 9.86923266716013e-13 / 1e-3 ≈ 1.9738e-9 m²/(Pa·s). Each unit
        /// needs a matching case here and in GetValueAs.
        /// </summary>
        private double GetValueInBaseUnit()
        {
            switch (Unit)
            {
                case FluidMobilityUnit.DarcyPerCentipoise: return (_value*9.86923266716013e-13) / 1e-3;
                case FluidMobilityUnit.DarcyPerPascalSecond: return (_value*9.86923266716013e-13);
                case FluidMobilityUnit.MillidarcyPerCentipoise: return (_value*9.86923266716013e-16) / 1e-3;
                case FluidMobilityUnit.MillidarcyPerPascalSecond: return (_value*9.86923266716013e-16);
                case FluidMobilityUnit.SquareMeterPerPascalSecond: return _value;
                default:
                    // Reached only for a FluidMobilityUnit member that has no case above, such as
                    // a newly added unit. Undefined cannot get here because the constructor
                    // rejects it.
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        internal FluidMobility ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new FluidMobility(baseUnitValue, BaseUnit);
        }

        /// <summary>
        /// Every conversion goes through the base unit, so a new unit only needs one case in each
        /// direction. For example, 1 D/cP becomes about 9.869e-10 m²/(Pa·s) in base units, and
        /// dividing by 9.86923266716013e-16 gives 1e6 mD/(Pa·s). Returning early for the same unit
        /// keeps the stored value exactly, without a round trip through the factors.
        /// </summary>
        private double GetValueAs(FluidMobilityUnit unit)
        {
            if (Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch (unit)
            {
                case FluidMobilityUnit.DarcyPerCentipoise: return baseUnitValue / 9.86923266716013e-13 * 1e-3;
                case FluidMobilityUnit.DarcyPerPascalSecond: return baseUnitValue / 9.86923266716013e-13;
                case FluidMobilityUnit.MillidarcyPerCentipoise: return baseUnitValue / 9.86923266716013e-16 * 1e-3;
                case FluidMobilityUnit.MillidarcyPerPascalSecond: return baseUnitValue / 9.86923266716013e-16;
                case FluidMobilityUnit.SquareMeterPerPascalSecond: return baseUnitValue;
                default:
                    // Same rule for the target unit: a member without a case here fails at
                    // conversion time, not at construction time.
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        #endregion


        /// <summary>
        ///     Gets a string representation of this instance using the current UI culture in the following format:
        ///     {Value} {UnitAbbreviation}
        /// </summary>
        public override string ToString()
        {
            // Uses the current UI culture, so the text can differ between machines with different
            // culture settings.
            return ToString("g");
        }

        /// <summary>
        ///     Returns the string representation of this instance using the specified format provider in the
        ///     following format: {Value} {UnitAbbreviation}. Values are formatted using "g" format specifier, which "generates either
        ///     fixed-point (F) or scientific (E) notation, whichever is more compact.".
        /// </summary>
        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        ///     Returns the string representation of this instance in the specified format provider using
        ///     unit abbreviation. Uses significantDigitsAfterRadix to round off after the radix.
        /// </summary>
        /// <param name="significantDigitsAfterRadix">
        ///     Number of significant digits after the radix.
        /// </param>
        /// <param name="provider">
        ///     Format specifier to use when formatting the number.
        /// </param>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            // The value stays in its own unit. Only the number of digits shown is derived from
            // significantDigitsAfterRadix.
            var value = Convert.ToDouble(Value);
            var format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);

            return ToString(provider, format);
        }

        /// <summary>
        ///     Returns the string representation of this instance in the specified format provider using
        ///     unit abbreviation using the format, ie "{0:0.00} {1}".
        /// </summary>
        /// <param name="provider">
        ///     Format specifier to use when formatting the number. Defaults to the current UI culture if null.
        /// </param>
        /// <param name="format">
        ///     Format string containing format specifier for value (typically {0}) and unit text (typically {1}).
        /// </param>
        /// <param name="args">
        ///     Arguments to use when formatting. When none are given, the defaults are used.
        /// </param>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            // Both arguments are required. An empty args array is allowed and means the default
            // arguments are used.
            if (format == null) throw new ArgumentNullException("format");
            if (args == null) throw new ArgumentNullException("args");

            // A null provider falls back to the current UI culture before the number and unit are
            // formatted.
            provider = provider ?? CultureInfo.CurrentUICulture;
            var value = Convert.ToDouble(Value);
            object[] formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);

            return string.Format(provider, format, formatArgs);
        }

        /// <summary>
        ///     Returns the string representation of this instance in the current UI culture using
        ///     the given format string.
        /// </summary>
        /// <param name="format">
        ///     Format string for the quantity, such as "g".
        /// </param>
        public string ToString(string format)
        {
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        ///     Returns the string representation of this instance in the specified format provider using
        ///     the given format string.
        /// </summary>
        /// <param name="format">
        ///     Format string for the quantity, such as "g".
        /// </param>
        /// <param name="provider">
        ///     Format specifier to use when formatting the number.
        /// </param>
        public string ToString(string format, IFormatProvider provider)
        {
            return QuantityFormatter.Format(this, format, provider);
        }

        TypeCode IConvertible.GetTypeCode()
        {
            // Object tells IConvertible consumers that there is no primitive type code for this
            // struct.
            return TypeCode.Object;
        }

        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(FluidMobility)} to bool is not supported.");
        }

        byte IConvertible.ToByte(IFormatProvider provider)
        {
            // The numeric IConvertible conversions use the raw stored value in its own unit, not
            // the base unit. Convert rounds to the nearest integer and throws OverflowException
            // when the value does not fit the target type.
            return Convert.ToByte(_value);
        }

        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(FluidMobility)} to char is not supported.");
        }

        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(FluidMobility)} to DateTime is not supported.");
        }

        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            // Convert.ToDecimal throws OverflowException for magnitudes beyond the decimal range.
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
            return Convert.ToSingle(_value);
        }

        string IConvertible.ToString(IFormatProvider provider)
        {
            // Same output as ToString("g", provider).
            return ToString("g", provider);
        }

        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            // Only this struct and its metadata types are returned. Every other target type throws
            // InvalidCastException, including numeric types, which have their own methods.
            if (conversionType == typeof(FluidMobility))
                return this;
            else if (conversionType == typeof(FluidMobilityUnit))
                return Unit;
            else if (conversionType == typeof(QuantityType))
                return QuantityType;
            else if (conversionType == typeof(UnitsNet.QuantityInfo))
                return Info;
            else if (conversionType == typeof(UnitsNet.BaseDimensions))
                return BaseDimensions;
            else
                throw new InvalidCastException($"Converting {typeof(FluidMobility)} to {conversionType} is not supported.");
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
    }
}
