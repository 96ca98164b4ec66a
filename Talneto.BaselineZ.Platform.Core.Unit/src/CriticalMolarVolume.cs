using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
using JetBrains.Annotations;
using UnitsNet;
using UnitsNet.InternalHelpers;
using UnitsNet.Units;

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
	/// <summary>
	///     Critical molar volume
	/// </summary>
	public struct CriticalMolarVolume : IQuantity<CriticalMolarVolumeUnit>, IEquatable<CriticalMolarVolume>, IComparable, IComparable<CriticalMolarVolume>, IConvertible
	{
		/// <summary>
		///     The numeric value this quantity was constructed with.
		/// </summary>
		private readonly double _value;

		/// <summary>
		///     The unit this quantity was constructed with.
		/// </summary>
		private readonly CriticalMolarVolumeUnit? _unit;

		/// <summary>
		/// The assignment order matters because later statements read earlier properties. MaxValue,
		/// MinValue and Zero pass BaseUnit, so BaseUnit must be set first. Info takes Zero and
		/// BaseDimensions, so both must be set before it.
		/// </summary>
		static CriticalMolarVolume()
		{
			BaseUnit = CriticalMolarVolumeUnit.CubicMeterPerMole;
			// double.MaxValue and double.MinValue are finite, so they pass the NaN/Infinity check
			// in the constructor. Scaling either one to a smaller unit overflows.
			MaxValue = new CriticalMolarVolume(double.MaxValue, BaseUnit);
			MinValue = new CriticalMolarVolume(double.MinValue, BaseUnit);
			QuantityType = QuantityType.Undefined;
			// Undefined is left out because the constructor rejects it. Every entry here can be
			// used to build an instance.
			Units = Enum.GetValues(typeof(CriticalMolarVolumeUnit)).Cast<CriticalMolarVolumeUnit>().Except(new[] { CriticalMolarVolumeUnit.Undefined }).ToArray();
			Zero = new CriticalMolarVolume(0, BaseUnit);
			// The UnitsNet argument order is length, mass, time, current, temperature, amount,
			// luminous intensity. Length^3 over amount gives m³/mol, matching BaseUnit.
			BaseDimensions = new BaseDimensions(3, 0, 0, 0, 0, -1, 0);

			// This list, the enum, and both switches in GetValueInBaseUnit and GetValueAs must
			// stay in step. A unit added to the enum but left out of a switch compiles, then
			// throws NotImplementedException on the first conversion.
			Info = new QuantityInfo<CriticalMolarVolumeUnit>("CriticalMolarVolume",
				new UnitInfo<CriticalMolarVolumeUnit>[]
				{
					new UnitInfo<CriticalMolarVolumeUnit>(CriticalMolarVolumeUnit.CubicCentimeterPerKilomole, "CubicCentimetersPerKilomole", BaseUnits.Undefined),
					new UnitInfo<CriticalMolarVolumeUnit>(CriticalMolarVolumeUnit.CubicCentimeterPerMole, "CubicCentimetersPerMole", BaseUnits.Undefined),
					new UnitInfo<CriticalMolarVolumeUnit>(CriticalMolarVolumeUnit.CubicFootPerKilomole, "CubicFeetPerKilomole", BaseUnits.Undefined),
					new UnitInfo<CriticalMolarVolumeUnit>(CriticalMolarVolumeUnit.CubicFootPerMole, "CubicFeetPerMole", BaseUnits.Undefined),
					new UnitInfo<CriticalMolarVolumeUnit>(CriticalMolarVolumeUnit.CubicFootPerPoundMole, "CubicFeetPerPoundMole", BaseUnits.Undefined),
					new UnitInfo<CriticalMolarVolumeUnit>(CriticalMolarVolumeUnit.CubicMeterPerKilomole, "CubicMetersPerKilomole", BaseUnits.Undefined),
					new UnitInfo<CriticalMolarVolumeUnit>(CriticalMolarVolumeUnit.CubicMeterPerMole, "CubicMetersPerMole", BaseUnits.Undefined),
					new UnitInfo<CriticalMolarVolumeUnit>(CriticalMolarVolumeUnit.LiterPerKilomole, "LitersPerKilomole", BaseUnits.Undefined),
					new UnitInfo<CriticalMolarVolumeUnit>(CriticalMolarVolumeUnit.LiterPerMole, "LitersPerMole", BaseUnits.Undefined),
				},
				BaseUnit, Zero, BaseDimensions);
		}

	    /// <summary>
		///     Creates an instance of the quantity with the given numeric value in the given unit.
		/// </summary>
		/// <param name="value">The numeric value to construct this quantity with.</param>
		/// <param name="unit">The unit representation to construct this quantity with.</param>
		/// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
		public CriticalMolarVolume(double value, CriticalMolarVolumeUnit unit)
		{
			// Undefined is never stored. The Unit property falls back to BaseUnit only when _unit
			// is null, which is the case only for default(CriticalMolarVolume). That default reads
			// as 0 m³/mol.
			if(unit == CriticalMolarVolumeUnit.Undefined)
				throw new ArgumentException(@"The quantity can not be created with an undefined unit.", nameof(unit));

		    // NaN and ±Infinity are rejected here. Negative and zero values are accepted. Every
		    // operator and conversion that builds a new instance passes through this check.
		    _value = value.EnsureValidNumber(nameof(value));
		    _unit = unit;
		}

		/// <summary>
		///     Creates an instance of the quantity with the given numeric value in the given unit system.
		/// </summary>
		/// <param name="value">The numeric value to construct this quantity with.</param>
		/// <param name="unitSystem">The unit system to get the unit from.</param>
		/// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
		/// <exception cref="ArgumentNullException">If unitSystem is null.</exception>
		/// <exception cref="ArgumentException">If no unit was found for the given unit system.</exception>
		public CriticalMolarVolume(double value, UnitSystem unitSystem)
		{
			// The null check must come before unitSystem.BaseUnits is dereferenced below.
			if(unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));


			// FirstOrDefault returns null when nothing matches. When several units match, the
			// first in the order of the Info list wins.
			var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

		    _value = value.EnsureValidNumber(nameof(value));
		    // The throw expression runs after _value is validated, so an invalid value is reported
		    // before an unmatched unit system.
		    _unit = units is null
                  ? throw new ArgumentException($"No units were found for the given UnitSystem.", nameof(unitSystem))
			      : units.Value;
		}

		#region Static Properties
		/// <summary>
		///     The <see cref="QuantityInfo{CriticalMolarVolumeUnit}"/> with the <see cref="BaseDimensions"/> and all units.
		/// </summary>
		public static QuantityInfo<CriticalMolarVolumeUnit> Info { get; }

		/// <summary>
		///     The <see cref="BaseDimensions"/> of this quantity.
		/// </summary>
		public static BaseDimensions BaseDimensions { get; }

		/// <summary>
		///     The base unit of CriticalMolarVolume, which is CubicMeterPerMole. All conversions go via this value.
		/// </summary>
		public static CriticalMolarVolumeUnit BaseUnit { get; }

		/// <summary>
		///     Represents the maximum value of <see cref="CriticalMolarVolume"/>.
		/// </summary>
		[Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
		public static CriticalMolarVolume MaxValue { get; }

		/// <summary>
		///     Represents the minimum value of <see cref="CriticalMolarVolume"/>.
		/// </summary>
		[Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
		public static CriticalMolarVolume MinValue { get; }

		/// <summary>
		///     The <see cref="QuantityType"/> of this quantity.
		/// </summary>
		[Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
		public static QuantityType QuantityType { get; }


		/// <summary>
		///     All units of measurement for the CriticalMolarVolume quantity.
		/// </summary>
		public static CriticalMolarVolumeUnit[] Units { get; }

		/// <summary>
		///     Gets an instance of this quantity with a value of 0 in the base unit CubicMeterPerMole.
		/// </summary>
		public static CriticalMolarVolume Zero { get; }
#endregion

		#region Properties

		/// <summary>
		///     The numeric value this quantity was constructed with.
		/// </summary>
		public double Value => _value;

		/// <summary>
		///     The unit representation this quantity was constructed with.
		///     For full access to all functionality of the quantity, use the <seealso cref="CriticalMolarVolumeUnit"/> enum with the <see cref="As"/>method. 
		/// </summary>
		Enum IQuantity.Unit => Unit;

		QuantityValue IQuantity.Value => _value;

		/// <summary>
		///     The unit representation this quantity was constructed with.
		///     For full access to all functionality of the quantity, use the <seealso cref="CriticalMolarVolumeUnit"/> enum with the <see cref="As"/>method. 
		/// </summary>
		public CriticalMolarVolumeUnit Unit => _unit.GetValueOrDefault(BaseUnit);

		/// <summary>
		///     The <see cref="QuantityInfo{CriticalMolarVolumeUnit}"/> which containst the <see cref="BaseDimensions"/> and all units.
		/// </summary>
		public QuantityInfo<CriticalMolarVolumeUnit> QuantityInfo => Info;

		/// <summary>
		/// The non-generic interface gets the same static Info instance as the typed property.
		/// </summary>
		QuantityInfo IQuantity.QuantityInfo => Info;

		/// <summary>
		///     The <seealso cref="QuantityType"/> of this quantity.
		/// </summary>
		public QuantityType Type => QuantityType.Undefined;

		/// <summary>
		///     The <see cref="BaseDimensions"/> of this quantity. For simple types this is the dimensions of the quantity itself.
		/// </summary>
		public BaseDimensions Dimensions => BaseDimensions;

		#endregion

		#region Conversion Properties

		/// <summary>
		///     Get CriticalMolarVolume in CubicCentimetersPerKilomole.
		/// </summary>
		public double CubicCentimetersPerKilomole => As(CriticalMolarVolumeUnit.CubicCentimeterPerKilomole);
		/// <summary>
		///     Get CriticalMolarVolume in CubicCentimetersPerMole.
		/// </summary>
		public double CubicCentimetersPerMole => As(CriticalMolarVolumeUnit.CubicCentimeterPerMole);
		/// <summary>
		///     Get CriticalMolarVolume in CubicFeetPerKilomole.
		/// </summary>
		public double CubicFeetPerKilomole => As(CriticalMolarVolumeUnit.CubicFootPerKilomole);
		/// <summary>
		///     Get CriticalMolarVolume in CubicFeetPerMole.
		/// </summary>
		public double CubicFeetPerMole => As(CriticalMolarVolumeUnit.CubicFootPerMole);
		/// <summary>
		///     Get CriticalMolarVolume in CubicFeetPerPoundMole.
		/// </summary>
		public double CubicFeetPerPoundMole => As(CriticalMolarVolumeUnit.CubicFootPerPoundMole);
		/// <summary>
		///     Get CriticalMolarVolume in CubicMetersPerKilomole.
		/// </summary>
		public double CubicMetersPerKilomole => As(CriticalMolarVolumeUnit.CubicMeterPerKilomole);
		/// <summary>
		///     Get CriticalMolarVolume in CubicMetersPerMole.
		/// </summary>
		public double CubicMetersPerMole => As(CriticalMolarVolumeUnit.CubicMeterPerMole);
		/// <summary>
		///     Get CriticalMolarVolume in LitersPerKilomole.
		/// </summary>
		public double LitersPerKilomole => As(CriticalMolarVolumeUnit.LiterPerKilomole);
		/// <summary>
		///     Get CriticalMolarVolume in LitersPerMole.
		/// </summary>
		public double LitersPerMole => As(CriticalMolarVolumeUnit.LiterPerMole);

		#endregion

		#region Static Methods

		/// <summary>
		///     Get unit abbreviation string.
		/// </summary>
		/// <param name="unit">Unit to get abbreviation for.</param>
		/// <returns>Unit abbreviation string.</returns>
		public static string GetAbbreviation(CriticalMolarVolumeUnit unit)
		{
			// A null provider is passed on, and the abbreviation cache resolves the culture.
			return GetAbbreviation(unit, null);
		}

		/// <summary>
		///     Get unit abbreviation string.
		/// </summary>
		/// <param name="unit">Unit to get abbreviation for.</param>
		/// <param name="provider">Format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentUICulture"/> if null.</param>
		/// <returns>Unit abbreviation string.</returns>
		public static string GetAbbreviation(CriticalMolarVolumeUnit unit, [CanBeNull] IFormatProvider provider)
		{
			return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
		}

		#region Factory Methods

		/// <summary>
		///     Creates a <see cref="CriticalMolarVolume"/> from <see cref="CriticalMolarVolumeUnit.CubicCentimeterPerKilomole"/>.
		/// </summary>
		public static CriticalMolarVolume FromCubicCentimetersPerKilomole(QuantityValue cubiccentimetersperkilomole)
		{
			// QuantityValue is narrowed to double, so a decimal input keeps only double precision.
			double value = (double) cubiccentimetersperkilomole;
			return new CriticalMolarVolume(value, CriticalMolarVolumeUnit.CubicCentimeterPerKilomole);
		}
		/// <summary>
		///     Creates a <see cref="CriticalMolarVolume"/> from <see cref="CriticalMolarVolumeUnit.CubicCentimeterPerMole"/>.
		/// </summary>
		public static CriticalMolarVolume FromCubicCentimetersPerMole(QuantityValue cubiccentimeterspermole)
		{
			double value = (double) cubiccentimeterspermole;
			return new CriticalMolarVolume(value, CriticalMolarVolumeUnit.CubicCentimeterPerMole);
		}
		/// <summary>
		///     Creates a <see cref="CriticalMolarVolume"/> from <see cref="CriticalMolarVolumeUnit.CubicFootPerKilomole"/>.
		/// </summary>
		public static CriticalMolarVolume FromCubicFeetPerKilomole(QuantityValue cubicfeetperkilomole)
		{
			double value = (double) cubicfeetperkilomole;
			return new CriticalMolarVolume(value, CriticalMolarVolumeUnit.CubicFootPerKilomole);
		}
		/// <summary>
		///     Creates a <see cref="CriticalMolarVolume"/> from <see cref="CriticalMolarVolumeUnit.CubicFootPerMole"/>.
		/// </summary>
		public static CriticalMolarVolume FromCubicFeetPerMole(QuantityValue cubicfeetpermole)
		{
			double value = (double) cubicfeetpermole;
			return new CriticalMolarVolume(value, CriticalMolarVolumeUnit.CubicFootPerMole);
		}
		/// <summary>
		///     Creates a <see cref="CriticalMolarVolume"/> from <see cref="CriticalMolarVolumeUnit.CubicFootPerPoundMole"/>.
		/// </summary>
		public static CriticalMolarVolume FromCubicFeetPerPoundMole(QuantityValue cubicfeetperpoundmole)
		{
			double value = (double) cubicfeetperpoundmole;
			return new CriticalMolarVolume(value, CriticalMolarVolumeUnit.CubicFootPerPoundMole);
		}
		/// <summary>
		///     Creates a <see cref="CriticalMolarVolume"/> from <see cref="CriticalMolarVolumeUnit.CubicMeterPerKilomole"/>.
		/// </summary>
		public static CriticalMolarVolume FromCubicMetersPerKilomole(QuantityValue cubicmetersperkilomole)
		{
			double value = (double) cubicmetersperkilomole;
			return new CriticalMolarVolume(value, CriticalMolarVolumeUnit.CubicMeterPerKilomole);
		}
		/// <summary>
		///     Creates a <see cref="CriticalMolarVolume"/> from <see cref="CriticalMolarVolumeUnit.CubicMeterPerMole"/>.
		/// </summary>
		public static CriticalMolarVolume FromCubicMetersPerMole(QuantityValue cubicmeterspermole)
		{
			double value = (double) cubicmeterspermole;
			return new CriticalMolarVolume(value, CriticalMolarVolumeUnit.CubicMeterPerMole);
		}
		/// <summary>
		///     Creates a <see cref="CriticalMolarVolume"/> from <see cref="CriticalMolarVolumeUnit.LiterPerKilomole"/>.
		/// </summary>
		public static CriticalMolarVolume FromLitersPerKilomole(QuantityValue litersperkilomole)
		{
			double value = (double) litersperkilomole;
			return new CriticalMolarVolume(value, CriticalMolarVolumeUnit.LiterPerKilomole);
		}
		/// <summary>
		///     Creates a <see cref="CriticalMolarVolume"/> from <see cref="CriticalMolarVolumeUnit.LiterPerMole"/>.
		/// </summary>
		public static CriticalMolarVolume FromLitersPerMole(QuantityValue literspermole)
		{
			double value = (double) literspermole;
			return new CriticalMolarVolume(value, CriticalMolarVolumeUnit.LiterPerMole);
		}

		/// <summary>
		///     Dynamically convert from value and unit enum <see cref="CriticalMolarVolumeUnit" /> to <see cref="CriticalMolarVolume" />.
		/// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>CriticalMolarVolume unit value.</returns>
		public static CriticalMolarVolume From(QuantityValue value, CriticalMolarVolumeUnit fromUnit)
		{
			// This method is also the factory that the parsers below call once they have a number
			// and a unit.
			return new CriticalMolarVolume((double)value, fromUnit);
		}

		#endregion

		#region Static Parse Methods
		/// <summary>
		///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;" and
		///     attempts to construct a <see cref="CriticalMolarVolume" />.
		/// </summary>
		/// <param name="str">
		///     String with one or two quantities in the format "&lt;quantity&gt; &lt;unit&gt;". Eg. "5.5 m" or "1ft 2in"
		/// </param>
		/// <returns>Resulting <see cref="CriticalMolarVolume" /> quantity.</returns>
		public static CriticalMolarVolume Parse(string str)
        {
            return Parse(str, null);
        }

		/// <summary>
		///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;" and
		///     attempts to construct a <see cref="CriticalMolarVolume" />.
		/// </summary>
		/// <param name="str">
		///     String with one or two quantities in the format "&lt;quantity&gt; &lt;unit&gt;". Eg. "5.5 m" or "1ft 2in"
		/// </param>
		/// <param name="provider">
		///     Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentUICulture" />
		///     if null.
		/// </param>
		/// <returns>Resulting <see cref="CriticalMolarVolume" /> quantity.</returns>
		public static CriticalMolarVolume Parse(string str, [CanBeNull] IFormatProvider provider)
        {
            // The parser calls From with each parsed number and unit. Any failure it meets
            // surfaces as an exception from this call.
            return QuantityParser.Default.Parse<CriticalMolarVolume, CriticalMolarVolumeUnit>(
                str,
                provider,
                From);
        }

		/// <summary>
		///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;" and
		///     attempts to construct a <see cref="CriticalMolarVolume" />.
		/// </summary>
		/// <param name="str">
		///     String with one or two quantities in the format "&lt;quantity&gt;&lt;unit&gt; &lt;quantity&gt;&lt;unit&gt;".
		///     Eg. "5.5 m" or "1ft 2in"
		/// </param>
		/// <param name="result">Resulting unit quantity if successful.</param>
		/// <returns>True if successful, otherwise false.</returns>
		public static bool TryParse(string str, out CriticalMolarVolume result)
        {
            return TryParse(str, null, out result);
        }

		/// <summary>
		///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;" and
		///     attempts to construct a <see cref="CriticalMolarVolume" />.
		/// </summary>
		/// <param name="str">
		///     String with one or two quantities in the format "&lt;quantity&gt;&lt;unit&gt; &lt;quantity&gt;&lt;unit&gt;".
		///     Eg. "5.5 m" or "1ft 2in"
		/// </param>
		/// <param name="provider">
		///     Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentUICulture" />
		///     if null.
		/// </param>
		/// <param name="result">Resulting unit quantity if successful.</param>
		/// <returns>True if successful, otherwise false.</returns>
		public static bool TryParse(string str, [CanBeNull] IFormatProvider provider, out CriticalMolarVolume result)
        {
            // Parse failures give false here instead of an exception. Result is then not a usable
            // parsed value.
            return QuantityParser.Default.TryParse<CriticalMolarVolume, CriticalMolarVolumeUnit>(
                str,
                provider,
                From,
                out result);
        }

		/// <summary>
		///     Parse a unit string.
		/// </summary>
		/// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
		/// <returns>The parsed unit.</returns>
		public static CriticalMolarVolumeUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

		/// <summary>
		///     Parse a unit string.
		/// </summary>
		/// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
		/// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
		/// <returns>The parsed unit.</returns>
		public static CriticalMolarVolumeUnit ParseUnit(string str, IFormatProvider provider)
        {
            // Only the unit abbreviation is matched here. Unknown text makes this throw, while
            // TryParseUnit returns false.
            return UnitParser.Default.Parse<CriticalMolarVolumeUnit>(str, provider);
        }

		/// <summary>
		///     Try to parse a unit string.
		/// </summary>
		/// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
		/// <param name="unit">The parsed unit.</param>
		/// <returns>True if successful, otherwise false.</returns>
		public static bool TryParseUnit(string str, out CriticalMolarVolumeUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

		/// <summary>
		///     Try to parse a unit string.
		/// </summary>
		/// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
		/// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
		/// <param name="unit">The parsed unit.</param>
		/// <returns>True if successful, otherwise false.</returns>
		public static bool TryParseUnit(string str, IFormatProvider provider, out CriticalMolarVolumeUnit unit)
        {
            return UnitParser.Default.TryParse<CriticalMolarVolumeUnit>(str, provider, out unit);
        }

		#endregion

		#endregion

		#region Arithmetic Operators

		/// <summary>Negate the value.</summary>
		public static CriticalMolarVolume operator -(CriticalMolarVolume right)
		{
			// Negation keeps the unit. A negative result is allowed, since the constructor rejects
			// only NaN and Infinity.
			return new CriticalMolarVolume(-right.Value, right.Unit);
		}

		/// <summary>Get <see cref="CriticalMolarVolume"/> from adding two <see cref="CriticalMolarVolume"/>.</summary>
		public static CriticalMolarVolume operator +(CriticalMolarVolume left, CriticalMolarVolume right)
		{
			// Right is converted into left's unit and the result keeps left's unit. Example: 1
			// L/mol + 1000 cm³/mol turns the right side into 1000 × 1e-6 / 1e-3 = 1 L/mol, giving
			// 2 L/mol, up to rounding.
			return new CriticalMolarVolume(left.Value + right.GetValueAs(left.Unit), left.Unit);
		}

		/// <summary>Get <see cref="CriticalMolarVolume"/> from subtracting two <see cref="CriticalMolarVolume"/>.</summary>
		public static CriticalMolarVolume operator -(CriticalMolarVolume left, CriticalMolarVolume right)
		{
			// Same rule as addition: right is converted to left's unit, and the result is in
			// left's unit.
			return new CriticalMolarVolume(left.Value - right.GetValueAs(left.Unit), left.Unit);
		}

		/// <summary>Get <see cref="CriticalMolarVolume"/> from multiplying value and <see cref="CriticalMolarVolume"/>.</summary>
		public static CriticalMolarVolume operator *(double left, CriticalMolarVolume right)
		{
			// A product that overflows to infinity fails validation in the constructor and throws
			// ArgumentException.
			return new CriticalMolarVolume(left * right.Value, right.Unit);
		}

		/// <summary>Get <see cref="CriticalMolarVolume"/> from multiplying value and <see cref="CriticalMolarVolume"/>.</summary>
		public static CriticalMolarVolume operator *(CriticalMolarVolume left, double right)
		{
			return new CriticalMolarVolume(left.Value * right, left.Unit);
		}

		/// <summary>Get <see cref="CriticalMolarVolume"/> from dividing <see cref="CriticalMolarVolume"/> by value.</summary>
		public static CriticalMolarVolume operator /(CriticalMolarVolume left, double right)
		{
			// Dividing by zero yields ±Infinity, or NaN for 0/0. The constructor rejects these
			// with ArgumentException rather than DivideByZeroException.
			return new CriticalMolarVolume(left.Value / right, left.Unit);
		}

		/// <summary>Get ratio value from dividing <see cref="CriticalMolarVolume"/> by <see cref="CriticalMolarVolume"/>.</summary>
		public static double operator /(CriticalMolarVolume left, CriticalMolarVolume right)
		{
			// Both sides go through the base unit, so the ratio has no unit. Example: 1 L/mol ÷ 1
			// m³/kmol = 1e-3 / 1e-3 = 1. This result bypasses the constructor, so dividing by a
			// zero quantity returns Infinity or NaN without throwing.
			return left.CubicMetersPerMole / right.CubicMetersPerMole;
		}


		/// <summary>Returns true if less or equal to.</summary>
		public static bool operator <=(CriticalMolarVolume left, CriticalMolarVolume right)
		{
			// Comparisons convert right into left's unit. Because of rounding, swapping the
			// operands can give a different answer when the values are nearly equal.
			return left.Value <= right.GetValueAs(left.Unit);
		}

		/// <summary>Returns true if greater than or equal to.</summary>
		public static bool operator >=(CriticalMolarVolume left, CriticalMolarVolume right)
		{
			return left.Value >= right.GetValueAs(left.Unit);
		}

		/// <summary>Returns true if less than.</summary>
		public static bool operator <(CriticalMolarVolume left, CriticalMolarVolume right)
		{
			return left.Value < right.GetValueAs(left.Unit);
		}

		/// <summary>Returns true if greater than.</summary>
		public static bool operator >(CriticalMolarVolume left, CriticalMolarVolume right)
		{
			return left.Value > right.GetValueAs(left.Unit);
		}

		/// <summary>Returns true if exactly equal.</summary>
		public static bool operator ==(CriticalMolarVolume left, CriticalMolarVolume right)
		{
			// This is exact equality after converting right into left's unit. Rounding during
			// conversion can make a == b differ from b == a.
			return left.Equals(right);
		}

		/// <summary>Returns true if not exactly equal.</summary>
		public static bool operator !=(CriticalMolarVolume left, CriticalMolarVolume right)
		{
			return !(left == right);
		}

		/// <inheritdoc />
		public int CompareTo(object obj)
		{
		    // A null argument throws here, whereas Equals(object) returns false for null.
		    if(obj is null) throw new ArgumentNullException(nameof(obj));
			if(!(obj is CriticalMolarVolume objCriticalMolarVolume)) throw new ArgumentException("Expected type CriticalMolarVolume.", nameof(obj));

			return CompareTo(objCriticalMolarVolume);
		}

		/// <inheritdoc />
		public int CompareTo(CriticalMolarVolume other)
		{
			// This converts other into this instance's unit, the same direction the comparison
			// operators use.
			return _value.CompareTo(other.GetValueAs(this.Unit));
		}

		#endregion

		#region Equality / IEquatable<CriticalMolarVolume>

		/// <summary>Returns true if exactly equal. See remarks for more information.</summary>
		/// <remarks>WARNING: Not recommended for comparisons - use <see cref="CriticalMolarVolume.Equals(CriticalMolarVolume, double, ComparisonType)"/> instead for safety.
		///          <para>Note: Consider using <see cref="Units.UnitConvertExtensions.ApproxEqual(double,double)"/> from <see cref="Units.UnitConvertExtensions"/>,
		///          which returns true if two double precision numbers are approximately equal, differing by no more than the unit in the last place, or ULP.
		///          See https://en.wikipedia.org/wiki/Unit_in_the_last_place and http://floating-point-gui.de/errors/comparison/
		///          for more details.</para>
		/// </remarks>
		public override bool Equals(object obj)
		{
			// Any object that is not this struct, including null, is unequal and does not throw.
			if (!(obj is CriticalMolarVolume objCriticalMolarVolume))
				return false;

			return Equals(objCriticalMolarVolume);
		}

		/// <summary>Returns true if exactly equal. See remarks for more information.</summary>
		/// <remarks>WARNING: Not recommended for comparisons - use <see cref="CriticalMolarVolume.Equals(CriticalMolarVolume, double, ComparisonType)"/> instead for safety.
		///          <para>Note: Consider using <see cref="Units.UnitConvertExtensions.ApproxEqual(double,double)"/> from <see cref="Units.UnitConvertExtensions"/>,
		///          which returns true if two double precision numbers are approximately equal, differing by no more than the unit in the last place, or ULP.
		///          See https://en.wikipedia.org/wiki/Unit_in_the_last_place and http://floating-point-gui.de/errors/comparison/
		///          for more details.</para>
		///</remarks>
		public bool Equals(CriticalMolarVolume other)
		{
			// Exact double equality after conversion. The tolerance overload below is the one that
			// allows for rounding.
			return _value.Equals(other.GetValueAs(this.Unit));
		}

		/// <summary>
		/// <para>Compare equality to another CriticalMolarVolume within a given absolute or relative tolerance.</para>
		/// <para>
		/// Relative tolarance, defined as |left-right| &lt;= tolerance*max(|left|, |right|)
		/// where <code>left</code> and <code>right</code> are the fundamental values of the quantities being compared.
		/// Relative tolerance is symmetric and therefore better suited for comparing two arbitrary quantites. In contrast, testing the relative difference between
		/// e.g. result and expectation:
		/// |expectation -result| / |expectation| introduces a bias towards the larger value (expectation).
		/// </para>
		/// </summary>
		/// <param name="other">The other quantity to compare to.</param>
		/// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
		/// <param name="comparisonType">The comparison type: either relative of absolute.</param>
		/// <returns>True if the absolute value of the difference between the two values is less than or equal to the given tolerance, otherwise false.</returns>
		public bool Equals(CriticalMolarVolume other, double tolerance, ComparisonType comparisonType)
		{
			// A negative tolerance is rejected before any comparison is made.
			if(tolerance < 0)
				throw new ArgumentOutOfRangeException("tolerance", "Tolerance must be greater than or equal to 0.");
			double left = Value;
			// Other is converted into this instance's unit, so an absolute tolerance is read in
			// that unit. Example: a tolerance of 0.5 with this in L/mol allows a gap of 0.5 L/mol,
			// which is 500 cm³/mol.
			double right = other.As(Unit);
			return UnitsNet.Comparison.Equals(left, right, tolerance, comparisonType);
		}

		/// <summary>
		///     Returns the hash code for this instance.
		/// </summary>
		/// <returns>A 32-bit signed integer that is the hash code for this instance.</returns>
		public override int GetHashCode()
		{
			// The hash combines the quantity name with the value converted to the base unit.
			return new { Info.Name, Value = GetValueInBaseUnit() }.GetHashCode();
		}

		#endregion

		#region Conversion Methods

		/// <summary>
		///     Convert to the unit representation <paramref name="unit" />.
		/// </summary>
        /// <param name="unit">Unit to convert to.</param>
        /// <returns>Value having the specified unit.</returns>
		public double As(CriticalMolarVolumeUnit unit)
		{
			// When the units match, the stored value is returned as is, with no round trip through
			// the base unit.
			if(Unit == unit)
				return Convert.ToDouble(Value);

			return Convert.ToDouble(GetValueAs(unit));
		}

		/// <summary>
		///     Converts this CriticalMolarVolume to another CriticalMolarVolume with the unit representation <paramref name="unit" />.
		/// </summary>
        /// <param name="unitSystem">Unit system to convert to the corresponding unit.</param>
        /// <returns>Value having the corresponding unit for the given unit system.</returns>
        /// <exception cref="ArgumentNullException">If unitSystem is null.</exception>
        /// <exception cref="ArgumentException">If no corresponding unit was found for the given unit system.</exception>
		public double As(UnitSystem unitSystem)
		{
			if(unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));
			
			// The lookup follows the same first-match rule as the UnitSystem constructor.
			var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
			return units is null
                ? throw new ArgumentException($"No units were found for the given UnitSystem.", nameof(unitSystem))
				: As(units.Value);
		}

/// <inheritdoc />
        double IQuantity.As(Enum unit)
		{
			// Only this quantity's own unit enum is accepted. Any other enum type throws
			// ArgumentException.
			if(!(unit is CriticalMolarVolumeUnit unitAsCriticalMolarVolumeUnit))
				throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof (CriticalMolarVolumeUnit)} is supported.", nameof(unit));
			
			return As(unitAsCriticalMolarVolumeUnit);
		}

        /// <inheritdoc/>
        bool IQuantity.Equals(IQuantity other, IQuantity tolerance)
        {
            return other is CriticalMolarVolume typedOther && tolerance is CriticalMolarVolume typedTolerance
                && Math.Abs(Value - typedOther.As(Unit)) <= typedTolerance.As(Unit);
        }
		
        /// <inheritdoc />
		public CriticalMolarVolume ToUnit(CriticalMolarVolumeUnit unit)
		{
			// The converted value goes through the constructor again. Example: double.MaxValue
			// m³/mol to cm³/mol is divided by 1e-6, overflows to infinity, and throws
			// ArgumentException.
			var convertedValue = GetValueAs(unit);
			return new CriticalMolarVolume(convertedValue, unit);
		}

/// <inheritdoc />
        IQuantity IQuantity.ToUnit(Enum unit)
		{
			// This uses the same type guard as IQuantity.As(Enum).
			if(!(unit is CriticalMolarVolumeUnit unitAsCriticalMolarVolumeUnit))
				throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof (CriticalMolarVolumeUnit)} is supported.", nameof(unit));
			
			return ToUnit(unitAsCriticalMolarVolumeUnit);
		}

/// <summary>
        ///     Converts this CriticalMolarVolume to another CriticalMolarVolume with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <param name="unitSystem">Unit system to convert to the corresponding unit.</param>
        /// <returns>CriticalMolarVolume with the corresponding unit for the given unit system.</returns>
        /// <exception cref="ArgumentNullException">If unitSystem is null.</exception>
        /// <exception cref="ArgumentException">If no corresponding unit was found for the given unit system.</exception>
        public CriticalMolarVolume ToUnit(UnitSystem unitSystem)
        {
            if(unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

            // This uses the same first-match lookup as As(UnitSystem), but returns a new instance
            // instead of a number.
            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            return units is null
                ? throw new ArgumentException($"No units were found for the given UnitSystem.", nameof(unitSystem))
                : ToUnit(units.Value);
        }

        /// <inheritdoc />
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

/// <inheritdoc />
	    IQuantity<CriticalMolarVolumeUnit> IQuantity<CriticalMolarVolumeUnit>.ToUnit(CriticalMolarVolumeUnit unit)
		{
			return ToUnit(unit);
		}

/// <inheritdoc />
	    IQuantity<CriticalMolarVolumeUnit> IQuantity<CriticalMolarVolumeUnit>.ToUnit(UnitSystem unitSystem)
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
			// Every case multiplies by the number of m³/mol in one of the given unit. One cubic
			// foot is 0.028316846592 m³ and one pound-mole is 453.59237 mol. Example: 1 ft³/lbmol
			// = 0.028316846592 / 453.59237 ≈ 6.2428e-5 m³/mol.
			switch(Unit)
			{
				// cm³ to m³ is 1e-6 and kmol to mol is 1e3, so the factor is 1e-9. Example: 1e6
				// cm³/kmol = 1e-3 m³/mol = 1 L/mol.
				case CriticalMolarVolumeUnit.CubicCentimeterPerKilomole: return _value*1e-6/1e3;
				case CriticalMolarVolumeUnit.CubicCentimeterPerMole: return _value*1e-6;
				case CriticalMolarVolumeUnit.CubicFootPerKilomole: return _value*0.0283168465920000/1e3;
				case CriticalMolarVolumeUnit.CubicFootPerMole: return _value*0.0283168465920000;
				case CriticalMolarVolumeUnit.CubicFootPerPoundMole: return _value*0.0283168465920000/453.59237;
				case CriticalMolarVolumeUnit.CubicMeterPerKilomole: return _value/1e3;
				case CriticalMolarVolumeUnit.CubicMeterPerMole: return _value;
				case CriticalMolarVolumeUnit.LiterPerKilomole: return _value*1e-3/1e3;
				case CriticalMolarVolumeUnit.LiterPerMole: return _value*1e-3;
				// This is reached only by an enum value with no case above, for example an integer
				// cast to the enum. Undefined never reaches it, because the constructor rejects
				// it.
				default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
			}
		}

		/// <summary>
		/// The result always carries BaseUnit, and its value is validated again by the constructor.
		/// </summary>
		internal CriticalMolarVolume ToBaseUnit()
		{
			var baseUnitValue = GetValueInBaseUnit();
			return new CriticalMolarVolume(baseUnitValue, BaseUnit);
		}

		private double GetValueAs(CriticalMolarVolumeUnit unit)
		{
			// Skipping the base-unit round trip keeps the stored value exact when no conversion is
			// needed.
			if(Unit == unit)
				return _value;

			// All conversions go through m³/mol, so each switch needs only one factor per unit,
			// not one per pair of units.
			var baseUnitValue = GetValueInBaseUnit();
			switch(unit)
			{
				// Each case here must exactly reverse its case in GetValueInBaseUnit. Otherwise a
				// round trip changes the value by more than rounding.
				case CriticalMolarVolumeUnit.CubicCentimeterPerKilomole: return baseUnitValue/1e-6*1e3;
				case CriticalMolarVolumeUnit.CubicCentimeterPerMole: return baseUnitValue/1e-6;
				case CriticalMolarVolumeUnit.CubicFootPerKilomole: return baseUnitValue/0.0283168465920000*1e3;
				case CriticalMolarVolumeUnit.CubicFootPerMole: return baseUnitValue/0.0283168465920000;
				case CriticalMolarVolumeUnit.CubicFootPerPoundMole: return baseUnitValue/0.0283168465920000*453.59237;
				case CriticalMolarVolumeUnit.CubicMeterPerKilomole: return (baseUnitValue*1e3) / 1;
				case CriticalMolarVolumeUnit.CubicMeterPerMole: return (baseUnitValue) / 1;
				// Dividing by 1e-3 and multiplying by 1e3 scales by 1e6. Example: 1e-3 m³/mol =
				// 1000 L/kmol.
				case CriticalMolarVolumeUnit.LiterPerKilomole: return ((baseUnitValue/1e-3)*1e3) / 1;
				case CriticalMolarVolumeUnit.LiterPerMole: return (baseUnitValue/1e-3) / 1;
			    default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");

			}
		}

		#endregion

		#region ToString Methods

		/// <summary>
		/// Get default string representation of value and unit.
		/// </summary>
		/// <returns>String representation.</returns>
		public override string ToString()
		{
			// "g" is passed to the general formatter with the current UI culture.
			return ToString("g");
		}

		/// <summary>
		/// Get string representation of value and unit.
		/// </summary>
		/// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture"/> if null.</param>
		/// <returns>String representation.</returns>
		public string ToString([CanBeNull] IFormatProvider provider)
		{
			return ToString("g", provider);
		}

		/// <summary>
		/// <para>
		/// Get the default string representation of value and unit.
		/// </para>
		/// <para>
		/// THIS METHOD IS DEPRECATED. Use ToString(format) or ToString(format, provider) instead.
		/// </para>
		/// </summary>

		/// <param name="provider">Format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
		/// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
		/// <returns>String representation.</returns>
		[Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
		public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
		{
			// The digit count is turned into a format string. That string is handed to the params
			// overload with no extra arguments.
			var value = Convert.ToDouble(Value);
			string format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);
			return ToString(provider, format);
		}

		/// <summary>
		/// <para>Get the default string representation of value and unit via <see cref="string.Format(IFormatProvider,string,object[])"/>.</para>
		/// <para>THIS METHOD IS DEPRECATED. Use ToString(string format) or ToString(string format, IFormatProvider provider) instead.</para>
		/// </summary>

		/// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture"/> if null.</param>
		/// <returns>String representation.</returns>
		[Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
		public string ToString(IFormatProvider provider, string format, params object[] args)
		{
			// Both checks run before a null provider is replaced by the current UI culture.
			if(format == null) throw new ArgumentNullException("format");
			if(args == null) throw new ArgumentNullException("args");
			provider = provider ?? CultureInfo.CurrentUICulture;

			var value = Convert.ToDouble(Value);
			// The value and unit abbreviation are placed ahead of any caller arguments, so in
			// format they are {0} and {1}.
			object[] formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);

			return string.Format(provider, format, formatArgs);
		}

		/// <summary>
		///     Get string representation of value and unit on currently installed UI culture with significant digits after the
		///     radix point.
		/// </summary>

		/// <param name="format">
		///     String format to use value and unit. Default is "{0:0.##} {1}" where {0} is the numeric value
		///     and {1} the unit abbreviation.
		/// </param>
		/// <returns>String representation of value and unit.</returns>
		public string ToString(string format)
        {
            // The current UI culture is passed explicitly, so the formatter never receives a null
            // provider from this overload.
            return ToString(format, CultureInfo.CurrentUICulture);
        }

		/// <summary>
		///     Get string representation of value and unit.
		/// </summary>
        /// <param name="provider">
        ///     Format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentUICulture"/> if null.
        /// </param>
        /// <param name="format">
        ///     String format to use value and unit. Default is "{0:0.##} {1}" where {0} is the numeric value
        ///     and {1} the unit abbreviation.
        /// </param>
		/// <returns>String representation of value and unit.</returns>
		public string ToString(string format, [CanBeNull] IFormatProvider provider)
		{
			// A null provider is passed on to the formatter as is.
			return UnitsNet.QuantityFormatter.Format<CriticalMolarVolumeUnit>(this, format, provider);
		}

		#endregion

		#region IConvertible Methods

		/// <summary>
		/// Object is reported because this is a struct carrying a unit, not a primitive.
		/// </summary>
		TypeCode IConvertible.GetTypeCode()
		{
			return TypeCode.Object;
		}

		bool IConvertible.ToBoolean(IFormatProvider provider)
		{
			throw new InvalidCastException($"Converting {typeof(CriticalMolarVolume)} to bool is not supported.");
		}

		byte IConvertible.ToByte(IFormatProvider provider)
		{
			// All numeric IConvertible conversions use the stored value in its own unit, not the
			// base unit. Convert rounds to the nearest integer, ties to even, and throws
			// OverflowException outside the target range.
			return Convert.ToByte(_value);
		}

		char IConvertible.ToChar(IFormatProvider provider)
		{
			throw new InvalidCastException($"Converting {typeof(CriticalMolarVolume)} to char is not supported.");
		}

		DateTime IConvertible.ToDateTime(IFormatProvider provider)
		{
			throw new InvalidCastException($"Converting {typeof(CriticalMolarVolume)} to DateTime is not supported.");
		}

		decimal IConvertible.ToDecimal(IFormatProvider provider)
		{
			// Values beyond the decimal range throw OverflowException.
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
			// Values beyond the float range become ±Infinity instead of throwing.
			return Convert.ToSingle(_value);
		}

		string IConvertible.ToString(IFormatProvider provider)
		{
			return ToString("g", provider);
		}

		/// <summary>
		/// The type must match exactly. A request for a type derived from one of these, or any
		/// other type, falls through to the exception.
		/// </summary>
		object IConvertible.ToType(Type conversionType, IFormatProvider provider)
		{
			if(conversionType == typeof(CriticalMolarVolume))
				return this;
			else if(conversionType == typeof(CriticalMolarVolumeUnit))
				return Unit;
			else if(conversionType == typeof(QuantityType))
				return QuantityType;
			else if(conversionType == typeof(QuantityInfo))
				return Info;
			else if(conversionType == typeof(BaseDimensions))
				return BaseDimensions;

			throw new InvalidCastException($"Converting {typeof(CriticalMolarVolume)} to {conversionType} is not supported.");
		}

		/// <summary>
		/// Negative values that round below zero throw OverflowException for all unsigned targets.
		/// </summary>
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
