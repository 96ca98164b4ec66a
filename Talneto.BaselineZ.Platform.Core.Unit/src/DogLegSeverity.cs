using System;
using System.Globalization;
using System.Linq;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
using UnitsNet;
using UnitsNet.InternalHelpers;

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
	/// <summary>
	///     Dog leg severity: the change of direction along a path, expressed as an angle per length.
	/// </summary>
	public readonly struct DogLegSeverity : IQuantity<DogLegSeverityUnit>, IFormattable, IEquatable<DogLegSeverity>, IComparable, IComparable<DogLegSeverity>, IConvertible
	{
		/// <summary>
		///     The numeric value this quantity was constructed with.
		/// </summary>
		private readonly double _value;

		/// <summary>
		///     The unit this quantity was constructed with.
		/// </summary>
		private readonly DogLegSeverityUnit? _unit;

		static DogLegSeverity()
		{
			// BaseUnit is assigned first because MaxValue, MinValue and Zero are built in it. Info
			// comes last because it takes Zero and BaseDimensions. Any other order would read
			// those properties before they are assigned.
			BaseUnit = DogLegSeverityUnit.RadianPerMeter;
			MaxValue = new DogLegSeverity(double.MaxValue, BaseUnit);
			MinValue = new DogLegSeverity(double.MinValue, BaseUnit);
			QuantityType = QuantityType.Undefined;
			// Undefined is left out, so Units lists only the units the constructor accepts.
			Units = Enum.GetValues(typeof(DogLegSeverityUnit)).Cast<DogLegSeverityUnit>().Except(new[] { DogLegSeverityUnit.Undefined }).ToArray();
			Zero = new DogLegSeverity(0, BaseUnit);
			// Only length carries an exponent, -1, because the angle counts as dimensionless.
			BaseDimensions = new BaseDimensions(-1, 0, 0, 0, 0, 0, 0);

			Info = new QuantityInfo<DogLegSeverityUnit>("DogLegSeverity",
				new UnitInfo<DogLegSeverityUnit>[]
				{
					new UnitInfo<DogLegSeverityUnit>(DogLegSeverityUnit.DegreePerFoot, "DegreesPerFoot", BaseUnits.Undefined),
					new UnitInfo<DogLegSeverityUnit>(DogLegSeverityUnit.DegreePerHundredFeet, "DegreesPerHundredFeet", BaseUnits.Undefined),
					new UnitInfo<DogLegSeverityUnit>(DogLegSeverityUnit.DegreePerHundredMeter, "DegreesPerHundredMeter", BaseUnits.Undefined),
					new UnitInfo<DogLegSeverityUnit>(DogLegSeverityUnit.DegreePerMeter, "DegreesPerMeter", BaseUnits.Undefined),
					new UnitInfo<DogLegSeverityUnit>(DogLegSeverityUnit.DegreePerTenMeter, "DegreesPerTenMeter", BaseUnits.Undefined),
					new UnitInfo<DogLegSeverityUnit>(DogLegSeverityUnit.DegreePerThirtyFeet, "DegreesPerThirtyFeet", BaseUnits.Undefined),
					new UnitInfo<DogLegSeverityUnit>(DogLegSeverityUnit.DegreePerThirtyMeter, "DegreesPerThirtyMeter", BaseUnits.Undefined),
					new UnitInfo<DogLegSeverityUnit>(DogLegSeverityUnit.RadianPerFoot, "RadiansPerFoot", BaseUnits.Undefined),
					new UnitInfo<DogLegSeverityUnit>(DogLegSeverityUnit.RadianPerMeter, "RadiansPerMeter", BaseUnits.Undefined),
				},
				BaseUnit, Zero, BaseDimensions);
		}

		/// <summary>
		///     Creates the quantity with the given numeric value and unit.
		/// </summary>
		/// <param name="value">The numeric value to construct this quantity with.</param>
		/// <param name="unit">The unit representation to construct this quantity with.</param>
		/// <exception cref="ArgumentException">If value is NaN or Infinity, or if the unit is undefined.</exception>
		public DogLegSeverity(double value, DogLegSeverityUnit unit)
		{
			// The check runs here so that every instance holds a convertible unit. The conversion
			// switches have no case for Undefined.
			if(unit == DogLegSeverityUnit.Undefined)
				throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

			// NaN and infinities are rejected, and every operator result passes back through this
			// constructor, so no instance ever holds them.
			_value = Guard.EnsureValidNumber(value, nameof(value));
			_unit = unit;
		}

		/// <summary>
		///     Creates an instance of the quantity with the given numeric value in units compatible with the given <see cref="UnitSystem"/>.
		///     If multiple compatible units were found, the first match is used.
		/// </summary>
		/// <param name="value">The numeric value to construct this quantity with.</param>
		/// <param name="unitSystem">The unit system to create the quantity with.</param>
		/// <exception cref="ArgumentNullException">The given <see cref="UnitSystem"/> is null.</exception>
		/// <exception cref="ArgumentException">No unit was found for the given <see cref="UnitSystem"/>.</exception>
		public DogLegSeverity(double value, UnitSystem unitSystem)
		{
			if(unitSystem is null)
				throw new ArgumentNullException(nameof(unitSystem));

			// The first unit whose base units match wins. If none matches, the null-conditional
			// falls through to the throw below. The value is validated first, so a NaN value
			// reports that error before a missing unit does.
			var unitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

			_value = Guard.EnsureValidNumber(value, nameof(value));
			_unit = unitInfo?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
		}

		#region Static Properties

		/// <summary>
		///     Information about the quantity type, such as unit values and names.
		/// </summary>
		public static QuantityInfo<DogLegSeverityUnit> Info { get; }

		/// <summary>
		///     The <see cref="BaseDimensions" /> of this quantity.
		/// </summary>
		public static BaseDimensions BaseDimensions { get; }

		/// <summary>
		///     The base unit of DogLegSeverity, which is RadianPerMeter. All conversions go via this value.
		/// </summary>
		public static DogLegSeverityUnit BaseUnit { get; }

		/// <summary>
		/// Represents the largest possible value of DogLegSeverity
		/// </summary>
		[Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
		public static DogLegSeverity MaxValue { get; }

		/// <summary>
		/// Represents the smallest possible value of DogLegSeverity
		/// </summary>
		[Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
		public static DogLegSeverity MinValue { get; }

		/// <summary>
		///     The <see cref="QuantityType" /> of this quantity.
		/// </summary>
		[Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
		public static QuantityType QuantityType { get; }

		/// <summary>
		///     All units of measurement for the DogLegSeverity quantity.
		/// </summary>
		public static DogLegSeverityUnit[] Units { get; }

		/// <summary>
		///     Gets an instance of this quantity with a value of 0 in the base unit RadianPerMeter.
		/// </summary>
		public static DogLegSeverity Zero { get; }

		#endregion

		#region Properties

		/// <summary>
		///     The numeric value this quantity was constructed with.
		/// </summary>
		public double Value
		{
			// This is the value in Unit, not in radian per metre; use As or the conversion
			// properties for a specific unit.
			get { return _value; }
		}

		/// <summary>
		/// The unit is boxed as Enum for callers that use the non-generic IQuantity.
		/// </summary>
		Enum IQuantity.Unit
		{
			get { return Unit; }
		}

		QuantityValue IQuantity.Value
		{
			get { return _value; }
		}

		/// <inheritdoc />
		public DogLegSeverityUnit Unit
		{
			// A default-constructed struct has a null unit and a zero value, so it reads as 0
			// rad/m instead of failing.
			get { return _unit.GetValueOrDefault(BaseUnit); }
		}

		/// <inheritdoc />
		public QuantityInfo<DogLegSeverityUnit> QuantityInfo
		{
			get { return Info; }
		}

		QuantityInfo IQuantity.QuantityInfo
		{
			get { return Info; }
		}

		/// <summary>
		///     The <see cref="QuantityType" /> of this quantity.
		/// </summary>
		public QuantityType Type
		{
			// This always returns Undefined; Info is what describes the quantity.
			get { return QuantityType.Undefined; }
		}

		/// <summary>
		///     The <see cref="BaseDimensions" /> of this quantity.
		/// </summary>
		public BaseDimensions Dimensions
		{
			get { return BaseDimensions; }
		}

		#endregion

		#region Conversion Properties

		/// <summary>
		///     Get DogLegSeverity in DegreesPerFoot.
		/// </summary>
		public double DegreesPerFoot
		{
			get { return As(DogLegSeverityUnit.DegreePerFoot); }
		}

		/// <summary>
		///     Get DogLegSeverity in DegreesPerHundredFeet.
		/// </summary>
		public double DegreesPerHundredFeet
		{
			get { return As(DogLegSeverityUnit.DegreePerHundredFeet); }
		}

		/// <summary>
		///     Get DogLegSeverity in DegreesPerHundredMeter.
		/// </summary>
		public double DegreesPerHundredMeter
		{
			get { return As(DogLegSeverityUnit.DegreePerHundredMeter); }
		}

		/// <summary>
		///     Get DogLegSeverity in DegreesPerMeter.
		/// </summary>
		public double DegreesPerMeter
		{
			get { return As(DogLegSeverityUnit.DegreePerMeter); }
		}

		/// <summary>
		///     Get DogLegSeverity in DegreesPerTenMeter.
		/// </summary>
		public double DegreesPerTenMeter
		{
			get { return As(DogLegSeverityUnit.DegreePerTenMeter); }
		}

		/// <summary>
		///     Get DogLegSeverity in DegreesPerThirtyFeet.
		/// </summary>
		public double DegreesPerThirtyFeet
		{
			get { return As(DogLegSeverityUnit.DegreePerThirtyFeet); }
		}

		/// <summary>
		///     Get DogLegSeverity in DegreesPerThirtyMeter.
		/// </summary>
		public double DegreesPerThirtyMeter
		{
			get { return As(DogLegSeverityUnit.DegreePerThirtyMeter); }
		}

		/// <summary>
		///     Get DogLegSeverity in RadiansPerFoot.
		/// </summary>
		public double RadiansPerFoot
		{
			get { return As(DogLegSeverityUnit.RadianPerFoot); }
		}

		/// <summary>
		///     Get DogLegSeverity in RadiansPerMeter.
		/// </summary>
		public double RadiansPerMeter
		{
			get { return As(DogLegSeverityUnit.RadianPerMeter); }
		}

		#endregion

/// <summary>
///     Get unit abbreviation string.
/// </summary>
/// <param name="unit">Unit to get abbreviation for.</param>
/// <returns>Unit abbreviation string.</returns>
		
		public static string GetAbbreviation(DogLegSeverityUnit unit)
		{
			// A null provider leaves the choice of culture to the abbreviation cache.
			return GetAbbreviation(unit, null);
		}

/// <summary>
///     Get unit abbreviation string.
///     </summary>
/// <param name="unit">Unit to get abbreviation for.</param>
/// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture"/></param>
/// <returns>Unit abbreviation string.</returns>
public static string GetAbbreviation(DogLegSeverityUnit unit, IFormatProvider? provider)
{
	return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
}

#region Static Factory Methods

/// <summary>
/// Get <see cref="DogLegSeverity"/> from <see cref="DegreesPerFoot"/>.
/// </summary>
/// <param name="degreesperfoot">Value to convert from.</param>
public static DogLegSeverity FromDegreesPerFoot(QuantityValue degreesperfoot)
{
	// The value is kept in the given unit. No conversion happens at creation, only the cast from
	// QuantityValue to double.
	return new DogLegSeverity((double)degreesperfoot, DogLegSeverityUnit.DegreePerFoot);
}
/// <summary>
/// Get <see cref="DogLegSeverity"/> from <see cref="DegreesPerHundredFeet"/>.
/// </summary>
/// <param name="degreesperhundredfeet">Value to convert from.</param>
public static DogLegSeverity FromDegreesPerHundredFeet(QuantityValue degreesperhundredfeet)
{
	return new DogLegSeverity((double)degreesperhundredfeet, DogLegSeverityUnit.DegreePerHundredFeet);
}
/// <summary>
/// Get <see cref="DogLegSeverity"/> from <see cref="DegreesPerHundredMeter"/>.
/// </summary>
/// <param name="degreesperhundredmeter">Value to convert from.</param>
public static DogLegSeverity FromDegreesPerHundredMeter(QuantityValue degreesperhundredmeter)
{
	return new DogLegSeverity((double)degreesperhundredmeter, DogLegSeverityUnit.DegreePerHundredMeter);
}
/// <summary>
/// Get <see cref="DogLegSeverity"/> from <see cref="DegreesPerMeter"/>.
/// </summary>
/// <param name="degreespermeter">Value to convert from.</param>
public static DogLegSeverity FromDegreesPerMeter(QuantityValue degreespermeter)
{
	return new DogLegSeverity((double)degreespermeter, DogLegSeverityUnit.DegreePerMeter);
}
/// <summary>
/// Get <see cref="DogLegSeverity"/> from <see cref="DegreesPerTenMeter"/>.
/// </summary>
/// <param name="degreespertenmeter">Value to convert from.</param>
public static DogLegSeverity FromDegreesPerTenMeter(QuantityValue degreespertenmeter)
{
	return new DogLegSeverity((double)degreespertenmeter, DogLegSeverityUnit.DegreePerTenMeter);
}
/// <summary>
/// Get <see cref="DogLegSeverity"/> from <see cref="DegreesPerThirtyFeet"/>.
/// </summary>
/// <param name="degreesperthirtyfeet">Value to convert from.</param>
public static DogLegSeverity FromDegreesPerThirtyFeet(QuantityValue degreesperthirtyfeet)
{
	return new DogLegSeverity((double)degreesperthirtyfeet, DogLegSeverityUnit.DegreePerThirtyFeet);
}
/// <summary>
/// Get <see cref="DogLegSeverity"/> from <see cref="DegreesPerThirtyMeter"/>.
/// </summary>
/// <param name="degreesperthirtymeter">Value to convert from.</param>
public static DogLegSeverity FromDegreesPerThirtyMeter(QuantityValue degreesperthirtymeter)
{
	return new DogLegSeverity((double)degreesperthirtymeter, DogLegSeverityUnit.DegreePerThirtyMeter);
}
/// <summary>
/// Get <see cref="DogLegSeverity"/> from <see cref="RadiansPerFoot"/>.
/// </summary>
/// <param name="radiansperfoot">Value to convert from.</param>
public static DogLegSeverity FromRadiansPerFoot(QuantityValue radiansperfoot)
{
	return new DogLegSeverity((double)radiansperfoot, DogLegSeverityUnit.RadianPerFoot);
}
/// <summary>
/// Get <see cref="DogLegSeverity"/> from <see cref="RadiansPerMeter"/>.
/// </summary>
/// <param name="radianspermeter">Value to convert from.</param>
public static DogLegSeverity FromRadiansPerMeter(QuantityValue radianspermeter)
{
	return new DogLegSeverity((double)radianspermeter, DogLegSeverityUnit.RadianPerMeter);
}

		/// <summary>
		///     Dynamically convert from value and unit enum  <see cref="DogLegSeverityUnit" /> to <see cref="DogLegSeverity" />.
		/// </summary>
		/// <param name="value">Value to convert from.</param>
		/// <param name="fromUnit">Unit to convert from.</param>
		/// <returns><see cref="DogLegSeverity" /> unit value.</returns>
		public static DogLegSeverity From(QuantityValue value, DogLegSeverityUnit fromUnit)
		{
			// This also serves as the factory that the parse methods call.
			return new DogLegSeverity((double)value, fromUnit);
		}

#endregion

#region Static Parse Methods

	/// <summary>
	///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
	/// </summary>
	/// <example>
	///     Length.Parse("5.5 m", new CultureInfo("en-US"));
	/// </example>
	/// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
	/// <returns></returns>
		public static DogLegSeverity Parse(string str)
		{
			return Parse(str, null);
		}

	/// <summary>
	///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
	/// </summary>
	/// <example>
	///     Length.Parse("5.5 m", new CultureInfo("en-US"));
	/// </example>
	/// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
	/// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentUICulture"/>.</param>
	/// <returns></returns>
		public static DogLegSeverity Parse(string str, IFormatProvider provider)
		{
			// From is the factory, so the parsed number and unit pass through the constructor's
			// checks.
			return QuantityParser.Default.Parse<DogLegSeverity, DogLegSeverityUnit>(
				str,
				provider,
				From);
		}

		/// <summary>
		///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
		/// </summary>
		/// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
		/// <param name="result">Resulting unit quantity if successful.</param>
		public static bool TryParse(string str, out DogLegSeverity result)
		{
			return TryParse(str, null, out result);
		}

		/// <summary>
		///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
		/// </summary>
		/// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
		/// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentUICulture"/>.</param>
		/// <param name="result">Resulting unit quantity if successful.</param>
		public static bool TryParse(string str, IFormatProvider provider, out DogLegSeverity result)
		{
			// Parsed values are built through From as well, so they meet the same constructor
			// rules.
			return QuantityParser.Default.TryParse<DogLegSeverity, DogLegSeverityUnit>(
				str,
				provider,
				From,
				out result);
		}

		/// <summary>
		///     Parse a unit string.
		/// </summary>
		/// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
		/// <returns></returns>
		public static DogLegSeverityUnit ParseUnit(string str)
		{
			return ParseUnit(str, null);
		}

		/// <summary>
		///     Parse a unit string.
		/// </summary>
		/// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
		/// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentUICulture"/>.</param>
		/// <returns></returns>
		public static DogLegSeverityUnit ParseUnit(string str, IFormatProvider provider)
		{
			return UnitParser.Default.Parse<DogLegSeverityUnit>(str, provider);
		}
		
		/// <summary>
		/// 		Tries to parse a unit string.
		/// 	</summary>
		/// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
		/// <param name="unit">The parsed unit if successful.</param>
		public static bool TryParseUnit(string str, out DogLegSeverityUnit unit)
		{
			return TryParseUnit(str, null, out unit);
		}

		/// <summary>
		/// 		Tries to parse a unit string.
		/// 	</summary>
		/// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
		/// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentUICulture"/>.</param>
		/// <param name="unit">The parsed unit if successful.</param>
		public static bool TryParseUnit(string str, IFormatProvider provider, out DogLegSeverityUnit unit)
		{
			return UnitParser.Default.TryParse<DogLegSeverityUnit>(str, provider, out unit);
		}

#endregion

		#region Arithmetic Operators

		/// <summary>Negate the value.</summary>
		public static DogLegSeverity operator -(DogLegSeverity right)
		{
			// Only the sign flips; the unit is kept.
			return new DogLegSeverity(-right.Value, right.Unit);
		}

		/// <summary>Get <see cref="DogLegSeverity"/> from adding two <see cref="DogLegSeverity"/>.</summary>
		public static DogLegSeverity operator +(DogLegSeverity left, DogLegSeverity right)
		{
			// The result takes the left operand's unit, and the right side is converted into it.
			// For example, 1 deg/m + 1 rad/m ≈ 1 + 57.2958 = 58.2958 deg/m.
			return new DogLegSeverity(left.Value + right.GetValueAs(left.Unit), left.Unit);
		}

		/// <summary>Get <see cref="DogLegSeverity"/> from subtracting two <see cref="DogLegSeverity"/>.</summary>
		public static DogLegSeverity operator -(DogLegSeverity left, DogLegSeverity right)
		{
			return new DogLegSeverity(left.Value - right.GetValueAs(left.Unit), left.Unit);
		}

		/// <summary>Get <see cref="DogLegSeverity"/> from multiplying value and <see cref="DogLegSeverity"/>.</summary>
		public static DogLegSeverity operator *(double left, DogLegSeverity right)
		{
			return new DogLegSeverity(left * right.Value, right.Unit);
		}

		/// <summary>Get <see cref="DogLegSeverity"/> from multiplying value and <see cref="DogLegSeverity"/>.</summary>
		public static DogLegSeverity operator *(DogLegSeverity left, double right)
		{
			return new DogLegSeverity(left.Value * right, left.Unit);
		}

		/// <summary>Get <see cref="DogLegSeverity"/> from dividing <see cref="DogLegSeverity"/> by value.</summary>
		public static DogLegSeverity operator /(DogLegSeverity left, double right)
		{
			// Dividing by 0 gives infinity or NaN, which the constructor rejects, so this throws
			// ArgumentException instead of returning. The same happens when * overflows past
			// double.MaxValue.
			return new DogLegSeverity(left.Value / right, left.Unit);
		}

		/// <summary>Get ratio value from dividing <see cref="DogLegSeverity"/> by <see cref="DogLegSeverity"/>.</summary>
		public static double operator /(DogLegSeverity left, DogLegSeverity right)
		{
			// Both sides are converted to radian per metre, so the ratio has no unit. This returns
			// a bare double, so a zero right side yields infinity or NaN without throwing.
			return left.RadiansPerMeter / right.RadiansPerMeter;
		}

		#endregion

		#region Equality / IComparable

		/// <summary>Compares the current instance with another object of the same type and returns an integer that
		/// indicates whether the current instance precedes, follows, or occurs in the same position in the sort
		/// order as the other object.</summary>
		/// <returns>
		/// A value that indicates the relative order of the objects being compared.
		/// </returns>
		/// <exception cref="ArgumentException">If <paramref name="obj" /> is not the same type as this instance.</exception>
		/// <param name="obj">An object that is to be compared with this instance.</param>
		/// <exception cref="ArgumentNullException">If the object instance is null.</exception>
		public int CompareTo(object obj)
		{
			// Null throws instead of sorting before the instance, and a different type throws as
			// well.
			if (obj is null) throw new ArgumentNullException(nameof(obj));
			if(!(obj is DogLegSeverity objDogLegSeverity)) throw new ArgumentException("Expected type DogLegSeverity.", nameof(obj));

			return CompareTo(objDogLegSeverity);
		}

		public override bool Equals(object? obj)
		{
			// Null or any other type is simply unequal; no exception is thrown.
			if(obj is null || !(obj is DogLegSeverity objDogLegSeverity))
				return false;

			return Equals(objDogLegSeverity);
		}
		
		/// <summary>
		/// Returns true if less or equal to.
		/// </summary>
		/// <param name="left">A unit to compare.</param>
		/// <param name="right">A unit to compare with.</param>
		public static bool operator <=(DogLegSeverity left, DogLegSeverity right)
		{
			// The right side is converted into the left's unit before comparing, so mixed-unit
			// results rest on that floating point conversion.
			return left.Value <= right.GetValueAs(left.Unit);
		}

		/// <summary>
		/// Returns true if greater than or equal to.
		/// </summary>
		/// <param name="left">A unit to compare.</param>
		/// <param name="right">A unit to compare with.</param>
		public static bool operator >=(DogLegSeverity left, DogLegSeverity right)
		{
			return left.Value >= right.GetValueAs(left.Unit);
		}

		/// <summary>
		/// Returns true if less than.
		/// </summary>
		/// <param name="left">A unit to compare.</param>
		/// <param name="right">A unit to compare with.</param>
		public static bool operator <(DogLegSeverity left, DogLegSeverity right)
		{
			return left.Value < right.GetValueAs(left.Unit);
		}

		/// <summary>
		/// Returns true if greater than.
		/// </summary>
		/// <param name="left">A unit to compare.</param>
		/// <param name="right">A unit to compare with.</param>
		public static bool operator >(DogLegSeverity left, DogLegSeverity right)
		{
			return left.Value > right.GetValueAs(left.Unit);
		}
		
		/// <summary>
		/// Returns true if exactly equal.
		/// </summary>
		/// <param name="left">A unit to compare.</param>
		/// <param name="right">A unit to compare with.</param>
		public static bool operator ==(DogLegSeverity left, DogLegSeverity right)
		{
			return left.Equals(right);
		}

		/// <summary>
		/// Returns true if not exactly equal.
		/// </summary>
		/// <param name="left">A unit to compare.</param>
		/// <param name="right">A unit to compare with.</param>
		public static bool operator !=(DogLegSeverity left, DogLegSeverity right)
		{
			// This is defined through ==, so both operators share the same exact, unit-converting
			// Equals.
			return !(left == right);
		}
		
		public int CompareTo(DogLegSeverity other)
		{
			// The comparison is made in this instance's unit. The constructor rejects NaN, so the
			// ordering is total.
			return _value.CompareTo(other.GetValueAs(this.Unit));
		}

		/// <summary>
		/// Returns true if the other quantity, converted to this unit, has exactly the same value.
		/// </summary>
		/// <param name="other">Other unit</param>
		public bool Equals(DogLegSeverity other)
		{
			// This is an exact double comparison after converting other into this unit. Equal
			// amounts held in different units can miss by rounding, which the tolerance overload
			// allows for.
			return _value.Equals(other.GetValueAs(this.Unit));
		}

		/// <summary>
		/// Compare equality to another unit
		/// </summary>
		/// <param name="other">Other unit</param>
		/// <param name="tolerance">Absolute or relative tolerance value. Must be greater than or equal to 0.</param>
		/// <param name="comparisonType">How to compare the value. Absolute or Relative.</param>
		/// <returns>True if equal within the tolerance, otherwise false.</returns>
		/// <exception cref="ArgumentOutOfRangeException">
		/// Tolerance is less than zero.
		/// </exception>
		/// <remarks>
		/// Note that it is advised against specifying zero difference, due to the nature
		/// of floating point operations and using System.Double internally.
		/// </remarks>
		public bool Equals(DogLegSeverity other, double tolerance, ComparisonType comparisonType)
		{
			// Zero is allowed and means an exact comparison.
			if(tolerance < 0)
				throw new ArgumentOutOfRangeException("tolerance", "Tolerance must be greater than or equal to 0.");

			// With ComparisonType.Absolute, the tolerance is read in this instance's unit.
			double thisValue = Convert.ToDouble(this.Value);
			double otherValueInSameUnitsAsThis = other.As(this.Unit);
			return Comparison.Equals(thisValue, otherValueInSameUnitsAsThis, tolerance, comparisonType);
		}

		/// <summary>
		/// Returns the hash code for this instance.
		/// </summary>
		public override int GetHashCode()
		{
			// The hash combines name and the value in radian per metre, so instances holding the
			// same amount in different units hash alike.
			return new { Info.Name, BaseValue = GetValueInBaseUnit() }.GetHashCode();			
		}
		#endregion

		/// <summary>
		///     Convert to another unit representation.
		/// </summary>
		/// <param name="unit">Unit to convert to.</param>
		/// <returns>Value converted to the specified unit.</returns>
		public double As(DogLegSeverityUnit unit)
		{
			// When the units match, GetValueAs is skipped and the stored value is returned.
			if(Unit == unit)
				return Convert.ToDouble(Value);

			double converted = GetValueAs(unit);
			return Convert.ToDouble(converted);
		}

		#region Explicit implementation of As()

		/// <summary>
		///     Convert to another unit representation.
		/// </summary>
		/// <param name="unitSystem">Unit system to convert to, which is equivilent to it's BaseSystemUnit.</param>
		/// <returns>Value converted to the unit system.</returns>
	    /// <exception cref="ArgumentNullException">If the unitSystem passed is null</exception>
		/// <exception cref="ArgumentException">If we do not find any units in the unit system passed.</exception>
        public double As(UnitSystem unitSystem)
        {
	        if (unitSystem is null)
		        throw new ArgumentNullException(nameof(unitSystem));

			// This is the same lookup the constructor uses: the first match wins, and no match
			// throws.
			var unitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

	        if (unitInfo is null)
		        throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
				
			return this.As(unitInfo.Value);
        }

		double IQuantity.As(Enum unit)
		{
			// Only this quantity's own unit enum is accepted; a unit of another quantity throws
			// ArgumentException.
			if(!(unit is DogLegSeverityUnit unitAsDogLegSeverityUnit))
				throw new ArgumentException(string.Format("The given unit is of type {0}. Only {1} is supported.", unit.GetType(), typeof(DogLegSeverityUnit)), nameof(unit));
            
			return As(unitAsDogLegSeverityUnit);
		}

		bool IQuantity.Equals(IQuantity other, IQuantity tolerance)
		{
			return other is DogLegSeverity typedOther && tolerance is DogLegSeverity typedTolerance
				&& Math.Abs(Value - typedOther.As(Unit)) <= typedTolerance.As(Unit);
		}
		#endregion

		#region ToUnit Methods

		/// <summary>
		///     Convert to another unit representation.
		/// </summary>
		/// <param name="unit">Unit to convert to.</param>
		/// <returns>Quantity converted to specified unit.</returns>
		public DogLegSeverity ToUnit(DogLegSeverityUnit unit)
		{
			// This builds a new instance and leaves this one unchanged. The converted value passes
			// the constructor's checks again.
			var convertedValue = GetValueAs(unit);
			return new DogLegSeverity(convertedValue, unit);
		}
		
		IQuantity IQuantity.ToUnit(Enum unit)
		{
			// Only this quantity's own unit enum is accepted here too.
			if(!(unit is DogLegSeverityUnit unitAsDogLegSeverityUnit))
				throw new ArgumentException(string.Format("The given unit is of type {0}. Only {1} is supported.", unit.GetType(), typeof(DogLegSeverityUnit)), nameof(unit));


			return (IQuantity) ToUnit(unitAsDogLegSeverityUnit);
		}

		/// <summary>
		///     Convert to the first unit found for the given unit system.
		/// </summary>
		/// <param name="unitSystem">Unit system to convert to.</param>
		/// <returns>Quantity converted to a unit of the given unit system.</returns>
		/// <exception cref="ArgumentNullException">If the unitSystem passed is null</exception>
		/// <exception cref="ArgumentException">If we do not find any units in the unit system passed.</exception>
		public DogLegSeverity ToUnit(UnitSystem unitSystem)
		{
			if (unitSystem is null)
				throw new ArgumentNullException(nameof(unitSystem));

			var unitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

			if (unitInfo is null)
				throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

			return ToUnit(unitInfo.Value);
		}

		IQuantity IQuantity.ToUnit(UnitSystem unitSystem)
		{
			return ToUnit(unitSystem);
		}

		IQuantity<DogLegSeverityUnit> IQuantity<DogLegSeverityUnit>.ToUnit(DogLegSeverityUnit unit)
		{
			return ToUnit(unit);
		}

		IQuantity<DogLegSeverityUnit> IQuantity<DogLegSeverityUnit>.ToUnit(UnitSystem unitSystem)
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
			switch(Unit)
			{
				// Each degree case multiplies by the radians in one degree and divides by the
				// interval length in metres: 0.3048 for a foot, 30.48 for 100 ft, 9.144 for 30 ft,
				// and 10, 30 or 100 for the metre intervals. For example, 3 degrees per 100 ft is
				// 3 × 0.0174532925199433 / 30.48 ≈ 0.0017178 rad/m.
				case DogLegSeverityUnit.DegreePerFoot: return _value * 0.0174532925199433 / 0.3048;
				case DogLegSeverityUnit.DegreePerHundredFeet: return _value * 0.0174532925199433 / 30.48;
				case DogLegSeverityUnit.DegreePerHundredMeter: return _value * 0.0174532925199433 / 100;
				case DogLegSeverityUnit.DegreePerMeter: return _value * 0.0174532925199433;
				case DogLegSeverityUnit.DegreePerTenMeter: return _value * 0.0174532925199433 / 10;
				case DogLegSeverityUnit.DegreePerThirtyFeet: return _value * 0.0174532925199433 / 9.144;
				case DogLegSeverityUnit.DegreePerThirtyMeter: return _value * 0.0174532925199433 / 30;
				case DogLegSeverityUnit.RadianPerFoot: return _value / 0.3048;
				case DogLegSeverityUnit.RadianPerMeter: return _value;
				default:
					throw new NotImplementedException($"Can not convert {Unit} to base units.");
			}
		}
	
		/// <summary>
		/// This normalises to radian per metre.
		/// </summary>
		internal DogLegSeverity ToBaseUnit()
		{
			var baseUnitValue = GetValueInBaseUnit();
			return new DogLegSeverity(baseUnitValue, BaseUnit);
		}

		private double GetValueAs(DogLegSeverityUnit unit)
		{
			// When the units match, the stored value comes back untouched, so no round trip
			// through radian per metre adds rounding.
			if(Unit == unit)
				return _value;

			// Every other conversion runs in two steps through radian per metre, so no unit pair
			// needs a factor of its own.
			var baseUnitValue = GetValueInBaseUnit();

			switch(unit)
			{
				// These cases invert those in GetValueInBaseUnit, multiplying by the interval
				// length instead of dividing. For example, 0.0017178 rad/m / 0.0174532925199433 ×
				// 30 ≈ 2.953 degrees per 30 m, so 3°/100 ft is a little under 3°/30 m. A new unit
				// needs a case in both switches, or conversions to or from it throw
				// NotImplementedException.
				case DogLegSeverityUnit.DegreePerFoot: return baseUnitValue / 0.0174532925199433 * 0.3048;
				case DogLegSeverityUnit.DegreePerHundredFeet: return baseUnitValue / 0.0174532925199433 * 30.48;
				case DogLegSeverityUnit.DegreePerHundredMeter: return baseUnitValue / 0.0174532925199433 * 100;
				case DogLegSeverityUnit.DegreePerMeter: return baseUnitValue / 0.0174532925199433;
				case DogLegSeverityUnit.DegreePerTenMeter: return baseUnitValue / 0.0174532925199433 * 10;
				case DogLegSeverityUnit.DegreePerThirtyFeet: return baseUnitValue / 0.0174532925199433 * 9.144;
				case DogLegSeverityUnit.DegreePerThirtyMeter: return baseUnitValue / 0.0174532925199433 * 30;
				case DogLegSeverityUnit.RadianPerFoot: return baseUnitValue * 0.3048;
				case DogLegSeverityUnit.RadianPerMeter: return baseUnitValue;
				default:
					throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
			}
		}
		#endregion

#region String Methods

		/// <summary>
		///     Get default string representation of value and unit.
		/// </summary>
		/// <returns>String representation.</returns>
		public override string ToString()
		{
			// This formats the value in its stored unit, using the current UI culture.
			return ToString("g");
		}

		/// <summary>
		///     Get default string representation of value and unit using the given format provider.
		/// </summary>
		/// <param name="provider">The format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentUICulture"/> if null.</param>
		public string ToString(IFormatProvider? provider)
		{
			return ToString("g", provider);
		}

		/// <summary>
		///     Get string representation of value and unit with the given number of significant digits after the radix point.
		/// </summary>
		/// <param name="provider">The format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentUICulture"/> if null.</param>
		/// <param name="significantDigitsAfterRadix">The number of significant digits to display after the radix point.</param>
		[Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
		public string ToString(IFormatProvider? provider, int significantDigitsAfterRadix)
		{
			// The format is derived from the value, so the digits shown depend on its magnitude.
			var format = UnitFormatter.GetFormat(Convert.ToDouble(Value), significantDigitsAfterRadix);

			// No args are passed, so the params array arrives empty, not null, and passes the null
			// check in the overload below.
			return ToString(provider, format);
		}
		
		/// <summary>
		///     Get string representation of value and unit using the given composite format.
		/// </summary>
		/// <param name="provider">Localization information for unit name. Defaults to <see cref="CultureInfo.CurrentUICulture"/> if null.</param>
		/// <param name="format">String format to use. Make sure 0 for value, 1 for unit.</param>
		/// <param name="args">Arguments for string format in case custom information is needed.</param>
		[Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
		public string ToString(IFormatProvider? provider, string format, params object?[]? args)
		{
			if (format == null) throw new ArgumentNullException(nameof(format));
			// Callers must pass an array. Format index 0 is the value and index 1 is the unit.
			if (args == null) throw new ArgumentNullException(nameof(args));

			// A null provider falls back to the UI culture, as the other ToString overloads do.
			provider = provider ?? CultureInfo.CurrentUICulture;

			double value = Convert.ToDouble(Value);
			var arguments = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
			return string.Format(provider, format, arguments);
		}

		/// <summary>
		/// <para>
		///     Convert to string with unit abbreviation according to the <paramref name="format"/> specified.
		/// </para>
		/// <para>
		///     Uses <see cref="CultureInfo.CurrentUICulture"/> for localization.
		/// </para>
		/// <para>
		///     You can also use a numeric string format such as "n", "e3", etc.
		///     For more info, see: https://github.com/angularsen/UnitsNet/wiki/ToString
		/// </para>
		/// </summary>
		public string ToString(string format)
		{
			return ToString(format, CultureInfo.CurrentUICulture);
		}
			
		/// <summary>
		///     Convert to string with unit abbreviation and using the culture formatting conventions.
		///     Format specified by a standard or custom numeric format string.
		///     For more info on how to format the numeric part of the string, see: https://github.com/angularsen/UnitsNet/wiki/ToString
		/// </summary>
		public string ToString(string format, IFormatProvider? provider)
		{
			return QuantityFormatter.Format<DogLegSeverityUnit>(this, format, provider);
		}

		#endregion
		

		#region IConvertible

		TypeCode IConvertible.GetTypeCode()
		{
			// Object is returned because a quantity is not a primitive. Convert.ChangeType then
			// goes through ToType.
			return TypeCode.Object;
		}
		
		bool IConvertible.ToBoolean(IFormatProvider provider)
		{
			// An angle per length has no boolean, char or date meaning, so these conversions
			// throw.
			throw new InvalidCastException($"Converting {typeof(DogLegSeverity).FullName} to bool is not supported.");
		}
		
		byte IConvertible.ToByte(IFormatProvider provider)
		{
			// Numeric IConvertible conversions use the stored value in its own unit, not radian
			// per metre, so 2 deg/m converts to 2. Out-of-range values throw OverflowException,
			// and integer targets round to the nearest even number.
			return Convert.ToByte(this._value);
		}
		
		char IConvertible.ToChar(IFormatProvider provider)
		{
			throw new InvalidCastException($"Converting {typeof(DogLegSeverity).FullName} to char is not supported.");
		}
		
		DateTime IConvertible.ToDateTime(IFormatProvider provider)
		{
			throw new InvalidCastException($"Converting {typeof(DogLegSeverity).FullName} to DateTime is not supported.");
		}
		
		decimal IConvertible.ToDecimal(IFormatProvider provider)
		{
			// Values beyond decimal's range throw OverflowException.
			return Convert.ToDecimal(this._value);
		}
		
		double IConvertible.ToDouble(IFormatProvider provider)
		{
			return Convert.ToDouble(this._value);
		}
		
		short IConvertible.ToInt16(IFormatProvider provider)
		{
			return Convert.ToInt16(this._value);
		}
		
		int IConvertible.ToInt32(IFormatProvider provider)
		{
			return Convert.ToInt32(this._value);
		}
		
		long IConvertible.ToInt64(IFormatProvider provider)
		{
			return Convert.ToInt64(this._value);
		}
		
		sbyte IConvertible.ToSByte(IFormatProvider provider)
		{
			return Convert.ToSByte(this._value);
		}
		
		float IConvertible.ToSingle(IFormatProvider provider)
		{
			return Convert.ToSingle(this._value);
		}
		
		string IConvertible.ToString(IFormatProvider provider)
		{
			return ToString("g", provider);
		}
		
		object IConvertible.ToType(Type conversionType, IFormatProvider provider)
		{
			// ToType offers only the quantity itself and its descriptive types. Numeric targets go
			// through the typed To members instead.
			if(conversionType == typeof(DogLegSeverity))
				return this;
            else if(conversionType == typeof(DogLegSeverityUnit))
				return this.Unit;
            else if (conversionType == typeof(QuantityType))
				return DogLegSeverity.QuantityType;
            else if (conversionType == typeof(QuantityInfo))
				return DogLegSeverity.Info;
			else if (conversionType == typeof(BaseDimensions))
				return DogLegSeverity.BaseDimensions;
            else
				throw new InvalidCastException($"Converting {typeof(DogLegSeverity).FullName} to {conversionType} is not supported.");
		}
		
		ushort IConvertible.ToUInt16(IFormatProvider provider)
		{
			return Convert.ToUInt16(this._value);
		}
		
		uint IConvertible.ToUInt32(IFormatProvider provider)
		{
			return Convert.ToUInt32(this._value);
		}
		
		ulong IConvertible.ToUInt64(IFormatProvider provider)
		{
			return Convert.ToUInt64(this._value);
		}

		#endregion
	}
}
