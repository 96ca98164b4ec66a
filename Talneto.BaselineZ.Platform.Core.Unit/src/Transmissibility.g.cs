using System;
using System.Globalization;
using System.Linq;
using System.Numerics;
using UnitsNet;
using UnitsNet.InternalHelpers;
using UnitsNet.Units;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;

#nullable enable

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    public struct Transmissibility : IQuantity<TransmissibilityUnit>, IQuantity, IFormattable, IEquatable<Transmissibility>, IComparable, IComparable<Transmissibility>, IConvertible
    {
        /// <summary>
        /// The numeric value this quantity was constructed with.
        /// </summary>
        private readonly double _value;

        /// <summary>
        /// The unit this quantity was constructed with, or <c>null</c> if the default unit was used in a default constructor.
        /// Used to convert back to the same unit, and also to print with same unit as it was constructed with.
        /// </summary>
        private readonly TransmissibilityUnit? _unit;

        /// <summary>
        /// Creates an instance representing value measured in the given unit.
        /// </summary>
        /// <param name="value">The numeric value.</param>
        /// <param name="unit">The unit representation.</param>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public Transmissibility(double value, TransmissibilityUnit unit)
        {
            if(unit == TransmissibilityUnit.Undefined)
            {
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));
            }

            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        /// Creates an instance representing value measured in the unit corresponding to the given unit system.
        /// </summary>
        /// <param name="value">The numeric value.</param>
        /// <param name="unitSystem">The unit representation in the corresponding unit system.</param>
        /// <exception cref="ArgumentNullException">If <paramref name="unitSystem"/> is <c>null</c>.</exception>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public Transmissibility(double value, UnitSystem unitSystem)
        {
            if (unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = firstUnitInfo?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        #region Properties

        /// <summary>
        /// The default <see cref="Transmissibility.Unit"/> in which <see cref="Transmissibility.Value"/> is stored.
        /// </summary>
        public static TransmissibilityUnit BaseUnit { get; } = TransmissibilityUnit.CubicMeter;

        /// <summary>
        /// Represents the largest possible value of Transmissibility
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static Transmissibility MaxValue { get; } = new Transmissibility(double.MaxValue, BaseUnit);

        /// <summary>
        /// Represents the smallest possible value of Transmissibility
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static Transmissibility MinValue { get; } = new Transmissibility(double.MinValue, BaseUnit);

        /// <summary>
        /// The quantity type, which is undefined for this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; } = QuantityType.Undefined;

        /// <summary>
        /// All units of measurement for the Transmissibility quantity.
        /// </summary>
        public static TransmissibilityUnit[] Units { get; } = Enum.GetValues(typeof(TransmissibilityUnit)).Cast<TransmissibilityUnit>().Except(new TransmissibilityUnit[]{ TransmissibilityUnit.Undefined }).ToArray();

        /// <summary>
        /// Gets an instance of this quantity with a value of 0 in the base unit CubicMeter.
        /// </summary>
        public static Transmissibility Zero { get; } = new Transmissibility(0, BaseUnit);

        /// <summary>
        /// The <see cref="BaseDimensions" /> representation.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; } = new BaseDimensions(3, 0, 0, 0, 0, 0, 0);

        /// <summary>
        /// The quantity with its associated unit represented as a <see cref="UnitsNet.QuantityInfo"/> instance.
        /// </summary>
        public static QuantityInfo<TransmissibilityUnit> Info { get; } = new QuantityInfo<TransmissibilityUnit>("Transmissibility",
            new UnitInfo<TransmissibilityUnit>[]
            {
                new UnitInfo<TransmissibilityUnit>(TransmissibilityUnit.BarrelPerDayCentipoisePerPsi, "BarrelsPerDayCentipoisePerPsi", BaseUnits.Undefined),
                new UnitInfo<TransmissibilityUnit>(TransmissibilityUnit.CubicCentimeterPerHourCentipoisePerAtmosphere, "CubicCentimetersPerHourCentipoisePerAtmosphere", BaseUnits.Undefined),
                new UnitInfo<TransmissibilityUnit>(TransmissibilityUnit.CubicMeter, "CubicMeters", BaseUnits.Undefined),
                new UnitInfo<TransmissibilityUnit>(TransmissibilityUnit.CubicMeterPerDayCentipoisePerAtmosphere, "CubicMetersPerDayCentipoisePerAtmosphere", BaseUnits.Undefined),
                new UnitInfo<TransmissibilityUnit>(TransmissibilityUnit.CubicMeterPerDayCentipoisePerBar, "CubicMetersPerDayCentipoisePerBar", BaseUnits.Undefined),
                new UnitInfo<TransmissibilityUnit>(TransmissibilityUnit.MillidarcyCentimeter, "MillidarcyCentimeters", BaseUnits.Undefined),
                new UnitInfo<TransmissibilityUnit>(TransmissibilityUnit.MillidarcyFoot, "MillidarcyFeet", BaseUnits.Undefined),
                new UnitInfo<TransmissibilityUnit>(TransmissibilityUnit.MillidarcyMeter, "MillidarcyMeters", BaseUnits.Undefined),
                new UnitInfo<TransmissibilityUnit>(TransmissibilityUnit.SquareMicrometerMeter, "SquareMicrometerMeters", BaseUnits.Undefined),
            },
            BaseUnit, Zero, BaseDimensions);

        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        public double Value => _value;

        QuantityValue IQuantity.Value => _value;

        /// <summary>
        ///     Equivalent to <see cref="System.Enum"/> value representation of this quantity's unit.
        /// </summary>
        Enum IQuantity.Unit => Unit;

        /// <summary>
        ///     The unit this quantity was constructed with.
        /// </summary>
        public TransmissibilityUnit Unit => _unit ?? BaseUnit;

        /// <summary>
        ///     The quantity with its associated unit represented as a <see cref="UnitsNet.QuantityInfo"/> instance.
        /// </summary>
        public QuantityInfo<TransmissibilityUnit> QuantityInfo => Info;

        /// <summary>
        /// The quantity with its associated unit represented as a <see cref="UnitsNet.QuantityInfo{TransmissibilityUnit}"/>
        /// </summary>
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        /// The quantity type, which is undefined for this quantity.
        /// </summary>
        public QuantityType Type => QuantityType.Undefined;

        /// <summary>
        /// The <see cref="BaseDimensions" /> representation of this instance.
        /// </summary>
        public BaseDimensions Dimensions => BaseDimensions;

        #endregion

        #region Conversion Properties

        /// <summary>
        /// Get Transmissibility in BarrelsPerDayCentipoisePerPsi.
        /// </summary>
        public double BarrelsPerDayCentipoisePerPsi => As(TransmissibilityUnit.BarrelPerDayCentipoisePerPsi);

        /// <summary>
        /// Get Transmissibility in CubicCentimetersPerHourCentipoisePerAtmosphere.
        /// </summary>
        public double CubicCentimetersPerHourCentipoisePerAtmosphere => As(TransmissibilityUnit.CubicCentimeterPerHourCentipoisePerAtmosphere);

        /// <summary>
        /// Get Transmissibility in CubicMeters.
        /// </summary>
        public double CubicMeters => As(TransmissibilityUnit.CubicMeter);

        /// <summary>
        /// Get Transmissibility in CubicMetersPerDayCentipoisePerAtmosphere.
        /// </summary>
        public double CubicMetersPerDayCentipoisePerAtmosphere => As(TransmissibilityUnit.CubicMeterPerDayCentipoisePerAtmosphere);

        /// <summary>
        /// Get Transmissibility in CubicMetersPerDayCentipoisePerBar.
        /// </summary>
        public double CubicMetersPerDayCentipoisePerBar => As(TransmissibilityUnit.CubicMeterPerDayCentipoisePerBar);

        /// <summary>
        /// Get Transmissibility in MillidarcyCentimeters.
        /// </summary>
        public double MillidarcyCentimeters => As(TransmissibilityUnit.MillidarcyCentimeter);

        /// <summary>
        /// Get Transmissibility in MillidarcyFeet.
        /// </summary>
        public double MillidarcyFeet => As(TransmissibilityUnit.MillidarcyFoot);

        /// <summary>
        /// Get Transmissibility in MillidarcyMeters.
        /// </summary>
        public double MillidarcyMeters => As(TransmissibilityUnit.MillidarcyMeter);

        /// <summary>
        /// Get Transmissibility in SquareMicrometerMeters.
        /// </summary>
        public double SquareMicrometerMeters => As(TransmissibilityUnit.SquareMicrometerMeter);

        #endregion

        #region Static Methods

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(TransmissibilityUnit unit)
        {
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(TransmissibilityUnit unit, IFormatProvider? provider)
        {
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        #endregion
        #region Static Factory Methods

        /// <summary>
        ///     Creates a <see cref="Transmissibility"/> from <see cref="TransmissibilityUnit.BarrelPerDayCentipoisePerPsi"/>.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public static Transmissibility FromBarrelsPerDayCentipoisePerPsi(QuantityValue barrelsperdaycentipoiseperpsi)
        {
            double value = (double) barrelsperdaycentipoiseperpsi;
            return new Transmissibility(value, TransmissibilityUnit.BarrelPerDayCentipoisePerPsi);
        }
        /// <summary>
        ///     Creates a <see cref="Transmissibility"/> from <see cref="TransmissibilityUnit.CubicCentimeterPerHourCentipoisePerAtmosphere"/>.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public static Transmissibility FromCubicCentimetersPerHourCentipoisePerAtmosphere(QuantityValue cubiccentimetersperhourcentipoiseperatmosphere)
        {
            double value = (double) cubiccentimetersperhourcentipoiseperatmosphere;
            return new Transmissibility(value, TransmissibilityUnit.CubicCentimeterPerHourCentipoisePerAtmosphere);
        }
        /// <summary>
        ///     Creates a <see cref="Transmissibility"/> from <see cref="TransmissibilityUnit.CubicMeter"/>.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public static Transmissibility FromCubicMeters(QuantityValue cubicmeters)
        {
            double value = (double) cubicmeters;
            return new Transmissibility(value, TransmissibilityUnit.CubicMeter);
        }
        /// <summary>
        ///     Creates a <see cref="Transmissibility"/> from <see cref="TransmissibilityUnit.CubicMeterPerDayCentipoisePerAtmosphere"/>.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public static Transmissibility FromCubicMetersPerDayCentipoisePerAtmosphere(QuantityValue cubicmetersperdaycentipoiseperatmosphere)
        {
            double value = (double) cubicmetersperdaycentipoiseperatmosphere;
            return new Transmissibility(value, TransmissibilityUnit.CubicMeterPerDayCentipoisePerAtmosphere);
        }
        /// <summary>
        ///     Creates a <see cref="Transmissibility"/> from <see cref="TransmissibilityUnit.CubicMeterPerDayCentipoisePerBar"/>.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public static Transmissibility FromCubicMetersPerDayCentipoisePerBar(QuantityValue cubicmetersperdaycentipoiseperbar)
        {
            double value = (double) cubicmetersperdaycentipoiseperbar;
            return new Transmissibility(value, TransmissibilityUnit.CubicMeterPerDayCentipoisePerBar);
        }
        /// <summary>
        ///     Creates a <see cref="Transmissibility"/> from <see cref="TransmissibilityUnit.MillidarcyCentimeter"/>.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public static Transmissibility FromMillidarcyCentimeters(QuantityValue millidarcycentimeters)
        {
            double value = (double) millidarcycentimeters;
            return new Transmissibility(value, TransmissibilityUnit.MillidarcyCentimeter);
        }
        /// <summary>
        ///     Creates a <see cref="Transmissibility"/> from <see cref="TransmissibilityUnit.MillidarcyFoot"/>.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public static Transmissibility FromMillidarcyFeet(QuantityValue millidarcyfeet)
        {
            double value = (double) millidarcyfeet;
            return new Transmissibility(value, TransmissibilityUnit.MillidarcyFoot);
        }
        /// <summary>
        ///     Creates a <see cref="Transmissibility"/> from <see cref="TransmissibilityUnit.MillidarcyMeter"/>.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public static Transmissibility FromMillidarcyMeters(QuantityValue millidarcymeters)
        {
            double value = (double) millidarcymeters;
            return new Transmissibility(value, TransmissibilityUnit.MillidarcyMeter);
        }
        /// <summary>
        ///     Creates a <see cref="Transmissibility"/> from <see cref="TransmissibilityUnit.SquareMicrometerMeter"/>.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public static Transmissibility FromSquareMicrometerMeters(QuantityValue squaremicrometermeters)
        {
            double value = (double) squaremicrometermeters;
            return new Transmissibility(value, TransmissibilityUnit.SquareMicrometerMeter);
        }

        /// <summary>
        ///     Creates a Transmissibility unit from the specified value and unit. Negative value results in negative Transmissibility.
        /// </summary>
        public static Transmissibility From(QuantityValue value, TransmissibilityUnit fromUnit)
        {
            return new Transmissibility((double)value, fromUnit);
        }

        #endregion
        #region Static Parse Methods

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;" and
        ///     return a combined quantity when possible.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <exception cref="UnitsNetException">If anything failed while parsing.</exception>
        public static Transmissibility Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;" and
        ///     return a combined quantity when possible.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture"/>.</param>
        /// <exception cref="UnitsNetException">If anything failed while parsing.</exception>
        public static Transmissibility Parse(string str, IFormatProvider? provider)
        {
            return QuantityParser.Default.Parse<Transmissibility, TransmissibilityUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;"
        ///     and return a value indicating whether the operation was successful.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string? str, out Transmissibility result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;"
        ///     and return a value indicating whether the operation was successful.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture"/>.</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string? str, IFormatProvider? provider, out Transmissibility result)
        {
            return QuantityParser.Default.TryParse<Transmissibility, TransmissibilityUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <returns>TransmissibilityUnit unit value.</returns>
        /// <exception cref="UnitsNetException">If anything failed while parsing.</exception>
        public static TransmissibilityUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture"/>.</param>
        /// <returns>TransmissibilityUnit unit value.</returns>
        /// <exception cref="UnitsNetException">If anything failed while parsing.</exception>
        public static TransmissibilityUnit ParseUnit(string str, IFormatProvider? provider)
        {
            return UnitParser.Default.Parse<TransmissibilityUnit>(str, provider);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="unit">Resulting unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, out TransmissibilityUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture"/>.</param>
        /// <param name="unit">Resulting unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, IFormatProvider? provider, out TransmissibilityUnit unit)
        {
            return UnitParser.Default.TryParse<TransmissibilityUnit>(str, provider, out unit);
        }
        #endregion
        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static Transmissibility operator -(Transmissibility right)
        {
            return new Transmissibility(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="Transmissibility"/> from adding two <see cref="Transmissibility"/>.</summary>
        public static Transmissibility operator +(Transmissibility left, Transmissibility right)
        {
            return new Transmissibility(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="Transmissibility"/> from subtracting two <see cref="Transmissibility"/>.</summary>
        public static Transmissibility operator -(Transmissibility left, Transmissibility right)
        {
            return new Transmissibility(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="Transmissibility"/> from multiplying value and <see cref="Transmissibility"/>.</summary>
        public static Transmissibility operator *(double left, Transmissibility right)
        {
            return new Transmissibility(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="Transmissibility"/> from multiplying value and <see cref="Transmissibility"/>.</summary>
        public static Transmissibility operator *(Transmissibility left, double right)
        {
            return new Transmissibility(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="Transmissibility"/> from dividing <see cref="Transmissibility"/> by value.</summary>
        public static Transmissibility operator /(Transmissibility left, double right)
        {
            return new Transmissibility(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="Transmissibility"/> by <see cref="Transmissibility"/>.</summary>
        public static double operator /(Transmissibility left, Transmissibility right)
        {
            return left.CubicMeters / right.CubicMeters;
        }

        #endregion
        #region Equality / IComparable

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(Transmissibility left, Transmissibility right)
        {
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater or equal to.</summary>
        public static bool operator >=(Transmissibility left, Transmissibility right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(Transmissibility left, Transmissibility right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(Transmissibility left, Transmissibility right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        /// <remarks>Consider using <see cref="Equals(Transmissibility, double, ComparisonType)"/> for safely comparing floating point values.</remarks>
        public static bool operator ==(Transmissibility left, Transmissibility right)
        {
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        /// <remarks>Consider using <see cref="Equals(Transmissibility, double, ComparisonType)"/> for safely comparing floating point values.</remarks>
        public static bool operator !=(Transmissibility left, Transmissibility right)
        {
            return !(left == right);
        }

        /// <inheritdoc cref="IComparable" />
        /// <exception cref="System.ArgumentNullException"><c>obj</c> is <c>null</c>.</exception>
        /// <exception cref="System.ArgumentException"><c>obj</c> is not of the same type.</exception>
        public int CompareTo(object? obj)
        {
            if(obj is null) throw new ArgumentNullException(nameof(obj));

            if(!(obj is Transmissibility objTransmissibility))
                throw new ArgumentException("Expected type Transmissibility.", nameof(obj));

            return CompareTo(objTransmissibility);
        }

        /// <inheritdoc cref="IComparable{Transmissibility}" />
        public int CompareTo(Transmissibility other)
        {
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <summary>
        /// Compares this to another object for exact equality of the values, converted to this unit.
        /// </summary>
        /// <param name="obj">The other Transmissibility to compare to.</param>
        /// <returns>True if the other object is a Transmissibility with exactly the same value in this unit, otherwise false.</returns>
        public override bool Equals(object? obj)
        {
            if (!(obj is Transmissibility objTransmissibility)) return false;

            return Equals(objTransmissibility);
        }

        /// <summary>
        /// Compares this to another Transmissibility for exact equality of the values, converted to this unit.
        /// </summary>
        /// <param name="other">The other Transmissibility to compare to.</param>
        /// <returns>True if the other value converted to this unit is exactly the same, otherwise false.</returns>
        public bool Equals(Transmissibility other)
        {
            return _value.Equals(other.GetValueAs(this.Unit));
        }

        /// <summary>Compare equality to another Transmissibility within the given absolute or relative tolerance.</summary>
        /// <param name="other">The other Transmissibility to compare to.</param>
        /// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
        /// <param name="comparisonType">The comparison type: either relative or absolute.</param>
        /// <returns>True if the difference between the two values are within the given tolerance, otherwise false.</returns>
        public bool Equals(Transmissibility other, double tolerance, ComparisonType comparisonType) 
        {
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException("tolerance", "Tolerance must be greater than or equal to 0.");

            double thisValue = this.Value;
            double otherValueInThisUnits = other.As(this.Unit);
            return UnitsNet.Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
        }

        bool IQuantity.Equals(IQuantity other, IQuantity tolerance) => other is Transmissibility otherQuantity && tolerance is Transmissibility toleranceQuantity && Math.Abs(Value - otherQuantity.As(Unit)) <= toleranceQuantity.As(Unit);

        /// <summary>
        ///     Returns the hash code for this instance.
        /// </summary>
        /// <returns>A hash code for the current Transmissibility.</returns>
        public override int GetHashCode()
        {
            return new { Info.Name, Value = GetValueInBaseUnit() }.GetHashCode();
        }

        #endregion
        #region Conversion Methods

        /// <summary>
        /// Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(TransmissibilityUnit unit)
        {
            if (Unit == unit)
                return Convert.ToDouble(Value);

            return Convert.ToDouble(GetValueAs(unit));
        }

        /// <summary>
        /// Convert to the unit representation in the given <see cref="UnitSystem" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(UnitSystem unitSystem)
        {
            if (unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));
            if (Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault() is not { } unitInfo) throw new ArgumentException($"No units were found for the given UnitSystem.", nameof(unitSystem));

            return As(unitInfo.Value);
        }

        /// <inheritdoc cref="IQuantity.As(System.Enum)"/>
        double IQuantity.As(Enum unit)
        {
            if (!(unit is TransmissibilityUnit unitAsTransmissibilityUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(TransmissibilityUnit)} is supported.", nameof(unit));

            return As(unitAsTransmissibilityUnit);
        }

        /// <summary>
        /// Returns a new quantity converted to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A Transmissibility quantity converted to the specified unit.</returns>
        public Transmissibility ToUnit(TransmissibilityUnit unit)
        {
            var convertedValue = GetValueAs(unit);
            return new Transmissibility(convertedValue, unit);
        }

        /// <inheritdoc cref="IQuantity{TransmissibilityUnit}.ToUnit(TransmissibilityUnit)"/>
        IQuantity<TransmissibilityUnit> IQuantity<TransmissibilityUnit>.ToUnit(TransmissibilityUnit unit) => ToUnit(unit);

        /// <inheritdoc cref="IQuantity.ToUnit(Enum)"/>
        IQuantity IQuantity.ToUnit(Enum unit)
        {
            if (!(unit is TransmissibilityUnit unitAsTransmissibilityUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(TransmissibilityUnit)} is supported.", nameof(unit));

            return ToUnit(unitAsTransmissibilityUnit);
        }

        /// <summary>
        ///     Converts this Transmissibility to another Transmissibility with the unit representation <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>A Transmissibility quantity converted to the specified unit.</returns>
        public Transmissibility ToUnit(UnitSystem unitSystem)
        {
            if (unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));
            if (Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault() is not { } unitInfo) throw new ArgumentException($"No units were found for the given UnitSystem.", nameof(unitSystem));

            return ToUnit(unitInfo.Value);
        }

        /// <inheritdoc cref="IQuantity{TransmissibilityUnit}.ToUnit(UnitsNet.UnitSystem)"/>
        IQuantity<TransmissibilityUnit> IQuantity<TransmissibilityUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        /// <inheritdoc cref="IQuantity.ToUnit(UnitsNet.UnitSystem)"/>
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => (IQuantity) ToUnit(unitSystem);

        /// <summary>
        /// Converts the current value + unit to the base unit.
        /// This is typically the first step in converting from one unit to another.
        /// </summary>
        /// <returns>The value in the base unit representation.</returns>
        private double GetValueInBaseUnit()
        {
            switch(Unit)
            {
                case TransmissibilityUnit.BarrelPerDayCentipoisePerPsi: return _value*0.000158987294928/5.95707030129746e+8;
                case TransmissibilityUnit.CubicCentimeterPerHourCentipoisePerAtmosphere: return _value*1e-9/3.6477e+8;
                case TransmissibilityUnit.CubicMeter: return _value;
                case TransmissibilityUnit.CubicMeterPerDayCentipoisePerAtmosphere: return _value*1e-3/(8.75448e+9);
                case TransmissibilityUnit.CubicMeterPerDayCentipoisePerBar: return _value*1e-3/(8.64e+9);
                case TransmissibilityUnit.MillidarcyCentimeter: return _value*9.86923266716013e-18;
                case TransmissibilityUnit.MillidarcyFoot: return _value*3.00814211695041e-16;
                case TransmissibilityUnit.MillidarcyMeter: return _value*9.86923266716013e-16;
                case TransmissibilityUnit.SquareMicrometerMeter: return _value*1e-12;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        /// Converts this quantity to the <see cref="BaseUnit"/> representation.
        /// This is typically the first step in converting from one unit to another.
        /// </summary>
        /// <returns>A <see cref="Transmissibility"/> with the value and unit of the <see cref="BaseUnit"/>.</returns>
        internal Transmissibility ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new Transmissibility(baseUnitValue, BaseUnit);
        }

        private double GetValueAs(TransmissibilityUnit unit)
        {
            if(Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch(unit)
            {
                case TransmissibilityUnit.BarrelPerDayCentipoisePerPsi: return baseUnitValue/0.000158987294928*5.95707030129746e+8;
                case TransmissibilityUnit.CubicCentimeterPerHourCentipoisePerAtmosphere: return baseUnitValue/1e-9*3.6477e+8;
                case TransmissibilityUnit.CubicMeter: return baseUnitValue;
                case TransmissibilityUnit.CubicMeterPerDayCentipoisePerAtmosphere: return baseUnitValue/1e-3*8.75448e+9;
                case TransmissibilityUnit.CubicMeterPerDayCentipoisePerBar: return baseUnitValue/1e-3*8.64e+9;
                case TransmissibilityUnit.MillidarcyCentimeter: return baseUnitValue/9.86923266716013e-18;
                case TransmissibilityUnit.MillidarcyFoot: return baseUnitValue/3.00814211695041e-16;
                case TransmissibilityUnit.MillidarcyMeter: return baseUnitValue/9.86923266716013e-16;
                case TransmissibilityUnit.SquareMicrometerMeter: return baseUnitValue/1e-12;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        #endregion

        #region ToString Methods

        /// <summary>
        /// Get string representation of value and unit using the current UI culture and the general format.
        /// </summary>
        /// <returns>String representation.</returns>
        public override string ToString()
        {
            return ToString("g");
        }

        /// <summary>
        /// Get string representation of value and unit using the specified format provider and the general format.
        /// </summary>
        /// <param name="provider">An object that supplies culture-specific formatting information.</param>
        /// <returns>String representation.</returns>
        public string ToString(IFormatProvider? provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        /// Gets the string representation of this instance formatted with the given number of significant digits after the radix.
        /// </summary>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after radix.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider? provider, int significantDigitsAfterRadix)
        {
            var value = Convert.ToDouble(Value);
            var format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <summary>
        /// Gets the string representation of this instance formatted as specified by the format
        /// string. The output is suffixed with symbol or abbreviated name of specified unit.
        /// </summary>
        /// <param name="provider">The format to use for localization. If null is passed in, the UI culture is assumed.</param>
        /// <param name="format">A composite format string.</param>
        /// <param name="args">Arguments to <paramref name="format"/>, if any.</param>
        /// <returns>The string representation of this instance formatted with the given options and units.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider? provider, string format, params object[] args)
        {
            if (format == null) throw new ArgumentNullException(nameof(format));
            if (args == null) throw new ArgumentNullException(nameof(args));

            provider = provider ?? CultureInfo.CurrentUICulture;
            var value = Convert.ToDouble(Value);
            var formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
            return string.Format(provider, format, formatArgs);
        }

        /// <summary>
        ///     Get string representation of value and unit using the current UI culture.
        /// </summary>
        /// <param name="format">String format.</param>
        /// <returns>String representation.</returns>
        public string ToString(string format)
        {
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        /// Get string representation of value and unit using the specified format to
        /// format the value and unit name.
        /// </summary>
        /// <param name="format">The format of the value and unit.</param>
        /// <param name="provider">Format to use for localization.</param>
        /// <returns>String representation.</returns>
        public string ToString(string format, IFormatProvider? provider)
        {
            return QuantityFormatter.Format(this, format, provider);
        }

        #region IConvertible Methods

        TypeCode IConvertible.GetTypeCode()
        {
            return TypeCode.Object;
        }

        bool IConvertible.ToBoolean(IFormatProvider? provider)
        {
            throw new InvalidCastException($"Converting {typeof(Transmissibility)} to bool is not supported.");
        }

        byte IConvertible.ToByte(IFormatProvider? provider)
        {
            return Convert.ToByte(_value);
        }

        char IConvertible.ToChar(IFormatProvider? provider)
        {
            throw new InvalidCastException($"Converting {typeof(Transmissibility)} to char is not supported.");
        }

        DateTime IConvertible.ToDateTime(IFormatProvider? provider)
        {
            throw new InvalidCastException($"Converting {typeof(Transmissibility)} to DateTime is not supported.");
        }

        decimal IConvertible.ToDecimal(IFormatProvider? provider)
        {
            return Convert.ToDecimal(_value);
        }

        double IConvertible.ToDouble(IFormatProvider? provider)
        {
            return Convert.ToDouble(_value);
        }

        short IConvertible.ToInt16(IFormatProvider? provider)
        {
            return Convert.ToInt16(_value);
        }

        int IConvertible.ToInt32(IFormatProvider? provider)
        {
            return Convert.ToInt32(_value);
        }

        long IConvertible.ToInt64(IFormatProvider? provider)
        {
            return Convert.ToInt64(_value);
        }

        sbyte IConvertible.ToSByte(IFormatProvider? provider)
        {
            return Convert.ToSByte(_value);
        }

        float IConvertible.ToSingle(IFormatProvider? provider)
        {
            return Convert.ToSingle(_value);
        }

        string IConvertible.ToString(IFormatProvider? provider)
        {
            return ToString(provider);
        }

        object IConvertible.ToType(Type conversionType, IFormatProvider? provider)
        {
            if (conversionType == typeof(Transmissibility))
                return this;
            else if (conversionType == typeof(TransmissibilityUnit))
                return Unit;
            else if (conversionType == typeof(QuantityType))
                return QuantityType;
            else if (conversionType == typeof(global::UnitsNet.QuantityInfo))
                return Info;
            else if (conversionType == typeof(BaseDimensions))
                return BaseDimensions;

            throw new InvalidCastException($"Converting {typeof(Transmissibility)} to {conversionType} is not supported.");
        }

        ushort IConvertible.ToUInt16(IFormatProvider? provider)
        {
            return Convert.ToUInt16(_value);
        }

        uint IConvertible.ToUInt32(IFormatProvider? provider)
        {
            return Convert.ToUInt32(_value);
        }

        ulong IConvertible.ToUInt64(IFormatProvider? provider)
        {
            return Convert.ToUInt64(_value);
        }

        #endregion

        #endregion
    }
}
