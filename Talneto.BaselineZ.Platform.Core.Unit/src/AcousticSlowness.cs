using System;
using System.Globalization;
using System.Linq;
using UnitsNet;
using UnitsNet.Units;
using UnitsNet.InternalHelpers;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;

// ReSharper disable once CheckNamespace
namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
	/// <summary>
	///     Scalar representation of a physical quantity.
	/// </summary>
	public struct AcousticSlowness : IQuantity<AcousticSlownessUnit>, IEquatable<AcousticSlowness>, IComparable, IComparable<AcousticSlowness>, IConvertible
	{
		/// <summary>
		/// The unit is nullable so that default(AcousticSlowness) needs no constructor call. A null
		/// unit reads as BaseUnit through the Unit property, so a default instance behaves as 0
		/// s/m.
		/// </summary>
		private readonly double _value;
		/// <summary>
		/// Code inside this type should read Unit, not _unit. Unit is the only path that maps null
		/// to SecondPerMeter.
		/// </summary>
		private readonly AcousticSlownessUnit? _unit;

		/// <summary>
		/// Order matters here. BaseUnit must be assigned before MaxValue, MinValue and Zero are
		/// built. Zero and BaseDimensions must be assigned before Info is built. If any of these is
		/// read before assignment, it yields its default value.
		/// </summary>
		static AcousticSlowness()
		{
			// Every conversion passes through this unit. GetValueInBaseUnit returns seconds per
			// meter, and GetValueAs starts from it.
			BaseUnit = AcousticSlownessUnit.SecondPerMeter;
			// MaxValue and MinValue are stored in the base unit. Any comparison against them
			// converts the other operand into seconds per meter.
			MaxValue = new AcousticSlowness(double.MaxValue, BaseUnit);
			MinValue = new AcousticSlowness(double.MinValue, BaseUnit);
			// This quantity has no member of the library's QuantityType enum. As a result, Type
			// and the ToType conversion always report Undefined.
			QuantityType = QuantityType.Undefined;
			// Undefined is left out so that Units lists only units the constructor accepts.
			Units = Enum.GetValues(typeof(AcousticSlownessUnit)).Cast<AcousticSlownessUnit>().Except(new AcousticSlownessUnit[]{ AcousticSlownessUnit.Undefined }).ToArray();
			// Zero carries an explicit base unit, so it equals default(AcousticSlowness), which
			// also reads as 0 s/m.
			Zero = new AcousticSlowness(0, BaseUnit);
			// In the library's order (length, mass, time, current, temperature, amount, luminous
			// intensity), -1 for length and +1 for time give time per length, i.e. s/m.
			BaseDimensions = new BaseDimensions(-1, 0, 1, 0, 0, 0, 0);

			// Every unit is registered with BaseUnits.Undefined, so no entry is tied to a set of
			// SI base units. The UnitSystem overloads below search this list and throw
			// ArgumentException when nothing matches.
			Info = new QuantityInfo<AcousticSlownessUnit>("AcousticSlowness",
				new UnitInfo<AcousticSlownessUnit>[] {
					new UnitInfo<AcousticSlownessUnit>(AcousticSlownessUnit.CentimeterPerHourEq, "CentimetersPerHourEq", BaseUnits.Undefined),
					new UnitInfo<AcousticSlownessUnit>(AcousticSlownessUnit.CentimeterPerMicrosecondEq, "CentimetersPerMicrosecondEq", BaseUnits.Undefined),
					new UnitInfo<AcousticSlownessUnit>(AcousticSlownessUnit.CentimeterPerMillisecondEq, "CentimetersPerMillisecondEq", BaseUnits.Undefined),
					new UnitInfo<AcousticSlownessUnit>(AcousticSlownessUnit.CentimeterPerSecondEq, "CentimetersPerSecondEq", BaseUnits.Undefined),
					new UnitInfo<AcousticSlownessUnit>(AcousticSlownessUnit.DayPerFoot, "DaysPerFoot", BaseUnits.Undefined),
					new UnitInfo<AcousticSlownessUnit>(AcousticSlownessUnit.DayPerKilometer, "DaysPerKilometer", BaseUnits.Undefined),
					new UnitInfo<AcousticSlownessUnit>(AcousticSlownessUnit.DayPerMeter, "DaysPerMeter", BaseUnits.Undefined),
					new UnitInfo<AcousticSlownessUnit>(AcousticSlownessUnit.FootPerHourEq, "FeetPerHourEq", BaseUnits.Undefined),
					new UnitInfo<AcousticSlownessUnit>(AcousticSlownessUnit.FootPerMicrosecondEq, "FeetPerMicrosecondEq", BaseUnits.Undefined),
					new UnitInfo<AcousticSlownessUnit>(AcousticSlownessUnit.FootPerMillisecondEq, "FeetPerMillisecondEq", BaseUnits.Undefined),
					new UnitInfo<AcousticSlownessUnit>(AcousticSlownessUnit.FootPerSecondEq, "FeetPerSecondEq", BaseUnits.Undefined),
					new UnitInfo<AcousticSlownessUnit>(AcousticSlownessUnit.KilometerPerHourEq, "KilometersPerHourEq", BaseUnits.Undefined),
					new UnitInfo<AcousticSlownessUnit>(AcousticSlownessUnit.KilometerPerSecondEq, "KilometersPerSecondEq", BaseUnits.Undefined),
					new UnitInfo<AcousticSlownessUnit>(AcousticSlownessUnit.MeterPerHourEq, "MetersPerHourEq", BaseUnits.Undefined),
					new UnitInfo<AcousticSlownessUnit>(AcousticSlownessUnit.MeterPerMicrosecondEq, "MetersPerMicrosecondEq", BaseUnits.Undefined),
					new UnitInfo<AcousticSlownessUnit>(AcousticSlownessUnit.MeterPerMillisecondEq, "MetersPerMillisecondEq", BaseUnits.Undefined),
					new UnitInfo<AcousticSlownessUnit>(AcousticSlownessUnit.MeterPerSecondEq, "MetersPerSecondEq", BaseUnits.Undefined),
					new UnitInfo<AcousticSlownessUnit>(AcousticSlownessUnit.MicrosecondPerCentimeter, "MicrosecondsPerCentimeter", BaseUnits.Undefined),
					new UnitInfo<AcousticSlownessUnit>(AcousticSlownessUnit.MicrosecondPerFoot, "MicrosecondsPerFoot", BaseUnits.Undefined),
					new UnitInfo<AcousticSlownessUnit>(AcousticSlownessUnit.MicrosecondPerMeter, "MicrosecondsPerMeter", BaseUnits.Undefined),
					new UnitInfo<AcousticSlownessUnit>(AcousticSlownessUnit.MilePerHourEq, "MilesPerHourEq", BaseUnits.Undefined),
					new UnitInfo<AcousticSlownessUnit>(AcousticSlownessUnit.MillisecondPerCentimeter, "MillisecondsPerCentimeter", BaseUnits.Undefined),
					new UnitInfo<AcousticSlownessUnit>(AcousticSlownessUnit.MillisecondPerFoot, "MillisecondsPerFoot", BaseUnits.Undefined),
					new UnitInfo<AcousticSlownessUnit>(AcousticSlownessUnit.MillisecondPerMeter, "MillisecondsPerMeter", BaseUnits.Undefined),
					new UnitInfo<AcousticSlownessUnit>(AcousticSlownessUnit.SecondPerCentimeter, "SecondsPerCentimeter", BaseUnits.Undefined),
					new UnitInfo<AcousticSlownessUnit>(AcousticSlownessUnit.SecondPerFoot, "SecondsPerFoot", BaseUnits.Undefined),
					new UnitInfo<AcousticSlownessUnit>(AcousticSlownessUnit.SecondPerMeter, "SecondsPerMeter", BaseUnits.Undefined),
				},
				BaseUnit, Zero, BaseDimensions);
		}

		#region Static Properties

		/// <summary>
		///     Information about the quantity type, such as unit values and base unit.
		/// </summary>
		public static QuantityInfo<AcousticSlownessUnit> Info { get; }

		/// <summary>
		///     The <see cref="BaseDimensions"/> representation of this type, which defines
		///      how the base quantities relate to this quantity.
		/// </summary>
		public static BaseDimensions BaseDimensions { get; }

		/// <inheritdoc/>
		public static AcousticSlownessUnit BaseUnit { get; }

		/// <inheritdoc/>
		[Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
		public static AcousticSlowness MaxValue { get; }

		/// <inheritdoc/>
		[Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
		public static AcousticSlowness MinValue { get; }

		/// <summary>
		///     The <see cref="QuantityType"/> of this quantity.
		/// </summary>
		[Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
		public static QuantityType QuantityType { get; }

		/// <summary>
		///     All units of measurement for the AcousticSlowness quantity.
		/// </summary>
		public static AcousticSlownessUnit[] Units { get; }

		/// <summary>
		///     Gets an instance of this quantity with a value of 0 in the base unit SecondPerMeter.
		/// </summary>
		public static AcousticSlowness Zero { get; }

		#endregion

		#region Constructors

		/// <param name="value">The numeric value to construct this quantity with.</param>
		/// <param name="unit">The unit representation to construct this quantity with.</param>
		/// <exception cref="ArgumentException">If the value is NaN or Infinity.</exception>
		/// <exception cref="ArgumentException">If unit representation is <see cref="AcousticSlownessUnit.Undefined"/>.</exception>
		public AcousticSlowness(double value, AcousticSlownessUnit unit)
		{
			// The unit is checked before the value, so an Undefined unit is reported even when the
			// value is also NaN.
			if(unit == AcousticSlownessUnit.Undefined)
				throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

			// NaN and Infinity are rejected here. Every operator and conversion that builds a new
			// instance therefore throws ArgumentException when its result overflows to Infinity or
			// becomes NaN, instead of carrying that value forward.
			_value = Guard.EnsureValidNumber(value, nameof(value));
			_unit = unit;
		}

		/// <param name="unitSystem">The unit system to create the quantity with.</param>
		/// <param name="value">The numeric value to construct this quantity with.</param>
		/// <exception cref="ArgumentNullException">If unitSystem is null.</exception>
		/// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
		public AcousticSlowness(double value, UnitSystem unitSystem)
		{
			// A null unit system throws ArgumentNullException before any lookup is attempted.
			if(unitSystem is null)
				throw new ArgumentNullException(nameof(unitSystem));

			// If several units match the system's base units, the first one in Info order wins. If
			// none match, the result is null.
			var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

			// The value is validated before the missing-unit check. A NaN value with an unmatched
			// unit system therefore reports the value.
			_value = Guard.EnsureValidNumber(value, nameof(value));
			// The lookup yields null only when no unit matched, and that case becomes an
			// ArgumentException naming unitSystem.
			_unit = units?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
		}

		#endregion

		#region Properties

		/// <summary>
		///     The numeric value this quantity was constructed with.
		/// </summary>
		public double Value => _value;

		/// <inheritdoc/>
		Enum IQuantity.Unit => Unit;

		QuantityValue IQuantity.Value => _value;

		/// <summary>
		///     The unit representation this quantity was constructed with.
		/// </summary>
		public AcousticSlownessUnit Unit => _unit.GetValueOrDefault(BaseUnit);

		/// <summary>
		///     The <see cref="QuantityInfo{TUnitType}"/> of this quantity.
		/// </summary>
		public QuantityInfo<AcousticSlownessUnit> QuantityInfo => Info;

		/// <inheritdoc/>
		QuantityInfo IQuantity.QuantityInfo => Info;

		/// <inheritdoc/>
		public QuantityType Type => AcousticSlowness.QuantityType;

		/// <inheritdoc/>
		public BaseDimensions Dimensions => AcousticSlowness.BaseDimensions;

		#endregion

		#region Conversion Properties

		/// <summary>
		///     Get AcousticSlowness in CentimetersPerHourEq.
		/// </summary>
		public double CentimetersPerHourEq => As(AcousticSlownessUnit.CentimeterPerHourEq);

		/// <summary>
		///     Get AcousticSlowness in CentimetersPerMicrosecondEq.
		/// </summary>
		public double CentimetersPerMicrosecondEq => As(AcousticSlownessUnit.CentimeterPerMicrosecondEq);

		/// <summary>
		///     Get AcousticSlowness in CentimetersPerMillisecondEq.
		/// </summary>
		public double CentimetersPerMillisecondEq => As(AcousticSlownessUnit.CentimeterPerMillisecondEq);

		/// <summary>
		///     Get AcousticSlowness in CentimetersPerSecondEq.
		/// </summary>
		public double CentimetersPerSecondEq => As(AcousticSlownessUnit.CentimeterPerSecondEq);

		/// <summary>
		///     Get AcousticSlowness in DaysPerFoot.
		/// </summary>
		public double DaysPerFoot => As(AcousticSlownessUnit.DayPerFoot);

		/// <summary>
		///     Get AcousticSlowness in DaysPerKilometer.
		/// </summary>
		public double DaysPerKilometer => As(AcousticSlownessUnit.DayPerKilometer);

		/// <summary>
		///     Get AcousticSlowness in DaysPerMeter.
		/// </summary>
		public double DaysPerMeter => As(AcousticSlownessUnit.DayPerMeter);

		/// <summary>
		///     Get AcousticSlowness in FeetPerHourEq.
		/// </summary>
		public double FeetPerHourEq => As(AcousticSlownessUnit.FootPerHourEq);

		/// <summary>
		///     Get AcousticSlowness in FeetPerMicrosecondEq.
		/// </summary>
		public double FeetPerMicrosecondEq => As(AcousticSlownessUnit.FootPerMicrosecondEq);

		/// <summary>
		///     Get AcousticSlowness in FeetPerMillisecondEq.
		/// </summary>
		public double FeetPerMillisecondEq => As(AcousticSlownessUnit.FootPerMillisecondEq);

		/// <summary>
		///     Get AcousticSlowness in FeetPerSecondEq.
		/// </summary>
		public double FeetPerSecondEq => As(AcousticSlownessUnit.FootPerSecondEq);

		/// <summary>
		///     Get AcousticSlowness in KilometersPerHourEq.
		/// </summary>
		public double KilometersPerHourEq => As(AcousticSlownessUnit.KilometerPerHourEq);

		/// <summary>
		///     Get AcousticSlowness in KilometersPerSecondEq.
		/// </summary>
		public double KilometersPerSecondEq => As(AcousticSlownessUnit.KilometerPerSecondEq);

		/// <summary>
		///     Get AcousticSlowness in MetersPerHourEq.
		/// </summary>
		public double MetersPerHourEq => As(AcousticSlownessUnit.MeterPerHourEq);

		/// <summary>
		///     Get AcousticSlowness in MetersPerMicrosecondEq.
		/// </summary>
		public double MetersPerMicrosecondEq => As(AcousticSlownessUnit.MeterPerMicrosecondEq);

		/// <summary>
		///     Get AcousticSlowness in MetersPerMillisecondEq.
		/// </summary>
		public double MetersPerMillisecondEq => As(AcousticSlownessUnit.MeterPerMillisecondEq);

		/// <summary>
		///     Get AcousticSlowness in MetersPerSecondEq.
		/// </summary>
		public double MetersPerSecondEq => As(AcousticSlownessUnit.MeterPerSecondEq);

		/// <summary>
		///     Get AcousticSlowness in MicrosecondsPerCentimeter.
		/// </summary>
		public double MicrosecondsPerCentimeter => As(AcousticSlownessUnit.MicrosecondPerCentimeter);

		/// <summary>
		///     Get AcousticSlowness in MicrosecondsPerFoot.
		/// </summary>
		public double MicrosecondsPerFoot => As(AcousticSlownessUnit.MicrosecondPerFoot);

		/// <summary>
		///     Get AcousticSlowness in MicrosecondsPerMeter.
		/// </summary>
		public double MicrosecondsPerMeter => As(AcousticSlownessUnit.MicrosecondPerMeter);

		/// <summary>
		///     Get AcousticSlowness in MilesPerHourEq.
		/// </summary>
		public double MilesPerHourEq => As(AcousticSlownessUnit.MilePerHourEq);

		/// <summary>
		///     Get AcousticSlowness in MillisecondsPerCentimeter.
		/// </summary>
		public double MillisecondsPerCentimeter => As(AcousticSlownessUnit.MillisecondPerCentimeter);

		/// <summary>
		///     Get AcousticSlowness in MillisecondsPerFoot.
		/// </summary>
		public double MillisecondsPerFoot => As(AcousticSlownessUnit.MillisecondPerFoot);

		/// <summary>
		///     Get AcousticSlowness in MillisecondsPerMeter.
		/// </summary>
		public double MillisecondsPerMeter => As(AcousticSlownessUnit.MillisecondPerMeter);

		/// <summary>
		///     Get AcousticSlowness in SecondsPerCentimeter.
		/// </summary>
		public double SecondsPerCentimeter => As(AcousticSlownessUnit.SecondPerCentimeter);

		/// <summary>
		///     Get AcousticSlowness in SecondsPerFoot.
		/// </summary>
		public double SecondsPerFoot => As(AcousticSlownessUnit.SecondPerFoot);

		/// <summary>
		///     Get AcousticSlowness in SecondsPerMeter.
		/// </summary>
		public double SecondsPerMeter => As(AcousticSlownessUnit.SecondPerMeter);

		#endregion

		#region Static Methods

		/// <inheritdoc cref="GetAbbreviation(AcousticSlownessUnit, IFormatProvider)"/>
		public static string GetAbbreviation(AcousticSlownessUnit unit) => GetAbbreviation(unit, null);

		/// <summary>
		///     Get unit abbreviation string.
		/// </summary>
		/// <param name="unit">Unit to get abbreviation for.</param>
		/// <param name="provider">Format to use for localization. Defaults to <see cref="UnitSystem.DefaultCulture" /> if null.</param>
		/// <returns>Unit abbreviation string.</returns>
		public static string GetAbbreviation(AcousticSlownessUnit unit, IFormatProvider provider)
		{
			// A null provider is passed on unchanged, so the abbreviation cache decides which
			// culture applies.
			return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
		}

		#region Factory methods

		/// <summary>
		///     Get AcousticSlowness from CentimetersPerHourEq.
		/// </summary>
		/// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
		public static AcousticSlowness FromCentimetersPerHourEq(QuantityValue centimetersperhoureq)
		{
			// Every factory below follows this pattern. QuantityValue is narrowed to double, so
			// decimal input keeps only double precision, and the constructor then rejects NaN and
			// Infinity.
			double value = (double) centimetersperhoureq;
			return new AcousticSlowness(value, AcousticSlownessUnit.CentimeterPerHourEq);
		}
		/// <summary>
		///     Get AcousticSlowness from CentimetersPerMicrosecondEq.
		/// </summary>
		/// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
		public static AcousticSlowness FromCentimetersPerMicrosecondEq(QuantityValue centimeterspermicrosecondeq)
		{
			double value = (double) centimeterspermicrosecondeq;
			return new AcousticSlowness(value, AcousticSlownessUnit.CentimeterPerMicrosecondEq);
		}
		/// <summary>
		///     Get AcousticSlowness from CentimetersPerMillisecondEq.
		/// </summary>
		/// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
		public static AcousticSlowness FromCentimetersPerMillisecondEq(QuantityValue centimeterspermillisecondeq)
		{
			double value = (double) centimeterspermillisecondeq;
			return new AcousticSlowness(value, AcousticSlownessUnit.CentimeterPerMillisecondEq);
		}
		/// <summary>
		///     Get AcousticSlowness from CentimetersPerSecondEq.
		/// </summary>
		/// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
		public static AcousticSlowness FromCentimetersPerSecondEq(QuantityValue centimeterspersecondeq)
		{
			double value = (double) centimeterspersecondeq;
			return new AcousticSlowness(value, AcousticSlownessUnit.CentimeterPerSecondEq);
		}
		/// <summary>
		///     Get AcousticSlowness from DaysPerFoot.
		/// </summary>
		/// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
		public static AcousticSlowness FromDaysPerFoot(QuantityValue daysperfoot)
		{
			double value = (double) daysperfoot;
			return new AcousticSlowness(value, AcousticSlownessUnit.DayPerFoot);
		}
		/// <summary>
		///     Get AcousticSlowness from DaysPerKilometer.
		/// </summary>
		/// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
		public static AcousticSlowness FromDaysPerKilometer(QuantityValue daysperkilometer)
		{
			double value = (double) daysperkilometer;
			return new AcousticSlowness(value, AcousticSlownessUnit.DayPerKilometer);
		}
		/// <summary>
		///     Get AcousticSlowness from DaysPerMeter.
		/// </summary>
		/// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
		public static AcousticSlowness FromDaysPerMeter(QuantityValue dayspermeter)
		{
			double value = (double) dayspermeter;
			return new AcousticSlowness(value, AcousticSlownessUnit.DayPerMeter);
		}
		/// <summary>
		///     Get AcousticSlowness from FeetPerHourEq.
		/// </summary>
		/// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
		public static AcousticSlowness FromFeetPerHourEq(QuantityValue feetperhoureq)
		{
			double value = (double) feetperhoureq;
			return new AcousticSlowness(value, AcousticSlownessUnit.FootPerHourEq);
		}
		/// <summary>
		///     Get AcousticSlowness from FeetPerMicrosecondEq.
		/// </summary>
		/// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
		public static AcousticSlowness FromFeetPerMicrosecondEq(QuantityValue feetpermicrosecondeq)
		{
			double value = (double) feetpermicrosecondeq;
			return new AcousticSlowness(value, AcousticSlownessUnit.FootPerMicrosecondEq);
		}
		/// <summary>
		///     Get AcousticSlowness from FeetPerMillisecondEq.
		/// </summary>
		/// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
		public static AcousticSlowness FromFeetPerMillisecondEq(QuantityValue feetpermillisecondeq)
		{
			double value = (double) feetpermillisecondeq;
			return new AcousticSlowness(value, AcousticSlownessUnit.FootPerMillisecondEq);
		}
		/// <summary>
		///     Get AcousticSlowness from FeetPerSecondEq.
		/// </summary>
		/// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
		public static AcousticSlowness FromFeetPerSecondEq(QuantityValue feetpersecondeq)
		{
			double value = (double) feetpersecondeq;
			return new AcousticSlowness(value, AcousticSlownessUnit.FootPerSecondEq);
		}
		/// <summary>
		///     Get AcousticSlowness from KilometersPerHourEq.
		/// </summary>
		/// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
		public static AcousticSlowness FromKilometersPerHourEq(QuantityValue kilometersperhoureq)
		{
			double value = (double) kilometersperhoureq;
			return new AcousticSlowness(value, AcousticSlownessUnit.KilometerPerHourEq);
		}
		/// <summary>
		///     Get AcousticSlowness from KilometersPerSecondEq.
		/// </summary>
		/// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
		public static AcousticSlowness FromKilometersPerSecondEq(QuantityValue kilometerspersecondeq)
		{
			double value = (double) kilometerspersecondeq;
			return new AcousticSlowness(value, AcousticSlownessUnit.KilometerPerSecondEq);
		}
		/// <summary>
		///     Get AcousticSlowness from MetersPerHourEq.
		/// </summary>
		/// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
		public static AcousticSlowness FromMetersPerHourEq(QuantityValue metersperhoureq)
		{
			double value = (double) metersperhoureq;
			return new AcousticSlowness(value, AcousticSlownessUnit.MeterPerHourEq);
		}
		/// <summary>
		///     Get AcousticSlowness from MetersPerMicrosecondEq.
		/// </summary>
		/// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
		public static AcousticSlowness FromMetersPerMicrosecondEq(QuantityValue meterspermicrosecondeq)
		{
			double value = (double) meterspermicrosecondeq;
			return new AcousticSlowness(value, AcousticSlownessUnit.MeterPerMicrosecondEq);
		}
		/// <summary>
		///     Get AcousticSlowness from MetersPerMillisecondEq.
		/// </summary>
		/// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
		public static AcousticSlowness FromMetersPerMillisecondEq(QuantityValue meterspermillisecondeq)
		{
			double value = (double) meterspermillisecondeq;
			return new AcousticSlowness(value, AcousticSlownessUnit.MeterPerMillisecondEq);
		}
		/// <summary>
		///     Get AcousticSlowness from MetersPerSecondEq.
		/// </summary>
		/// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
		public static AcousticSlowness FromMetersPerSecondEq(QuantityValue meterspersecondeq)
		{
			double value = (double) meterspersecondeq;
			return new AcousticSlowness(value, AcousticSlownessUnit.MeterPerSecondEq);
		}
		/// <summary>
		///     Get AcousticSlowness from MicrosecondsPerCentimeter.
		/// </summary>
		/// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
		public static AcousticSlowness FromMicrosecondsPerCentimeter(QuantityValue microsecondspercentimeter)
		{
			double value = (double) microsecondspercentimeter;
			return new AcousticSlowness(value, AcousticSlownessUnit.MicrosecondPerCentimeter);
		}
		/// <summary>
		///     Get AcousticSlowness from MicrosecondsPerFoot.
		/// </summary>
		/// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
		public static AcousticSlowness FromMicrosecondsPerFoot(QuantityValue microsecondsperfoot)
		{
			double value = (double) microsecondsperfoot;
			return new AcousticSlowness(value, AcousticSlownessUnit.MicrosecondPerFoot);
		}
		/// <summary>
		///     Get AcousticSlowness from MicrosecondsPerMeter.
		/// </summary>
		/// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
		public static AcousticSlowness FromMicrosecondsPerMeter(QuantityValue microsecondspermeter)
		{
			double value = (double) microsecondspermeter;
			return new AcousticSlowness(value, AcousticSlownessUnit.MicrosecondPerMeter);
		}
		/// <summary>
		///     Get AcousticSlowness from MilesPerHourEq.
		/// </summary>
		/// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
		public static AcousticSlowness FromMilesPerHourEq(QuantityValue milesperhoureq)
		{
			double value = (double) milesperhoureq;
			return new AcousticSlowness(value, AcousticSlownessUnit.MilePerHourEq);
		}
		/// <summary>
		///     Get AcousticSlowness from MillisecondsPerCentimeter.
		/// </summary>
		/// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
		public static AcousticSlowness FromMillisecondsPerCentimeter(QuantityValue millisecondspercentimeter)
		{
			double value = (double) millisecondspercentimeter;
			return new AcousticSlowness(value, AcousticSlownessUnit.MillisecondPerCentimeter);
		}
		/// <summary>
		///     Get AcousticSlowness from MillisecondsPerFoot.
		/// </summary>
		/// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
		public static AcousticSlowness FromMillisecondsPerFoot(QuantityValue millisecondsperfoot)
		{
			double value = (double) millisecondsperfoot;
			return new AcousticSlowness(value, AcousticSlownessUnit.MillisecondPerFoot);
		}
		/// <summary>
		///     Get AcousticSlowness from MillisecondsPerMeter.
		/// </summary>
		/// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
		public static AcousticSlowness FromMillisecondsPerMeter(QuantityValue millisecondspermeter)
		{
			double value = (double) millisecondspermeter;
			return new AcousticSlowness(value, AcousticSlownessUnit.MillisecondPerMeter);
		}
		/// <summary>
		///     Get AcousticSlowness from SecondsPerCentimeter.
		/// </summary>
		/// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
		public static AcousticSlowness FromSecondsPerCentimeter(QuantityValue secondspercentimeter)
		{
			double value = (double) secondspercentimeter;
			return new AcousticSlowness(value, AcousticSlownessUnit.SecondPerCentimeter);
		}
		/// <summary>
		///     Get AcousticSlowness from SecondsPerFoot.
		/// </summary>
		/// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
		public static AcousticSlowness FromSecondsPerFoot(QuantityValue secondsperfoot)
		{
			double value = (double) secondsperfoot;
			return new AcousticSlowness(value, AcousticSlownessUnit.SecondPerFoot);
		}
		/// <summary>
		///     Get AcousticSlowness from SecondsPerMeter.
		/// </summary>
		/// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
		public static AcousticSlowness FromSecondsPerMeter(QuantityValue secondspermeter)
		{
			double value = (double) secondspermeter;
			return new AcousticSlowness(value, AcousticSlownessUnit.SecondPerMeter);
		}

		/// <summary>
		///     Dynamically convert from value and unit enum <see cref="AcousticSlownessUnit" /> to <see cref="AcousticSlowness" />.
		/// </summary>
		/// <param name="value">Value to convert from.</param>
		/// <param name="fromUnit">Unit to convert from.</param>
		/// <returns>AcousticSlowness quantity.</returns>
		public static AcousticSlowness From(QuantityValue value, AcousticSlownessUnit fromUnit)
		{
			// Parse and TryParse pass this method as the factory. Parsed quantities therefore get
			// the same Undefined-unit and NaN/Infinity checks as direct construction.
			return new AcousticSlowness((double)value, fromUnit);
		}

		#endregion

		#region Parse Methods

		/// <inheritdoc cref="Parse(string,IFormatProvider)"/>
		public static AcousticSlowness Parse(string str)
		{
			// A null provider is forwarded, so the parser picks the culture.
			return Parse(str, null);
		}

		/// <summary>
		///     Parse a string with the specified culture info.
		/// </summary>
		/// <example>
		///     AcousticSlowness.Parse("5.5 s/m", CultureInfo.GetCultureInfo("en-US"));
		/// </example>
		/// <param name="str">String to parse.</param>
		/// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="UnitsNet.UnitSystem.DefaultCulture" /> if null.</param>
		/// <returns>AcousticSlowness.</returns>
		public static AcousticSlowness Parse(string str, IFormatProvider provider)
		{
			// The unit text is matched against abbreviations known to the library's default cache
			// for AcousticSlownessUnit. Text that matches no abbreviation throws.
			return QuantityParser.Default.Parse<AcousticSlowness, AcousticSlownessUnit>(
				str,
				provider,
				From);
		}

		/// <inheritdoc cref="TryParse(string,IFormatProvider,out AcousticSlowness)"/>
		public static bool TryParse(string str, out AcousticSlowness result)
		{
			return TryParse(str, null, out result);
		}
		
		/// <summary>
		///     Try to parse a string with the specified culture info.
		/// </summary>
		/// <param name="str">String to parse.</param>
		/// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="UnitsNet.UnitSystem.DefaultCulture" /> if null.</param>
		/// <param name="result">Resulting unit quantity if successful, otherwise default.</param>
		/// <returns>True if successful, otherwise false.</returns>
		public static bool TryParse(string str, IFormatProvider provider, out AcousticSlowness result)
		{
			// On failure this returns false instead of throwing. result is then
			// default(AcousticSlowness), which reads as 0 s/m, so callers must check the return
			// value.
			return QuantityParser.Default.TryParse<AcousticSlowness, AcousticSlownessUnit>(
				str,
				provider,
				From,
				out result);
		}

		/// <inheritdoc cref="ParseUnit(string,IFormatProvider)"/>
		public static AcousticSlownessUnit ParseUnit(string str)
		{
			return ParseUnit(str, null);
		}

		/// <summary>
		///     Parse a unit string with the specified culture info.
		/// </summary>
		/// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
		/// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="UnitsNet.UnitSystem.DefaultCulture" /> if null.</param>
		/// <returns>AcousticSlownessUnit.</returns>
		public static AcousticSlownessUnit ParseUnit(string str, IFormatProvider provider)
		{
			// Only a unit abbreviation is resolved here, and no numeric value is produced.
			return UnitParser.Default.Parse<AcousticSlownessUnit>(str, provider);
		}

		/// <inheritdoc cref="TryParseUnit(string,IFormatProvider,out AcousticSlownessUnit)"/>
		public static bool TryParseUnit(string str, out AcousticSlownessUnit unit)
		{
			return TryParseUnit(str, null, out unit);
		}

		/// <summary>
		///     Parse a unit string with the specified culture info.
		/// </summary>
		/// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
		/// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="UnitsNet.UnitSystem.DefaultCulture" /> if null.</param>
		/// <param name="unit">Resulting unit if successful, otherwise default.</param>
		/// <returns>True if successful, otherwise false.</returns>
		public static bool TryParseUnit(string str, IFormatProvider provider, out AcousticSlownessUnit unit)
		{
			// On failure, unit is left at the enum's default value.
			return UnitParser.Default.TryParse<AcousticSlownessUnit>(str, provider, out unit);
		}


		#endregion

		#endregion
		#region Arithmetic Operators

		/// <summary>Negate the value.</summary>
		public static AcousticSlowness operator -(AcousticSlowness right)
		{
			// Negation keeps the unit and involves no conversion, so the magnitude is exact.
			return new AcousticSlowness(-right.Value, right.Unit);
		}

		/// <summary>Get <see cref="AcousticSlowness"/> from adding two <see cref="AcousticSlowness"/>.</summary>
		public static AcousticSlowness operator +(AcousticSlowness left, AcousticSlowness right)
		{
			// The result takes the left operand's unit, and the right operand is converted into
			// it. Example: 1 ms/m + 1 µs/m converts 1 µs/m to 0.001 ms/m, giving 1.001 ms/m.
			return new AcousticSlowness(left.Value + right.GetValueAs(left.Unit), left.Unit);
		}

		/// <summary>Get <see cref="AcousticSlowness"/> from subtracting two <see cref="AcousticSlowness"/>.</summary>
		public static AcousticSlowness operator -(AcousticSlowness left, AcousticSlowness right)
		{
			// As with addition, the result is in the left operand's unit, and only the right
			// operand goes through conversion.
			return new AcousticSlowness(left.Value - right.GetValueAs(left.Unit), left.Unit);
		}

		/// <summary>Get <see cref="AcousticSlowness"/> from multiplying value and <see cref="AcousticSlowness"/>.</summary>
		public static AcousticSlowness operator *(double left, AcousticSlowness right)
		{
			// Scaling keeps the unit. A product that overflows to Infinity throws
			// ArgumentException in the constructor.
			return new AcousticSlowness(left*right.Value, right.Unit);
		}

		/// <summary>Get <see cref="AcousticSlowness"/> from multiplying value and <see cref="AcousticSlowness"/>.</summary>
		public static AcousticSlowness operator *(AcousticSlowness left, double right)
		{
			// As with the other scaling operator, the unit is kept, and overflow throws in the
			// constructor.
			return new AcousticSlowness(left.Value*right, left.Unit);
		}

		/// <summary>Get <see cref="AcousticSlowness"/> from dividing <see cref="AcousticSlowness"/> by value.</summary>
		public static AcousticSlowness operator /(AcousticSlowness left, double right)
		{
			// Dividing by 0 gives Infinity (or NaN for a zero value), so the constructor throws
			// ArgumentException rather than DivideByZeroException.
			return new AcousticSlowness(left.Value/right, left.Unit);
		}

		/// <summary>Get ratio value from dividing <see cref="AcousticSlowness"/> by <see cref="AcousticSlowness"/>.</summary>
		public static double operator /(AcousticSlowness left, AcousticSlowness right)
		{
			// Both operands are converted to seconds per meter, so the ratio does not depend on
			// either unit. Example: 2 ms/m / 1 ms/m = 0.002 / 0.001 = 2. A zero right operand
			// returns Infinity or NaN as a plain double without throwing.
			return left.SecondsPerMeter/right.SecondsPerMeter;
		}

		#endregion

		#region Equality / IComparable

		/// <inheritdoc/>
		public static bool operator <=(AcousticSlowness left, AcousticSlowness right)
		{
			// All four ordering operators compare in the left operand's unit. The right operand is
			// converted, and the left value is used as stored.
			return left.Value <= right.GetValueAs(left.Unit);
		}

		/// <inheritdoc/>
		public static bool operator >=(AcousticSlowness left, AcousticSlowness right)
		{
			return left.Value >= right.GetValueAs(left.Unit);
		}

		/// <inheritdoc/>
		public static bool operator <(AcousticSlowness left, AcousticSlowness right)
		{
			return left.Value < right.GetValueAs(left.Unit);
		}

		/// <inheritdoc/>
		public static bool operator >(AcousticSlowness left, AcousticSlowness right)
		{
			return left.Value > right.GetValueAs(left.Unit);
		}

		/// <inheritdoc/>
		public static bool operator ==(AcousticSlowness left, AcousticSlowness right)
		{
			// Equality is exact double equality after conversion. Values in different units can
			// differ in their last bits after conversion, so the tolerance overload of Equals is
			// the reliable test across units.
			return left.Equals(right);
		}

		/// <inheritdoc/>
		public static bool operator !=(AcousticSlowness left, AcousticSlowness right)
		{
			return !(left == right);
		}

		/// <inheritdoc />
		public int CompareTo(object obj)
		{
			// A null argument throws, and so does an object of any other type. Neither is ordered
			// relative to this value.
			if(obj is null) throw new ArgumentNullException(nameof(obj));
			if(!(obj is AcousticSlowness objAcousticSlowness)) throw new ArgumentException("Expected type AcousticSlowness.", nameof(obj));
			return CompareTo(objAcousticSlowness);
		}

		/// <inheritdoc />
		public int CompareTo(AcousticSlowness other)
		{
			// The other value is converted into this instance's unit, and double.CompareTo orders
			// the two raw numbers.
			return _value.CompareTo(other.GetValueAs(this.Unit));
		}

		/// <inheritdoc />
		public override bool Equals(object obj)
		{
			// Unlike CompareTo, a null or foreign object gives false here instead of throwing.
			if(obj is null || !(obj is AcousticSlowness objAcousticSlowness))
				return false;

			return Equals(objAcousticSlowness);
		}

		/// <inheritdoc />
		public bool Equals(AcousticSlowness other)
		{
			// The other value is converted into this instance's unit and compared exactly, with no
			// tolerance.
			return _value.Equals(other.GetValueAs(this.Unit));
		}

		/// <summary>
		///     <para>Compare equality to another AcousticSlowness within the given absolute or relative tolerance.</para>
		/// </summary>
		/// <param name="other">The other value to compare to.</param>
		/// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
		/// <param name="comparisonType">The comparison type: either relative or absolute.</param>
		/// <returns>True if within the given tolerance, false otherwise.</returns>
		/// <exception cref="ArgumentOutOfRangeException">tolerance is negative.</exception>
		public bool Equals(AcousticSlowness other, double tolerance, ComparisonType comparisonType)
		{
			// A tolerance of 0 is allowed and means exact comparison after conversion.
			if(tolerance < 0)
				throw new ArgumentOutOfRangeException("tolerance", "Tolerance must be greater than or equal to 0.");

			double thisValue = this.Value;
			// The other value is converted into this instance's unit, so an absolute tolerance is
			// read in this unit. For example, 0.01 on a µs/ft value means 0.01 µs/ft.
			double otherValueConverted = other.As(this.Unit);
			// For a relative comparison the tolerance is a fraction of the reference value, for
			// example 0.01 for 1 %.
			return UnitsNet.Comparison.Equals(thisValue, otherValueConverted, tolerance, comparisonType);
		}

		/// <summary>
		///     Returns the hash code for this instance.
		/// </summary>
		/// <returns>
		///     A 32-bit signed integer that is the hash code for this instance.
		/// </returns>
		public override int GetHashCode()
		{
			return new {Info.Name, Value = GetValueInBaseUnit()}.GetHashCode();
		}

		#endregion

		#region Conversion Methods

		/// <summary>
		///     Convert to the unit representation <paramref name="unit" />.
		/// </summary>
		/// <returns>Value in new unit if successful, otherwise throws <see cref="System.NotImplementedException" />.</returns>
		/// <exception cref="System.NotImplementedException">Conversion to <paramref name="unit" /> is not implemented.</exception>
		public double As(AcousticSlownessUnit unit)
		{
			// When the units match, the stored value is returned untouched. This avoids a round
			// trip through seconds per meter and its rounding.
			if (Unit == unit)
				return Convert.ToDouble(Value);

			// Any other target goes through the two-step conversion in GetValueAs.
			var converted = GetValueAs(unit);
			return Convert.ToDouble(converted);
		}

		/// <inheritdoc />
		public double As(UnitSystem unitSystem)
		{
			if(unitSystem is null)
				throw new ArgumentNullException(nameof(unitSystem));

			// The first unit in Info order that matches the system's base units is used.
			var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
			// If no unit matches, this throws ArgumentException. It does not fall back to the
			// current unit.
			return units is {} ? As(units.Value) : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
		}

		/// <inheritdoc />
		double IQuantity.As(Enum unit)
		{
			// A unit from another quantity's enum throws ArgumentException instead of being
			// converted.
			if(!(unit is AcousticSlownessUnit unitAsAcousticSlownessUnit))
				throw new ArgumentException(string.Format("The given unit is of type {0}. Only {1} is supported.", unit.GetType(), typeof(AcousticSlownessUnit)), nameof(unit));

			return As(unitAsAcousticSlownessUnit);
		}

		/// <inheritdoc/>
		bool IQuantity.Equals(IQuantity other, IQuantity tolerance)
		{
			return other is AcousticSlowness typedOther && tolerance is AcousticSlowness typedTolerance
				&& Math.Abs(Value - typedOther.As(Unit)) <= typedTolerance.As(Unit);
		}

		/// <summary>
		///     Converts this AcousticSlowness to another AcousticSlowness with the unit representation <paramref name="unit" />.
		/// </summary>
		/// <returns>A AcousticSlowness with the specified unit.</returns>
		public AcousticSlowness ToUnit(AcousticSlownessUnit unit)
		{
			// The receiver is not changed. A new instance is built in the target unit and
			// validated by the constructor.
			var convertedValue = GetValueAs(unit);
			return new AcousticSlowness(convertedValue, unit);
		}

		/// <inheritdoc />
		IQuantity IQuantity.ToUnit(Enum unit)
		{
			// As in As(Enum), only AcousticSlownessUnit values are accepted.
			if(!(unit is AcousticSlownessUnit unitAsAcousticSlownessUnit))
				throw new ArgumentException(string.Format("The given unit is of type {0}. Only {1} is supported.", unit.GetType(), typeof(AcousticSlownessUnit)), nameof(unit));

			return ToUnit(unitAsAcousticSlownessUnit);
		}

		/// <summary>
		///     Converts the current value + unit to the base unit.
		///     This is typically the first step in converting from one unit to another.
		/// </summary>
		/// <returns>The value in the base unit representation.</returns>
		/// <exception cref="NotImplementedException">Can not convert <see cref="Unit"/> to base unit units.</exception>
		private double GetValueInBaseUnit()
		{
			// Step one of every conversion: turn the stored value into seconds per meter. A unit
			// added to the enum needs a case both here and in GetValueAs, or conversions throw
			// NotImplementedException.
			switch (Unit)
			{
				case AcousticSlownessUnit.CentimeterPerHourEq: return 3600/((_value*0.01) + 0);
				case AcousticSlownessUnit.CentimeterPerMicrosecondEq: return 0.000001/((_value*0.01) + 0);
				case AcousticSlownessUnit.CentimeterPerMillisecondEq: return 0.001/((_value*0.01) + 0);
				case AcousticSlownessUnit.CentimeterPerSecondEq: return 1/((_value*0.01) + 0);
				// Days are scaled to seconds, and feet to meters. Example: 1 d/ft = 86400 / 0.3048
				// ≈ 283464.57 s/m.
				case AcousticSlownessUnit.DayPerFoot: return _value*86400/0.3048;
				// 1 d/km = 86400 / 1000 = 86.4 s/m.
				case AcousticSlownessUnit.DayPerKilometer: return _value*86400/1000;
				// 1 d/m = 86400 s/m.
				case AcousticSlownessUnit.DayPerMeter: return _value*86400;
				case AcousticSlownessUnit.FootPerHourEq: return 3600/((_value*0.3048) + 0);
				case AcousticSlownessUnit.FootPerMicrosecondEq: return 0.000001/((_value*0.3048) + 0);
				case AcousticSlownessUnit.FootPerMillisecondEq: return 0.001/((_value*0.3048) + 0);
				case AcousticSlownessUnit.FootPerSecondEq: return 1/((_value*0.3048) + 0);
				case AcousticSlownessUnit.KilometerPerHourEq: return 3600/((_value*1000) + 0);
				case AcousticSlownessUnit.KilometerPerSecondEq: return 1/((_value*1000) + 0);
				case AcousticSlownessUnit.MeterPerHourEq: return 3600/((_value*1) + 0);
				case AcousticSlownessUnit.MeterPerMicrosecondEq: return 0.000001/((_value*1) + 0);
				case AcousticSlownessUnit.MeterPerMillisecondEq: return 0.001/((_value*1) + 0);
				case AcousticSlownessUnit.MeterPerSecondEq: return 1/((_value*1) + 0);
				// 1 µs/cm = 0.000001 / 0.01 = 0.0001 s/m, which is 100 µs/m.
				case AcousticSlownessUnit.MicrosecondPerCentimeter: return _value*0.000001/0.01;
				// 1 µs/ft ≈ 3.2808e-6 s/m, so a log reading of 100 µs/ft is about 328.08 µs/m.
				case AcousticSlownessUnit.MicrosecondPerFoot: return _value*0.000001/0.3048;
				// 1 µs/m = 0.000001 s/m.
				case AcousticSlownessUnit.MicrosecondPerMeter: return _value*0.000001;
				case AcousticSlownessUnit.MilePerHourEq: return 3600/((_value*1609.344) + 0);
				// 1 ms/cm = 0.001 / 0.01 = 0.1 s/m.
				case AcousticSlownessUnit.MillisecondPerCentimeter: return _value*0.001/0.01;
				// 1 ms/ft ≈ 3.2808e-3 s/m.
				case AcousticSlownessUnit.MillisecondPerFoot: return _value*0.001/0.3048;
				// 1 ms/m = 0.001 s/m.
				case AcousticSlownessUnit.MillisecondPerMeter: return _value*0.001;
				// 1 s/cm = 100 s/m.
				case AcousticSlownessUnit.SecondPerCentimeter: return _value/0.01;
				// 1 s/ft ≈ 3.2808 s/m.
				case AcousticSlownessUnit.SecondPerFoot: return _value/0.3048;
				case AcousticSlownessUnit.SecondPerMeter: return _value;
				// This is reached by any enum value without a case, including values cast from
				// integers.
				default:
					throw new NotImplementedException(string.Format("Can not convert {0} to base units.", Unit));
			}
		}

		/// <summary>
		/// The result is always in SecondPerMeter and is validated by the constructor like any
		/// other instance.
		/// </summary>
		internal AcousticSlowness ToBaseUnit()
		{
			var baseUnitValue = GetValueInBaseUnit();
			return new AcousticSlowness(baseUnitValue, BaseUnit);
		}

		/// <summary>
		/// Step two of every conversion: from seconds per meter into the requested unit.
		/// Arithmetic, comparison and equality all rely on this method.
		/// </summary>
		private double GetValueAs(AcousticSlownessUnit unit)
		{
			// Same-unit operands skip conversion entirely. Arithmetic and comparison between
			// values in the same unit are therefore exact.
			if (Unit == unit)
				return _value;

			// Conversion always passes through the base unit. There is no direct path from one
			// unit to another.
			var baseUnitValue = GetValueInBaseUnit();

			switch (unit)
			{
				case AcousticSlownessUnit.CentimeterPerHourEq: return (baseUnitValue*0 + 3600)/((baseUnitValue*0.01) + 0);
				case AcousticSlownessUnit.CentimeterPerMicrosecondEq: return (baseUnitValue*0 + 0.000001)/((baseUnitValue*0.01) + 0);
				case AcousticSlownessUnit.CentimeterPerMillisecondEq: return (baseUnitValue*0 + 0.001)/((baseUnitValue*0.01) + 0);
				case AcousticSlownessUnit.CentimeterPerSecondEq: return (baseUnitValue*0 + 1)/((baseUnitValue*0.01) + 0);
				// This is the inverse of the DayPerFoot case above. Example: 283464.57 s/m / 86400
				// × 0.3048 ≈ 1 d/ft.
				case AcousticSlownessUnit.DayPerFoot: return baseUnitValue/86400*0.3048;
				// 86.4 s/m / 86400 × 1000 = 1 d/km.
				case AcousticSlownessUnit.DayPerKilometer: return baseUnitValue/86400*1000;
				case AcousticSlownessUnit.DayPerMeter: return baseUnitValue/86400;
				case AcousticSlownessUnit.FootPerHourEq: return (baseUnitValue*0 + 3600)/((baseUnitValue*0.3048) + 0);
				case AcousticSlownessUnit.FootPerMicrosecondEq: return (baseUnitValue*0 + 0.000001)/((baseUnitValue*0.3048) + 0);
				case AcousticSlownessUnit.FootPerMillisecondEq: return (baseUnitValue*0 + 0.001)/((baseUnitValue*0.3048) + 0);
				case AcousticSlownessUnit.FootPerSecondEq: return (baseUnitValue*0 + 1)/((baseUnitValue*0.3048) + 0);
				case AcousticSlownessUnit.KilometerPerHourEq: return (baseUnitValue*0 + 3600)/((baseUnitValue*1000) + 0);
				case AcousticSlownessUnit.KilometerPerSecondEq: return (baseUnitValue*0 + 1)/((baseUnitValue*1000) + 0);
				case AcousticSlownessUnit.MeterPerHourEq: return (baseUnitValue*0 + 3600)/((baseUnitValue*1) + 0);
				case AcousticSlownessUnit.MeterPerMicrosecondEq: return (baseUnitValue*0 + 0.000001)/((baseUnitValue*1) + 0);
				case AcousticSlownessUnit.MeterPerMillisecondEq: return (baseUnitValue*0 + 0.001)/((baseUnitValue*1) + 0);
				case AcousticSlownessUnit.MeterPerSecondEq: return (baseUnitValue*0 + 1)/((baseUnitValue*1) + 0);
				// 0.0001 s/m / 0.000001 = 100 µs/m, and × 0.01 = 1 µs/cm.
				case AcousticSlownessUnit.MicrosecondPerCentimeter: return baseUnitValue/0.000001*0.01;
				// 0.00032808 s/m gives 328.08 µs/m, and × 0.3048 ≈ 100 µs/ft.
				case AcousticSlownessUnit.MicrosecondPerFoot: return baseUnitValue/0.000001*0.3048;
				// 0.0001 s/m = 100 µs/m.
				case AcousticSlownessUnit.MicrosecondPerMeter: return baseUnitValue/0.000001;
				case AcousticSlownessUnit.MilePerHourEq: return (baseUnitValue*0 + 3600)/((baseUnitValue*1609.344) + 0);
				// 0.1 s/m / 0.001 = 100 ms/m, and × 0.01 = 1 ms/cm.
				case AcousticSlownessUnit.MillisecondPerCentimeter: return baseUnitValue/0.001*0.01;
				case AcousticSlownessUnit.MillisecondPerFoot: return baseUnitValue/0.001*0.3048;
				// 0.001 s/m = 1 ms/m.
				case AcousticSlownessUnit.MillisecondPerMeter: return baseUnitValue/0.001;
				// 100 s/m × 0.01 = 1 s/cm.
				case AcousticSlownessUnit.SecondPerCentimeter: return baseUnitValue*0.01;
				// 3.2808 s/m × 0.3048 ≈ 1 s/ft.
				case AcousticSlownessUnit.SecondPerFoot: return baseUnitValue*0.3048;
				case AcousticSlownessUnit.SecondPerMeter: return baseUnitValue;
				// Here the message names both the current and the requested unit, although only
				// the requested unit failed to match a case.
				default:
					throw new NotImplementedException(string.Format("Can not convert {0} to {1}.", Unit, unit));
			}
		}

		/// <summary>
		///     Converts the current quantity to a quantity with the specified unit system.
		/// </summary>
		/// <param name="unitSystem">The unit system to convert to.</param>
		/// <returns>A quantity with the specified unit system.</returns>
		public AcousticSlowness ToUnit(UnitSystem unitSystem)
		{
			// A null unit system throws before the lookup, as in the constructor and in As.
			if(unitSystem is null)
				throw new ArgumentNullException(nameof(unitSystem));

			var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
			// If no unit matches, this throws ArgumentException rather than returning the quantity
			// unchanged.
			return units is {} ? ToUnit(units.Value) : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
		}

		/// <inheritdoc />
		IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

		/// <inheritdoc />
		IQuantity<AcousticSlownessUnit> IQuantity<AcousticSlownessUnit>.ToUnit(AcousticSlownessUnit unit) => ToUnit(unit);

		/// <inheritdoc />
		IQuantity<AcousticSlownessUnit> IQuantity<AcousticSlownessUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

		#endregion

		#region ToString Methods

		/// <summary>
		///     Get default string representation of value and unit using <see cref="CultureInfo.CurrentUICulture" />.
		/// </summary>
		/// <returns>String representation.</returns>
		public override string ToString()
		{
			// The number is formatted with CurrentUICulture, not CurrentCulture, because this goes
			// through ToString(string).
			return ToString("g");
		}

		/// <summary>
		///     Get string representation of value and unit.
		/// </summary>
		/// <param name="provider">String format provider. IFormatProvider is either a CultureInfo which is used to determine the local
		///      language written out and a default list separator, or a NumberFormatInfo based on the current culture for used with
		///      for converting the numeric portion to a string.</param>
		/// <returns>String representation.</returns>
		public string ToString(IFormatProvider provider)
		{
			return ToString("g", provider);
		}

		/// <summary>
		///     Get string representation of value and unit with 2 significant digits after radix.
		/// </summary>
		/// <returns>String representation.</returns>
		/// <param name="provider">String format provider. IFormatProvider is either a CultureInfo which is used to determine the local
		///      language written out and a default list separator, or a NumberFormatInfo based on the current culture for used with
		///      for converting the numeric portion to a string.</param>
		/// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
		[Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
		public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
		{
			// The numeric format string is derived from the stored value and the requested digit
			// count, so it is computed for each value.
			var numberFormat = UnitFormatter.GetFormat(Convert.ToDouble(Value), significantDigitsAfterRadix);
			return ToString(provider, numberFormat);
		}

		/// <summary>
		/// Returns the string representation of this object instance.
		/// </summary>
		/// <param name="provider">The provider to use to format the value.</param>
		/// <param name="format">String format used to format only Value. Defaults to 'g' for general format.</param>
		/// <param name="args">Arguments for string format. Value and unit are implicitly included as arguments 0 and 1.</param>
		/// <returns>The string representation of this instance.</returns>
		[Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
		public string ToString(IFormatProvider provider, string format, params object[] args)
		{
			// Both the format and args are required. An empty args array is valid.
			if (format == null) throw new ArgumentNullException("format");
			if (args == null) throw new ArgumentNullException("args");

			// A null provider falls back to CurrentUICulture here.
			provider = provider ?? CultureInfo.CurrentUICulture;
			var value = Convert.ToDouble(Value);
			// The value and unit occupy {0} and {1}, so the caller's args start at {2} in the
			// format string.
			object[] formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);

			return string.Format(provider, format, formatArgs);
		}

		/// <summary>
		///     Get string representation of value and unit. Using current UI culture.
		/// </summary>
		/// <param name="format">String format to use for value and unit.</param>
		/// <returns>String representation.</returns>
		/// <example>
		///     ToString("g")      --> 5.5 s/m
		///     ToString("s4")     --> 5.5000 s/m
		///     ToString("g", ja-JP) --> 5.5 s/m
		///     ToString("s2", ja-JP) --> 5.50 s/m
		/// </example>
		public string ToString(string format)
		{
			// The UI culture is used, so the decimal separator follows the user interface
			// language.
			return ToString(format, CultureInfo.CurrentUICulture);
		}

		/// <summary>
		///     Get string representation of value and unit.
		/// </summary>
		/// <param name="format">String format to use for value and unit.</param>
		/// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="UnitsNet.UnitSystem.DefaultCulture" /> if null.</param>
		/// <returns>String representation.</returns>
		/// <example>
		///     ToString("g", "en-US")      --> 5.5 s/m
		///     ToString("s4", "en-US")     --> 5.5000 s/m
		///     ToString("g", "de-DE") --> 5,5 s/m
		///     ToString("s2", "de-DE") --> 5,50 s/m
		/// </example>
		public string ToString(string format, IFormatProvider provider)
		{
			// A null provider is passed through to the formatter unchanged.
			return QuantityFormatter.Format<AcousticSlownessUnit>(this, format, provider);
		}

		#endregion

		#region Conversion Operators

		/// <summary>
		/// Returns the <see cref="System.TypeCode"/> for this object.
		/// </summary>
		/// <returns>
		/// The enumerated constant that is the <see cref="System.TypeCode"/> of the class or value type that implements this interface.
		/// </returns>
		TypeCode IConvertible.GetTypeCode()
		{
			// This is a struct, not a primitive, so Object is reported. Convert.ChangeType then
			// routes non-primitive targets to ToType.
			return TypeCode.Object;
		}

		/// <summary>
		/// Conversion to Boolean is not supported.
		/// </summary>
		/// <exception cref="InvalidCastException">Always thrown.</exception>
		bool IConvertible.ToBoolean(IFormatProvider provider)
		{
			// A quantity has no boolean meaning, so this always throws.
			throw new InvalidCastException(string.Format("Converting {0} to bool is not supported.", typeof(AcousticSlowness)));
		}

		/// <summary>
		///     Converts this AcousticSlowness to a double using <see cref="Value" />.
		/// </summary>
		/// <returns>The value of this number.</returns>
		double IConvertible.ToDouble(IFormatProvider provider)
		{
			// Every numeric IConvertible member returns the raw stored value in its own unit, not
			// in seconds per meter. For example, 100 µs/ft gives 100.
			return Convert.ToDouble(_value);
		}

		/// <summary>
		///     Converts this AcousticSlowness to a single using <see cref="Value" />.
		/// </summary>
		/// <returns>The value of this number.</returns>
		float IConvertible.ToSingle(IFormatProvider provider)
		{
			// Values beyond float range become infinity, and precision drops to about 7
			// significant digits.
			return Convert.ToSingle(_value);
		}

		/// <summary>
		///     Converts this AcousticSlowness to a 16-bit signed integer using <see cref="Value" />.
		/// </summary>
		/// <returns>The value of this number.</returns>
		short IConvertible.ToInt16(IFormatProvider provider)
		{
			// Convert rounds to the nearest integer with ties to even (2.5 gives 2, 3.5 gives 4).
			// Values outside the Int16 range throw OverflowException.
			return Convert.ToInt16(_value);
		}

		/// <summary>
		///     Converts this AcousticSlowness to a 32-bit signed integer using <see cref="Value" />.
		/// </summary>
		/// <returns>The value of this number.</returns>
		int IConvertible.ToInt32(IFormatProvider provider)
		{
			// Rounding follows the Int16 case, and values outside the Int32 range throw
			// OverflowException.
			return Convert.ToInt32(_value);
		}

		/// <summary>
		///     Converts this AcousticSlowness to a 64-bit signed integer using <see cref="Value" />.
		/// </summary>
		/// <returns>The value of this number.</returns>
		long IConvertible.ToInt64(IFormatProvider provider)
		{
			// Rounding follows the Int16 case, and values outside the Int64 range throw
			// OverflowException.
			return Convert.ToInt64(_value);
		}

		/// <summary>
		///     Converts this AcousticSlowness to a signed byte using <see cref="Value" />.
		/// </summary>
		/// <returns>The value of this number.</returns>
		sbyte IConvertible.ToSByte(IFormatProvider provider)
		{
			// The range is -128 to 127 after rounding. Anything outside throws OverflowException.
			return Convert.ToSByte(_value);
		}

		/// <summary>
		///     Converts this AcousticSlowness to a string in the general format.
		/// </summary>
		/// <returns>String representation.</returns>
		string IConvertible.ToString(IFormatProvider provider)
		{
			// This always uses the general format "g" with the given provider.
			return ToString("g", provider);
		}

		/// <summary>
		/// Converts the value of this instance to an <see cref="System.Object" /> of the specified <see cref="System.Type" />.
		/// </summary>
		/// <param name="conversionType">
		/// The <see cref="System.Type" /> to which the value of this instance is converted.
		/// The following types are supported:
		///        AcousticSlowness
		///        AcousticSlownessUnit
		///        QuantityType
		///        QuantityInfo
		///        BaseDimensions
		/// </param>
		/// <param name="provider"></param>
		/// <returns>An <see cref="System.Object" /> instance of type <paramref name="conversionType" /> whose value 
		///     is equivalent to the value of this instance.</returns>
		object IConvertible.ToType(Type conversionType, IFormatProvider provider)
		{
			// Only the quantity's own types are handled here. When reached through
			// Convert.ChangeType, primitive targets use the dedicated To* members.
			if (conversionType == typeof(AcousticSlowness))
				return this;
			else if (conversionType == typeof(AcousticSlownessUnit))
				return Unit;
			else if (conversionType == typeof(QuantityType))
				return QuantityType;
			else if (conversionType == typeof(QuantityInfo))
				return Info;
			else if (conversionType == typeof(BaseDimensions))
				return BaseDimensions;
			else
				throw new InvalidCastException(string.Format("Converting {0} to {1} is not supported.", typeof(AcousticSlowness), conversionType));
		}

		/// <summary>
		///     Converts this AcousticSlowness to an unsigned 16-bit integer using <see cref="Value" />.
		/// </summary>
		/// <returns>The value of this number.</returns>
		ushort IConvertible.ToUInt16(IFormatProvider provider)
		{
			// A negative value that rounds below zero throws OverflowException, as does a value
			// above 65535.
			return Convert.ToUInt16(_value);
		}

		/// <summary>
		///     Converts this AcousticSlowness to an unsigned 32-bit integer using <see cref="Value" />.
		/// </summary>
		/// <returns>The value of this number.</returns>
		uint IConvertible.ToUInt32(IFormatProvider provider)
		{
			// A negative value that rounds below zero throws OverflowException, as does a value
			// above the UInt32 maximum.
			return Convert.ToUInt32(_value);
		}

		/// <summary>
		///     Converts this AcousticSlowness to an unsigned 64-bit integer using <see cref="Value" />.
		/// </summary>
		/// <returns>The value of this number.</returns>
		ulong IConvertible.ToUInt64(IFormatProvider provider)
		{
			// A negative value that rounds below zero throws OverflowException, as does a value
			// above the UInt64 maximum.
			return Convert.ToUInt64(_value);
		}
	
		/// <inheritdoc/>
		byte IConvertible.ToByte(IFormatProvider provider)
		{
			// The range is 0 to 255 after rounding. Anything outside throws OverflowException.
			return Convert.ToByte(_value);
		}

		/// <inheritdoc/>
		char IConvertible.ToChar(IFormatProvider provider)
		{
			// A quantity has no character form, so this always throws.
			throw new InvalidCastException(string.Format("Converting {0} to char is not supported.", typeof(AcousticSlowness)));
		}

		/// <inheritdoc/>
		DateTime IConvertible.ToDateTime(IFormatProvider provider)
		{
			// A quantity has no date meaning, so this always throws.
			throw new InvalidCastException(string.Format("Converting {0} to DateTime is not supported.", typeof(AcousticSlowness)));
		}

		/// <inheritdoc/>
		decimal IConvertible.ToDecimal(IFormatProvider provider)
		{
			// Convert.ToDecimal keeps at most 15 significant digits of the double and throws
			// OverflowException beyond the decimal range.
			return Convert.ToDecimal(_value);
		}
		
		#endregion
	}
}
