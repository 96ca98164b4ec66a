using System;
using System.Globalization;
using System.Linq;
using UnitsNet;
using UnitsNet.InternalHelpers;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    public struct TectonicStrain : IQuantity<TectonicStrainUnit>, IQuantity, IFormattable, IEquatable<TectonicStrain>, IComparable, IComparable<TectonicStrain>, IConvertible
    {
        private readonly double _value;
        /// <summary>
        /// Nullable so that a default-constructed struct, which never runs a constructor, has no
        /// unit. Unit then falls back to BaseUnit, and default(TectonicStrain) reads as 0 One, the
        /// same as Zero.
        /// </summary>
        private readonly TectonicStrainUnit? _unit;

        /// <summary>
        /// The assignment order matters. BaseUnit must be set before MaxValue, MinValue and Zero
        /// are built from it. Zero, BaseDimensions and QuantityType must be set before Info
        /// receives them. Moving a line up would pass a default value instead.
        /// </summary>
        static TectonicStrain()
        {
            BaseUnit = TectonicStrainUnit.One;
            MaxValue = new TectonicStrain(double.MaxValue, BaseUnit);
            MinValue = new TectonicStrain(double.MinValue, BaseUnit);
            QuantityType = QuantityType.Undefined;
            // Lists every enum member except Undefined. A new member therefore shows up here on
            // its own, but it still needs conversion cases and an entry in Info.
            Units = Enum.GetValues(typeof(TectonicStrainUnit)).Cast<TectonicStrainUnit>().Except(new TectonicStrainUnit[]{ TectonicStrainUnit.Undefined }).ToArray();
            Zero = new TectonicStrain(0, BaseUnit);
            BaseDimensions = BaseDimensions.Dimensionless;
            // Strain is dimensionless, so none of the units is tied to base units. Every unit in
            // Units should be registered here as well.
            Info = new QuantityInfo<TectonicStrainUnit>("TectonicStrain",
                new UnitInfo<TectonicStrainUnit>[] {
                    new UnitInfo<TectonicStrainUnit>(TectonicStrainUnit.MeterPerMeter, "MetersPerMeter", BaseUnits.Undefined),
                    new UnitInfo<TectonicStrainUnit>(TectonicStrainUnit.Micro, "Micros", BaseUnits.Undefined),
                    new UnitInfo<TectonicStrainUnit>(TectonicStrainUnit.MicrometerPerMeter, "MicrometersPerMeter", BaseUnits.Undefined),
                    new UnitInfo<TectonicStrainUnit>(TectonicStrainUnit.Milli, "Millis", BaseUnits.Undefined),
                    new UnitInfo<TectonicStrainUnit>(TectonicStrainUnit.MillimeterPerMeter, "MillimetersPerMeter", BaseUnits.Undefined),
                    new UnitInfo<TectonicStrainUnit>(TectonicStrainUnit.Nano, "Nanos", BaseUnits.Undefined),
                    new UnitInfo<TectonicStrainUnit>(TectonicStrainUnit.NanometerPerMeter, "NanometersPerMeter", BaseUnits.Undefined),
                    new UnitInfo<TectonicStrainUnit>(TectonicStrainUnit.One, "Ones", BaseUnits.Undefined),
                    new UnitInfo<TectonicStrainUnit>(TectonicStrainUnit.Percent, "Percents", BaseUnits.Undefined),
                }, BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        ///     Creates the quantity with a value in the specified unit.
        /// </summary>
        /// <param name="value">The value to construct this quantity with.</param>
        /// <param name="unit">The unit representation <see cref="TectonicStrainUnit"/> to construct this quantity with.</param>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public TectonicStrain(double value, TectonicStrainUnit unit)
        {
            // Undefined is rejected here. The default struct bypasses this check and gets BaseUnit
            // through Unit instead.
            if(unit == TectonicStrainUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", "unit");

            // Rejects NaN and Infinity with ArgumentException, so every stored value is finite.
            // Arithmetic that overflows fails at this point.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        ///     Creates the quantity with a value in the base unit representation.
        /// </summary>
        /// <param name="value">The value to construct this quantity with.</param>
        /// <param name="unitSystem">The unit system which contains the unit representation <see cref="TectonicStrainUnit"/> to construct this quantity with.</param>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public TectonicStrain(double value, UnitSystem unitSystem)
        {
            if(unitSystem is null){
                throw new ArgumentNullException(nameof(unitSystem));
            }
            // Takes the first unit whose base units match the system. The value is stored as given
            // and is not converted into that unit.
            var firstInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            // The value check runs before the unit lookup, so an invalid number is reported even
            // when no unit matches.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            this._unit = firstInfo?.Value ?? throw new ArgumentException($"No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        /// <summary>
        /// The numeric value this quantity was constructed with.
        /// </summary>
        public double Value => _value;

        QuantityValue IQuantity.Value => _value;

        /// <summary>
        /// Exposes the unit as a boxed Enum for non-generic callers. The Unit getter supplies it,
        /// so the BaseUnit fallback applies here too.
        /// </summary>
        Enum IQuantity.Unit => Unit;

        /// <summary>
        /// The unit representation this quantity was constructed with or the <see cref="BaseUnit" /> if it was default constructed.
        /// </summary>
        public TectonicStrainUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        public QuantityInfo<TectonicStrainUnit> QuantityInfo => Info;

        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        public QuantityType Type => QuantityType.Undefined;

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public BaseDimensions Dimensions => BaseDimensions;

        #region Static

        /// <summary>
        /// Set once in the static constructor and shared by every instance, including
        /// default-constructed ones.
        /// </summary>
        public static QuantityInfo<TectonicStrainUnit> Info { get; }

        [Obsolete(
            "MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. " +
            "See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static TectonicStrain MaxValue { get; }

        [Obsolete(
            "MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. " +
            "See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static TectonicStrain MinValue { get; }

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///     The base unit of TectonicStrain, which is <see cref="TectonicStrainUnit.One" />. All conversions go via this value.
        /// </summary>
        public static TectonicStrainUnit BaseUnit { get; }

        /// <summary>
        ///     All units of measurement for the TectonicStrain quantity.
        /// </summary>
        public static TectonicStrainUnit[] Units { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit One.
        /// </summary>
        public static TectonicStrain Zero { get; }

        #endregion

        #region Conversion Properties

        /// <summary>
        ///     Get TectonicStrain in MetersPerMeter.
        /// </summary>
        public double MetersPerMeter => As(TectonicStrainUnit.MeterPerMeter);

        /// <summary>
        ///     Get TectonicStrain in Micros.
        /// </summary>
        public double Micros => As(TectonicStrainUnit.Micro);

        /// <summary>
        ///     Get TectonicStrain in MicrometersPerMeter.
        /// </summary>
        public double MicrometersPerMeter => As(TectonicStrainUnit.MicrometerPerMeter);

        /// <summary>
        ///     Get TectonicStrain in Millis.
        /// </summary>
        public double Millis => As(TectonicStrainUnit.Milli);

        /// <summary>
        ///     Get TectonicStrain in MillimetersPerMeter.
        /// </summary>
        public double MillimetersPerMeter => As(TectonicStrainUnit.MillimeterPerMeter);

        /// <summary>
        ///     Get TectonicStrain in Nanos.
        /// </summary>
        public double Nanos => As(TectonicStrainUnit.Nano);

        /// <summary>
        ///     Get TectonicStrain in NanometersPerMeter.
        /// </summary>
        public double NanometersPerMeter => As(TectonicStrainUnit.NanometerPerMeter);

        /// <summary>
        ///     Get TectonicStrain in Ones.
        /// </summary>
        public double Ones => As(TectonicStrainUnit.One);

        /// <summary>
        ///     Get TectonicStrain in Percents.
        /// </summary>
        public double Percents => As(TectonicStrainUnit.Percent);

        #endregion

        #region Static Methods

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(TectonicStrainUnit unit)
        {
            // Passes a null provider, so the default culture is used for the abbreviation.
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture"/>.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(TectonicStrainUnit unit, IFormatProvider provider)
        {
            // Returns the first abbreviation registered for the unit in that culture.
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        #endregion

        #region Static Factory Methods

        /// <summary>
        ///     Get TectonicStrain from MetersPerMeter.
        /// </summary>
        public static TectonicStrain FromMetersPerMeter(QuantityValue meterspermeter)
        {
            // The QuantityValue is narrowed to double before the constructor validates it, so NaN
            // or Infinity still throws there.
            double value = (double) meterspermeter;
            return new TectonicStrain(value, TectonicStrainUnit.MeterPerMeter);
        }
        /// <summary>
        ///     Get TectonicStrain from Micros.
        /// </summary>
        public static TectonicStrain FromMicros(QuantityValue micros)
        {
            double value = (double) micros;
            return new TectonicStrain(value, TectonicStrainUnit.Micro);
        }
        /// <summary>
        ///     Get TectonicStrain from MicrometersPerMeter.
        /// </summary>
        public static TectonicStrain FromMicrometersPerMeter(QuantityValue micrometerspermeter)
        {
            double value = (double) micrometerspermeter;
            return new TectonicStrain(value, TectonicStrainUnit.MicrometerPerMeter);
        }
        /// <summary>
        ///     Get TectonicStrain from Millis.
        /// </summary>
        public static TectonicStrain FromMillis(QuantityValue millis)
        {
            double value = (double) millis;
            return new TectonicStrain(value, TectonicStrainUnit.Milli);
        }
        /// <summary>
        ///     Get TectonicStrain from MillimetersPerMeter.
        /// </summary>
        public static TectonicStrain FromMillimetersPerMeter(QuantityValue millimeterspermeter)
        {
            double value = (double) millimeterspermeter;
            return new TectonicStrain(value, TectonicStrainUnit.MillimeterPerMeter);
        }
        /// <summary>
        ///     Get TectonicStrain from Nanos.
        /// </summary>
        public static TectonicStrain FromNanos(QuantityValue nanos)
        {
            double value = (double) nanos;
            return new TectonicStrain(value, TectonicStrainUnit.Nano);
        }
        /// <summary>
        ///     Get TectonicStrain from NanometersPerMeter.
        /// </summary>
        public static TectonicStrain FromNanometersPerMeter(QuantityValue nanometerspermeter)
        {
            double value = (double) nanometerspermeter;
            return new TectonicStrain(value, TectonicStrainUnit.NanometerPerMeter);
        }
        /// <summary>
        ///     Get TectonicStrain from Ones.
        /// </summary>
        public static TectonicStrain FromOnes(QuantityValue ones)
        {
            double value = (double) ones;
            return new TectonicStrain(value, TectonicStrainUnit.One);
        }
        /// <summary>
        ///     Get TectonicStrain from Percents.
        /// </summary>
        public static TectonicStrain FromPercents(QuantityValue percents)
        {
            double value = (double) percents;
            return new TectonicStrain(value, TectonicStrainUnit.Percent);
        }

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="TectonicStrainUnit" /> to <see cref="TectonicStrain" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>TectonicStrain unit value.</returns>
        public static TectonicStrain From(QuantityValue value, TectonicStrainUnit fromUnit)
        {
            // Used as the factory delegate by both Parse and TryParse to build the result from the
            // parsed number and unit.
            return new TectonicStrain((double)value, fromUnit);
        }

        #endregion

        #region Static Parsing Methods

        /// <summary>
        ///     Parse a string with one or two quantities in the format &lt;quantity&gt; &lt;unit&gt;, and
        ///     return this object.
        ///
        ///     Example: "1.5 m" or "1.5 m/s"
        /// </summary>
        /// <exception cref="ArgumentNullException"><paramref name="str"/> is null.</exception>
        /// <exception cref="ArgumentException">If expected two, but only parsed one quantity. This exception is not used for UnitsNet versions before v3.12.0.</exception>
        /// <exception cref="AmbiguousUnitParseException">If the unit is empty or ambiguous.</exception>
        /// <exception cref="UnitsNetException">If anything else goes wrong, typically due to a bug or unhandled case.</exception>
        public static TectonicStrain Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with one or two quantities in the format &lt;quantity&gt; &lt;unit&gt;, and
        ///     return this object.
        ///
        ///     Example: "1.5 m" or "1.5 m/s"
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture"/>.</param>
        /// <exception cref="ArgumentNullException"><paramref name="str"/> is null.</exception>
        /// <exception cref="ArgumentException">If expected two, but only parsed one quantity. This exception is not used for UnitsNet versions before v3.12.0.</exception>
        /// <exception cref="AmbiguousUnitParseException">If the unit is empty or ambiguous.</exception>
        /// <exception cref="UnitsNetException">If anything else goes wrong, typically due to a bug or unhandled case.</exception>
        public static TectonicStrain Parse(string str, IFormatProvider provider)
        {
            // The parser splits the text into number and unit, then calls From, so an Undefined
            // unit or a non-finite number fails in the constructor.
            return QuantityParser.Default.Parse<TectonicStrain, TectonicStrainUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities in the format &lt;quantity&gt; &lt;unit&gt;.
        ///     Example: "1.5 m" or "1.5 m/s"
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, out TectonicStrain result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities in the format &lt;quantity&gt; &lt;unit&gt;.
        ///     Example: "1.5 m" or "1.5 m/s"
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture"/>.</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, IFormatProvider provider, out TectonicStrain result)
        {
            // Returns false instead of throwing when the text cannot be parsed.
            return QuantityParser.Default.TryParse<TectonicStrain, TectonicStrainUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <returns><see cref="TectonicStrainUnit" /> unit value.</returns>
        /// <exception cref="AmbiguousUnitParseException">The <paramref name="str"/> is null.</exception>
        /// <exception cref="UnitsNetException">Error parsing string.</exception>
        public static TectonicStrainUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture"/>.</param>
        /// <returns><see cref="TectonicStrainUnit" /> unit value.</returns>
        /// <exception cref="AmbiguousUnitParseException">The parsing failed because <paramref name="str"/> is ambiguous. More than one unit matching the <paramref name="str"/> were found.</exception>
        /// <exception cref="UnitsNetException">The parsing failed because there is no recognizable unit or unit abbreviation matching the <paramref name="str"/>.</exception>
        public static TectonicStrainUnit ParseUnit(string str, IFormatProvider provider)
        {
            // Matches against the registered abbreviations for the given culture, or the current
            // UI culture when provider is null.
            return UnitParser.Default.Parse<TectonicStrainUnit>(str, provider);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="unit">Resulting unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, out TectonicStrainUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture"/>.</param>
        /// <param name="unit">Resulting unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, IFormatProvider provider, out TectonicStrainUnit unit)
        {
            // Returns false instead of throwing, and unit then holds its default value.
            return UnitParser.Default.TryParse<TectonicStrainUnit>(str, provider, out unit);
        }

        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static TectonicStrain operator -(TectonicStrain right)
        {
            // Negation keeps the unit, for example −(2 Milli) = −2 Milli.
            return new TectonicStrain(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="TectonicStrain" /> from adding two <see cref="TectonicStrain" />.</summary>
        public static TectonicStrain operator +(TectonicStrain left, TectonicStrain right)
        {
            // The result keeps the left operand's unit, and the right operand is converted into
            // it. For example, 1 Milli + 500 Micro = 1 + 0.5 = 1.5 Milli. A sum that overflows to
            // Infinity is rejected by the constructor with ArgumentException.
            return new TectonicStrain(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="TectonicStrain" /> from subtracting two <see cref="TectonicStrain" />.</summary>
        public static TectonicStrain operator -(TectonicStrain left, TectonicStrain right)
        {
            // Same rule as addition. The result is in the left unit, for example 2 Percent − 5
            // Milli = 2 − 0.5 = 1.5 Percent.
            return new TectonicStrain(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="TectonicStrain" /> from multiplying value and <see cref="TectonicStrain" />.</summary>
        public static TectonicStrain operator *(double left, TectonicStrain right)
        {
            // Scaling keeps the unit. A product that overflows to Infinity makes the constructor
            // throw.
            return new TectonicStrain(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="TectonicStrain" /> from multiplying value and <see cref="TectonicStrain" />.</summary>
        public static TectonicStrain operator *(TectonicStrain left, double right)
        {
            // Same as the left-scalar overload. Only the number changes, never the unit.
            return new TectonicStrain(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="TectonicStrain" /> from dividing <see cref="TectonicStrain" /> by value.</summary>
        public static TectonicStrain operator /(TectonicStrain left, double right)
        {
            // Division by zero yields Infinity, or NaN for 0 / 0, and the constructor then throws
            // ArgumentException instead of storing it.
            return new TectonicStrain(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="TectonicStrain" /> by <see cref="TectonicStrain" />.</summary>
        public static double operator /(TectonicStrain left, TectonicStrain right)
        {
            // Both sides are reduced to One, so the ratio does not depend on either unit. For
            // example, 1 Percent / 5 Milli = 0.01 / 0.005 = 2. A zero divisor returns Infinity or
            // NaN as a plain double, with no exception.
            return left.Ones / right.Ones;
        }

        #endregion

        #region Relational Operators

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(TectonicStrain left, TectonicStrain right)
        {
            // All four relational operators convert the right operand into the left unit before
            // comparing.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(TectonicStrain left, TectonicStrain right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(TectonicStrain left, TectonicStrain right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(TectonicStrain left, TectonicStrain right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(TectonicStrain left, TectonicStrain right)
        {
            // Delegates to Equals, so it uses the same exact comparison in the left unit.
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(TectonicStrain left, TectonicStrain right)
        {
            return !(left == right);
        }

        /// <inheritdoc />
        public int CompareTo(object obj)
        {
            // A null argument throws instead of sorting first, and any other type throws
            // ArgumentException.
            if(obj is null) throw new ArgumentNullException(nameof(obj));
            if(!(obj is TectonicStrain objTyped)) throw new ArgumentException("Expected type TectonicStrain.", nameof(obj));
            return CompareTo(objTyped);
        }

        /// <inheritdoc />
        public int CompareTo(TectonicStrain other)
        {
            // Compares in this instance's unit. NaN never reaches here, because every constructor
            // rejects it.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <summary>Indicates whether the current object is equal to another object of the same type.</summary>
        /// <param name="obj">An object to compare with this object.</param>
        public override bool Equals(object obj)
        {
            // Non-TectonicStrain objects, including null, are simply unequal. This overload does
            // not throw.
            if(!(obj is TectonicStrain objTyped))
                return false;

            return Equals(objTyped);
        }

        /// <summary>Indicates whether the current object is equal to another object of the same type.</summary>
        /// <param name="other">An object to compare with this object.</param>
        public bool Equals(TectonicStrain other)
        {
            // Equality is exact on the converted double. When a conversion rounds, two values that
            // agree on paper can compare unequal. The tolerance overload below is meant for that
            // case.
            return _value.Equals(other.GetValueAs(this.Unit));
        }

        /// <summary>
        ///     <para>
        ///     Compare equality to another TectonicStrain within the given absolute or relative tolerance.
        ///     See <see href="https://github.com/angularsen/UnitsNet/wiki/Equality-Comparisons">Equality Comparisons</see> for examples and documentation.
        ///     </para>
        ///     <para>
        ///     Note that it is advised against specifying zero difference, due to the problems
        ///     with floating point arithmetic. Use <see cref="Equals(TectonicStrain)"/> instead.
        ///     </para>
        /// </summary>
        /// <param name="other">The other quantity to compare to.</param>
        /// <param name="tolerance">
        ///     The absolute or relative tolerance value. Must be greater than or equal to 0.
        /// </param>
        /// <param name="comparisonType">The comparison type: either relative or absolute.</param>
        /// <returns>True if both quantities are equal to the other within the given tolerance.</returns>
        public bool Equals(TectonicStrain other, double tolerance, ComparisonType comparisonType)
        {
            // Zero is accepted and means an exact match after conversion. Only a negative
            // tolerance throws.
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException(nameof(tolerance), $"Tolerance must be greater than or equal to 0.");

            double thisValue = this.Value;
            // Goes through As, so a quantity in the same unit is compared on its stored value with
            // no conversion.
            double otherValueInThisUnits = other.As(this.Unit);

            return Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
        }

        bool IQuantity.Equals(IQuantity other, IQuantity tolerance) => other is TectonicStrain otherQuantity && tolerance is TectonicStrain toleranceQuantity && Math.Abs(Value - otherQuantity.As(Unit)) <= toleranceQuantity.As(Unit);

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
        /// <param name="unit">Unit to convert to.</param>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(TectonicStrainUnit unit)
        {
            // Same-unit requests return the stored value as is. Other units go through the
            // two-step conversion in GetValueAs.
            if (Unit == unit)
                return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <summary>
        ///     Convert to the first unit of the given <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>Value converted to the unit of the specified unit system.</returns>
        public double As(UnitSystem unitSystem)
        {
            if(unitSystem is null){
                throw new ArgumentNullException(nameof(unitSystem));
            }
            // Same lookup as the UnitSystem constructor. ArgumentException is thrown when the
            // system matches no unit.
            var firstInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            return As(firstInfo?.Value ?? throw new ArgumentException($"No units were found for the given UnitSystem.", nameof(unitSystem)));
        }

        double IQuantity.As(Enum unit)
        {
            // Only this quantity's own unit enum is accepted. Units from other quantities throw
            // ArgumentException.
            if (!(unit is TectonicStrainUnit unitAsTectonicStrainUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(TectonicStrainUnit)} is supported.", nameof(unit));

            return As(unitAsTectonicStrainUnit);
        }

        /// <summary>
        ///     Converts this <see cref="TectonicStrain" /> to another <see cref="TectonicStrain" /> with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A <see cref="TectonicStrain" /> with the specified unit.</returns>
        public TectonicStrain ToUnit(TectonicStrainUnit unit)
        {
            // Returns a new instance, and this one keeps its value and unit. Converting to the
            // current unit copies the stored value exactly.
            var convertedValue = GetValueAs(unit);
            return new TectonicStrain(convertedValue, unit);
        }

        /// <inheritdoc />
        IQuantity IQuantity.ToUnit(Enum unit)
        {
            // Same type check as IQuantity.As. A unit enum from another quantity is rejected.
            if (!(unit is TectonicStrainUnit unitAsTectonicStrainUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(TectonicStrainUnit)} is supported.", nameof(unit));

            return ToUnit(unitAsTectonicStrainUnit);
        }

        /// <summary>
        ///     Converts this <see cref="TectonicStrain" /> to the first unit of the given <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>A <see cref="TectonicStrain" /> with the unit of the specified unit system.</returns>
        public TectonicStrain ToUnit(UnitSystem unitSystem)
        {
            if(unitSystem is null){
                throw new ArgumentNullException(nameof(unitSystem));
            }
            // Uses the first matching unit, and throws ArgumentException when none matches.
            var firstInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            return ToUnit(firstInfo?.Value ?? throw new ArgumentException($"No units were found for the given UnitSystem.", nameof(unitSystem)));
        }

        /// <inheritdoc />
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        /// <inheritdoc />
        IQuantity<TectonicStrainUnit> IQuantity<TectonicStrainUnit>.ToUnit(TectonicStrainUnit unit)
        {
            return ToUnit(unit);
        }

        /// <inheritdoc />
        IQuantity<TectonicStrainUnit> IQuantity<TectonicStrainUnit>.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        /// <summary>
        ///     Converts the current value + unit to the base unit.
        ///     This is typically the first step in converting from one unit to another.
        /// </summary>
        /// <returns>The value in the base unit representation.</returns>
        private double GetValueInBaseUnit()
        {
            // The base unit is One, so every unit is first scaled to a plain ratio. MeterPerMeter
            // and One are identities, and each "PerMeter" unit shares its factor with the matching
            // prefix unit. For example, 250 Micro gives 250 × 1e-6 = 2.5e-4, and 3 Percent gives
            // 0.03.
            switch(Unit)
            {
                case TectonicStrainUnit.MeterPerMeter: return _value;
                case TectonicStrainUnit.Micro: return _value*1e-06d;
                case TectonicStrainUnit.MicrometerPerMeter: return (_value) * 1e-06d;
                case TectonicStrainUnit.Milli: return _value*1e-3d;
                case TectonicStrainUnit.MillimeterPerMeter: return (_value) * 1e-3d;
                case TectonicStrainUnit.Nano: return _value*1e-09d;
                case TectonicStrainUnit.NanometerPerMeter: return (_value) * 1e-09d;
                case TectonicStrainUnit.One: return _value;
                case TectonicStrainUnit.Percent: return _value*1e-2d;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        ///     Converts the current value + unit to the base unit.
        ///     This is typically the first step in converting from one unit to another.
        /// </summary>
        /// <returns>The value in the base unit representation.</returns>
        internal TectonicStrain ToBaseUnit()
        {
            // The result is always in One, whatever the current unit.
            var baseUnitValue = GetValueInBaseUnit();
            return new TectonicStrain(baseUnitValue, BaseUnit);
        }

        /// <summary>
        /// Converts in two steps, first to One and then into the target unit, dividing by the same
        /// factor that GetValueInBaseUnit multiplies by. For example, 250 Micro becomes 2.5e-4 One,
        /// and then 2.5e-4 / 1e-3 = 0.25 Milli. Any unit added to the enum needs a case in both
        /// switches, or conversion throws NotImplementedException.
        /// </summary>
        private double GetValueAs(TectonicStrainUnit unit)
        {
            // When the units already match, the stored value is returned untouched, so no
            // multiply-then-divide rounding creeps in.
            if(Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch(unit)
            {
                case TectonicStrainUnit.MeterPerMeter: return baseUnitValue;
                case TectonicStrainUnit.Micro: return baseUnitValue/1e-06d;
                case TectonicStrainUnit.MicrometerPerMeter: return (baseUnitValue/(1e-06d));
                case TectonicStrainUnit.Milli: return baseUnitValue/1e-3d;
                case TectonicStrainUnit.MillimeterPerMeter: return (baseUnitValue/(1e-3d));
                case TectonicStrainUnit.Nano: return baseUnitValue/1e-09d;
                case TectonicStrainUnit.NanometerPerMeter: return (baseUnitValue/(1e-09d));
                case TectonicStrainUnit.One: return baseUnitValue;
                case TectonicStrainUnit.Percent: return baseUnitValue/1e-2d;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        /// <summary>
        ///     Get default string representation of value and unit.
        /// </summary>
        /// <returns>String representation.</returns>
        public override string ToString()
        {
            // "g" is the general format, which writes the value followed by the unit abbreviation
            // in the current UI culture.
            return ToString("g");
        }

        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            // The format string is derived from both the value and the requested digit count
            // before it is handed to the formatter.
            string format = UnitFormatter.GetFormat(Convert.ToDouble(Value), significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if (format == null)
                throw new ArgumentNullException(nameof(format));
            if (args == null)
                throw new ArgumentNullException(nameof(args));

            // A null provider falls back to the current UI culture, matching the other ToString
            // overloads.
            provider = provider ?? CultureInfo.CurrentUICulture;

            double value = Convert.ToDouble(Value);
            var formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);

            return string.Format(provider, format, formatArgs);
        }

        /// <inheritdoc cref="IQuantity.ToString(string, IFormatProvider, object[])" />
        public string ToString(string format)
        {
            // The current UI culture is used rather than the current culture, so the output
            // follows the display language.
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <inheritdoc cref="IQuantity.ToString(string, IFormatProvider, object[])" />
        /// <exception cref="FormatException"><paramref name="format" /> is invalid.</exception>
        public string ToString(string format, IFormatProvider provider)
        {
            // Throws FormatException when the format string is not recognised.
            return QuantityFormatter.Format(this, format, provider);
        }

        TypeCode IConvertible.GetTypeCode()
        {
            // Object is reported because the struct has no primitive TypeCode of its own.
            return TypeCode.Object;
        }

        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            // Bool, char and DateTime have no meaningful mapping, so these always throw
            // InvalidCastException.
            throw new InvalidCastException($"Converting {typeof(TectonicStrain)} to bool is not supported.");
        }

        byte IConvertible.ToByte(IFormatProvider provider)
        {
            // Every numeric IConvertible conversion uses the stored value in its own unit, not the
            // base unit. So 3 Percent converts to 3, not 0.03. Convert rounds to the nearest
            // integer, with ties to even, and throws OverflowException when the value is out of
            // range.
            return Convert.ToByte(_value);
        }

        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(TectonicStrain)} to char is not supported.");
        }

        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(TectonicStrain)} to DateTime is not supported.");
        }

        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            // Convert.ToDecimal throws OverflowException for values beyond the decimal range, such
            // as MaxValue.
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
            // Formats with "g" as well, so IConvertible text output matches ToString.
            return ToString("g", provider);
        }

        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            // Only these types are supported. All of them except the quantity itself return unit
            // or type metadata rather than the numeric value.
            if (conversionType == typeof(TectonicStrain))
                return this;
            else if (conversionType == typeof(TectonicStrainUnit))
                return Unit;
            else if (conversionType == typeof(QuantityType))
                return QuantityType;
            else if (conversionType == typeof(QuantityInfo))
                return Info;
            else if (conversionType == typeof(BaseDimensions))
                return BaseDimensions;
            else
                throw new InvalidCastException($"Converting {typeof(TectonicStrain)} to {conversionType} is not supported.");
        }

        ushort IConvertible.ToUInt16(IFormatProvider provider)
        {
            // Negative values throw OverflowException, since the unsigned targets have no room for
            // them.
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
