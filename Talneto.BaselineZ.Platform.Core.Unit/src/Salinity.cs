namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities {

    #region ReSharper

    // ReSharper disable ArrangeThisQualifier
    // ReSharper disable CheckNamespace
    // ReSharper disable CompareOfFloatsByEqualityOperator
    // ReSharper disable CSharpWarnings::CS1591
    // ReSharper disable InconsistentNaming
    // ReSharper disable RedundantExtendsListEntry
    // ReSharper disable RedundantNameQualifier
    // ReSharper disable RedundantStringFormatCall
    // ReSharper disable RedundantUnsafeContext
    // ReSharper disable UnusedMember.Local
    // ReSharper disable UnusedParameter.Local
    // ReSharper disable UnusedParameter.Local

    #endregion

    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.Linq;
    using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
    using UnitsNet;
    using UnitsNet.InternalHelpers;

    /// <summary>
    ///     Salinity quantity, measured in parts per million.
    /// </summary>
    [SuppressMessage( "ReSharper", "RedundantExtendsListEntry" )]
    public struct Salinity : IQuantity<SalinityUnit>, IEquatable<Salinity>, IComparable, IComparable<Salinity>, IConvertible, IFormattable {
        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        private readonly double _value;

        /// <summary>
        ///     The unit this quantity was constructed with.
        /// </summary>
        private readonly SalinityUnit? _unit;

        /// <summary>
        /// Order matters here. BaseUnit must be set before MaxValue, MinValue and Zero are built
        /// from it. Zero and BaseDimensions must be set before Info, which captures both.
        /// </summary>
        static Salinity() {
            BaseUnit = SalinityUnit.PartsPerMillion;
            MaxValue = new Salinity( double.MaxValue, BaseUnit );
            MinValue = new Salinity( double.MinValue, BaseUnit );
            QuantityType = QuantityType.Undefined;
            // Undefined is left out because the constructor rejects it. Units therefore lists only
            // members that can actually be constructed.
            Units = Enum.GetValues( typeof(SalinityUnit) ).Cast<SalinityUnit>().Except( new[] {SalinityUnit.Undefined} ).ToArray();
            Zero = new Salinity( 0, BaseUnit );
            BaseDimensions = BaseDimensions.Dimensionless;

            // PartsPerMillion is the only UnitInfo registered. Any unit added to Units also needs
            // an entry here, or unit-system lookups can never return it.
            Info = new QuantityInfo<SalinityUnit>(
                "Salinity",
                new UnitInfo<SalinityUnit>[] {
                    new UnitInfo<SalinityUnit>( SalinityUnit.PartsPerMillion, "PartsPerMillion", BaseUnits.Undefined )
                },
                BaseUnit,
                Zero,
                BaseDimensions
            );
        }

        /// <summary>
        ///     Creates the quantity with the given numeric value and unit.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unit">The unit representation to construct this quantity with.</param>
        /// <exception cref="ArgumentException">If value is NaN or Infinity, or if the unit is undefined.</exception>
        public Salinity( double value, SalinityUnit unit ) {
            // Because of this check, a constructed instance never holds Undefined. A
            // default(Salinity) has no unit stored and reports BaseUnit with a value of 0.
            if( unit == SalinityUnit.Undefined ) {
                throw new ArgumentException( "The quantity can not be created with an undefined unit.", nameof(unit) );
            }

            // Every operator and conversion that builds a new Salinity passes through here. A NaN
            // or infinite result therefore throws ArgumentException instead of producing an
            // invalid quantity.
            _value = Guard.EnsureValidNumber( value, nameof(value) );
            _unit = unit;
        }

        /// <summary>
        ///     Creates an instance of the quantity with the given numeric value in units compatible with the given <see cref="UnitSystem" />.
        ///     If multiple compatible units were found, the first match is used.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unitSystem">The unit system to create the quantity with.</param>
        /// <exception cref="ArgumentNullException">The given <see cref="UnitSystem" /> is null.</exception>
        /// <exception cref="ArgumentException">No unit was found for the given <see cref="UnitSystem" />.</exception>
        public Salinity( double value, UnitSystem unitSystem ) {
            if( unitSystem == null ) {
                throw new ArgumentNullException( nameof(unitSystem) );
            }

            // The lookup takes only the first UnitInfo whose base units match the unit system.
            // With one registered unit, the result is either PartsPerMillion or nothing.
            UnitInfo<SalinityUnit> firstUnitInfo = Info.GetUnitInfosFor( unitSystem.BaseUnits ).FirstOrDefault();

            // The number is validated before the unit is resolved. A NaN value with an unmatched
            // unit system reports the value error, not the unit-system error.
            _value = Guard.EnsureValidNumber( value, nameof(value) );
            // A null firstUnitInfo means no registered unit matched, so this throws instead of
            // falling back to BaseUnit.
            _unit = firstUnitInfo?.Value ?? throw new ArgumentException( "No units were found for the given UnitSystem.", nameof(unitSystem) );
        }

        /// <summary>
        ///     Information on the quantity type.
        /// </summary>
        public static QuantityInfo<SalinityUnit> Info { get; }

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     The base unit of Salinity, which is PartsPerMillion. All conversions go via this value.
        /// </summary>
        public static SalinityUnit BaseUnit { get; }

        /// <summary>
        ///     Represents the largest possible value of Salinity
        /// </summary>
        [Obsolete(
            "MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848."
        )]
        public static Salinity MaxValue { get; }

        /// <summary>
        ///     Represents the smallest possible value of Salinity
        /// </summary>
        [Obsolete(
            "MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848."
        )]
        public static Salinity MinValue { get; }

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        [Obsolete( "QuantityType will be removed in the future. Use Info property instead." )]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///     All units of measurement for the Salinity quantity.
        /// </summary>
        public static SalinityUnit[] Units { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit PartsPerMillion.
        /// </summary>
        public static Salinity Zero { get; }

        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        public double Value => _value;

        QuantityValue IQuantity.Value => _value;

        bool IQuantity.Equals(IQuantity other, IQuantity tolerance) => other is Salinity otherQuantity && tolerance is Salinity toleranceQuantity && Math.Abs(Value - otherQuantity.As(Unit)) <= toleranceQuantity.As(Unit);

        /// <summary>
        /// The boxed enum comes from Unit, so a default instance reports PartsPerMillion here too,
        /// not a missing unit.
        /// </summary>
        System.Enum UnitsNet.IQuantity.Unit => Unit;

        /// <summary>
        ///     The unit this quantity was constructed with or if default value, <see cref="BaseUnit" />.
        /// </summary>
        public SalinityUnit Unit => _unit.GetValueOrDefault( BaseUnit );

        /// <summary>
        ///     The <see cref="QuantityInfo{T}" /> of this quantity instance.
        /// </summary>
        public QuantityInfo<SalinityUnit> QuantityInfo => Info;

        UnitsNet.QuantityInfo UnitsNet.IQuantity.QuantityInfo => Info;

        /// <summary>
        ///     The <see cref="UnitsNet.QuantityType" /> of this quantity instance.
        /// </summary>
        public QuantityType Type => QuantityType.Undefined;

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity instance.
        /// </summary>
        public BaseDimensions Dimensions => BaseDimensions;

        #region Conversion Properties

        /// <summary>
        ///     Get Salinity in PartsPerMillion.
        /// </summary>
        public double PartsPerMillion => As( SalinityUnit.PartsPerMillion );

        #endregion

        #region Static Methods

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation( SalinityUnit unit ) {
            return GetAbbreviation( unit, null );
        }

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="UnitAbbreviationsCache.Default" />.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation( SalinityUnit unit, IFormatProvider provider ) {
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation( unit, provider );
        }

        #endregion

        #region Static Factory Methods

        /// <summary>
        ///     Get Salinity from PartsPerMillion.
        /// </summary>
        public static Salinity FromPartsPerMillion( QuantityValue partspermillion ) {
            // QuantityValue is narrowed to double, and the constructor then rejects NaN and
            // Infinity.
            return new Salinity( ( double ) partspermillion, SalinityUnit.PartsPerMillion );
        }

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="SalinityUnit" /> to
        ///     <see cref="Salinity" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>Salinity unit value.</returns>
        public static Salinity From( QuantityValue value, SalinityUnit fromUnit ) {
            return new Salinity( ( double ) value, fromUnit );
        }

        #endregion

        #region Static Parse Methods

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">
        ///     String like "5.5 m" or "1ft 2in". See remarks for a full list of supported formats.
        /// </param>
        /// <exception cref="ArgumentNullException">
        ///     Value cannot be empty.
        ///     -or-
        ///     If value is null.
        /// </exception>
        /// <exception cref="UnitsNetException">
        ///     Error parsing string.
        /// </exception>
        /// <remarks>
        ///     <para>Supported string representation examples of 12.5 centimeters:</para>
        ///     <list type="table">
        ///         <listheader>
        ///             <term>String</term>
        ///             <term>Result</term>
        ///             <term>Comment</term>
        ///         </listheader>
        ///         <item>
        ///             <term>"12.5 cm"</term>
        ///             <term>10.3 ft</term>
        ///             <term></term>
        ///         </item>
        ///         <item>
        ///             <term>"10,3 ft"</term>
        ///             <term>10.3 ft</term>
        ///             <term>Supports both dot and comma as decimal separator</term>
        ///         </item>
        ///         <item>
        ///             <term>"10 3/5 ft"</term>
        ///             <term>10.6 ft</term>
        ///             <term>Supports fractions</term>
        ///         </item>
        ///         <item>
        ///             <term>"10 feet and 2,54 inches"</term>
        ///             <term>10.2 ft</term>
        ///             <term>Supports whole text strings and unit abbreviations in plural. Handled via localization.</term>
        ///         </item>
        ///         <item>
        ///             <term>"1ft 2in"</term>
        ///             <term>1.17 ft</term>
        ///             <term>Multiple units are summed</term>
        ///         </item>
        ///     </list>
        /// </remarks>
        public static Salinity Parse( string str ) {
            return Parse( str, null );
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">
        ///     String like "5.5 m" or "1ft 2in". See remarks for a full list of supported formats.
        /// </param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="UnitSystem.DefaultCulture" />.</param>
        /// <exception cref="ArgumentNullException">
        ///     Value cannot be empty.
        ///     -or-
        ///     If value is null.
        /// </exception>
        /// <exception cref="UnitsNetException">
        ///     Error parsing string.
        /// </exception>
        /// <remarks>
        ///     <para>Supported string representation examples of 12.5 centimeters:</para>
        ///     <list type="table">
        ///         <listheader>
        ///             <term>String</term>
        ///             <term>Result</term>
        ///             <term>Comment</term>
        ///         </listheader>
        ///         <item>
        ///             <term>"12.5 cm"</term>
        ///             <term>10.3 ft</term>
        ///             <term></term>
        ///         </item>
        ///         <item>
        ///             <term>"10,3 ft"</term>
        ///             <term>10.3 ft</term>
        ///             <term>Supports both dot and comma as decimal separator</term>
        ///         </item>
        ///         <item>
        ///             <term>"10 3/5 ft"</term>
        ///             <term>10.6 ft</term>
        ///             <term>Supports fractions</term>
        ///         </item>
        ///         <item>
        ///             <term>"10 feet and 2,54 inches"</term>
        ///             <term>10.2 ft</term>
        ///             <term>Supports whole text strings and unit abbreviations in plural. Handled via localization.</term>
        ///         </item>
        ///         <item>
        ///             <term>"1ft 2in"</term>
        ///             <term>1.17 ft</term>
        ///             <term>Multiple units are summed</term>
        ///         </item>
        ///     </list>
        /// </remarks>
        public static Salinity Parse( string str, IFormatProvider provider ) {
            // From is the factory the parser calls with each parsed number and unit. Parsed input
            // gets the same Undefined and NaN checks as direct construction.
            return QuantityParser.Default.Parse<Salinity, SalinityUnit>(
                str,
                provider,
                From
            );
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">
        ///     String like "5.5 m" or "1ft 2in". See remarks for a full list of supported formats.
        /// </param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <remarks>
        ///     <para>Supported string representation examples of 12.5 centimeters:</para>
        ///     <list type="table">
        ///         <listheader>
        ///             <term>String</term>
        ///             <term>Result</term>
        ///             <term>Comment</term>
        ///         </listheader>
        ///         <item>
        ///             <term>"12.5 cm"</term>
        ///             <term>10.3 ft</term>
        ///             <term></term>
        ///         </item>
        ///         <item>
        ///             <term>"10,3 ft"</term>
        ///             <term>10.3 ft</term>
        ///             <term>Supports both dot and comma as decimal separator</term>
        ///         </item>
        ///         <item>
        ///             <term>"10 3/5 ft"</term>
        ///             <term>10.6 ft</term>
        ///             <term>Supports fractions</term>
        ///         </item>
        ///         <item>
        ///             <term>"10 feet and 2,54 inches"</term>
        ///             <term>10.2 ft</term>
        ///             <term>Supports whole text strings and unit abbreviations in plural. Handled via localization.</term>
        ///         </item>
        ///         <item>
        ///             <term>"1ft 2in"</term>
        ///             <term>1.17 ft</term>
        ///             <term>Multiple units are summed</term>
        ///         </item>
        ///     </list>
        /// </remarks>
        public static bool TryParse( string str, out Salinity result ) {
            return TryParse( str, null, out result );
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">
        ///     String like "5.5 m" or "1ft 2in". See remarks for a full list of supported formats.
        /// </param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="UnitSystem.DefaultCulture" />.</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <remarks>
        ///     <para>Supported string representation examples of 12.5 centimeters:</para>
        ///     <list type="table">
        ///         <listheader>
        ///             <term>String</term>
        ///             <term>Result</term>
        ///             <term>Comment</term>
        ///         </listheader>
        ///         <item>
        ///             <term>"12.5 cm"</term>
        ///             <term>10.3 ft</term>
        ///             <term></term>
        ///         </item>
        ///         <item>
        ///             <term>"10,3 ft"</term>
        ///             <term>10.3 ft</term>
        ///             <term>Supports both dot and comma as decimal separator</term>
        ///         </item>
        ///         <item>
        ///             <term>"10 3/5 ft"</term>
        ///             <term>10.6 ft</term>
        ///             <term>Supports fractions</term>
        ///         </item>
        ///         <item>
        ///             <term>"10 feet and 2,54 inches"</term>
        ///             <term>10.2 ft</term>
        ///             <term>Supports whole text strings and unit abbreviations in plural. Handled via localization.</term>
        ///         </item>
        ///         <item>
        ///             <term>"1ft 2in"</term>
        ///             <term>1.17 ft</term>
        ///             <term>Multiple units are summed</term>
        ///         </item>
        ///     </list>
        /// </remarks>
        public static bool TryParse(
            string str,
            IFormatProvider provider,
            out Salinity result
        ) {
            // This returns false instead of throwing on text it can't parse. result is then left
            // as the parser sets it, so check the return value before using it.
            return QuantityParser.Default.TryParse<Salinity, SalinityUnit>(
                str,
                provider,
                From,
                out result
            );
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <exception cref="UnitsNetException">
        ///     Error parsing string.
        /// </exception>
        public static SalinityUnit ParseUnit( string str ) {
            return ParseUnit( str, null );
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit.
        ///     Defaults to <see cref="UnitSystem.DefaultCulture" />.
        /// </param>
        /// <exception cref="UnitsNetException">
        ///     Error parsing string.
        /// </exception>
        public static SalinityUnit ParseUnit( string str, IFormatProvider provider ) {
            return UnitParser.Default.Parse<SalinityUnit>( str, provider );
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="unit">Resulting unit if successful.</param>
        public static bool TryParseUnit( string str, out SalinityUnit unit ) {
            return TryParseUnit( str, null, out unit );
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit.
        ///     Defaults to <see cref="UnitSystem.DefaultCulture" />.
        /// </param>
        /// <param name="unit">Resulting unit if successful.</param>
        public static bool TryParseUnit(
            string str,
            IFormatProvider provider,
            out SalinityUnit unit
        ) {
            return UnitParser.Default.TryParse( str, provider, out unit );
        }

        #endregion

        #region Arithmetic Operators

        /// <summary>
        ///     Negate the value.
        /// </summary>
        public static Salinity operator -( Salinity right ) {
            // The unit is kept, so negating 300 ppm gives -300 ppm. Negative values are allowed.
            return new Salinity( -right.Value, right.Unit );
        }

        /// <summary>
        ///     Get <see cref="Salinity" /> by adding two <see cref="Salinity" />, in the unit of the left operand.
        /// </summary>
        public static Salinity operator +( Salinity left, Salinity right ) {
            // The right operand is converted into the left operand's unit, and the result carries
            // the left unit. A sum that overflows, such as MaxValue + MaxValue, becomes Infinity,
            // and the constructor throws ArgumentException.
            return new Salinity( left.Value + right.GetValueAs( left.Unit ), left.Unit );
        }

        /// <summary>
        ///     Get <see cref="Salinity" /> by subtracting two <see cref="Salinity" />, in the unit of the left operand.
        /// </summary>
        public static Salinity operator -( Salinity left, Salinity right ) {
            // This has the same unit rule as addition. Overflow toward negative infinity also
            // throws in the constructor.
            return new Salinity( left.Value - right.GetValueAs( left.Unit ), left.Unit );
        }

        /// <summary>
        ///     Get <see cref="Salinity" /> by multiplying value with a <see cref="double" /> scalar.
        /// </summary>
        public static Salinity operator *( double left, Salinity right ) {
            // Scaling keeps the unit. A NaN or infinite scalar, or an overflowing product, throws
            // ArgumentException in the constructor.
            return new Salinity( left * right.Value, right.Unit );
        }

        /// <summary>
        ///     Get <see cref="Salinity" /> by multiplying value with a <see cref="double" /> scalar.
        /// </summary>
        public static Salinity operator *( Salinity left, double right ) {
            return new Salinity( left.Value * right, left.Unit );
        }

        /// <summary>
        ///     Get <see cref="Salinity" /> by dividing value with a <see cref="double" /> scalar.
        /// </summary>
        public static Salinity operator /( Salinity left, double right ) {
            // Dividing by 0 gives Infinity, or NaN for 0 / 0, so the constructor throws
            // ArgumentException. It does not return an infinite quantity.
            return new Salinity( left.Value / right, left.Unit );
        }

        /// <summary>
        ///     Get ratio value from dividing two <see cref="Salinity" /> values.
        /// </summary>
        public static double operator /( Salinity left, Salinity right ) {
            // This returns a plain double and bypasses the constructor's check, so a zero divisor
            // yields Infinity or NaN without throwing. Example: 500 ppm / 250 ppm = 2.
            return left.PartsPerMillion / right.PartsPerMillion;
        }

        #endregion

        #region Comparison Operators

        /// <summary>
        ///     Returns true if less or equal to.
        /// </summary>
        public static bool operator <=( Salinity left, Salinity right ) {
            // All ordering operators read the right operand in the left operand's unit, then
            // compare the raw doubles.
            return left.Value <= right.GetValueAs( left.Unit );
        }

        /// <summary>
        ///     Returns true if greater than or equal to.
        /// </summary>
        public static bool operator >=( Salinity left, Salinity right ) {
            return left.Value >= right.GetValueAs( left.Unit );
        }

        /// <summary>
        ///     Returns true if less than.
        /// </summary>
        public static bool operator <( Salinity left, Salinity right ) {
            return left.Value < right.GetValueAs( left.Unit );
        }

        /// <summary>
        ///     Returns true if greater than.
        /// </summary>
        public static bool operator >( Salinity left, Salinity right ) {
            return left.Value > right.GetValueAs( left.Unit );
        }

        /// <summary>
        ///     Returns true if exactly equal.
        /// </summary>
        /// <remarks>
        ///     Consider using <see cref="Equals(Salinity, double, UnitsNet.ComparisonType)" /> instead.
        /// </remarks>
        public static bool operator ==( Salinity left, Salinity right ) {
            // This is exact double equality after unit alignment, so 0.1 + 0.2 is not equal to 0.3
            // ppm. Use the tolerance overload for computed values.
            return left.Equals( right );
        }

        /// <summary>
        ///     Returns true if not exactly equal.
        /// </summary>
        /// <remarks>
        ///     Consider using <see cref="Equals(Salinity, double, UnitsNet.ComparisonType)" /> instead.
        /// </remarks>
        public static bool operator !=( Salinity left, Salinity right ) {
            return !( left == right );
        }

        #endregion

        /// <summary>
        ///     Compare <see cref="Salinity" /> by value.
        /// </summary>
        public int CompareTo( object obj ) {
            // Null throws here, unlike Equals(object), which returns false for null.
            if( obj == null ) {
                throw new ArgumentNullException( nameof(obj) );
            }

            // Boxed values of other quantity types are rejected, even when they are numerically
            // comparable.
            if( !( obj is Salinity ) ) {
                throw new ArgumentException( "Expected type Salinity.", nameof(obj) );
            }

            return CompareTo( ( Salinity ) obj );
        }

        /// <summary>
        ///     Compare <see cref="Salinity" /> by value.
        /// </summary>
        public int CompareTo( Salinity other ) {
            // The other value is converted into this instance's unit. The constructor rules out
            // NaN, so CompareTo gives a total order.
            return _value.CompareTo( other.GetValueAs( this.Unit ) );
        }

        #region Equality / IEquatable<Salinity>

        /// <summary>
        ///     Returns true if <see cref="Salinity" /> value is exactly equal, otherwise false.
        /// </summary>
        /// <param name="obj">The object to compare with.</param>
        /// <returns>True if exactly equal, otherwise false.</returns>
        /// <remarks>Consider using <see cref="Equals(Salinity, double, UnitsNet.ComparisonType)" /> if you need to compare within a certain precision.</remarks>
        public override bool Equals( object obj ) {
            // Null and any non-Salinity object both yield false, never an exception.
            if( obj is null || !( obj is Salinity ) ) {
                return false;
            }

            return Equals( ( Salinity ) obj );
        }

        /// <summary>
        ///     Returns true if <see cref="Salinity" /> value is exactly equal, otherwise false.
        /// </summary>
        /// <param name="other">The other object to compare with.</param>
        /// <returns>True if exactly equal, otherwise false.</returns>
        /// <remarks>Consider using <see cref="Equals(Salinity, double, UnitsNet.ComparisonType)" /> if you need to compare within a certain precision.</remarks>
        public bool Equals( Salinity other ) {
            // This is exact equality in this instance's unit. GetHashCode hashes the stored Value
            // and Unit. The two agree because every instance shares the single constructible unit.
            return _value.Equals( other.GetValueAs( this.Unit ) );
        }

        /// <summary>
        ///     <para>Returns true if difference between Salinity values are within the given absolute error.</para>
        ///     <para>Difference is calculated on base unit value.</para>
        /// </summary>
        /// <param name="other">The other object to compare with.</param>
        /// <param name="tolerance">Absolute error between the two values, where error &gt;= 0. In same base unit as value.</param>
        /// <param name="comparisonType">&quot;Strong&quot; will scale the error by the value you are comparing to: error = max(a, b) * error. &quot;Weak&quot; scales the error by dividing the difference by the smaller value.</param>
        /// <returns>True if difference is within the error tolerance.</returns>
        /// <exception cref="ArgumentOutOfRangeException">Thrown if the given <see cref="UnitsNet.ComparisonType" /> is undefined.</exception>
        public bool Equals( Salinity other, double tolerance, ComparisonType comparisonType ) {
            // A negative tolerance throws. A tolerance of 0 reduces to exact comparison.
            if( tolerance < 0 ) {
                throw new ArgumentOutOfRangeException(
                    nameof(tolerance),
                    "Tolerance must be greater than or equal to 0."
                );
            }

            double thisValue = ( double ) this.Value;
            // The other quantity is converted into this unit, so the tolerance is read in this
            // instance's unit.
            double otherValueInUnitOfThis = other.As( this.Unit );

            // With Absolute, a tolerance of 5 treats 1000 and 1004 ppm as equal. With Relative,
            // the tolerance is a fraction of this value: 0.01 at 1000 ppm allows a difference of
            // up to 10 ppm.
            return Comparison.Equals( thisValue, otherValueInUnitOfThis, tolerance, comparisonType );
        }

        /// <summary>
        ///     Returns the hash code for this instance.
        /// </summary>
        /// <returns>A 32-bit signed integer hash code.</returns>
        public override int GetHashCode() {
            // ReSharper disable NonReadonlyMemberInGetHashCode
            return new {Info.Name, Value, Unit}.GetHashCode();
        }

        #endregion

        #region Conversion Methods

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified <paramref name="unit" />.</returns>
        public double As( SalinityUnit unit ) {
            // The same-unit case returns the stored value directly, avoiding the scale-and-unscale
            // round trip in GetValueAs.
            if( this.Unit == unit ) {
                return Convert.ToDouble( Value );
            }

            var converted = GetValueAs( unit );
            return Convert.ToDouble( converted );
        }

        /// <summary>
        ///     Converts this Salinity to another Salinity with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A Salinity with the specified unit.</returns>
        public Salinity ToUnit( SalinityUnit unit ) {
            // The converted value goes through the constructor again, so it is revalidated.
            var convertedValue = GetValueAs( unit );
            return new Salinity( convertedValue, unit );
        }

        /// <summary>
        ///     Converts the current value + unit to the base unit.
        ///     This is typically the first step in converting from one unit to another.
        /// </summary>
        /// <returns>The value in the base unit representation.</returns>
        private double GetValueInBaseUnit() {
            switch( Unit ) {
                case SalinityUnit.PartsPerMillion:
                    // The stored value is scaled by 0.000001 here, and GetValueAs divides by the
                    // same factor, so a round trip returns the input: 500 ppm becomes 0.0005, then
                    // 0.0005 / 0.000001 = 500. The two factors must stay exact inverses, or every
                    // cross-unit conversion drifts.
                    return _value * 0.000001;
                default:
                    // Undefined can't reach this branch, because the constructor rejects it and a
                    // default instance reports BaseUnit. Any new SalinityUnit member needs a case
                    // here and in GetValueAs, or converting to or from it throws
                    // NotImplementedException.
                    throw new NotImplementedException( $"Can not convert {Unit} to base units." );
            }
        }

        /// <summary>
        ///     Converts the Salinity to the base unit representation, which is PartsPerMillion.
        /// </summary>
        /// <returns>A Salinity with the base unit.</returns>
        internal Salinity ToBaseUnit() {
            double value = GetValueAs( BaseUnit );
            return new Salinity( value, BaseUnit );
        }

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified <paramref name="unit" />.</returns>
        private double GetValueAs( SalinityUnit unit ) {
            // This shortcut returns the stored value untouched, so there is no
            // multiply-then-divide rounding. PartsPerMillion is the only unit that can be
            // constructed, so operators, CompareTo and Equals always take this branch.
            if( this.Unit == unit ) {
                return _value;
            }

            double baseUnitValue = GetValueInBaseUnit();

            switch( unit ) {
                case SalinityUnit.PartsPerMillion:
                    // This is the inverse of the factor in GetValueInBaseUnit. Changing one
                    // without the other breaks As, ToUnit, arithmetic, comparison and equality
                    // whenever the units differ.
                    return baseUnitValue / 0.000001;
                default:
                    // The message names the source unit, then the requested target unit.
                    throw new NotImplementedException( $"Can not convert {Unit} to {unit}." );
            }
        }

        #endregion

        #region ToString Methods

        /// <summary>
        ///     Get default string representation of value and unit.
        /// </summary>
        /// <returns>String representation.</returns>
        [ SuppressMessage( "ReSharper", "RedundantToStringCall" ) ]
        public override string ToString() {
            // This delegates to ToString(string), which formats with CurrentUICulture, not
            // CurrentCulture.
            return ToString( "g" );
        }

        /// <summary>
        ///     Get default string representation of value and unit.
        /// </summary>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="UnitSystem.DefaultCulture" />.</param>
        /// <returns>String representation.</returns>
        [ SuppressMessage( "ReSharper", "RedundantToStringCall" ) ]
        public string ToString( IFormatProvider provider ) {
            return ToString( "g", provider );
        }

        /// <summary>
        ///     <para>Get string representation of value and unit using the given number of significant digits after the radix.</para>
        /// </summary>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="UnitSystem.DefaultCulture" />.</param>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
        /// <returns>String representation.</returns>
        [ SuppressMessage( "ReSharper", "RedundantToStringCall" ) ]
        [ Obsolete( "This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix." ) ]
        public string ToString( IFormatProvider provider, int significantDigitsAfterRadix ) {
            // GetFormat builds a composite format string from the value and the digit count.
            string format = UnitFormatter.GetFormat(
                Convert.ToDouble( this.Value ),
                significantDigitsAfterRadix
            );

            // With the arguments in this order, the call binds to the params overload with an
            // empty args array, not to ToString(string, IFormatProvider).
            return ToString( provider, format );
        }

        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="UnitSystem.DefaultCulture" />.</param>
        /// <param name="format">String format to use. Must contain 2 placeholders for value and unit abbreviation respectively.</param>
        /// <param name="args">Arguments for string format. Value and unit are implicitly included as arguments 0 and 1.</param>
        /// <returns>String representation.</returns>
        [ Obsolete( "This method is deprecated and will be removed at a future release. Please use string.Format()." ) ]
        public string ToString( IFormatProvider provider, string format, params object[] args ) {
            if( format == null ) {
                throw new ArgumentNullException( nameof(format) );
            }

            // args may be empty but not null, because it is passed on to GetFormatArgs.
            if( args == null ) {
                throw new ArgumentNullException( nameof(args) );
            }

            // A null provider falls back to the UI culture, matching the other ToString overloads.
            provider = provider ?? CultureInfo.CurrentUICulture;
            double value = Convert.ToDouble( this.Value );

            // The value and unit abbreviation fill placeholders 0 and 1, and caller args follow
            // from index 2. The format string must number its extra placeholders to match.
            object[] formatArgs = UnitFormatter.GetFormatArgs(
                Unit,
                value,
                provider,
                args
            );

            return string.Format( provider, format, formatArgs );
        }

        /// <summary>
        ///     Get string representation of value and unit using <see cref="CultureInfo.CurrentUICulture" />.
        /// </summary>
        /// <param name="format">String format to use. Must contain 2 placeholders for value and unit abbreviation respectively.</param>
        /// <returns>String representation.</returns>
        public string ToString( string format ) {
            return ToString( format, CultureInfo.CurrentUICulture );
        }

        /// <summary>
        ///     <para>
        ///         Get string representation of value and unit using the given format provider for localization and overridden
        ///         formatting using the "format" specifier.
        ///     </para>
        ///     <para>Examples:<br />
        ///         ToString(null, "g") = "2.4 m/s" in en-US<br />
        ///         ToString("mph", "g") = "5.4 mph" in en-US<br />
        ///         ToString("mi/h", "g") = "5.4 mi/h" in en-US<br />
        ///         ToString("mi/h", "g", "en-US") = "5.4 mi/h" in en-US<br />
        ///         ToString("mph", "g", "nb-NO") = "5,4 mph" in nb-NO<br />
        ///         ToString(null, "g", "nb-NO") = "2,4 m/s" in nb-NO<br />
        ///         ToString(null, "s4", "nb-NO") = "2,3748 m/s" in nb-NO<br />
        ///     </para>
        /// </summary>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="UnitSystem.DefaultCulture" />.</param>
        /// <param name="format">
        ///     The format to use when formatting the number. See the remarks for a list of supported formats and
        ///     their meanings (they are shared with <see cref="double.ToString(string,System.IFormatProvider)" />).
        ///     The "s" format specifier forces at least one decimal, which is more suitable for measurements.
        ///     "g" is used by default.
        /// </param>
        /// <returns>String representation.</returns>
        public string ToString( string format, IFormatProvider provider ) {
            // "g" and "s<n>" are specifiers this formatter accepts. "s2" prints at least two
            // significant digits after the radix.
            return QuantityFormatter.Format( this, format, provider );
        }

        #endregion

        #region IConvertible Members

        /// <inheritdoc />
        TypeCode IConvertible.GetTypeCode() {
            // Object tells Convert that this is a custom type, so conversions go through the
            // members below.
            return TypeCode.Object;
        }

        bool IConvertible.ToBoolean( IFormatProvider provider ) {
            throw new InvalidCastException( $"Converting {typeof( Salinity )} to bool is not supported." );
        }

        byte IConvertible.ToByte( IFormatProvider provider ) {
            // Numeric conversions use the raw stored value in its constructed unit, with no unit
            // conversion. Values outside the byte range, such as 300, throw OverflowException.
            // Fractions round to even, so 2.5 gives 2.
            return Convert.ToByte( this._value );
        }

        char IConvertible.ToChar( IFormatProvider provider ) {
            throw new InvalidCastException( $"Converting {typeof( Salinity )} to char is not supported." );
        }

        DateTime IConvertible.ToDateTime( IFormatProvider provider ) {
            throw new InvalidCastException( $"Converting {typeof( Salinity )} to DateTime is not supported." );
        }

        decimal IConvertible.ToDecimal( IFormatProvider provider ) {
            // Values beyond the decimal range, such as MaxValue, throw OverflowException.
            return Convert.ToDecimal( this._value );
        }

        double IConvertible.ToDouble( IFormatProvider provider ) {
            return Convert.ToDouble( this._value );
        }

        short IConvertible.ToInt16( IFormatProvider provider ) {
            return Convert.ToInt16( this._value );
        }

        int IConvertible.ToInt32( IFormatProvider provider ) {
            // Rounding is to even: 2.5 gives 2 and 3.5 gives 4. Values outside the int range throw
            // OverflowException.
            return Convert.ToInt32( this._value );
        }

        long IConvertible.ToInt64( IFormatProvider provider ) {
            return Convert.ToInt64( this._value );
        }

        sbyte IConvertible.ToSByte( IFormatProvider provider ) {
            return Convert.ToSByte( this._value );
        }

        float IConvertible.ToSingle( IFormatProvider provider ) {
            // Values beyond the float range become infinity instead of throwing.
            return Convert.ToSingle( this._value );
        }

        string IConvertible.ToString( IFormatProvider provider ) {
            return ToString( "g", provider );
        }

        /// <summary>
        /// Only exact matches of the types listed below are handled. Every other target type,
        /// including numeric ones, throws InvalidCastException.
        /// </summary>
        object IConvertible.ToType( Type conversionType, IFormatProvider provider ) {
            if( conversionType == typeof(Salinity) ) {
                return this;
            }

            if( conversionType == typeof(SalinityUnit) ) {
                return Unit;
            }

            if( conversionType == typeof(QuantityType) ) {
                // This is always QuantityType.Undefined, as set in the static constructor.
                return QuantityType;
            }

            if( conversionType == typeof(QuantityInfo) ) {
                // Info is a QuantityInfo<SalinityUnit>, returned for the non-generic QuantityInfo
                // request.
                return Info;
            }

            if( conversionType == typeof(BaseDimensions) ) {
                return BaseDimensions;
            }

            throw new InvalidCastException( $"Converting {typeof( Salinity )} to {conversionType} is not supported." );
        }

        ushort IConvertible.ToUInt16( IFormatProvider provider ) {
            return Convert.ToUInt16( this._value );
        }

        uint IConvertible.ToUInt32( IFormatProvider provider ) {
            return Convert.ToUInt32( this._value );
        }

        ulong IConvertible.ToUInt64( IFormatProvider provider ) {
            return Convert.ToUInt64( this._value );
        }

        #endregion

        #region IQuantity<SalinityUnit> and IQuantity Members

        double IQuantity.As( System.Enum unit ) {
            // Unit enums of other quantities are rejected, because only SalinityUnit has
            // conversion cases.
            if( !( unit is SalinityUnit unitAsSalinityUnit ) )
                throw new ArgumentException( $@"The given unit is of type {unit.GetType()}. Only {typeof( SalinityUnit )} is supported.", nameof(unit) );

            return As( unitAsSalinityUnit );
        }

        IQuantity IQuantity.ToUnit( System.Enum unit ) {
            if( !( unit is SalinityUnit unitAsSalinityUnit ) )
                throw new ArgumentException( $@"The given unit is of type {unit.GetType()}. Only {typeof( SalinityUnit )} is supported.", nameof(unit) );

            return ToUnit( unitAsSalinityUnit );
        }

        /// <summary>
        ///     Convert to the unit representation <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>Value converted to the specified <paramref name="unitSystem" />.</returns>
        public double As( UnitSystem unitSystem ) {
            if( unitSystem == null ) {
                throw new ArgumentNullException( nameof(unitSystem) );
            }

            // This is the same first-match lookup as the unit-system constructor. An unmatched
            // unit system throws instead of defaulting to BaseUnit.
            UnitInfo<SalinityUnit> unitInfo = Info.GetUnitInfosFor( unitSystem.BaseUnits ).FirstOrDefault();

            if( unitInfo == null ) {
                throw new ArgumentException( "No units were found for the given UnitSystem.", nameof(unitSystem) );
            }

            return As( unitInfo.Value );
        }

        /// <summary>
        ///     Converts this Salinity to another Salinity with unit representation <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>A Salinity with the specified unit.</returns>
        public Salinity ToUnit( UnitSystem unitSystem ) {
            if( unitSystem == null ) {
                throw new ArgumentNullException( nameof(unitSystem) );
            }

            // This is the same lookup as As(UnitSystem). The resulting quantity carries the
            // matched unit, not BaseUnit.
            UnitInfo<SalinityUnit> unitInfo = Info.GetUnitInfosFor( unitSystem.BaseUnits ).FirstOrDefault();

            if( unitInfo == null ) {
                throw new ArgumentException( "No units were found for the given UnitSystem.", nameof(unitSystem) );
            }

            return ToUnit( unitInfo.Value );
        }

        /// <summary>
        /// Interface callers receive a boxed copy of the converted struct.
        /// </summary>
        IQuantity IQuantity.ToUnit( UnitSystem unitSystem ) {
            return ToUnit( unitSystem );
        }

        IQuantity<SalinityUnit> IQuantity<SalinityUnit>.ToUnit( SalinityUnit unit ) {
            return ToUnit( unit );
        }

        IQuantity<SalinityUnit> IQuantity<SalinityUnit>.ToUnit( UnitSystem unitSystem ) {
            return ToUnit( unitSystem );
        }

        #endregion
    }
}
