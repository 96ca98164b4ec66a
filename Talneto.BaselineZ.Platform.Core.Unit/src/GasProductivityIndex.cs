using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
using UnitsNet;
using UnitsNet.InternalHelpers;
using UnitsNet.Units;

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
	// Disable build warning CS1591 to disable warning for missing comments for enum members. Two for enums (one for the enum, one for the member)
	#pragma warning disable 1591

	/// <summary>
	///     Gas productivity index is a measure of well productivity. It is defined as the measured gas production rate for a
	///     given flowing pressure drawdown.
	/// </summary>
	public struct GasProductivityIndex : IQuantity<GasProductivityIndexUnit>, IQuantity, IFormattable, IEquatable<GasProductivityIndex>, IComparable, IComparable<GasProductivityIndex>, IConvertible
	{
		/// <summary>
		///     The numeric value this quantity was constructed with.
		/// </summary>
		private readonly double _value;

		/// <summary>
		///     The unit this quantity was constructed with -or- <see cref="BaseUnit" /> if default ctor was used.
		/// </summary>
		private readonly GasProductivityIndexUnit? _unit;

		/// <summary>
		/// Assignment order matters. BaseUnit must be set before MaxValue, MinValue and Zero are
		/// built from it. Info comes last because it takes BaseUnit, Zero, BaseDimensions and
		/// QuantityType as arguments, and moving it up would pass their unset defaults.
		/// </summary>
		static GasProductivityIndex()
		{
			BaseUnit = GasProductivityIndexUnit.CubicMeterPerSecondPerPascal;
			MaxValue = new GasProductivityIndex(double.MaxValue, BaseUnit);
			MinValue = new GasProductivityIndex(double.MinValue, BaseUnit);
			QuantityType = UnitsNet.QuantityType.Undefined;
			// Undefined is dropped so Units lists only units a value can actually carry.
			Units = Enum.GetValues(typeof(GasProductivityIndexUnit)).Cast<GasProductivityIndexUnit>().Except(new GasProductivityIndexUnit[]{ GasProductivityIndexUnit.Undefined}).ToArray();
			Zero = new GasProductivityIndex(0, BaseUnit);
			// m³/s divided by Pa, with Pa = kg·m⁻¹·s⁻², gives m⁴·kg⁻¹·s. In UnitsNet order
			// (length, mass, time, current, temperature, amount, luminous intensity) that is 4,
			// -1, 1, 0, 0, 0, 0.
			BaseDimensions = new BaseDimensions(4, -1, 1, 0, 0, 0, 0);
		   	Info = new QuantityInfo<GasProductivityIndexUnit>("GasProductivityIndex",
				new UnitInfo<GasProductivityIndexUnit>[]
				{
					new UnitInfo<GasProductivityIndexUnit>(GasProductivityIndexUnit.BarrelPerDayPerPoundForcePerSquareInch, "BarrelsPerDayPerPoundForcePerPoundForce", BaseUnits.Undefined),
					new UnitInfo<GasProductivityIndexUnit>(GasProductivityIndexUnit.CubicCentimeterPerHourPerAtmosphere, "CubicCentimetersPerHourPerAtmosphere", BaseUnits.Undefined),
					new UnitInfo<GasProductivityIndexUnit>(GasProductivityIndexUnit.CubicMeterPerDayPerBar, "CubicMetersPerDayPerBar", BaseUnits.Undefined),
					new UnitInfo<GasProductivityIndexUnit>(GasProductivityIndexUnit.CubicMeterPerDayPerKilopascal, "CubicMetersPerDayPerKilopascal", BaseUnits.Undefined),
					new UnitInfo<GasProductivityIndexUnit>(GasProductivityIndexUnit.CubicMeterPerSecondPerPascal, "CubicMetersPerSecondPerPascal", BaseUnits.Undefined),
					new UnitInfo<GasProductivityIndexUnit>(GasProductivityIndexUnit.StandardCubicFootPerDayPerPoundForcePerSquareInch, "StandardCubicFeetPerDayPerPoundForcePerPoundForce", BaseUnits.Undefined),
				}, BaseUnit, Zero, BaseDimensions);
		}

        /// <summary>
        ///     Creates an instance of the quantity with the given numeric value in units of the given unit type.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unit">The unit representation to construct this quantity with.</param>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public GasProductivityIndex(double value, GasProductivityIndexUnit unit)
        {
            // Rejecting Undefined keeps every constructed instance convertible. Only
            // default(GasProductivityIndex) has no stored unit, and it falls back to BaseUnit.
            if(unit == GasProductivityIndexUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", "unit");

            // NaN and ±Infinity throw ArgumentException here. Every operator and conversion that
            // builds a new instance inherits this check.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        ///     Creates an instance passing the value in the given unit system.
        /// </summary>
        /// <param name="value">Value to construct this quantity with, in the given unit system.</param>
        /// <param name="unitSystem">The unit system the value is defined in.</param>
        /// <exception cref="ArgumentNullException">If unit system is null.</exception>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        /// <exception cref="ArgumentException">If no units are found for the given unit system.</exception>
        public GasProductivityIndex(double value, UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            // Takes the first unit in Info whose base units match. The order of the UnitInfo array
            // therefore decides the unit when several match.
            var firstOrDefault = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            
            // The value is validated before the unit lookup, so a NaN value with an unmatched unit
            // system reports the value error first.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = firstOrDefault == null 
                ? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem))
                : firstOrDefault.Value;
        }

        #region Static Properties

        /// <summary>
        ///     The <see cref="UnitsNet.QuantityInfo" /> of this quantity.
        /// </summary>
        public static QuantityInfo<GasProductivityIndexUnit> Info { get; }

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     The base unit of GasProductivityIndex, which is CubicMeterPerSecondPerPascal. All conversions, as defined in the <see cref="GasProductivityIndexUnit" /> enum,
        ///     are defined in relation to this unit.
        /// </summary>
        public static GasProductivityIndexUnit BaseUnit { get; }

        /// <summary>
        ///     Represents the largest possible value of GasProductivityIndex.
        /// </summary>
        [System.Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static GasProductivityIndex MaxValue { get; }

        /// <summary>
        ///     Represents the smallest possible value of GasProductivityIndex.
        /// </summary>
        [System.Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static GasProductivityIndex MinValue { get; }

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///     All units of measurement for the GasProductivityIndex quantity.
        /// </summary>
        public static GasProductivityIndexUnit[] Units { get; }

        /// <summary>
        ///     Represents the zero value of GasProductivityIndex.
        /// </summary>
        public static GasProductivityIndex Zero { get; }

        #endregion

        #region Properties

        /// <summary>
        ///     The numeric value of this quantity in the given <see cref="Unit" /> representation.
        /// </summary>
        public double Value => _value;
        QuantityValue IQuantity.Value => _value;

        /// <summary>
        /// Returns the same fallback as Unit, so a default struct reports BaseUnit through
        /// IQuantity as well.
        /// </summary>
        Enum IQuantity.Unit => Unit;

        /// <summary>
        ///     The unit this quantity was constructed with, such as <see cref="GasProductivityIndexUnit" /> if not specified in
        ///     the constructor.
        /// </summary>
        public GasProductivityIndexUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <summary>
        ///     The <see cref="UnitsNet.QuantityInfo" /> of this quantity.
        /// </summary>
        public QuantityInfo<GasProductivityIndexUnit> QuantityInfo => Info;

        /// <summary>
        ///     The <see cref="UnitsNet.QuantityInfo" /> of this quantity.
        /// </summary>
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        public QuantityType Type => UnitsNet.QuantityType.Undefined;

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public BaseDimensions Dimensions => BaseDimensions;

 		/// <summary>
        ///     Get GasProductivityIndex in BarrelsPerDayPerPoundForcePerPoundForce.       
        /// </summary>
        public double BarrelsPerDayPerPoundForcePerPoundForce => As(GasProductivityIndexUnit.BarrelPerDayPerPoundForcePerSquareInch);

        /// <summary>
        ///     Get GasProductivityIndex in CubicCentimetersPerHourPerAtmosphere.       
        /// </summary>
        public double CubicCentimetersPerHourPerAtmosphere => As(GasProductivityIndexUnit.CubicCentimeterPerHourPerAtmosphere);

        /// <summary>
        ///     Get GasProductivityIndex in CubicMetersPerDayPerBar.       
        /// </summary>
        public double CubicMetersPerDayPerBar => As(GasProductivityIndexUnit.CubicMeterPerDayPerBar);

        /// <summary>
        ///     Get GasProductivityIndex in CubicMetersPerDayPerKilopascal.       
        /// </summary>
        public double CubicMetersPerDayPerKilopascal => As(GasProductivityIndexUnit.CubicMeterPerDayPerKilopascal);

        /// <summary>
        ///     Get GasProductivityIndex in CubicMetersPerSecondPerPascal.       
        /// </summary>
        public double CubicMetersPerSecondPerPascal => As(GasProductivityIndexUnit.CubicMeterPerSecondPerPascal);

        /// <summary>
        ///     Get GasProductivityIndex in StandardCubicFeetPerDayPerPoundForcePerPoundForce.       
        /// </summary>
        public double StandardCubicFeetPerDayPerPoundForcePerPoundForce => As(GasProductivityIndexUnit.StandardCubicFootPerDayPerPoundForcePerSquareInch);

        #endregion

        #region Static Methods

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(GasProductivityIndexUnit unit)
        {
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(GasProductivityIndexUnit unit, IFormatProvider provider)
        {
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        #endregion
        #region Static Factory Methods
        /// <summary>
        ///     Creates a <see cref="GasProductivityIndex" /> from <see cref="GasProductivityIndexUnit.BarrelPerDayPerPoundForcePerSquareInch" />.
        /// </summary>
        public static GasProductivityIndex FromBarrelsPerDayPerPoundForcePerPoundForce(QuantityValue barrelsperdayperpoundforceperpoundforce)
        {
            // QuantityValue is narrowed to double, so a decimal input keeps only double precision,
            // about 15–17 significant digits. The same holds for From below.
            double value = (double) barrelsperdayperpoundforceperpoundforce;
            return new GasProductivityIndex(value, GasProductivityIndexUnit.BarrelPerDayPerPoundForcePerSquareInch);
        }
        /// <summary>
        ///     Creates a <see cref="GasProductivityIndex" /> from <see cref="GasProductivityIndexUnit.CubicCentimeterPerHourPerAtmosphere" />.
        /// </summary>
        public static GasProductivityIndex FromCubicCentimetersPerHourPerAtmosphere(QuantityValue cubiccentimetersperhourperatmosphere)
        {
            double value = (double) cubiccentimetersperhourperatmosphere;
            return new GasProductivityIndex(value, GasProductivityIndexUnit.CubicCentimeterPerHourPerAtmosphere);
        }
        /// <summary>
        ///     Creates a <see cref="GasProductivityIndex" /> from <see cref="GasProductivityIndexUnit.CubicMeterPerDayPerBar" />.
        /// </summary>
        public static GasProductivityIndex FromCubicMetersPerDayPerBar(QuantityValue cubicmetersperdayperbar)
        {
            double value = (double) cubicmetersperdayperbar;
            return new GasProductivityIndex(value, GasProductivityIndexUnit.CubicMeterPerDayPerBar);
        }
        /// <summary>
        ///     Creates a <see cref="GasProductivityIndex" /> from <see cref="GasProductivityIndexUnit.CubicMeterPerDayPerKilopascal" />.
        /// </summary>
        public static GasProductivityIndex FromCubicMetersPerDayPerKilopascal(QuantityValue cubicmetersperdayperkilopascal)
        {
            double value = (double) cubicmetersperdayperkilopascal;
            return new GasProductivityIndex(value, GasProductivityIndexUnit.CubicMeterPerDayPerKilopascal);
        }
        /// <summary>
        ///     Creates a <see cref="GasProductivityIndex" /> from <see cref="GasProductivityIndexUnit.CubicMeterPerSecondPerPascal" />.
        /// </summary>
        public static GasProductivityIndex FromCubicMetersPerSecondPerPascal(QuantityValue cubicmeterspersecondperpascal)
        {
            double value = (double) cubicmeterspersecondperpascal;
            return new GasProductivityIndex(value, GasProductivityIndexUnit.CubicMeterPerSecondPerPascal);
        }
        /// <summary>
        ///     Creates a <see cref="GasProductivityIndex" /> from <see cref="GasProductivityIndexUnit.StandardCubicFootPerDayPerPoundForcePerSquareInch" />.
        /// </summary>
        public static GasProductivityIndex FromStandardCubicFeetPerDayPerPoundForcePerPoundForce(QuantityValue standardcubicfeetperdayperpoundforceperpoundforce)
        {
            double value = (double) standardcubicfeetperdayperpoundforceperpoundforce;
            return new GasProductivityIndex(value, GasProductivityIndexUnit.StandardCubicFootPerDayPerPoundForcePerSquareInch);
        }

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="GasProductivityIndexUnit" /> to <see cref="GasProductivityIndex" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>GasProductivityIndex unit value.</returns>
        public static GasProductivityIndex From(QuantityValue value, GasProductivityIndexUnit fromUnit)
        {
            return new GasProductivityIndex((double)value, fromUnit);
        }
 
        #endregion
        #region Static Parse Methods

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;"
        ///     Eg.: Length.Parse("5.5 m", CultureInfo.GetCultureInfo("en-US"))
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <returns></returns>
        public static GasProductivityIndex Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;"
        ///     Eg.: Length.Parse("5.5 m", CultureInfo.GetCultureInfo("en-US"))
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param> 
        /// <returns></returns>
        public static GasProductivityIndex Parse(string str, IFormatProvider provider)
        {
            return QuantityParser.Default.Parse<GasProductivityIndex, GasProductivityIndexUnit>(
                str, 
                provider, 
                From);
        }
        
        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <returns></returns>
        public static GasProductivityIndexUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        /// <returns></returns>
        public static GasProductivityIndexUnit ParseUnit(string str, IFormatProvider provider)
        {
            return UnitParser.Default.Parse<GasProductivityIndexUnit>(str, provider);
        }

		/// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;"
        ///     Eg.: Length.Parse("5.5 m", CultureInfo.GetCultureInfo("en-US"))
        /// </summary>        
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        public static bool TryParse(string str, out GasProductivityIndex result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;"
        ///     Eg.: Length.Parse("5.5 m", CultureInfo.GetCultureInfo("en-US"))
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        public static bool TryParse(string str, IFormatProvider provider, out GasProductivityIndex result)
        {
            return QuantityParser.Default.TryParse<GasProductivityIndex, GasProductivityIndexUnit>(
                str, 
                provider, 
                From,
                out result);
        }

		/// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="unit">Resulting unit if successful.</param>
        public static bool TryParseUnit(string str, out GasProductivityIndexUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        /// <param name="unit">Resulting unit if successful.</param>
        public static bool TryParseUnit(string str, IFormatProvider provider, out GasProductivityIndexUnit unit)
        {
            return UnitParser.Default.TryParse<GasProductivityIndexUnit>(str, provider, out unit);
        }


        #endregion
        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static GasProductivityIndex operator -(GasProductivityIndex right)
        {
            // Negation keeps the unit, and negative results are allowed. Only NaN and Infinity are
            // rejected.
            return new GasProductivityIndex(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="GasProductivityIndex" /> from adding two <see cref="GasProductivityIndex" />.</summary>
        public static GasProductivityIndex operator +(GasProductivityIndex left, GasProductivityIndex right)
        {
            // The result keeps the left operand's unit, and the right operand is converted into
            // it. For example, 1 m³/d/kPa + 1 m³/d/bar: the right becomes 0.01 m³/d/kPa, giving
            // 1.01 m³/d/kPa.
            return new GasProductivityIndex(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="GasProductivityIndex" /> from subtracting two <see cref="GasProductivityIndex" />.</summary>
        public static GasProductivityIndex operator -(GasProductivityIndex left, GasProductivityIndex right)
        {
            return new GasProductivityIndex(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="GasProductivityIndex" /> from multiplying value and <see cref="GasProductivityIndex" />.</summary>
        public static GasProductivityIndex operator *(double left, GasProductivityIndex right)
        {
            return new GasProductivityIndex(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="GasProductivityIndex" /> from multiplying value and <see cref="GasProductivityIndex" />.</summary>
        public static GasProductivityIndex operator *(GasProductivityIndex left, double right)
        {
            return new GasProductivityIndex(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="GasProductivityIndex" /> from dividing <see cref="GasProductivityIndex" /> by value.</summary>
        public static GasProductivityIndex operator /(GasProductivityIndex left, double right)
        {
            // Dividing by zero yields Infinity or NaN, which the constructor rejects with
            // ArgumentException rather than DivideByZeroException. Overflow in +, - and * fails
            // the same way.
            return new GasProductivityIndex(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="GasProductivityIndex" /> by <see cref="GasProductivityIndex" />.</summary>
		public static double operator /(GasProductivityIndex left, GasProductivityIndex right)
        {
            // Both sides are taken in the base unit, so the ratio does not depend on either
            // operand's unit. The result is a raw double that no constructor checks, so a zero
            // divisor returns Infinity or NaN without throwing.
            return left.CubicMetersPerSecondPerPascal / right.CubicMetersPerSecondPerPascal;
        }

        #endregion

        #region Relational Operators

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(GasProductivityIndex left, GasProductivityIndex right)
        {
            // All four relational operators compare in the left operand's unit, with the right
            // operand converted into it.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(GasProductivityIndex left, GasProductivityIndex right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(GasProductivityIndex left, GasProductivityIndex right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(GasProductivityIndex left, GasProductivityIndex right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(GasProductivityIndex left, GasProductivityIndex right)
        {
            // Shares the exact, unit-converting semantics of Equals(GasProductivityIndex).
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(GasProductivityIndex left, GasProductivityIndex right)
        {
            return !(left == right);
        }

		/// <summary>
		/// A null argument throws ArgumentNullException, and any non-GasProductivityIndex throws
		/// ArgumentException.
		/// </summary>
		public int CompareTo(object obj)
        {
            if (obj == null) throw new ArgumentNullException(nameof(obj));
            if(!(obj is GasProductivityIndex objGasProductivityIndex)) throw new ArgumentException("Expected type GasProductivityIndex.", nameof(obj));
            return CompareTo(objGasProductivityIndex);
        }

		public int CompareTo(GasProductivityIndex other)
        {
            // Converts other into this instance's unit before comparing, so mixed units sort by
            // physical size.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }


		/// <inheritdoc cref="object.Equals(object)" />
		public override bool Equals(object obj)
        {
            // Null and values of other types give false here rather than throwing.
            if (!(obj is GasProductivityIndex objGasProductivityIndex))
                return false;

			return Equals(objGasProductivityIndex);
        }

		/// <summary>
		/// This is exact double equality after converting other into this instance's unit. Values
		/// that differ only by conversion rounding compare unequal, and with mixed units
		/// a.Equals(b) can differ from b.Equals(a). Use the tolerance overload for such cases.
		/// </summary>
		public bool Equals(GasProductivityIndex other)
        {
            return _value.Equals(other.GetValueAs(this.Unit));
        }

        /// <summary>
        ///     <para>
        ///     Compare equality to another GasProductivityIndex within the given absolute or relative tolerance.
        ///     </para>
        ///     <para>
        ///     Relative tolerance is defined as the maximum allowable absolute difference between A and B relative to the larger absolute value of A or B:
        ///     |A - B| / max(|A|, |B|) &lt;= relativeTolerance
        ///     This is the recommended method for comparing floating point numbers, unless the numbers are approaching zero.
        ///     </para>
        ///     <para>
        ///     Absolute tolerance is often described as the maximum allowable absolute difference between A and B: |A - B| &lt;= absoluteTolerance
        ///     Below a certain threshold this makes more sense, but still be careful using a fixed tolerance. Recommend to use <see cref="ComparisonType.Relative" /> instead.
        ///     </para>
        /// </summary>
        /// <param name="other">The other value to compare to.</param>
        /// <param name="tolerance">
        ///     The absolute or relative tolerance value. Must be greater than or equal to 0. Value is in the same
        ///     unit as this instance.
        /// </param>
        /// <param name="comparisonType">The comparison mode used when comparing.</param>
        /// <returns>True if within given tolerance of each other, false otherwise.</returns>
        /// <exception cref="ArgumentOutOfRangeException">If tolerance represents an illegal value.</exception>
        public bool Equals(GasProductivityIndex other, double tolerance, ComparisonType comparisonType)
        {
            // A negative tolerance throws. The tolerance is read in this instance's unit, or as a
            // fraction in relative mode.
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException("tolerance", "Tolerance must be greater than or equal to 0.");

            double thisValue = this.Value;
            // other is brought into this unit so the tolerance applies in a single unit.
            double otherValueInThisUnits = other.As(this.Unit);

            return Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
        }

        /// <inheritdoc />
        bool IQuantity.Equals(IQuantity other, IQuantity tolerance)
        {
            return other is GasProductivityIndex otherGasProductivityIndex && tolerance is GasProductivityIndex toleranceGasProductivityIndex && Math.Abs(Value - otherGasProductivityIndex.As(Unit)) <= toleranceGasProductivityIndex.As(Unit);
        }

        #endregion

        #region Conversion Methods

        /// <summary>
        ///     Get hash code.
        /// </summary>
		/// <inheritdoc cref="object.GetHashCode()" />
		public override int GetHashCode()
        {
            return new {Info.Name, BaseValue = GetValueInBaseUnit()}.GetHashCode();
        }

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <param name="unit">Unit to convert to.</param>
        /// <returns>Value in new unit.</returns>
        public double As(GasProductivityIndexUnit unit)
        {
            // A matching unit returns the stored value as is, with no conversion.
            if (Unit == unit)
                return Convert.ToDouble(Value);

            return Convert.ToDouble(GetValueAs(unit));
        }

        /// <summary>
        ///     Converts this GasProductivityIndex to another GasProductivityIndex with the unit representation <paramref name="unitSystem"/>.
        /// </summary>
        /// <returns>A GasProductivityIndex with the specified unit system.</returns>
        public double As(UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

			// Same first-match rule as the UnitSystem constructor. No match throws instead of
			// returning a value.
			var firstOrDefault = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            return firstOrDefault == null 
                ? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem))
                : As(firstOrDefault.Value);
        }
         
		double IQuantity.As(Enum unit)
        {
			// Any enum type other than GasProductivityIndexUnit throws ArgumentException.
			if (!(unit is GasProductivityIndexUnit unitAsGasProductivityIndexUnit)) 
				throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(GasProductivityIndexUnit)} is supported.", nameof(unit));

			return As(unitAsGasProductivityIndexUnit);
        }

        /// <summary>
        ///     Converts this GasProductivityIndex to another GasProductivityIndex with the unit representation <paramref name="unit"/>.
        /// </summary>
        /// <returns>A GasProductivityIndex with the specified unit.</returns>
        public GasProductivityIndex ToUnit(GasProductivityIndexUnit unit)
        {
            // Always returns a new instance. When unit already matches, the value is copied
            // unchanged.
            var convertedValue = GetValueAs(unit);
            return new GasProductivityIndex(convertedValue, unit);
        }

		IQuantity IQuantity.ToUnit(Enum unit)
        {
            // Same type check as IQuantity.As: a unit of another quantity's enum throws.
            if (!(unit is GasProductivityIndexUnit unitAsGasProductivityIndexUnit)) throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(GasProductivityIndexUnit)} is supported.", nameof(unit));
			
			return ToUnit(unitAsGasProductivityIndexUnit);
		}

        /// <summary>
        ///     Converts this <see cref="GasProductivityIndex" /> to another <see cref="GasProductivityIndex" /> with the unit representation <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>A <see cref="GasProductivityIndex" /> with the specified unit system.</returns>
        public GasProductivityIndex ToUnit(UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            // ?.Value yields a nullable unit, which is null when no unit matches the system's base
            // units.
            var unit = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault()?.Value;
            return unit == null 
                ? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem))
                : ToUnit(unit.Value);
         }

		IQuantity IQuantity.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

		IQuantity<GasProductivityIndexUnit> IQuantity<GasProductivityIndexUnit>.ToUnit(GasProductivityIndexUnit unit)
        {
            return ToUnit(unit);
        }

		IQuantity<GasProductivityIndexUnit> IQuantity<GasProductivityIndexUnit>.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        private double GetValueInBaseUnit()
        {
            switch(Unit)
            {
                // Every case turns the volume into cubic meters, then divides by seconds per time
                // unit times pascals per pressure unit. Here 0.158987294928 m³ per barrel is
                // divided by 86400 s/day × 6894.757… Pa/psi = 5.95707030129746e8, so 1 bbl/d/psi ≈
                // 2.669e-10 m³/s/Pa.
                case GasProductivityIndexUnit.BarrelPerDayPerPoundForcePerSquareInch: return _value*0.158987294928/5.95707030129746e8;
                // 1e-6 turns cm³ into m³, and 3600 s/h × 101325 Pa/atm = 3.6477e8, so 1 cm³/h/atm
                // ≈ 2.741e-15 m³/s/Pa.
                case GasProductivityIndexUnit.CubicCentimeterPerHourPerAtmosphere: return (_value*1e-6)/3.6477e8;
                // 86400 s/day × 1e5 Pa/bar = 8.64e9, so 1 m³/d/bar ≈ 1.157e-10 m³/s/Pa.
                case GasProductivityIndexUnit.CubicMeterPerDayPerBar: return _value/8.64e9;
                // 86400 s/day × 1000 Pa/kPa = 8.64e7, so 1 m³/d/kPa equals 100 m³/d/bar.
                case GasProductivityIndexUnit.CubicMeterPerDayPerKilopascal: return _value/8.64e7;
                case GasProductivityIndexUnit.CubicMeterPerSecondPerPascal: return _value;
                // 2.8316846592E-02 m³ per cubic foot, over the same day-times-psi divisor as the
                // barrel case, so 1 scf/d/psi ≈ 4.753e-11 m³/s/Pa.
                case GasProductivityIndexUnit.StandardCubicFootPerDayPerPoundForcePerSquareInch: return _value*2.8316846592E-02/5.95707030129746e8;
                // Reached only by an enum value that has no case above. The constructors reject
                // Undefined, and a default struct reports BaseUnit.
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        /// Produces an equal quantity expressed in CubicMeterPerSecondPerPascal, using the factors
        /// in GetValueInBaseUnit.
        /// </summary>
        internal GasProductivityIndex ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new GasProductivityIndex(baseUnitValue, BaseUnit);
        }

        private double GetValueAs(GasProductivityIndexUnit unit)
        {
            // A matching unit returns the stored value directly, so it never passes through the
            // base-unit round trip and its rounding.
            if (Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            // Each case inverts its partner in GetValueInBaseUnit. A new unit needs a case in both
            // switches, or conversions to or from it throw NotImplementedException.
            switch(unit)
            {
                // Converting always goes source unit → base → target, so 1 scf/d/psi comes out as
                // about 0.1781 bbl/d/psi, the ratio of cubic foot to barrel.
                case GasProductivityIndexUnit.BarrelPerDayPerPoundForcePerSquareInch: return (baseUnitValue/0.158987294928)*5.95707030129746e8;
                case GasProductivityIndexUnit.CubicCentimeterPerHourPerAtmosphere: return (baseUnitValue/1e-6)*3.6477e8;
                case GasProductivityIndexUnit.CubicMeterPerDayPerBar: return baseUnitValue*8.64e9;
                case GasProductivityIndexUnit.CubicMeterPerDayPerKilopascal: return baseUnitValue*8.64e7;
                case GasProductivityIndexUnit.CubicMeterPerSecondPerPascal: return baseUnitValue;
                case GasProductivityIndexUnit.StandardCubicFootPerDayPerPoundForcePerSquareInch: return (baseUnitValue/2.8316846592E-02)*5.95707030129746e8;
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
            return ToString("g");
        }

        /// <summary>
        ///     Get string representation of value and unit in the given culture.
        /// </summary>
        /// <returns>String representation.</returns>
        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        ///     Gets string representation of value and unit using the specified number of significant
        ///     digits after the radix point.
        /// </summary>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            var value = Convert.ToDouble(Value);
            string format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);
            // Through params, this call passes an empty args array, so the null check in the
            // overload below passes.
            return ToString(provider, format);
        }

        /// <summary>
        ///     Get string representation of value and unit using the given string format.
        /// </summary>
        /// <param name="format">String format.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        /// <param name="args">Arguments for string format. Value and unit are implicitly included as arguments 0 and 1.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if (format == null) throw new ArgumentNullException(nameof(format));
            if (args == null) throw new ArgumentNullException(nameof(args));

            // A null provider falls back to CurrentUICulture, the same culture ToString(string)
            // passes.
            provider = provider ?? CultureInfo.CurrentUICulture;

            var value = Convert.ToDouble(Value);
            var formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);

            return string.Format(provider, format, formatArgs);
        }
        
        /// <summary>
        ///     Get string representation of value and unit. Using current culture to resolve number format.
        /// </summary>
        /// <param name="format">String format to use. Default is "g". Cultures are not supported.</param>
        /// <returns>String representation.</returns>
        public string ToString(string format)
        {
            // Number formatting here follows the UI culture, not CurrentCulture.
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        ///     Get string representation of value and unit. Using current culture to resolve number format.
        /// </summary>
        /// <param name="format">String format to use. Default is "g". Cultures are not supported.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        /// <returns>String representation.</returns>
        public string ToString(string format, IFormatProvider provider)
        {
            return QuantityFormatter.Format<GasProductivityIndexUnit>(this, format, provider);
        }

        #endregion
		
		#region IConvertible Methods

		TypeCode IConvertible.GetTypeCode()
		{
			return TypeCode.Object;
		}

		bool IConvertible.ToBoolean(IFormatProvider provider)
		{
		    // No numeric meaning maps to bool, so this always throws.
		    throw new InvalidCastException($"Converting {typeof(GasProductivityIndex)} to bool is not supported.");
		}

		byte IConvertible.ToByte(IFormatProvider provider)
		{
			// Integer conversions use the stored value in its own unit, not the base unit. Convert
			// rounds to the nearest value, with ties to even (2.5 → 2), and throws
			// OverflowException outside the target range.
			return Convert.ToByte(_value);
		}

		char IConvertible.ToChar(IFormatProvider provider)
		{
		    throw new InvalidCastException($"Converting {typeof(GasProductivityIndex)} to char is not supported.");
		}

		DateTime IConvertible.ToDateTime(IFormatProvider provider)
		{
		    throw new InvalidCastException($"Converting {typeof(GasProductivityIndex)} to DateTime is not supported.");
		}

		decimal IConvertible.ToDecimal(IFormatProvider provider)
		{
			// Throws OverflowException for magnitudes beyond decimal's range of about 7.9e28.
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
			// Uses the same "g" format as ToString(), with the caller's provider.
			return ToString("g", provider);
		}

		object IConvertible.ToType(Type conversionType, IFormatProvider provider)
		{
			// Only these five target types are served. Any other type throws InvalidCastException.
			if(conversionType == typeof(GasProductivityIndex)) return this;
			else if(conversionType == typeof(GasProductivityIndexUnit)) return Unit;
			else if(conversionType == typeof(QuantityType)) return QuantityType;
			else if(conversionType == typeof(QuantityInfo)) return Info;
			else if(conversionType == typeof(BaseDimensions)) return BaseDimensions;
			else throw new InvalidCastException($"Converting {typeof(GasProductivityIndex)} to {conversionType} is not supported.");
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
    }
}
