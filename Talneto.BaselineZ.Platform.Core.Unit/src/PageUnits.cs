using System;
using System.Globalization;
using System.Linq;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
using JetBrains.Annotations;
using UnitsNet;
using UnitsNet.InternalHelpers;
using UnitsNet.Units;
// ReSharper disable once CheckNamespace
namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    /// <summary>
    /// A length stored as the value and unit it was created with. Every conversion between two
    /// different units passes through pixels. Arithmetic and comparison work in the left operand's
    /// unit, so results keep that unit.
    /// </summary>
    public struct PageUnits : IQuantity<PageUnitsUnit>, IEquatable<PageUnits>, IComparable, IComparable<PageUnits>, IConvertible, IFormattable
    {
        private readonly double _value;

        /// <summary>
        /// The unit is nullable so that default(PageUnits) has no unit. Unit then reports Pixels,
        /// which makes a default instance equal to zero pixels.
        /// </summary>
        [CanBeNull]
        private readonly PageUnitsUnit? _unit;
        /// <summary>
        /// Order matters here. BaseUnit must be assigned before Zero, and Zero before Info, because
        /// each later statement reads the earlier property.
        /// </summary>
        static PageUnits()
        {
            BaseDimensions = BaseDimensions.Dimensionless;
            BaseUnit = PageUnitsUnit.Pixels;
            // Undefined is excluded because the constructor rejects it, so it is never a usable
            // unit.
            Units = Enum.GetValues(typeof(PageUnitsUnit)).Cast<PageUnitsUnit>().Except(new PageUnitsUnit[]{ PageUnitsUnit.Undefined }).ToArray();
            Zero = new PageUnits(0, BaseUnit);
            // Every unit is declared without SI base units, which matches the dimensionless
            // BaseDimensions above.
            Info = new QuantityInfo<PageUnitsUnit>("PageUnits",
                new UnitInfo<PageUnitsUnit>[]
                {
                    new UnitInfo<PageUnitsUnit>(PageUnitsUnit.Centimeter, "Centimeters", BaseUnits.Undefined),
                    new UnitInfo<PageUnitsUnit>(PageUnitsUnit.Inch, "Inches", BaseUnits.Undefined),
                    new UnitInfo<PageUnitsUnit>(PageUnitsUnit.Millimeter, "Millimeters", BaseUnits.Undefined),
                    new UnitInfo<PageUnitsUnit>(PageUnitsUnit.Pixels, "Pixels", BaseUnits.Undefined),
                    new UnitInfo<PageUnitsUnit>(PageUnitsUnit.Points, "Points", BaseUnits.Undefined),
                }, BaseUnit, Zero, BaseDimensions);
            // Both bounds are in pixels. Converting them to a larger unit divides by a factor of
            // at least 1.33, so it stays finite.
            MaxValue = new PageUnits(double.MaxValue, BaseUnit);
            MinValue = new PageUnits(double.MinValue, BaseUnit);
            QuantityType = QuantityType.Undefined;
        }

        /// <summary>
        ///     Creates an instance of the quantity with the given numeric value in the given unit.
        /// </summary>
        /// <exception cref="ArgumentException">The quantity can not be created with an undefined unit.</exception>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unit">The unit representation to construct this quantity with.</param>
        public PageUnits(double value, PageUnitsUnit unit)
        {
            // Rejecting Undefined here keeps it out of Unit for every constructed instance. Other
            // values outside the enum are not rejected and later reach the throwing default
            // branches of the conversion switches.
            if(unit == PageUnitsUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            // Guard.EnsureValidNumber rejects NaN and infinity. Every operator and conversion
            // below builds its result through this constructor, so an infinite or NaN result
            // throws rather than being stored.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        ///     Creates an instance of the quantity with the given numeric value in the given unit system unit.
        /// </summary>
        /// <exception cref="ArgumentException">No units were found for the given UnitSystem.</exception>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unitSystem">The unit system of the npumeric value to construct this quantity with.</param>
        public PageUnits(double value, UnitSystem unitSystem)
        {
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));
            // Only the first unit that matches the system's base units is used; any others are
            // ignored.
            var firstOrDefault = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            // The value is validated before the unit lookup fails. An invalid number therefore
            // throws for value even when the unit system also has no match.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = firstOrDefault?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        // ReSharper disable MemberCanBePrivate.Local So that both internal and public below have a summary.
        // ReSharper disable UnusedAutoPropertyAccessor.Local 

        // Properties

        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        public double Value => _value;

        QuantityValue IQuantity.Value => _value;

        /// <summary>
        ///     The unit representation this quantity was constructed with or
        ///     the <see cref="Units.PageUnitsUnit.Pixels" /> unit if default value type.
        /// </summary>
        Enum IQuantity.Unit => Unit;

        /// <summary>
        ///     The unit representation this quantity was constructed with or
        ///     the <see cref="Units.PageUnitsUnit.Pixels" /> unit if default value type.
        /// </summary>
        public PageUnitsUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        public QuantityInfo<PageUnitsUnit> QuantityInfo => Info;

        /// <summary>
        ///     The <see cref="UnitsNet.QuantityInfo" /> of this quantity.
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

        #region Conversion Properties

        /// <inheritdoc cref="PageUnitsUnit.Centimeter" />
        public double Centimeters => As(PageUnitsUnit.Centimeter);

        /// <inheritdoc cref="PageUnitsUnit.Inch" />
        public double Inches => As(PageUnitsUnit.Inch);

        /// <inheritdoc cref="PageUnitsUnit.Millimeter" />
        public double Millimeters => As(PageUnitsUnit.Millimeter);

        /// <inheritdoc cref="PageUnitsUnit.Pixels" />
        public double Pixels => As(PageUnitsUnit.Pixels);

        /// <inheritdoc cref="PageUnitsUnit.Points" />
        public double Points => As(PageUnitsUnit.Points);

        #endregion

        #region Static

        public static QuantityInfo<PageUnitsUnit> Info { get; }

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     The base unit of PageUnits, which is Pixels. All conversions go via this value.
        /// </summary>
        public static PageUnitsUnit BaseUnit { get; }

        /// <summary>
        ///     Represents the largest possible value of PageUnits
        /// </summary>
        [Obsolete(
            "MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static PageUnits MaxValue { get; }


        /// <summary>
        ///     Represents the smallest possible value of PageUnits
        /// </summary>
        [Obsolete(
            "MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static PageUnits MinValue { get; }

        /// <summary>
        /// The <see cref="UnitsNet.QuantityType"/> of this quantity.
        /// </summary> 
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///     All units of measurement for the PageUnits quantity.
        /// </summary>
        public static PageUnitsUnit[] Units { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit Pixels.
        /// </summary>
        public static PageUnits Zero { get; }

        /// <summary>
        ///     Gets the abbreviation for a given unit, using <see cref="T:System.Globalization.CultureInfo.CurrentUICulture" />.
        /// </summary>
        /// <param name="unit">The unit to get the abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(PageUnitsUnit unit)
        {
            // A null provider makes the abbreviation cache use the current UI culture.
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        ///     Gets the abbreviation for a given unit.
        /// </summary>
        /// <param name="unit">The unit to get the abbreviation for.</param>
        /// <param name="provider">
        ///     The format to use. Set to <c>null</c> for <see cref="T:System.Globalization.CultureInfo.CurrentUICulture" />
        ///     .
        /// </param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(PageUnitsUnit unit, [CanBeNull] IFormatProvider provider)
        {
            return UnitsNet.UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        // ReSharper restore UnusedAutoPropertyAccessor.Local 
        // ReSharper restore MemberCanBePrivate.Local

        /// <summary>
        ///     Creates a PageUnits from Centimeters.
        /// </summary>
        public static PageUnits FromCentimeters(QuantityValue centimeters)
        {
            // QuantityValue may hold a decimal. The cast to double can lose precision beyond about
            // 15 significant digits.
            double value = (double) centimeters;
            return new PageUnits(value, PageUnitsUnit.Centimeter);
        }
        /// <summary>
        ///     Creates a PageUnits from Inches.
        /// </summary>
        public static PageUnits FromInches(QuantityValue inches)
        {
            double value = (double) inches;
            return new PageUnits(value, PageUnitsUnit.Inch);
        }
        /// <summary>
        ///     Creates a PageUnits from Millimeters.
        /// </summary>
        public static PageUnits FromMillimeters(QuantityValue millimeters)
        {
            double value = (double) millimeters;
            return new PageUnits(value, PageUnitsUnit.Millimeter);
        }
        /// <summary>
        ///     Creates a PageUnits from Pixels.
        /// </summary>
        public static PageUnits FromPixels(QuantityValue pixels)
        {
            double value = (double) pixels;
            return new PageUnits(value, PageUnitsUnit.Pixels);
        }
        /// <summary>
        ///     Creates a PageUnits from Points.
        /// </summary>
        public static PageUnits FromPoints(QuantityValue points)
        {
            double value = (double) points;
            return new PageUnits(value, PageUnitsUnit.Points);
        }

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="PageUnitsUnit" /> to <see cref="PageUnits" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>PageUnits unit value.</returns>
        public static PageUnits From(QuantityValue value, PageUnitsUnit fromUnit)
        {
            // This method is also passed to the parser as the factory that builds the result from
            // a parsed number and unit.
            return new PageUnits((double)value, fromUnit);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;", such as
        ///     "5.5 m" or "5.5 m/s" and a range of formats for each quantity and unit.
        /// </summary>
        /// <remarks>
        ///     The <see cref="string"/> to parse. Typical formats include:
        ///      <para>
        ///        Examples of quantities with unit abbreviations (if unit parameter is null):
        ///        <list type="bullet">
        ///          <item><description>5.5 m</description></item>
        ///          <item><description>5.5m</description></item>
        ///          <item><description>1.4mm</description></item>
        ///          <item><description>1.4 mm</description></item>
        ///        </list>
        ///      </para>
        /// </remarks>
        /// <example>
        ///   <para>Abbreviations will default to current UI culture:</para>
        ///      <code language="c#">var meters = PageUnits.Parse("5.5 m");</code>
        /// </example>
        /// <exception cref="ArgumentNullException">
        ///   <paramref name="str"/> is null.
        /// </exception>
        /// <exception cref="ArgumentException">
        ///   Expected string to have one or two pairs of quantity and unit in the format
        ///   "&lt;quantity&gt; &lt;unit&gt;". Eg. "5.5 m" or "5.5 m/s"
        /// </exception>
        /// <exception cref="UnitsNetException">
        ///   If anything else goes wrong, typically due to a bug or unhandled case.
        ///   We wrap exceptions in <see cref="UnitsNetException"/> to allow you to distinguish
        ///   Units.NET exceptions from other exceptions.
        /// </exception>
        public static PageUnits Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;", such as
        ///     "5.5 m" or "5.5 m/s" and a range of formats for each quantity and unit.
        /// </summary>
        /// <remarks>
        ///     The <see cref="string"/> to parse. Typical formats include:
        ///      <para>
        ///        Examples of quantities with unit abbreviations (if unit parameter is null):
        ///        <list type="bullet">
        ///          <item><description>5.5 m</description></item>
        ///          <item><description>5.5m</description></item>
        ///          <item><description>1.4mm</description></item>
        ///          <item><description>1.4 mm</description></item>
        ///        </list>
        ///      </para>
        /// </remarks>
        /// <param name="provider">
        ///   Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture"/> if null.
        ///   Examples: ñol, English, en-US, Deutsch, de-DE
        /// </param>
        /// <example>
        ///   <para>The following example parses abbreviations in Spanish and French.</para>
        ///   <code language="c#">var meters = PageUnits.Parse("1 m", new CultureInfo("es-ES"));</code>
        ///   <code language="c#">var feet = PageUnits.Parse("5,5 pies", new CultureInfo("fr-FR"));</code>
        /// </example>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="str"/> is null.
        /// </exception>
        /// <exception cref="ArgumentException">
        /// Expected string to have one or two pairs of quantity and unit in the format
        /// "&lt;quantity&gt; &lt;unit&gt;". Eg. "5.5 m" or "5.5 m/s"
        /// </exception>
        /// <exception cref="UnitsNetException">
        /// If anything else goes wrong, typically due to a bug or unhandled case.
        /// We wrap exceptions in <see cref="UnitsNetException"/> to allow you to distinguish
        /// Units.NET exceptions from other exceptions.
        /// </exception>
        public static PageUnits Parse(string str, [CanBeNull] IFormatProvider provider)
        {
            // The parser matches unit abbreviations for the provider's culture and calls From to
            // build the quantity.
            return UnitsNet.QuantityParser.Default.Parse<PageUnits, PageUnitsUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        /// Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;", such as
        /// "5.5 m" or "5.5 m/s" and a range of formats for each quantity and unit.
        /// 
        /// <para>
        ///   Examples of quantities with unit abbreviations (if unit parameter is null):
        /// <list type="bullet">
        ///   <item><description>5.5 m</description></item>
        ///   <item><description>5.5m</description></item>
        ///   <item><description>1.4mm</description></item>
        ///   <item><description>1.4 mm</description></item>
        /// </list>
        /// </para>
        /// </summary>
        /// <param name="str">
        ///   The string to parse.
        /// </param>
        /// <param name="result">
        ///   The resulting quantity if successful, otherwise default.
        /// </param>
        /// <example>
        ///   <para>Abbreviations will default to current UI culture:</para>
        ///   <code language="c#">PageUnits.TryParse("5.5 m", out PageUnits meters);</code>
        /// </example>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, out PageUnits result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        /// Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;", such as
        /// "5.5 m" or "5.5 m/s" and a range of formats for each quantity and unit.
        /// 
        /// <para>
        ///   Examples of quantities with unit abbreviations (if unit parameter is null):
        /// <list type="bullet">
        ///   <item><description>5.5 m</description></item>
        ///   <item><description>5.5m</description></item>
        ///   <item><description>1.4mm</description></item>
        ///   <item><description>1.4 mm</description></item>
        /// </list>
        /// </para>
        /// </summary>
        /// <param name="str">
        ///   The string to parse.
        /// </param>
        /// <param name="result">
        ///   The resulting quantity if successful, otherwise default.
        /// </param>
        /// <param name="provider">
        ///   Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture"/> if null.
        ///   Examples: ñol, English, en-US, Deutsch, de-DE
        /// </param>
        /// <example>
        ///   <para>The following example parses abbreviations in Spanish and French.</para>
        ///   <code language="c#">PageUnits.TryParse("1 m", new CultureInfo("es-ES"), out PageUnits meters);</code>
        ///   <code language="c#">PageUnits.TryParse("5,5 pies", new CultureInfo("fr-FR"), out PageUnits feet);</code>
        /// </example>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, [CanBeNull] IFormatProvider provider, out PageUnits result)
        {
            // Returns false instead of throwing on input that cannot be parsed. result is then
            // default, which reads as zero pixels.
            return UnitsNet.QuantityParser.Default.TryParse<PageUnits, PageUnitsUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <inheritdoc cref="ParseUnit(string,System.IFormatProvider)"/>
        public static PageUnitsUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">PageUnits unit abbreviation string.</param>
        /// <param name="provider">Format to use when parsing number.</param>
        /// <exception cref="UnitsNetException">Error parsing string.</exception>
        /// <returns>The parsed PageUnits unit.</returns>
        public static PageUnitsUnit ParseUnit(string str, [CanBeNull] IFormatProvider provider)
        {
            // Only the abbreviations registered for PageUnitsUnit are matched.
            return UnitsNet.UnitParser.Default.Parse<PageUnitsUnit>(str, provider);
        }

        /// <inheritdoc cref="TryParseUnit(string,System.IFormatProvider,out PageUnitsUnit)"/>
        public static bool TryParseUnit(string str, out PageUnitsUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">PageUnits unit abbreviation string.</param>
        /// <param name="provider">Format to use when parsing number.</param>
        /// <param name="unit">The parsed PageUnits unit.</param>
        /// <returns>True if successful.</returns>
        public static bool TryParseUnit(string str, [CanBeNull] IFormatProvider provider, out PageUnitsUnit unit)
        {
            return UnitParser.Default.TryParse(str, provider, out unit);
        }

        #endregion

        #region Operators

        /// <summary>Negate the value.</summary>
        public static PageUnits operator -(PageUnits right)
        {
            // Negation keeps the unit, so no conversion rounding is introduced.
            return new PageUnits(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="PageUnits"/> from adding two <see cref="PageUnits"/>.</summary>
        public static PageUnits operator +(PageUnits left, PageUnits right)
        {
            // The right operand is converted into the left operand's unit, and the sum takes that
            // unit. For example, 1 in + 96 px gives 96 / 96 = 1 in added, so the result is 2 in.
            return new PageUnits(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="PageUnits"/> from subtracting two <see cref="PageUnits"/>.</summary>
        public static PageUnits operator -(PageUnits left, PageUnits right)
        {
            // As with addition, the result is in the left operand's unit. For example, 2 in - 96
            // px gives 1 in.
            return new PageUnits(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="PageUnits"/> from multiplying value and <see cref="PageUnits"/>.</summary>
        public static PageUnits operator *(double left, PageUnits right)
        {
            // Scaling keeps the quantity's unit. A factor that makes the value overflow to
            // infinity throws in the constructor.
            return new PageUnits(left*right.Value, right.Unit);
        }

        /// <summary>Get <see cref="PageUnits"/> from multiplying value and <see cref="PageUnits"/>.</summary>
        public static PageUnits operator *(PageUnits left, double right)
        {
            return new PageUnits(left.Value*right, left.Unit);
        }

        /// <summary>Get <see cref="PageUnits"/> from dividing by value.</summary>
        public static PageUnits operator /(PageUnits left, double right)
        {
            // Dividing by 0 gives infinity or NaN, which the constructor rejects, so this throws
            // instead of returning a value.
            return new PageUnits(left.Value/right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="PageUnits"/> by <see cref="PageUnits"/>.</summary>
        public static double operator /(PageUnits left, PageUnits right)
        {
            // Both sides are taken in pixels, so the ratio does not depend on either unit. For
            // example, 1 in / 48 px = 96 / 48 = 2. No constructor runs, so a zero right side
            // yields infinity or NaN rather than an exception.
            return left.Pixels/right.Pixels;
        }
        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(PageUnits left, PageUnits right)
        {
            // The right side is converted into the left side's unit before comparing. Because
            // factors are rounded, lengths that are nominally equal in different units can differ
            // in the last digits. For example, 2.54 cm converts to about 96.00000000000005 px, not
            // exactly 96.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(PageUnits left, PageUnits right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(PageUnits left, PageUnits right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(PageUnits left, PageUnits right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        /// <remarks>Consider using <see cref="Equals(Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.PageUnits,double,UnitsNet.ComparisonType)"/> if you need to compare within a margin of error.</remarks>
        public static bool operator ==(PageUnits left, PageUnits right)
        {
            // Equality is exact after converting the right side into the left side's unit. Because
            // of rounding, a == b and b == a can disagree when the units differ.
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        /// <remarks>Consider using <see cref="Equals(Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.PageUnits,double,UnitsNet.ComparisonType)"/> if you need to compare within a margin of error.</remarks>
        public static bool operator !=(PageUnits left, PageUnits right)
        {
            return !(left == right);
        }

        #endregion

        #region Equality / IComparable

        /// <summary>
        ///     Compare this PageUnits to another object.
        /// </summary>
        /// <param name="obj">The other object to compare to.</param>
        /// <returns>A value indicating the relative order of the two quantities.</returns>
        public int CompareTo(object obj)
        {
            // A null argument throws instead of sorting first as IComparable usually allows.
            if (obj == null) throw new ArgumentNullException(nameof(obj));
            if (!(obj is PageUnits objPageUnits)) throw new ArgumentException("Expected type PageUnits.", nameof(obj));
            return CompareTo(objPageUnits);
        }

        /// <summary>
        ///     Compare this PageUnits to another PageUnits.
        /// </summary>
        /// <param name="other">The other PageUnits to compare to.</param>
        /// <returns>A value indicating the relative order of the two quantities.</returns>
        public int CompareTo(PageUnits other)
        {
            // Compares in this instance's unit, using double.CompareTo, which orders NaN first.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <summary>
        ///     Compare equality to another PageUnits by all fields.
        /// </summary>
        /// <param name="obj">The other object to compare to.</param>
        /// <returns>True if all fields are equal, otherwise false.</returns>
        public override bool Equals(object obj)
        {
            // Null and objects of any other type are unequal rather than throwing.
            if (obj is null || !(obj is PageUnits objPageUnits)) return false;
            return Equals(objPageUnits);
        }

        /// <summary>
        ///     Compare equality to another PageUnits by all fields.
        /// </summary>
        /// <param name="other">The other PageUnits to compare to.</param>
        /// <returns>True if all fields are equal, otherwise false.</returns>
        public bool Equals(PageUnits other)
        {
            // An exact double comparison after converting other into this unit. Prefer the
            // tolerance overload when the units differ.
            return _value.Equals(other.GetValueAs(this.Unit));
        }

        /// <summary>
        ///     Compare equality to another PageUnits within the given absolute or relative tolerance.
        /// </summary>
        /// <param name="other">The other PageUnits to compare to.</param>
        /// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
        /// <param name="comparisonType">The comparison type: either relative or absolute.</param>
        /// <returns>True if equal within the given tolerance, false otherwise.</returns>
        public bool Equals(PageUnits other, double tolerance, ComparisonType comparisonType)
        {
            // A tolerance of 0 is allowed and demands an exact match; a negative one throws.
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0."); 
            double thisValue = this.Value;
            // The other quantity is converted into this instance's unit, so an absolute tolerance
            // is read in that unit. For example, 0.1 on an inch-valued instance allows 0.1 in,
            // which is 9.6 px.
            double otherValueInThisUnits = other.As(this.Unit);
            return UnitsNet.Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
        }

        bool IQuantity.Equals(IQuantity other, IQuantity tolerance) => other is PageUnits otherQuantity && tolerance is PageUnits toleranceQuantity && Math.Abs(Value - otherQuantity.As(Unit)) <= toleranceQuantity.As(Unit);

        /// <summary>
        ///     Returns the hash code for this instance.
        /// </summary>
        /// <returns>A hash code for the current PageUnits.</returns>
        public override int GetHashCode()
        {
            return new {Info.Name, Pixels}.GetHashCode();
        }

        #endregion

        #region Conversion Methods

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(PageUnitsUnit unit)
        {
            // Same-unit requests return the stored value directly, avoiding the rounding of a
            // pixel round trip.
            if(Unit == unit)
                return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);

            return Convert.ToDouble(converted);
        }

        /// <summary>Converts this PageUnits to another PageUnits with the unit representation <paramref name="unit" />.</summary>
        /// <returns>A PageUnits with the specified unit.</returns>
        public PageUnits ToUnit(PageUnitsUnit unit)
        {
            // The result carries the requested unit. Converting back to the original unit can
            // differ slightly from the starting value.
            var convertedValue = GetValueAs(unit);
            
            return new PageUnits(convertedValue, unit);
        }

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        double IQuantity.As(Enum unit)
        {
            // A unit from any other enum throws, because no conversion exists between enum types
            // here.
            if (!(unit is PageUnitsUnit unitAsPageUnitsUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(PageUnitsUnit)} is supported.", nameof(unit));

            return As(unitAsPageUnitsUnit);
        }
        
        /// <summary>Converts this PageUnits to another PageUnits with the unit representation <paramref name="unit"/>.</summary>
        /// <returns>A PageUnits with the specified unit.</returns>
        IQuantity IQuantity.ToUnit(Enum unit)
        {
            if (!(unit is PageUnitsUnit unitAsPageUnitsUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(PageUnitsUnit)} is supported.", nameof(unit));

            return ToUnit(unitAsPageUnitsUnit);
        }

        /// <summary>
        ///     Convert to the unit representation <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>Value converted to the specified unit representation.</returns>
        public double As(UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));
            var firstOrDefault = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            // Uses the first matching unit, as in the UnitSystem constructor, and throws when none
            // matches.
            return firstOrDefault != null ? this.As(firstOrDefault.Value) : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        /// <summary>Converts this PageUnits to another PageUnits with the unit representation <paramref name="unitSystem"/>.</summary>
        /// <returns>A PageUnits with the specified unit.</returns>
        public PageUnits ToUnit(UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));
            var firstOrDefault = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            return firstOrDefault != null ? this.ToUnit(firstOrDefault.Value) : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        /// <inheritdoc />
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        /// <inheritdoc />
        IQuantity<PageUnitsUnit> IQuantity<PageUnitsUnit>.ToUnit(PageUnitsUnit unit) => ToUnit(unit);

        /// <inheritdoc />
        IQuantity<PageUnitsUnit> IQuantity<PageUnitsUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        /// <summary>
        /// The factors assume 96 px per inch. From that, 1 cm is 96 / 2.54 ≈ 37.795 px, 1 mm is a
        /// tenth of that, and 1 pt is 96 / 72 ≈ 1.333 px. For example, 10 mm × 3.77952755905512 ≈
        /// 37.795 px.
        /// </summary>
        double GetValueInBaseUnit()
        {
            switch(Unit)
            {
                // The centimetre and millimetre factors must stay exactly ten times apart, or 10
                // mm and 1 cm stop converting to the same number of pixels.
                case PageUnitsUnit.Centimeter: return (_value) * 37.7952755905512;
                case PageUnitsUnit.Inch: return (_value) * 96.0;
                case PageUnitsUnit.Millimeter: return (_value) * 3.77952755905512;
                case PageUnitsUnit.Pixels: return _value;
                // The points factor is truncated to 14 decimal places. As a result, 72 pt gives
                // 95.99999999999976 px, not exactly 96.
                case PageUnitsUnit.Points: return (_value) * 1.33333333333333;
                default:
                    // Reached only when the unit holds an enum value that has no case above.
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        internal PageUnits ToBaseUnit()
        {
            double baseUnitValue = GetValueInBaseUnit();
            return new PageUnits(baseUnitValue, BaseUnit);
        }
        
        private double GetValueAs(PageUnitsUnit unit)
        {
            // Returning the stored value when the units match keeps results exact; otherwise two
            // rounded steps would apply.
            if(Unit == unit)
                return _value;

            // Two steps: into pixels, then out to the target unit. For example, 1 in → 96 px → 96
            // / 37.7952755905512 ≈ 2.54 cm.
            double baseUnitValue = GetValueInBaseUnit();
            switch(unit)
            {
                // Each divisor must equal the multiplier for the same unit in GetValueInBaseUnit,
                // or conversions will not round-trip.
                case PageUnitsUnit.Centimeter: return (baseUnitValue) / 37.7952755905512;
                case PageUnitsUnit.Inch: return (baseUnitValue) / 96.0;
                case PageUnitsUnit.Millimeter: return (baseUnitValue) / 3.77952755905512;
                case PageUnitsUnit.Pixels: return (baseUnitValue);
                case PageUnitsUnit.Points: return (baseUnitValue) / 1.33333333333333;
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
            // "g" is the general format handled by QuantityFormatter, using the current UI
            // culture.
            return ToString("g");
        }

        /// <summary>
        ///   <para>Get string representation of value and unit. Using current culture.</para>
        ///   <para>The number is formatted using 4 significant digits after the radix
        ///   point, according to the current culture, and the abbreviated unit name is used.</para>
        /// </summary>
        /// <param name="provider">The format to use, or <c>null</c> to use the format specified by the
        /// <see cref="CultureInfo.currentculture"/>.</param>
        /// <returns>String representation.</returns>
        public string ToString([CanBeNull] IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        ///   <para>Get string representation of value and unit.</para>
        ///   <para>Defaults to 3 significant digits after the decimal point (significantDigitsAfterRadix=3).</para>
        /// </summary>
        /// <param name="provider">The format to use, or <c>null</c> to use the format specified by the
        /// <see cref="CultureInfo.currentculture"/>.</param>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString([CanBeNull] IFormatProvider provider, int significantDigitsAfterRadix)
        {
            // The format is derived from the value's magnitude and the requested digit count, then
            // applied through the params overload.
            string format = UnitFormatter.GetFormat(Convert.ToDouble(this.Value), significantDigitsAfterRadix);
            
            return ToString(provider, format);
        }

        /// <summary>
        ///   <para>Get string representation of value and unit given the format provider and format string.</para>
        /// </summary>
        /// <param name="provider">
        ///   The format to use, or <c>null</c> to use the format specified by the
        ///   <see cref="CultureInfo.currentculture"/>
        /// </param>
        /// <param name="format">
        ///   The format string. <example>{0:0.##} {1}</example> will format "3.14159 Pixels",
        ///   where {1} is the translation of Pixels.
        /// </param>
        /// <param name="args">Arguments for string format. Value and unit are implicitly included as arguments 0 and 1.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString([CanBeNull] IFormatProvider provider, [NotNull] string format, [NotNull] params object[] args)
        {
            if(format == null) throw new ArgumentNullException(nameof(format));
            if(args == null) throw new ArgumentNullException(nameof(args));

            // A null provider falls back to the current UI culture. That culture sets both the
            // number format and the unit abbreviation.
            provider = provider ?? CultureInfo.CurrentUICulture;

            var value = Convert.ToDouble(this.Value);
            // The value and unit abbreviation are placed first, as format arguments {0} and {1},
            // ahead of the caller's args.
            var formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);

            return string.Format(provider, format, formatArgs);
        }

        /// <summary>
        ///   <para>Get string representation of value and unit.</para>
        /// </summary>
        /// <param name="format">
        ///   The format string. <example>{0:0.##} {1}</example> will format "3.14159 Pixels",
        ///   where {1} is the translation of Pixels.
        /// </param>
        /// <returns>String representation.</returns>
        public string ToString([NotNull] string format)
        {
            // Uses the current UI culture rather than the current culture, so the number format
            // follows UI language settings.
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        ///   <para>Get string representation of value and unit.</para>
        /// </summary>
        /// <param name="format">
        ///   The format string. <example>{0:0.##} {1}</example> will format "3.14159 Pixels",
        ///   where {1} is the translation of Pixels.
        /// </param>
        /// <param name="provider">
        ///   The format to use, or <c>null</c> to use the format specified by the
        ///   <see cref="CultureInfo.currentculture"/>
        /// </param>
        /// <returns>String representation.</returns>
        public string ToString([NotNull] string format, [CanBeNull] IFormatProvider provider)
        {
            return QuantityFormatter.Format(this, format, provider);
        }
        #endregion

        #region Implementation of IConvertible

        ///<summary>
        ///Returns the <see cref="T:System.TypeCode"></see> for this instance.
        ///</summary>
        ///<returns>
        ///The enumerated constant that is the <see cref="T:System.TypeCode"></see> of the class or value type that implements this interface.
        ///</returns>
        TypeCode IConvertible.GetTypeCode()
        {
            // Object tells callers that this is not a primitive type, so they must go through the
            // To* methods.
            return TypeCode.Object;
        }

        /// <inheritdoc />
        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
             throw new InvalidCastException($"Converting {typeof(PageUnits)} to bool is not supported.");
        }

        /// <inheritdoc />
        byte IConvertible.ToByte(IFormatProvider provider)
        {
            // Numeric conversions use the stored value in its stored unit, not pixels. Convert
            // rounds half to even and throws OverflowException when out of range. For example, 2.5
            // in converts to Int32 as 2, not 240.
            return Convert.ToByte(_value);
        }

        /// <inheritdoc />
        char IConvertible.ToChar(IFormatProvider provider)
        {
             throw new InvalidCastException($"Converting {typeof(PageUnits)} to char is not supported.");
        }

        /// <inheritdoc />
        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
             throw new InvalidCastException($"Converting {typeof(PageUnits)} to DateTime is not supported.");
        }

        /// <inheritdoc />
        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            // Convert.ToDecimal throws OverflowException for magnitudes beyond the decimal range.
            return Convert.ToDecimal(_value);
        }

        /// <inheritdoc />
        double IConvertible.ToDouble(IFormatProvider provider)
        {
            return Convert.ToDouble(_value);
        }

        /// <inheritdoc />
        short IConvertible.ToInt16(IFormatProvider provider)
        {
            return Convert.ToInt16(_value);
        }

        /// <inheritdoc />
        int IConvertible.ToInt32(IFormatProvider provider)
        {
            return Convert.ToInt32(_value);
        }

        /// <inheritdoc />
        long IConvertible.ToInt64(IFormatProvider provider)
        {
            return Convert.ToInt64(_value);
        }

        /// <inheritdoc />
        sbyte IConvertible.ToSByte(IFormatProvider provider)
        {
            return Convert.ToSByte(_value);
        }

        /// <inheritdoc />
        float IConvertible.ToSingle(IFormatProvider provider)
        {
            return Convert.ToSingle(_value);
        }

        /// <inheritdoc />
        string IConvertible.ToString(IFormatProvider provider)
        {
            // A null provider is passed on and resolved by the formatter.
            return ToString(provider);
        }

        /// <inheritdoc />
        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            // Only this type and its own metadata types are supported. Numeric targets must use
            // the specific To* methods instead.
            if (conversionType == typeof(PageUnits))
            {
                return this;
            }
            else if (conversionType == typeof(PageUnitsUnit))
            {
                return Unit;
            }
            else if (conversionType == typeof(QuantityType))
            {
                // Always QuantityType.Undefined, since this quantity has no entry in that enum.
                return QuantityType;
            }
            else if (conversionType == typeof(QuantityInfo))
            {
                return Info;
            }
            else if (conversionType == typeof(BaseDimensions))
            {
                return BaseDimensions;
            }
            else
            {
                throw new InvalidCastException($"Converting {typeof(PageUnits)} to {conversionType} is not supported.");
            }
        }

        /// <inheritdoc />
        ushort IConvertible.ToUInt16(IFormatProvider provider)
        {
            return Convert.ToUInt16(_value);
        }

        /// <inheritdoc />
        uint IConvertible.ToUInt32(IFormatProvider provider)
        {
            return Convert.ToUInt32(_value);
        }

        /// <inheritdoc />
        ulong IConvertible.ToUInt64(IFormatProvider provider)
        {
            return Convert.ToUInt64(_value);
        }
        #endregion
    }
}
