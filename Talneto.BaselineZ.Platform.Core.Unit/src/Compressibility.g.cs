using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
using UnitsNet;
using UnitsNet.InternalHelpers;

#nullable enable

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    /// <summary>
    ///     The compressibility of a substance is the [fractional change in volume](https://en.wikipedia.org/wiki/Compressibility) per unit change in pressure.
    /// </summary>
    // Disable missing XML comment warnings for the generated parts.
    #pragma warning disable 1591

    public struct Compressibility : IQuantity<CompressibilityUnit>, IEquatable<Compressibility>, IComparable, IComparable<Compressibility>, IConvertible, IFormattable
    {
        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        private readonly double _value;

        /// <summary>
        ///     The unit this quantity was constructed with -or- <c>null</c> if the unit was not specified, in which case the base unit is assumed.
        /// </summary>
        private readonly CompressibilityUnit? _unit;

        static Compressibility()
        {
            BaseUnit = CompressibilityUnit.PerPascal;
            MaxValue = new Compressibility(double.MaxValue, BaseUnit);
            MinValue = new Compressibility(double.MinValue, BaseUnit);
            QuantityType = QuantityType.Undefined;
            Units = Enum.GetValues(typeof(CompressibilityUnit)).Cast<CompressibilityUnit>().Except(new CompressibilityUnit[]{ CompressibilityUnit.Undefined }).ToArray();
            Zero = new Compressibility(0, BaseUnit);
            BaseDimensions = new BaseDimensions(1, -1, 2, 0, 0, 0, 0);
            Info = new QuantityInfo<CompressibilityUnit>("Compressibility",
                new UnitInfo<CompressibilityUnit>[]
                {
                    new UnitInfo<CompressibilityUnit>(CompressibilityUnit.PerBar, "PerBars", BaseUnits.Undefined),
                    new UnitInfo<CompressibilityUnit>(CompressibilityUnit.PerKilopascal, "PerKilopascals", BaseUnits.Undefined),
                    new UnitInfo<CompressibilityUnit>(CompressibilityUnit.PerMegapoundForcePerSquareInch, "PerMegapoundForcesPerSquareInch", BaseUnits.Undefined),
                    new UnitInfo<CompressibilityUnit>(CompressibilityUnit.PerPascal, "PerPascals", BaseUnits.Undefined),
                    new UnitInfo<CompressibilityUnit>(CompressibilityUnit.PerPoundForcePerSquareInch, "PerPoundForcesPerSquareInch", BaseUnits.Undefined),
                }, BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        ///     Creates the quantity with the given numeric value and unit.
        /// </summary>
        public Compressibility(double value, CompressibilityUnit unit)
        {
            if(unit == CompressibilityUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;

        }

        /// <summary>
        /// Creates an instance of the quantity with the given numeric value in units compatible with the given <paramref name="unitSystem" />.
        /// This method is only available if there is only one unit available for each <see cref="BaseDimensions" />.
        /// </summary>
        /// <param name="value">The numeric vale to construct this quantity with.</param>
        /// <param name="unitSystem">The unit system to create the quantity with.</param>
        /// <exception cref="ArgumentNullException">Thrown when the given <paramref name="unitSystem"/> is <c>null</c>.</exception>
        /// <exception cref="ArgumentException">Thrown when no unit could be resolved for the given <paramref name="unitSystem" />.</exception>
        public Compressibility(double value, UnitSystem unitSystem)
        {
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = firstUnitInfo?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        #region Static Properties

        /// <summary>
        ///     Information about this quantity, its units and special values.
        /// </summary>
        public static QuantityInfo<CompressibilityUnit> Info { get; }

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     The <see cref="CompressibilityUnit" /> representing the SI base unit for this quantity.
        /// </summary>
        public static CompressibilityUnit BaseUnit { get; }
        /// <summary>
        ///     Represents the largest possible value of Compressibility
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static Compressibility MaxValue { get; }

        /// <summary>
        ///     Represents the smallest possible value of Compressibility
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static Compressibility MinValue { get; }

        /// <summary>
        /// The <see cref="UnitsNet.QuantityType" /> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///     All units of measurement for the Compressibility quantity.
        /// </summary>
        public static CompressibilityUnit[] Units { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit PerPascal.
        /// </summary>
        public static Compressibility Zero { get; }

        #endregion

        #region Properties

        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        public double Value => _value;

        Enum IQuantity.Unit => Unit;

        QuantityValue IQuantity.Value => _value;

        /// <summary>
        ///     The unit this quantity was constructed with -or- <see cref="BaseUnit" /> if the unit was not specified, in which case the base unit is assumed.
        /// </summary>
        public CompressibilityUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <summary>
        ///     The <see cref="UnitsNet.QuantityType" /> of this <see cref="Compressibility" />.
        /// </summary>
        public UnitsNet.QuantityType Type => Compressibility.QuantityType;

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public BaseDimensions Dimensions => BaseDimensions;

        #endregion
        /// <summary>
        ///     Information about this quantity, its units and special values.
        /// </summary>
        public QuantityInfo<CompressibilityUnit> QuantityInfo => Info;
        QuantityInfo IQuantity.QuantityInfo => Info;

        #region Conversion Properties

        /// <summary>
        ///     Get Compressibility in PerBars.
        /// </summary>
        public double PerBars => As(CompressibilityUnit.PerBar);

        /// <summary>
        ///     Get Compressibility in PerKilopascals.
        /// </summary>
        public double PerKilopascals => As(CompressibilityUnit.PerKilopascal);

        /// <summary>
        ///     Get Compressibility in PerMegapoundForcesPerSquareInch.
        /// </summary>
        public double PerMegapoundForcesPerSquareInch => As(CompressibilityUnit.PerMegapoundForcePerSquareInch);

        /// <summary>
        ///     Get Compressibility in PerPascals.
        /// </summary>
        public double PerPascals => As(CompressibilityUnit.PerPascal);

        /// <summary>
        ///     Get Compressibility in PerPoundForcesPerSquareInch.
        /// </summary>
        public double PerPoundForcesPerSquareInch => As(CompressibilityUnit.PerPoundForcePerSquareInch);

        #endregion

        #region Static Methods

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(CompressibilityUnit unit)
        {
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" />.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(CompressibilityUnit unit, IFormatProvider? provider)
        {
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        #endregion

        #region Static Factory Methods

        /// <summary>
        ///     Get Compressibility from PerBars.
        /// </summary>
        public static Compressibility FromPerBars(QuantityValue perbars)
        {
            double value = (double) perbars;
            return new Compressibility(value, CompressibilityUnit.PerBar);
        }

        /// <summary>
        ///     Get Compressibility from PerKilopascals.
        /// </summary>
        public static Compressibility FromPerKilopascals(QuantityValue perkilopascals)
        {
            double value = (double) perkilopascals;
            return new Compressibility(value, CompressibilityUnit.PerKilopascal);
        }

        /// <summary>
        ///     Get Compressibility from PerMegapoundForcesPerSquareInch.
        /// </summary>
        public static Compressibility FromPerMegapoundForcesPerSquareInch(QuantityValue permegapoundforcespersquareinch)
        {
            double value = (double) permegapoundforcespersquareinch;
            return new Compressibility(value, CompressibilityUnit.PerMegapoundForcePerSquareInch);
        }

        /// <summary>
        ///     Get Compressibility from PerPascals.
        /// </summary>
        public static Compressibility FromPerPascals(QuantityValue perpascals)
        {
            double value = (double) perpascals;
            return new Compressibility(value, CompressibilityUnit.PerPascal);
        }

        /// <summary>
        ///     Get Compressibility from PerPoundForcesPerSquareInch.
        /// </summary>
        public static Compressibility FromPerPoundForcesPerSquareInch(QuantityValue perpoundforcespersquareinch)
        {
            double value = (double) perpoundforcespersquareinch;
            return new Compressibility(value, CompressibilityUnit.PerPoundForcePerSquareInch);
        }

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="CompressibilityUnit" /> to <see cref="Compressibility" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>Compressibility unit value.</returns>
        public static Compressibility From(QuantityValue value, CompressibilityUnit fromUnit)
        {
            return new Compressibility((double)value, fromUnit);
        }

        #endregion

        #region Static Parse Methods

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">String to parse.</param>
        /// <returns>Parsed quantity.</returns>
        public static Compressibility Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" />.</param>
        /// <returns>Parsed quantity.</returns>
        public static Compressibility Parse(string str, IFormatProvider? provider)
        {
            return QuantityParser.Default.Parse<Compressibility, CompressibilityUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">String to parse.</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string? str, out Compressibility result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" />.</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string? str, IFormatProvider? provider, out Compressibility result)
        {
            return QuantityParser.Default.TryParse<Compressibility, CompressibilityUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse.</param>
        /// <returns>Parsed unit.</returns>
        public static CompressibilityUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" />.</param>
        /// <returns>Parsed unit.</returns>
        public static CompressibilityUnit ParseUnit(string str, IFormatProvider? provider)
        {
            return UnitParser.Default.Parse<CompressibilityUnit>(str, provider);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse.</param>
        /// <param name="unit">Resulting unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, out CompressibilityUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" />.</param>
        /// <param name="unit">Resulting unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, IFormatProvider? provider, out CompressibilityUnit unit)
        {
            return UnitParser.Default.TryParse<CompressibilityUnit>(str, provider, out unit);
        }

        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static Compressibility operator -(Compressibility right)
        {
            return new Compressibility(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="Compressibility"/> by adding two <see cref="Compressibility"/>, which is value + value2.</summary>
        /// <exception cref="InvalidOperationException">If value and value2 are not the same type of quantity.</exception>
        public static Compressibility operator +(Compressibility left, Compressibility right)
        {
            return new Compressibility(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="Compressibility"/> by subtracting two <see cref="Compressibility"/>, which is value - value2.</summary>
        /// <exception cref="InvalidOperationException">If value and value2 are not the same type of quantity.</exception>
        public static Compressibility operator -(Compressibility left, Compressibility right)
        {
            return new Compressibility(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="Compressibility"/> by multiplying value and <see cref="Compressibility"/>, which is value * value2.</summary>
        public static Compressibility operator *(double left, Compressibility right)
        {
            return new Compressibility(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="Compressibility"/> by multiplying value and <see cref="Compressibility"/>, which is value * value2.</summary>
        public static Compressibility operator *(Compressibility left, double right)
        {
            return new Compressibility(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="Compressibility"/> by dividing a <see cref="Compressibility"/> by a value.</summary>
        public static Compressibility operator /(Compressibility left, double right)
        {
            return new Compressibility(left.Value / right, left.Unit);
        }

        /// <summary>Get <see cref="double"/> ratio value by dividing a <see cref="Compressibility"/> by a value.</summary>
        public static double operator /(Compressibility left, Compressibility right)
        {
            return left.PerPascals / right.PerPascals;
        }
        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(Compressibility left, Compressibility right)
        {
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(Compressibility left, Compressibility right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(Compressibility left, Compressibility right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(Compressibility left, Compressibility right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(Compressibility left, Compressibility right)
        {
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(Compressibility left, Compressibility right)
        {
            return !(left == right);
        }

        #endregion

        #region Equality / IComparable
        /// <summary>
        /// Compare equality to another Compressibility, within max allowed error.
        /// </summary>
        /// <param name="obj">The object to compare with.</param>
        /// <exception cref="ArgumentNullException">If <paramref name="obj"/> is null.</exception>
        /// <exception cref="ArgumentException">If <paramref name="obj"/> is not of type Compressibility.</exception>
        /// <returns>
        /// Left is negative if <c>this &lt; other</c>, zero if <c>this == other</c>, positive if <c>this &gt; other</c>.
        /// </returns>
        public int CompareTo(object obj)
        {
            if (obj == null) throw new ArgumentNullException(nameof(obj));
            if(!(obj is Compressibility objCompressibility))
                throw new ArgumentException("Expected type Compressibility.", nameof(obj));

            return CompareTo(objCompressibility);
        }

        /// <summary>
        /// Compare equality to another Compressibility, within max allowed error.
        /// </summary>
        /// <param name="other">The other quantity to compare with.</param>
        /// <returns>
        /// Left is negative if <c>this &lt; other</c>, zero if <c>this == other</c>, positive if <c>this &gt; other</c>.
        /// </returns>
        public int CompareTo(Compressibility other)
        {
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <inheritdoc />
        public override bool Equals(object? obj)
        {
            if(obj is null || !(obj is Compressibility objCompressibility))
                return false;

            return Equals(objCompressibility);
        }

        /// <inheritdoc />
        public bool Equals(Compressibility other)
        {
            return _value.Equals(other.GetValueAs(this.Unit));
        }

        /// <summary>Compare equality to another Compressibility, within the given absolute or relative tolerance.</summary>
        /// <param name="other">The other quantity to compare to.</param>
        /// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
        /// <param name="comparisonType">The comparison type: either relative or absolute.</param>
        /// <returns>True if both values are within the given <paramref name="tolerance"/> of each other, otherwise false.</returns>
        /// <exception cref="ArgumentOutOfRangeException">The <paramref name="tolerance"/> is negative.</exception>
        public bool Equals(Compressibility other, double tolerance, ComparisonType comparisonType)
        {
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException("tolerance", "Tolerance must be greater than or equal to 0.");

            double thisValue = this.Value;
            double otherValueInThisUnits = other.As(this.Unit);

            return UnitsNet.Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            return new {Info.Name, Value = GetValueInBaseUnit()}.GetHashCode();
        }

        #endregion

        #region Conversion Methods

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(CompressibilityUnit unit) => Unit == unit
            ? Value
            : GetValueAs(unit);

        /// <summary>
        /// Converts this Compressibility to another Compressibility with the unit representation <paramref name="unitSystem" />.
        /// </summary>
        /// <param name="unitSystem">The unit system to convert to.</param>
        /// <returns>A Compressibility with the specified unit system.</returns>
        /// <exception cref="ArgumentNullException">Thrown when the given <paramref name="unitSystem"/> is <c>null</c>.</exception>
        /// <exception cref="ArgumentException">Thrown when no unit could be resolved for the given <paramref name="unitSystem" />.</exception>
        public double As(UnitSystem unitSystem)
        {
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            var convertedValue = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            return convertedValue is null
                ? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem))
                : As(convertedValue.Value);
        }

        /// <summary>
        ///     Converts this Compressibility to another Compressibility with the unit representation <paramref name="unit" />.
        /// </summary>
        double IQuantity.As(Enum unit)
        {
            if (!(unit is CompressibilityUnit unitAsCompressibilityUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(CompressibilityUnit)} is supported.", nameof(unit));

            return As(unitAsCompressibilityUnit);
        }

        /// <inheritdoc/>
        bool IQuantity.Equals(IQuantity other, IQuantity tolerance)
        {
            return other is Compressibility typedOther && tolerance is Compressibility typedTolerance
                && Math.Abs(Value - typedOther.As(Unit)) <= typedTolerance.As(Unit);
        }

        /// <summary>
        /// Converts this Compressibility to another Compressibility with the unit representation <paramref name="unit"/>.
        /// </summary>
        /// <param name="unit">Unit to convert to.</param>
        /// <returns>A Compressibility with the specified unit.</returns>
        public Compressibility ToUnit(CompressibilityUnit unit)
        {
            var convertedValue = GetValueAs(unit);
            return new Compressibility(convertedValue, unit);
        }

        /// <summary>
        /// Converts this Compressibility to another Compressibility with the unit representation <paramref name="unit"/>.
        /// </summary>
        /// <exception cref="ArgumentNullException">If value is null.</exception>
        /// <exception cref="ArgumentException">If value is not same type of quantity.</exception>
        /// <returns>A Compressibility with the specified unit.</returns>
        IQuantity IQuantity.ToUnit(Enum unit)
        {
            if (!(unit is CompressibilityUnit unitAsCompressibilityUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(CompressibilityUnit)} is supported.", nameof(unit));

            return ToUnit(unitAsCompressibilityUnit);
        }

        /// <summary>
        ///     Converts this <see cref="Compressibility" /> to another <see cref="Compressibility" /> with the unit representation
        ///     <paramref name="unitSystem" />.
        /// </summary>
        /// <param name="unitSystem">The unit system to convert to.</param>
        /// <returns>A <see cref="Compressibility" /> with the specified unit system.</returns>
        /// <exception cref="ArgumentNullException">Thrown when the given <paramref name="unitSystem"/> is <c>null</c>.</exception>
        /// <exception cref="ArgumentException">Thrown when no unit could be resolved for the given <paramref name="unitSystem" />.</exception>
        public Compressibility ToUnit(UnitSystem unitSystem)
        {
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            var convertedUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            return convertedUnitInfo is null
                ? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem))
                : ToUnit(convertedUnitInfo.Value);
        }
        
        /// <summary>
        /// Converts this <see cref="Compressibility" /> to another <see cref="IQuantity" /> with the unit representation
        /// <paramref name="unitSystem" />.
        /// </summary>
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        /// <summary>
        ///     Converts this Compressibility to another Compressibility with the unit representation <paramref name="unit" />.
        /// </summary>
        IQuantity<CompressibilityUnit> IQuantity<CompressibilityUnit>.ToUnit(CompressibilityUnit unit) => ToUnit(unit);

        /// <summary>
        ///     Converts this <see cref="Compressibility" /> to another <see cref="IQuantity{TUnitType}" /> with the unit representation
        ///     <paramref name="unitSystem" />.
        /// </summary>
        IQuantity<CompressibilityUnit> IQuantity<CompressibilityUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        #endregion

        /// <summary>
        /// Converts the value of this instance to the <see cref="CompressibilityUnit.PerPascal"/> base unit.
        /// </summary>
        /// <returns>The value in <see cref="CompressibilityUnit.PerPascal"/>.</returns>
        private double GetValueInBaseUnit()
        {
            switch(Unit)
            {
                case CompressibilityUnit.PerBar:
                    return _value / 100000;
                case CompressibilityUnit.PerKilopascal:
                    return _value / 1000;
                case CompressibilityUnit.PerMegapoundForcePerSquareInch:
                    return _value / 6.89475729316836e9;
                case CompressibilityUnit.PerPascal:
                    return _value;
                case CompressibilityUnit.PerPoundForcePerSquareInch:
                    return _value / 6894.75729316836;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        internal Compressibility ToBaseUnit()
        {
            var value = GetValueInBaseUnit();
            return new Compressibility(value, BaseUnit);
        }

        private double GetValueAs(CompressibilityUnit unit)
        {
            if(Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch(unit)
            {
                case CompressibilityUnit.PerBar:
                    return baseUnitValue * 100000;
                case CompressibilityUnit.PerKilopascal:
                    return baseUnitValue * 1000;
                case CompressibilityUnit.PerMegapoundForcePerSquareInch:
                    return baseUnitValue * 6.89475729316836e9;
                case CompressibilityUnit.PerPascal:
                    return baseUnitValue;
                case CompressibilityUnit.PerPoundForcePerSquareInch:
                    return baseUnitValue * 6894.75729316836;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        /// <inheritdoc />
        public override string ToString()
        {
            return ToString("g");
        }

        /// <summary>
        /// Get string representation of value and unit. Using current culture for number formatting.
        /// </summary>
        /// <param name="provider">
        /// The format to use.
        /// -or- 
        /// If <c>null</c> the <see cref="CultureInfo.CurrentUICulture" /> is used.
        /// </param>
        /// <returns>String representation.</returns>
        public string ToString(IFormatProvider? provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        /// Get string representation of the value in this unit with full precision (all significant digits).
        /// </summary>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider? provider, int significantDigitsAfterRadix)
        {
            var format = UnitFormatter.GetFormat(Convert.ToDouble(Value), significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <summary>
        /// Get string representation using the given format provider and arguments. 
        /// </summary>
        /// <remarks>
        /// Arguments:
        /// * "n" - numeric part, culture from provider used
        /// * "u" - unit part, active unit used
        /// </remarks>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider? provider, string format, params object?[] args)
        {
            if (format == null) throw new ArgumentNullException(nameof(format));
            if (args == null) throw new ArgumentNullException(nameof(args));
            provider = provider ?? CultureInfo.CurrentUICulture;

            double value = Convert.ToDouble(Value);
            var formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
            return string.Format(provider, format, formatArgs);
        }

        /// <summary>
        /// Get string representation of value and unit. Using current culture for number formatting.
        /// </summary>
        /// <param name="format">String format.</param>
        /// <returns>String representation.</returns>
        public string ToString(string format)
        {
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        /// Get string representation of value and unit.
        /// </summary>
        /// <param name="format">String format.</param>
        /// <param name="provider">
        /// The format to use.
        /// -or- 
        /// If <c>null</c> the <see cref="CultureInfo.CurrentUICulture" /> is used.
        /// </param>
        ///
        /// <returns>String representation.</returns>
        /// <exception cref="ArgumentNullException">
        /// If <paramref name="format"/> is <c>null</c>.
        /// </exception>
        /// <exception cref="FormatException">
        /// If <paramref name="format"/> is invalid.
        /// </exception>
        public string ToString(string format, IFormatProvider? provider)
        {
            return QuantityFormatter.Format<CompressibilityUnit>(this, format, provider);
        }

        TypeCode IConvertible.GetTypeCode() => TypeCode.Object;
        bool IConvertible.ToBoolean(IFormatProvider? provider) => throw new InvalidCastException($"Converting {typeof(Compressibility)} to bool is not supported.");
        byte IConvertible.ToByte(IFormatProvider? provider) => Convert.ToByte(_value);
        char IConvertible.ToChar(IFormatProvider? provider) => throw new InvalidCastException($"Converting {typeof(Compressibility)} to char is not supported.");
        DateTime IConvertible.ToDateTime(IFormatProvider? provider) => throw new InvalidCastException($"Converting {typeof(Compressibility)} to DateTime is not supported.");
        decimal IConvertible.ToDecimal(IFormatProvider? provider) => Convert.ToDecimal(_value);
        double IConvertible.ToDouble(IFormatProvider? provider) => Convert.ToDouble(_value);
        short IConvertible.ToInt16(IFormatProvider? provider) => Convert.ToInt16(_value);
        int IConvertible.ToInt32(IFormatProvider? provider) => Convert.ToInt32(_value);
        long IConvertible.ToInt64(IFormatProvider? provider) => Convert.ToInt64(_value);
        sbyte IConvertible.ToSByte(IFormatProvider? provider) => Convert.ToSByte(_value);
        float IConvertible.ToSingle(IFormatProvider? provider) => Convert.ToSingle(_value);
        string IConvertible.ToString(IFormatProvider? provider) => ToString(provider);

        /// <inheritdoc cref="IConvertible.ToType" />
        object IConvertible.ToType(Type conversionType, IFormatProvider? provider)
        {
            if(conversionType == typeof(Compressibility))
                return this;
            else if(conversionType == typeof(CompressibilityUnit))
                return Unit;
            else if(conversionType == typeof(QuantityType))
                return Compressibility.QuantityType;
            else if(conversionType == typeof(QuantityInfo))
                return Compressibility.Info;
            else if(conversionType == typeof(BaseDimensions))
                return Compressibility.BaseDimensions;
            else
                throw new InvalidCastException($"Converting {typeof(Compressibility)} to {conversionType} is not supported.");
        }
        ushort IConvertible.ToUInt16(IFormatProvider? provider) => Convert.ToUInt16(_value);
        uint IConvertible.ToUInt32(IFormatProvider? provider) => Convert.ToUInt32(_value);
        ulong IConvertible.ToUInt64(IFormatProvider? provider) => Convert.ToUInt64(_value);
    }
}
