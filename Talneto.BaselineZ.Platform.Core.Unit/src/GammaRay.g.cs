using System;
using System.Linq;
using System.Collections.Generic;
using System.Globalization;
using System.Numerics;
using UnitsNet.Units;
using UnitsNet.InternalHelpers;
using UnitsNet;

// ReSharper disable once CheckNamespace
namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    /// <summary>
    ///     Gamma Ray API
    /// </summary>
    public partial struct GammaRay : IQuantity<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.GammaRayUnit>, IFormattable, IEquatable<GammaRay>, IComparable, IComparable<GammaRay>
    {
        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        private readonly double _value;

        /// <summary>
        ///     The unit this quantity was constructed with.
        /// </summary>
        private readonly Talneto.BaselineZ.Platform.Core.UnitSystems.Units.GammaRayUnit? _unit;

        static GammaRay()
        {
            BaseUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.GammaRayUnit.GApi;
            MaxValue = new GammaRay(double.MaxValue, BaseUnit);
            MinValue = new GammaRay(double.MinValue, BaseUnit);
            QuantityType = UnitsNet.QuantityType.Undefined;
            Units = Enum.GetValues(typeof(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.GammaRayUnit)).Cast<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.GammaRayUnit>().Except(new[] {Talneto.BaselineZ.Platform.Core.UnitSystems.Units.GammaRayUnit.Undefined}).ToArray();
            Zero = new GammaRay(0, BaseUnit);
            BaseDimensions = BaseDimensions.Dimensionless;

            Info = new QuantityInfo<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.GammaRayUnit>(
                "GammaRay",
                new UnitInfo<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.GammaRayUnit>[]
                {
                    new UnitInfo<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.GammaRayUnit>(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.GammaRayUnit.GApi, "GApis", BaseUnits.Undefined),
                },
                BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        ///     Creates the quantity with the given numeric value and unit.
        /// </summary>
        /// <param name="value">The value to construct this quantity with.</param>
        /// <param name="unit">The unit representation to construct this quantity with.</param>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public GammaRay(double value, Talneto.BaselineZ.Platform.Core.UnitSystems.Units.GammaRayUnit unit)
        {
            if(unit == Talneto.BaselineZ.Platform.Core.UnitSystems.Units.GammaRayUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        ///     Creates an instance of the quantity with the given numeric value in units compatible with the given <see cref="UnitSystem"/>.
        /// </summary>
        /// <param name="value">The value to construct this quantity with.</param>
        /// <param name="unitSystem">The unit system to create the quantity with.</param>
        public GammaRay(double value, UnitSystem unitSystem)
        {
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = firstUnitInfo != null ? firstUnitInfo.Value : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        /// <summary>
        ///     Static information about the quantity.
        /// </summary>
        public static QuantityInfo<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.GammaRayUnit> Info { get; }

        /// <summary>
        ///     The <see cref="BaseDimensions"/> of this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     The default <see cref="Talneto.BaselineZ.Platform.Core.UnitSystems.Units.GammaRayUnit" /> this quantity was constructed with if none is specified.
        /// </summary>
        public static Talneto.BaselineZ.Platform.Core.UnitSystems.Units.GammaRayUnit BaseUnit { get; }

        /// <summary>
        ///     The largest value this quantity can represent.
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static GammaRay MaxValue { get; }

        /// <summary>
        ///     The smallest value this quantity can represent.
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static GammaRay MinValue { get; }

        /// <summary>
        ///     The <see cref="UnitsNet.QuantityType" /> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///     All units of measurement for this quantity.
        /// </summary>
        public static Talneto.BaselineZ.Platform.Core.UnitSystems.Units.GammaRayUnit[] Units { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit GApi.
        /// </summary>
        public static GammaRay Zero { get; }

        /// <inheritdoc/>
        public double Value => _value;
        QuantityValue IQuantity.Value => _value;

        /// <inheritdoc/>
        Enum IQuantity.Unit => Unit;


        /// <inheritdoc/>
        public Talneto.BaselineZ.Platform.Core.UnitSystems.Units.GammaRayUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <inheritdoc/>
        public QuantityInfo<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.GammaRayUnit> QuantityInfo => Info;
        
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <inheritdoc/> 
        public QuantityType Type => QuantityType.Undefined;

        /// <inheritdoc/>
        public BaseDimensions Dimensions => BaseDimensions;

        #region Conversion Properties

        /// <summary>
        ///     Get <see cref="GammaRay"/> in GApis.
        /// </summary>
        public double GApis => As(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.GammaRayUnit.GApi);

		#endregion

        /// <summary>
        /// Get the default abbreviation of a unit. Using <see cref="UnitsNet.UnitAbbreviationsCache.Default"/>.
        /// </summary>
        /// <param name="unit">The unit to get the abbreviation for.</param>
        /// <returns>The default unit abbreviation string.</returns>
        public static string GetAbbreviation(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.GammaRayUnit unit)
        {
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        /// Get the default abbreviation of a unit for the given format provider.
        /// </summary>
        /// <param name="unit">The unit to get the abbreviation for.</param>
        /// <param name="provider">The format to use for localization. Defaults to <see cref="UnitsNet.UnitAbbreviationsCache.Default"/>.</param>
        /// <returns>The default unit abbreviation string.</returns>
        public static string GetAbbreviation(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.GammaRayUnit unit, IFormatProvider provider)
        {
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        #region Static Factory Methods

        /// <summary>
        ///     Get <see cref="GammaRay" /> from <see cref="GammaRay.GApis"/>.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static GammaRay FromGApis(QuantityValue gapis)
        {
            double value = (double) gapis;
            return new GammaRay(value, Talneto.BaselineZ.Platform.Core.UnitSystems.Units.GammaRayUnit.GApi);
        }

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="Talneto.BaselineZ.Platform.Core.UnitSystems.Units.GammaRayUnit" /> to <see cref="GammaRay" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>GammaRay unit value.</returns>
        public static GammaRay From(QuantityValue value, Talneto.BaselineZ.Platform.Core.UnitSystems.Units.GammaRayUnit fromUnit)
        {
            return new GammaRay((double)value, fromUnit);
        }

        #endregion

        #region Static Parse Methods

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;value&gt; &lt;unit&gt;" or "&lt;value&gt; &lt;unit&gt; &lt;value&gt; &lt;unit&gt;", using the current culture.
        /// </summary>
        /// <param name="str">String to parse.</param>
        /// <exception cref="FormatException">If anything can't be parsed.</exception>
        public static GammaRay Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;value&gt; &lt;unit&gt;" or "&lt;value&gt; &lt;unit&gt; &lt;value&gt; &lt;unit&gt;", and a given <see cref="IFormatProvider"/>.
        /// </summary>
        ///
        ///     Example:
        ///         Length.Parse("5.5 m", new CultureInfo("en-US"));
        /// 
        /// <param name="str">String to parse.</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="UnitSystem.DefaultCulture"/> if null.</param>
        /// <exception cref="FormatException">If anything can't be parsed.</exception>
        public static GammaRay Parse(string str, IFormatProvider provider)
        {
            return QuantityParser.Default.Parse<GammaRay, Talneto.BaselineZ.Platform.Core.UnitSystems.Units.GammaRayUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;value&gt; &lt;unit&gt;" or "&lt;value&gt; &lt;unit&gt; &lt;value&gt; &lt;unit&gt;", using the current culture.
        /// </summary>
        /// <param name="str">String to parse.</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        public static bool TryParse(string str, out GammaRay result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;value&gt; &lt;unit&gt;" or "&lt;value&gt; &lt;unit&gt; &lt;value&gt; &lt;unit&gt;", and a given <see cref="IFormatProvider"/>.
        /// </summary>
        ///
        ///     Example:
        ///         Length.Parse("5.5 m", new CultureInfo("en-US"));
        ///     
        /// <param name="str">String to parse.</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="UnitSystem.DefaultCulture"/> if null.</param>
        public static bool TryParse(string str, IFormatProvider provider, out GammaRay result)
        {
            return QuantityParser.Default.TryParse<GammaRay, Talneto.BaselineZ.Platform.Core.UnitSystems.Units.GammaRayUnit>(
                str,
                provider,
                From,
                out result);
        }

        #endregion

        /// <summary>
        /// Parse a unit string using the current culture.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        public static Talneto.BaselineZ.Platform.Core.UnitSystems.Units.GammaRayUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        /// Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="UnitSystem.DefaultCulture"/> if null.</param>
        public static Talneto.BaselineZ.Platform.Core.UnitSystems.Units.GammaRayUnit ParseUnit(string str, IFormatProvider provider)
        {
            return UnitParser.Default.Parse<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.GammaRayUnit>(str, provider);
        }

        /// <summary>
        /// Try to parse a unit string using the current culture.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="unit">Resulting unit if successful.</param>
        public static bool TryParseUnit(string str, out Talneto.BaselineZ.Platform.Core.UnitSystems.Units.GammaRayUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        /// Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="UnitSystem.DefaultCulture"/> if null.</param>
        /// <param name="unit">Resulting unit if successful.</param>
        public static bool TryParseUnit(string str, IFormatProvider provider, out Talneto.BaselineZ.Platform.Core.UnitSystems.Units.GammaRayUnit unit)
        {
            return UnitParser.Default.TryParse<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.GammaRayUnit>(str, provider, out unit);
        }

        /// <summary>
        ///     Negate the value.
        /// </summary>
        public static GammaRay operator -(GammaRay right)
        {
            return new GammaRay(-right.Value, right.Unit);
        }

        /// <summary>
        ///     Get <see cref="GammaRay" /> by adding <see cref="GammaRay" />.
        /// </summary>
        public static GammaRay operator +(GammaRay left, GammaRay right)
        {
            return new GammaRay(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>
        ///     Get <see cref="GammaRay" /> by subtracting <see cref="GammaRay" />.
        /// </summary>
        public static GammaRay operator -(GammaRay left, GammaRay right)
        {
            return new GammaRay(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>
        ///     Get <see cref="GammaRay" /> by multiplying value with <see cref="Double" />.
        /// </summary>
        public static GammaRay operator *(double left, GammaRay right)
        {
            return new GammaRay(left * right.Value, right.Unit);
        }

        /// <summary>
        ///     Get <see cref="GammaRay" /> by multiplying value with <see cref="Double" />.
        /// </summary>
        public static GammaRay operator *(GammaRay left, double right)
        {
            return new GammaRay(left.Value * right, left.Unit);
        }

        /// <summary>
        ///     Get <see cref="GammaRay" /> by dividing value with <see cref="Double" />.
        /// </summary>
        public static GammaRay operator /(GammaRay left, double right)
        {
            return new GammaRay(left.Value / right, left.Unit);
        }

		/// <summary>
        ///     Get ratio value from dividing <see cref="GammaRay" /> by <see cref="GammaRay" />.
        /// </summary>
        public static double operator /(GammaRay left, GammaRay right)
        {
            return left.GApis / right.GApis;
        }

        // Comparison
        public static bool operator <=(GammaRay left, GammaRay right)
        {
            return left.Value <= right.GetValueAs(left.Unit);
        }

        public static bool operator >=(GammaRay left, GammaRay right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        public static bool operator <(GammaRay left, GammaRay right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        public static bool operator >(GammaRay left, GammaRay right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        public static bool operator ==(GammaRay left, GammaRay right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(GammaRay left, GammaRay right)
        {
            return !(left == right);
        }

        /// <inheritdoc/>
        public int CompareTo(object obj)
        {
            if(obj is null) throw new ArgumentNullException(nameof(obj));
            if(!(obj is GammaRay objTyped)) throw new ArgumentException("Expected type GammaRay.", nameof(obj));
            return CompareTo(objTyped);
        }

        /// <inheritdoc/>
        public int CompareTo(GammaRay other)
        {
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <summary>
        /// Compare equality to another GammaRay within the given absolute or relative tolerance.
        /// </summary>
        /// <param name="other">The other GammaRay to compare to.</param>
        /// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
        /// <param name="comparisonType">The comparison type: either relative or absolute.</param>
        /// <returns>True if the current GammaRay is equal to the other GammaRay within the given tolerance; false otherwise.</returns>
        public bool Equals(GammaRay other, double tolerance, ComparisonType comparisonType)
        {
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException("tolerance", "Tolerance must be greater than or equal to 0.");

            double thisValue = this.Value;
            double otherValueInThisUnits = other.As(this.Unit);

            return UnitsNet.Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
        }

        /// <inheritdoc />
        bool IQuantity.Equals(IQuantity other, IQuantity tolerance)
        {
            return other is GammaRay otherGammaRay && tolerance is GammaRay toleranceGammaRay && Math.Abs(Value - otherGammaRay.As(Unit)) <= toleranceGammaRay.As(Unit);
        }

        /// <inheritdoc/>
        public override bool Equals(object obj)
        {
            if(obj is null || !(obj is GammaRay objTyped))
                return false;

            return Equals(objTyped);
        }

        /// <inheritdoc/>
        public bool Equals(GammaRay other)
        {
            return _value.Equals(other.GetValueAs(this.Unit));
        }

        /// <summary>
        ///     Returns the hash code for this instance.
        /// </summary>
        /// <returns>A hash code for the current <see cref="GammaRay"/>.</returns>
        public override int GetHashCode()
        {
            return new { Info.Name, Value, Unit }.GetHashCode();
        }

        /// <inheritdoc />
        public double As(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.GammaRayUnit unit)
        {
		    
            if (Unit == unit)
                return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);

            return Convert.ToDouble(converted);
        }
		
        /// <inheritdoc/>
        public double As(UnitSystem unitSystem)
        {
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            return firstUnitInfo != null ? As(firstUnitInfo.Value) : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        /// <inheritdoc/>
        double IQuantity.As(Enum unit)
        {
            if(!(unit is Talneto.BaselineZ.Platform.Core.UnitSystems.Units.GammaRayUnit unitAsGammaRayUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.GammaRayUnit)} is supported.", nameof(unit));

            return As(unitAsGammaRayUnit);
        }

        /// <inheritdoc/>
        public GammaRay ToUnit(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.GammaRayUnit unit)
        {
            return new GammaRay(GetValueAs(unit), unit);
        }

        /// <inheritdoc/>
        IQuantity IQuantity.ToUnit(Enum unit)
        {
            if(!(unit is Talneto.BaselineZ.Platform.Core.UnitSystems.Units.GammaRayUnit unitAsGammaRayUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.GammaRayUnit)} is supported.", nameof(unit));

            return ToUnit(unitAsGammaRayUnit);
        }

        /// <inheritdoc/>
        public GammaRay ToUnit(UnitSystem unitSystem)
        {
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            return firstUnitInfo != null
                ? new GammaRay(GetValueAs(firstUnitInfo.Value), firstUnitInfo.Value)
                : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        /// <inheritdoc/>
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        /// <inheritdoc/>
        IQuantity<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.GammaRayUnit> IQuantity<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.GammaRayUnit>.ToUnit(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.GammaRayUnit unit)
        {
            return ToUnit(unit);
        }

        /// <inheritdoc/>
        IQuantity<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.GammaRayUnit> IQuantity<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.GammaRayUnit>.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        private double GetValueInBaseUnit()
        {
            switch(Unit)
            {
                case Talneto.BaselineZ.Platform.Core.UnitSystems.Units.GammaRayUnit.GApi: return _value;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        internal GammaRay ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new GammaRay(baseUnitValue, BaseUnit);
        }

        private double GetValueAs(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.GammaRayUnit unit)
        {
            if(Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch(unit)
            {
                case Talneto.BaselineZ.Platform.Core.UnitSystems.Units.GammaRayUnit.GApi: return baseUnitValue;
            
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        /// <summary>
        ///     Get string representation of value and unit. Using current culture.
        /// </summary>
        public override string ToString()
        {
            return ToString("g");
        }

        /// <summary>
        ///     Get string representation of value and unit using the given format provider.
        /// </summary>
        /// <param name="provider">Format provider used to produce the string representation of the value and unit. If null the current culture is used.</param>
        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        /// Get string representation of value and unit using the given format provider and number of significant digits after the radix point.
        /// </summary>
        /// <param name="provider">Format provider used to produce the string representation of the value and unit. If null the current culture is used.</param>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            var value = Convert.ToDouble(Value);
            var format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);

            return ToString(provider, format);
        }

        /// <summary>
        /// Get string representation of value and unit using the given format provider, number of significant digits after the radix point, and the localization target.
        /// </summary>
        /// <param name="provider">Format provider used to produce the string representation of the value and unit. If null the current culture is used.</param>
        /// <param name="format">String format, where {0} is the value with this number of significant digits, and {1} is the abbreviated unit name.</param>
        /// <param name="args">Arguments for string format. Value and unit are implicitly included as arguments 0 and 1.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if (format == null) throw new ArgumentNullException("format");
            if (args == null) throw new ArgumentNullException("args");

			provider = provider ?? CultureInfo.CurrentUICulture;

            var value = Convert.ToDouble(Value);
            var formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);

            return string.Format(provider, format, formatArgs);
		}

        /// <summary>
        /// Get string representation of value and unit formatted for the current culture using the specified format string.
        /// </summary>
        /// <param name="format">The format string.</param>
        /// <returns>String representation of the project formatted for the current culture using the specified format string.</returns>
        public string ToString(string format)
        {
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        /// Returns the string representation of this instance in the specified format string and format provider.
        /// </summary>
        /// <param name="format">The format string.</param>
        /// <param name="provider">The format provider or culture.</param>
        /// <returns>String representation of this instance formatted for the current culture using the specified format string.</returns>
        public string ToString(string format, IFormatProvider provider)
        {
            return QuantityFormatter.Format<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.GammaRayUnit>(this, format, provider);
        }

    }
}
