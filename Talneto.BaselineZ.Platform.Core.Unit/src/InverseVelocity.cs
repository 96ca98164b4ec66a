#pragma warning disable 109

using System;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
using UnitsNet.InternalHelpers;
using System.Globalization;
using System.Linq;
using UnitsNet;

// ReSharper disable once CheckNamespace
namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
	/// <summary>
	/// Velocity inverse - Kinematic propagation velocity of an acoustic wave in a fluid, during which acoustic particles move to-and-fro within the shortest wavelength.
	/// </summary>
	public struct InverseVelocity : IQuantity<InverseVelocityUnit>, System.IEquatable<InverseVelocity>, System.IComparable, System.IComparable<InverseVelocity>, System.IConvertible, System.IFormattable
	{

		/// <summary>
		/// The numeric value this quantity was constructed with.
		/// </summary>
		private readonly double _value;
		
        /// <summary>
        /// The unit this quantity was constructed with.
        /// </summary>
		private readonly InverseVelocityUnit? _unit;
		
		/// <summary>
		/// Constructs a quantity with a value and a corresponding unit.
		/// </summary>
		/// <param name="value">The numeric value to construct this quantity with.</param>
		/// <param name="unit">The unit representation to construct this quantity with.</param>
		public InverseVelocity(double value, InverseVelocityUnit unit)
		{
			// Only Undefined is refused here. Out-of-range enum values pass and surface later in
			// the conversion switches.
			if(unit == InverseVelocityUnit.Undefined)
				throw new ArgumentException("The quantity can not be created with an undefined unit.", "unit");

			// The value is validated before it is stored. NaN and infinity are rejected, so every
			// operator that builds a new instance throws on overflow instead of carrying infinity
			// forward.
			_value = Guard.EnsureValidNumber(value, nameof(value));
			_unit = unit;
		}

		/// <summary>
		/// Constructs a quantity with a value in the stated unit system.
		/// </summary>
		/// <param name="value">The numeric value to construct this quantity with.</param>
		/// <param name="unitSystem">The unit system to create the quantity with.</param>
		public InverseVelocity(double value, UnitSystem unitSystem)
		{
			if(unitSystem == null)
				throw new ArgumentNullException(nameof(unitSystem));

			// FirstOrDefault yields null when no unit is registered for the system's base units.
			// That null is turned into the ArgumentException below.
			var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

			// The value is checked before the unit lookup, so an invalid number is reported ahead
			// of a missing unit.
			_value = Guard.EnsureValidNumber(value, nameof(value));
			_unit = units != null 
		    	? units.Value 
		    	: throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
		}
		
		/// <summary>
		/// The assignment order matters. BaseUnit must be set before MaxValue, MinValue and Zero,
		/// which pass it to the constructor. Zero and BaseDimensions must be set before Info, which
		/// takes both.
		/// </summary>
		static InverseVelocity()
		{
			BaseUnit = InverseVelocityUnit.SecondPerMeter;
			// MaxValue holds double.MaxValue in s/m. Converting it to a smaller unit such as µs/m
			// multiplies by 1e6 and overflows to infinity, which the constructor's number check
			// rejects.
			MaxValue = new InverseVelocity(double.MaxValue, BaseUnit);
			MinValue = new InverseVelocity(double.MinValue, BaseUnit);
			QuantityType = QuantityType.Undefined;
			// Units lists every enum member except Undefined, in enum declaration order.
			Units = Enum.GetValues(typeof(InverseVelocityUnit)).Cast<InverseVelocityUnit>().Except(new InverseVelocityUnit[]{ InverseVelocityUnit.Undefined }).ToArray();
			Zero = new InverseVelocity(0, BaseUnit);
			// In UnitsNet order, the dimensions are length to the power -1 and time to the power
			// 1. That gives s/m, matching BaseUnit.
			BaseDimensions = new BaseDimensions(-1, 0, 1, 0, 0, 0, 0);
			// Lookups by UnitSystem take the first UnitInfo whose BaseUnits match. When several
			// could match, the order of this array decides which unit is chosen.
			Info = new QuantityInfo<InverseVelocityUnit>("InverseVelocity",
				new UnitInfo<InverseVelocityUnit>[]
				{
					new UnitInfo<InverseVelocityUnit>(InverseVelocityUnit.CentimeterPerHourEq, "CentimetersPerHourEq", BaseUnits.Undefined),
					new UnitInfo<InverseVelocityUnit>(InverseVelocityUnit.CentimeterPerMicrosecondEq, "CentimetersPerMicrosecondEq", BaseUnits.Undefined),
					new UnitInfo<InverseVelocityUnit>(InverseVelocityUnit.CentimeterPerMillisecondEq, "CentimetersPerMillisecondEq", BaseUnits.Undefined),
					new UnitInfo<InverseVelocityUnit>(InverseVelocityUnit.CentimeterPerSecondEq, "CentimetersPerSecondEq", BaseUnits.Undefined),
					new UnitInfo<InverseVelocityUnit>(InverseVelocityUnit.DayPerFoot, "DaysPerFoot", BaseUnits.Undefined),
					new UnitInfo<InverseVelocityUnit>(InverseVelocityUnit.DayPerKilometer, "DaysPerKilometer", BaseUnits.Undefined),
					new UnitInfo<InverseVelocityUnit>(InverseVelocityUnit.DayPerMeter, "DaysPerMeter", BaseUnits.Undefined),
					new UnitInfo<InverseVelocityUnit>(InverseVelocityUnit.FootPerHourEq, "FeetPerHourEq", BaseUnits.Undefined),
					new UnitInfo<InverseVelocityUnit>(InverseVelocityUnit.FootPerMicrosecondEq, "FeetPerMicrosecondEq", BaseUnits.Undefined),
					new UnitInfo<InverseVelocityUnit>(InverseVelocityUnit.FootPerMillisecondEq, "FeetPerMillisecondEq", BaseUnits.Undefined),
					new UnitInfo<InverseVelocityUnit>(InverseVelocityUnit.FootPerSecondEq, "FeetPerSecondEq", BaseUnits.Undefined),
					new UnitInfo<InverseVelocityUnit>(InverseVelocityUnit.KilometerPerHourEq, "KilometersPerHourEq", BaseUnits.Undefined),
					new UnitInfo<InverseVelocityUnit>(InverseVelocityUnit.KilometerPerSecondEq, "KilometersPerSecondEq", BaseUnits.Undefined),
					new UnitInfo<InverseVelocityUnit>(InverseVelocityUnit.MeterPerHourEq, "MetersPerHourEq", BaseUnits.Undefined),
					new UnitInfo<InverseVelocityUnit>(InverseVelocityUnit.MeterPerMicrosecondEq, "MetersPerMicrosecondEq", BaseUnits.Undefined),
					new UnitInfo<InverseVelocityUnit>(InverseVelocityUnit.MeterPerMillisecondEq, "MetersPerMillisecondEq", BaseUnits.Undefined),
					new UnitInfo<InverseVelocityUnit>(InverseVelocityUnit.MeterPerSecondEq, "MetersPerSecondEq", BaseUnits.Undefined),
					new UnitInfo<InverseVelocityUnit>(InverseVelocityUnit.MicrosecondPerCentimeter, "MicrosecondsPerCentimeter", BaseUnits.Undefined),
					new UnitInfo<InverseVelocityUnit>(InverseVelocityUnit.MicrosecondPerFoot, "MicrosecondsPerFoot", BaseUnits.Undefined),
					new UnitInfo<InverseVelocityUnit>(InverseVelocityUnit.MicrosecondPerMeter, "MicrosecondsPerMeter", BaseUnits.Undefined),
					new UnitInfo<InverseVelocityUnit>(InverseVelocityUnit.MilePerHourEq, "MilesPerHourEq", BaseUnits.Undefined),
					new UnitInfo<InverseVelocityUnit>(InverseVelocityUnit.MillisecondPerCentimeter, "MillisecondsPerCentimeter", BaseUnits.Undefined),
					new UnitInfo<InverseVelocityUnit>(InverseVelocityUnit.MillisecondPerFoot, "MillisecondsPerFoot", BaseUnits.Undefined),
					new UnitInfo<InverseVelocityUnit>(InverseVelocityUnit.MillisecondPerMeter, "MillisecondsPerMeter", BaseUnits.Undefined),
					new UnitInfo<InverseVelocityUnit>(InverseVelocityUnit.SecondPerCentimeter, "SecondsPerCentimeter", BaseUnits.Undefined),
					new UnitInfo<InverseVelocityUnit>(InverseVelocityUnit.SecondPerFoot, "SecondsPerFoot", BaseUnits.Undefined),
					new UnitInfo<InverseVelocityUnit>(InverseVelocityUnit.SecondPerMeter, "SecondsPerMeter", BaseUnits.Undefined),
				}, BaseUnit, Zero, BaseDimensions);
		}

        /// <summary>
        ///     The <see cref="QuantityInfo{InverseVelocityUnit}" /> for this quantity.
        /// </summary>
        /// <remarks>
        ///     A <see cref="QuantityInfo{InverseVelocityUnit}" /> contains meta-data about the quantity, such as unit names, conversions, etc.
        /// </remarks>
        public static QuantityInfo<InverseVelocityUnit> Info { get; }

        /// <summary>
        /// The base dimensions of this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// The default <see cref="Talneto.BaselineZ.Platform.Core.UnitSystems.Units.InverseVelocityUnit" /> for this quantity.
        public static InverseVelocityUnit BaseUnit { get; }

		/// <summary>
		/// Represents the largest possible value of <see cref="InverseVelocity" />.
		/// </summary>
		[Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
		public static InverseVelocity MaxValue { get; }
		
		/// <summary>
		/// Represents the smallest possible value of <see cref="InverseVelocity" />.
		/// </summary>
		[Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
		public static InverseVelocity MinValue { get; }
		
		/// <summary>
		/// Gets an instance of this quantity with a value of 0 in the base unit <see cref="Talneto.BaselineZ.Platform.Core.UnitSystems.Units.InverseVelocityUnit" />.
		/// </summary>
		public static InverseVelocity Zero { get; }

		/// <summary>
		/// The <see cref="QuantityType" /> of this quantity.
		/// </summary>
		[Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
		public static QuantityType QuantityType { get; }

		/// <summary>
		/// All units of measurement for the <see cref="InverseVelocity"/> quantity.
		/// </summary>
		public static InverseVelocityUnit[] Units { get; }

		/// <summary>
		/// Gets the value of this quantity.
		/// </summary>
		public double Value => _value;
		QuantityValue IQuantity.Value => _value;
		
		/// <summary>
		/// The explicit interface form returns the unit boxed as System.Enum, with the same
		/// BaseUnit fallback.
		/// </summary>
		System.Enum IQuantity.Unit => Unit;

		/// <summary>
		/// The unit used to construct this quantity.
		/// </summary>
		public InverseVelocityUnit Unit => _unit.GetValueOrDefault(BaseUnit);
		
		/// <summary>
		/// The <see cref="QuantityInfo"/> of this quantity.
		/// </summary>
		public QuantityInfo<InverseVelocityUnit> QuantityInfo => Info;

		/// <summary>
		/// Info is returned as the non-generic QuantityInfo for untyped callers.
		/// </summary>
		QuantityInfo IQuantity.QuantityInfo => Info;

		/// <summary>
		/// The <see cref="QuantityType"/> of this quantity.
		/// </summary>
		public QuantityType Type => QuantityType.Undefined;

		/// <summary>
		///  The <see cref="BaseDimensions"/> of this quantity.
		/// </summary>
		public BaseDimensions Dimensions => BaseDimensions;

		#region Conversion Properties

		/// <summary>
		/// Get InverseVelocity in CentimetersPerHourEq.
		/// </summary>
		public double CentimetersPerHourEq => As(InverseVelocityUnit.CentimeterPerHourEq);

		/// <summary>
		/// Get InverseVelocity in CentimetersPerMicrosecondEq.
		/// </summary>
		public double CentimetersPerMicrosecondEq => As(InverseVelocityUnit.CentimeterPerMicrosecondEq);

		/// <summary>
		/// Get InverseVelocity in CentimetersPerMillisecondEq.
		/// </summary>
		public double CentimetersPerMillisecondEq => As(InverseVelocityUnit.CentimeterPerMillisecondEq);

		/// <summary>
		/// Get InverseVelocity in CentimetersPerSecondEq.
		/// </summary>
		public double CentimetersPerSecondEq => As(InverseVelocityUnit.CentimeterPerSecondEq);

		/// <summary>
		/// Get InverseVelocity in DaysPerFoot.
		/// </summary>
		public double DaysPerFoot => As(InverseVelocityUnit.DayPerFoot);

		/// <summary>
		/// Get InverseVelocity in DaysPerKilometer.
		/// </summary>
		public double DaysPerKilometer => As(InverseVelocityUnit.DayPerKilometer);

		/// <summary>
		/// Get InverseVelocity in DaysPerMeter.
		/// </summary>
		public double DaysPerMeter => As(InverseVelocityUnit.DayPerMeter);

		/// <summary>
		/// Get InverseVelocity in FeetPerHourEq.
		/// </summary>
		public double FeetPerHourEq => As(InverseVelocityUnit.FootPerHourEq);

		/// <summary>
		/// Get InverseVelocity in FeetPerMicrosecondEq.
		/// </summary>
		public double FeetPerMicrosecondEq => As(InverseVelocityUnit.FootPerMicrosecondEq);

		/// <summary>
		/// Get InverseVelocity in FeetPerMillisecondEq.
		/// </summary>
		public double FeetPerMillisecondEq => As(InverseVelocityUnit.FootPerMillisecondEq);

		/// <summary>
		/// Get InverseVelocity in FeetPerSecondEq.
		/// </summary>
		public double FeetPerSecondEq => As(InverseVelocityUnit.FootPerSecondEq);

		/// <summary>
		/// Get InverseVelocity in KilometersPerHourEq.
		/// </summary>
		public double KilometersPerHourEq => As(InverseVelocityUnit.KilometerPerHourEq);

		/// <summary>
		/// Get InverseVelocity in KilometersPerSecondEq.
		/// </summary>
		public double KilometersPerSecondEq => As(InverseVelocityUnit.KilometerPerSecondEq);

		/// <summary>
		/// Get InverseVelocity in MetersPerHourEq.
		/// </summary>
		public double MetersPerHourEq => As(InverseVelocityUnit.MeterPerHourEq);

		/// <summary>
		/// Get InverseVelocity in MetersPerMicrosecondEq.
		/// </summary>
		public double MetersPerMicrosecondEq => As(InverseVelocityUnit.MeterPerMicrosecondEq);

		/// <summary>
		/// Get InverseVelocity in MetersPerMillisecondEq.
		/// </summary>
		public double MetersPerMillisecondEq => As(InverseVelocityUnit.MeterPerMillisecondEq);

		/// <summary>
		/// Get InverseVelocity in MetersPerSecondEq.
		/// </summary>
		public double MetersPerSecondEq => As(InverseVelocityUnit.MeterPerSecondEq);

		/// <summary>
		/// Get InverseVelocity in MicrosecondsPerCentimeter.
		/// </summary>
		public double MicrosecondsPerCentimeter => As(InverseVelocityUnit.MicrosecondPerCentimeter);

		/// <summary>
		/// Get InverseVelocity in MicrosecondsPerFoot.
		/// </summary>
		public double MicrosecondsPerFoot => As(InverseVelocityUnit.MicrosecondPerFoot);

		/// <summary>
		/// Get InverseVelocity in MicrosecondsPerMeter.
		/// </summary>
		public double MicrosecondsPerMeter => As(InverseVelocityUnit.MicrosecondPerMeter);

		/// <summary>
		/// Get InverseVelocity in MilesPerHourEq.
		/// </summary>
		public double MilesPerHourEq => As(InverseVelocityUnit.MilePerHourEq);

		/// <summary>
		/// Get InverseVelocity in MillisecondsPerCentimeter.
		/// </summary>
		public double MillisecondsPerCentimeter => As(InverseVelocityUnit.MillisecondPerCentimeter);

		/// <summary>
		/// Get InverseVelocity in MillisecondsPerFoot.
		/// </summary>
		public double MillisecondsPerFoot => As(InverseVelocityUnit.MillisecondPerFoot);

		/// <summary>
		/// Get InverseVelocity in MillisecondsPerMeter.
		/// </summary>
		public double MillisecondsPerMeter => As(InverseVelocityUnit.MillisecondPerMeter);

		/// <summary>
		/// Get InverseVelocity in SecondsPerCentimeter.
		/// </summary>
		public double SecondsPerCentimeter => As(InverseVelocityUnit.SecondPerCentimeter);

		/// <summary>
		/// Get InverseVelocity in SecondsPerFoot.
		/// </summary>
		public double SecondsPerFoot => As(InverseVelocityUnit.SecondPerFoot);

		/// <summary>
		/// Get InverseVelocity in SecondsPerMeter.
		/// </summary>
		public double SecondsPerMeter => As(InverseVelocityUnit.SecondPerMeter);

		#endregion

		#region Static Factory Methods

		/// <summary>
		/// Get unit abbreviation string.
		/// </summary>
		/// <param name="unit">Unit to get abbreviation for.</param>
		/// <returns>Unit abbreviation string.</returns>
		public static string GetAbbreviation(InverseVelocityUnit unit)
		{
			return GetAbbreviation(unit, null);
		}

		/// <summary>
		/// Get unit abbreviation string.
		/// </summary>
		/// <param name="unit">Unit to get abbreviation for.</param>
		/// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
		/// <returns>Unit abbreviation string.</returns>
		public static string GetAbbreviation(InverseVelocityUnit unit, IFormatProvider provider)
		{
			// The abbreviation comes from the shared UnitsNet cache, so it must be registered
			// there for this unit enum.
			return UnitsNet.UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
		}

		#endregion
        #region Static Factory Methods

		/// <summary>
		///     Get <see cref="InverseVelocity" /> from <see cref="InverseVelocityUnit.CentimeterPerHourEq" />.
		/// </summary>
		// ReSharper disable once InconsistentNaming
		public static InverseVelocity FromCentimetersPerHourEq(QuantityValue centimetersperhoureq)
		{
			// Every From factory below narrows QuantityValue to double before validation, so
			// decimal inputs lose precision beyond double.
			double value = (double) centimetersperhoureq;
			return new InverseVelocity(value, InverseVelocityUnit.CentimeterPerHourEq);
		}
		
		/// <summary>
		///     Get <see cref="InverseVelocity" /> from <see cref="InverseVelocityUnit.CentimeterPerMicrosecondEq" />.
		/// </summary>
		// ReSharper disable once InconsistentNaming
		public static InverseVelocity FromCentimetersPerMicrosecondEq(QuantityValue centimeterspermicrosecondeq)
		{
			double value = (double) centimeterspermicrosecondeq;
			return new InverseVelocity(value, InverseVelocityUnit.CentimeterPerMicrosecondEq);
		}
		
		/// <summary>
		///     Get <see cref="InverseVelocity" /> from <see cref="InverseVelocityUnit.CentimeterPerMillisecondEq" />.
		/// </summary>
		// ReSharper disable once InconsistentNaming
		public static InverseVelocity FromCentimetersPerMillisecondEq(QuantityValue centimeterspermillisecondeq)
		{
			double value = (double) centimeterspermillisecondeq;
			return new InverseVelocity(value, InverseVelocityUnit.CentimeterPerMillisecondEq);
		}
		
		/// <summary>
		///     Get <see cref="InverseVelocity" /> from <see cref="InverseVelocityUnit.CentimeterPerSecondEq" />.
		/// </summary>
		// ReSharper disable once InconsistentNaming
		public static InverseVelocity FromCentimetersPerSecondEq(QuantityValue centimeterspersecondeq)
		{
			double value = (double) centimeterspersecondeq;
			return new InverseVelocity(value, InverseVelocityUnit.CentimeterPerSecondEq);
		}
		
		/// <summary>
		///     Get <see cref="InverseVelocity" /> from <see cref="InverseVelocityUnit.DayPerFoot" />.
		/// </summary>
		// ReSharper disable once InconsistentNaming
		public static InverseVelocity FromDaysPerFoot(QuantityValue daysperfoot)
		{
			double value = (double) daysperfoot;
			return new InverseVelocity(value, InverseVelocityUnit.DayPerFoot);
		}
		
		/// <summary>
		///     Get <see cref="InverseVelocity" /> from <see cref="InverseVelocityUnit.DayPerKilometer" />.
		/// </summary>
		// ReSharper disable once InconsistentNaming
		public static InverseVelocity FromDaysPerKilometer(QuantityValue daysperkilometer)
		{
			double value = (double) daysperkilometer;
			return new InverseVelocity(value, InverseVelocityUnit.DayPerKilometer);
		}
		
		/// <summary>
		///     Get <see cref="InverseVelocity" /> from <see cref="InverseVelocityUnit.DayPerMeter" />.
		/// </summary>
		// ReSharper disable once InconsistentNaming
		public static InverseVelocity FromDaysPerMeter(QuantityValue dayspermeter)
		{
			double value = (double) dayspermeter;
			return new InverseVelocity(value, InverseVelocityUnit.DayPerMeter);
		}
		
		/// <summary>
		///     Get <see cref="InverseVelocity" /> from <see cref="InverseVelocityUnit.FootPerHourEq" />.
		/// </summary>
		// ReSharper disable once InconsistentNaming
		public static InverseVelocity FromFeetPerHourEq(QuantityValue feetperhoureq)
		{
			double value = (double) feetperhoureq;
			return new InverseVelocity(value, InverseVelocityUnit.FootPerHourEq);
		}
		
		/// <summary>
		///     Get <see cref="InverseVelocity" /> from <see cref="InverseVelocityUnit.FootPerMicrosecondEq" />.
		/// </summary>
		// ReSharper disable once InconsistentNaming
		public static InverseVelocity FromFeetPerMicrosecondEq(QuantityValue feetpermicrosecondeq)
		{
			double value = (double) feetpermicrosecondeq;
			return new InverseVelocity(value, InverseVelocityUnit.FootPerMicrosecondEq);
		}
		
		/// <summary>
		///     Get <see cref="InverseVelocity" /> from <see cref="InverseVelocityUnit.FootPerMillisecondEq" />.
		/// </summary>
		// ReSharper disable once InconsistentNaming
		public static InverseVelocity FromFeetPerMillisecondEq(QuantityValue feetpermillisecondeq)
		{
			double value = (double) feetpermillisecondeq;
			return new InverseVelocity(value, InverseVelocityUnit.FootPerMillisecondEq);
		}
		
		/// <summary>
		///     Get <see cref="InverseVelocity" /> from <see cref="InverseVelocityUnit.FootPerSecondEq" />.
		/// </summary>
		// ReSharper disable once InconsistentNaming
		public static InverseVelocity FromFeetPerSecondEq(QuantityValue feetpersecondeq)
		{
			double value = (double) feetpersecondeq;
			return new InverseVelocity(value, InverseVelocityUnit.FootPerSecondEq);
		}
		
		/// <summary>
		///     Get <see cref="InverseVelocity" /> from <see cref="InverseVelocityUnit.KilometerPerHourEq" />.
		/// </summary>
		// ReSharper disable once InconsistentNaming
		public static InverseVelocity FromKilometersPerHourEq(QuantityValue kilometersperhoureq)
		{
			double value = (double) kilometersperhoureq;
			return new InverseVelocity(value, InverseVelocityUnit.KilometerPerHourEq);
		}
		
		/// <summary>
		///     Get <see cref="InverseVelocity" /> from <see cref="InverseVelocityUnit.KilometerPerSecondEq" />.
		/// </summary>
		// ReSharper disable once InconsistentNaming
		public static InverseVelocity FromKilometersPerSecondEq(QuantityValue kilometerspersecondeq)
		{
			double value = (double) kilometerspersecondeq;
			return new InverseVelocity(value, InverseVelocityUnit.KilometerPerSecondEq);
		}
		
		/// <summary>
		///     Get <see cref="InverseVelocity" /> from <see cref="InverseVelocityUnit.MeterPerHourEq" />.
		/// </summary>
		// ReSharper disable once InconsistentNaming
		public static InverseVelocity FromMetersPerHourEq(QuantityValue metersperhoureq)
		{
			double value = (double) metersperhoureq;
			return new InverseVelocity(value, InverseVelocityUnit.MeterPerHourEq);
		}
		
		/// <summary>
		///     Get <see cref="InverseVelocity" /> from <see cref="InverseVelocityUnit.MeterPerMicrosecondEq" />.
		/// </summary>
		// ReSharper disable once InconsistentNaming
		public static InverseVelocity FromMetersPerMicrosecondEq(QuantityValue meterspermicrosecondeq)
		{
			double value = (double) meterspermicrosecondeq;
			return new InverseVelocity(value, InverseVelocityUnit.MeterPerMicrosecondEq);
		}
		
		/// <summary>
		///     Get <see cref="InverseVelocity" /> from <see cref="InverseVelocityUnit.MeterPerMillisecondEq" />.
		/// </summary>
		// ReSharper disable once InconsistentNaming
		public static InverseVelocity FromMetersPerMillisecondEq(QuantityValue meterspermillisecondeq)
		{
			double value = (double) meterspermillisecondeq;
			return new InverseVelocity(value, InverseVelocityUnit.MeterPerMillisecondEq);
		}
		
		/// <summary>
		///     Get <see cref="InverseVelocity" /> from <see cref="InverseVelocityUnit.MeterPerSecondEq" />.
		/// </summary>
		// ReSharper disable once InconsistentNaming
		public static InverseVelocity FromMetersPerSecondEq(QuantityValue meterspersecondeq)
		{
			double value = (double) meterspersecondeq;
			return new InverseVelocity(value, InverseVelocityUnit.MeterPerSecondEq);
		}
		
		/// <summary>
		///     Get <see cref="InverseVelocity" /> from <see cref="InverseVelocityUnit.MicrosecondPerCentimeter" />.
		/// </summary>
		// ReSharper disable once InconsistentNaming
		public static InverseVelocity FromMicrosecondsPerCentimeter(QuantityValue microsecondspercentimeter)
		{
			double value = (double) microsecondspercentimeter;
			return new InverseVelocity(value, InverseVelocityUnit.MicrosecondPerCentimeter);
		}
		
		/// <summary>
		///     Get <see cref="InverseVelocity" /> from <see cref="InverseVelocityUnit.MicrosecondPerFoot" />.
		/// </summary>
		// ReSharper disable once InconsistentNaming
		public static InverseVelocity FromMicrosecondsPerFoot(QuantityValue microsecondsperfoot)
		{
			double value = (double) microsecondsperfoot;
			return new InverseVelocity(value, InverseVelocityUnit.MicrosecondPerFoot);
		}
		
		/// <summary>
		///     Get <see cref="InverseVelocity" /> from <see cref="InverseVelocityUnit.MicrosecondPerMeter" />.
		/// </summary>
		// ReSharper disable once InconsistentNaming
		public static InverseVelocity FromMicrosecondsPerMeter(QuantityValue microsecondspermeter)
		{
			double value = (double) microsecondspermeter;
			return new InverseVelocity(value, InverseVelocityUnit.MicrosecondPerMeter);
		}
		
		/// <summary>
		///     Get <see cref="InverseVelocity" /> from <see cref="InverseVelocityUnit.MilePerHourEq" />.
		/// </summary>
		// ReSharper disable once InconsistentNaming
		public static InverseVelocity FromMilesPerHourEq(QuantityValue milesperhoureq)
		{
			double value = (double) milesperhoureq;
			return new InverseVelocity(value, InverseVelocityUnit.MilePerHourEq);
		}
		
		/// <summary>
		///     Get <see cref="InverseVelocity" /> from <see cref="InverseVelocityUnit.MillisecondPerCentimeter" />.
		/// </summary>
		// ReSharper disable once InconsistentNaming
		public static InverseVelocity FromMillisecondsPerCentimeter(QuantityValue millisecondspercentimeter)
		{
			double value = (double) millisecondspercentimeter;
			return new InverseVelocity(value, InverseVelocityUnit.MillisecondPerCentimeter);
		}
		
		/// <summary>
		///     Get <see cref="InverseVelocity" /> from <see cref="InverseVelocityUnit.MillisecondPerFoot" />.
		/// </summary>
		// ReSharper disable once InconsistentNaming
		public static InverseVelocity FromMillisecondsPerFoot(QuantityValue millisecondsperfoot)
		{
			double value = (double) millisecondsperfoot;
			return new InverseVelocity(value, InverseVelocityUnit.MillisecondPerFoot);
		}
		
		/// <summary>
		///     Get <see cref="InverseVelocity" /> from <see cref="InverseVelocityUnit.MillisecondPerMeter" />.
		/// </summary>
		// ReSharper disable once InconsistentNaming
		public static InverseVelocity FromMillisecondsPerMeter(QuantityValue millisecondspermeter)
		{
			double value = (double) millisecondspermeter;
			return new InverseVelocity(value, InverseVelocityUnit.MillisecondPerMeter);
		}
		
		/// <summary>
		///     Get <see cref="InverseVelocity" /> from <see cref="InverseVelocityUnit.SecondPerCentimeter" />.
		/// </summary>
		// ReSharper disable once InconsistentNaming
		public static InverseVelocity FromSecondsPerCentimeter(QuantityValue secondspercentimeter)
		{
			double value = (double) secondspercentimeter;
			return new InverseVelocity(value, InverseVelocityUnit.SecondPerCentimeter);
		}
		
		/// <summary>
		///     Get <see cref="InverseVelocity" /> from <see cref="InverseVelocityUnit.SecondPerFoot" />.
		/// </summary>
		// ReSharper disable once InconsistentNaming
		public static InverseVelocity FromSecondsPerFoot(QuantityValue secondsperfoot)
		{
			double value = (double) secondsperfoot;
			return new InverseVelocity(value, InverseVelocityUnit.SecondPerFoot);
		}
		
		/// <summary>
		///     Get <see cref="InverseVelocity" /> from <see cref="InverseVelocityUnit.SecondPerMeter" />.
		/// </summary>
		// ReSharper disable once InconsistentNaming
		public static InverseVelocity FromSecondsPerMeter(QuantityValue secondspermeter)
		{
			double value = (double) secondspermeter;
			return new InverseVelocity(value, InverseVelocityUnit.SecondPerMeter);
		}
		
		/// <summary>
		///     Dynamically convert from value and unit enum <see cref="Talneto.BaselineZ.Platform.Core.UnitSystems.Units.InverseVelocityUnit" /> to <see cref="InverseVelocity" />.
		/// </summary>
		/// <param name="value">Value to convert from.</param>
		/// <param name="fromUnit">Unit to convert from.</param>
		/// <returns><see cref="InverseVelocity" /> unit value.</returns>
		public static InverseVelocity From(QuantityValue value, InverseVelocityUnit fromUnit)
		{
			// Unlike the named factories, this takes the unit at run time. Undefined is still
			// refused by the constructor.
			return new InverseVelocity((double)value, fromUnit);
		}

		/// <summary>
		///     Parse a string with optional unit representation to a <see cref="InverseVelocity" />.
		/// </summary>
		/// <param name="str">The string to parse.</param>
		/// <example>
		///     InverseVelocity.Parse("1.2 m");
		/// </example>
		/// <returns>The parsed InverseVelocity.</returns>
		/// <exception cref="AmbiguousUnitParseException">More than one unit is represented by the specified unit abbreviation.
		///     Example: Volume.Parse("1 cup")
		/// </exception>
		/// <exception cref="UnitsNetException">
		///     If anything else goes wrong, typically due to a bug or unhandled case.
		///     We wrap exceptions in <see cref="UnitsNetException" /> to allow you to distinguish
		///     Units.NET exceptions from other exceptions.
		/// </exception>
		public static InverseVelocity Parse(string str)
		{
			return Parse(str, null);
		}

		/// <summary>
		///     Parse a string with optional unit representation to a <see cref="InverseVelocity" />.
		/// </summary>
		/// <param name="str">The string to parse.</param>
		/// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture"/>.</param>
		/// <example>
		///     InverseVelocity.Parse("1.2 m");
		/// </example>
		/// <returns>The parsed InverseVelocity.</returns>
		/// <exception cref="AmbiguousUnitParseException">More than one unit is represented by the specified unit abbreviation.
		///     Example: Volume.Parse("1 cup")
		/// </exception>
		/// <exception cref="UnitsNetException">
		///     If anything else goes wrong, typically due to a bug or unhandled case.
		///     We wrap exceptions in <see cref="UnitsNetException" /> to allow you to distinguish
		///     Units.NET exceptions from other exceptions.
		/// </exception>
		public static InverseVelocity Parse(string str, IFormatProvider provider)
		{
			// From is passed as the factory, so a parsed value goes through the same constructor
			// checks as direct construction.
			return UnitsNet.QuantityParser.Default.Parse<InverseVelocity, InverseVelocityUnit>(
				str,
				provider,
				From);
		}
        
		/// <summary>
		///     Try to parse a string with optional unit representation to a <see cref="InverseVelocity" />.
		/// </summary>
		/// <remarks>
		///     No exceptions are thrown on parse errors as opposed to <see cref="Parse(string)"/> which throws exceptions on parse errors.
		/// </remarks>
		/// <param name="str">The string to parse.</param>
		/// <param name="result">Resulting unit quantity if successful.</param>
		/// <example>
		///     InverseVelocity.TryParse("1.2 m");
		/// </example>
		/// <returns>True if successful, otherwise false.</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1031:Do not catch general exception types", Justification = "All exceptions are re-thrown.")]
		public static bool TryParse(string str, out InverseVelocity result)
		{
			return TryParse(str, null, out result);
		}

		/// <summary>
		///     Try to parse a string with optional unit representation to a <see cref="InverseVelocity" />.
		/// </summary>
		/// <remarks>
		///     No exceptions are thrown on parse errors as opposed to <see cref="Parse(string,System.IFormatProvider)"/> which throws exceptions on parse errors.
		/// </remarks>
		/// <param name="str">The string to parse.</param>
		/// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture"/>.</param>
		/// <param name="result">Resulting unit quantity if successful.</param>
		/// <example>
		///     InverseVelocity.Parse("1.2 m");
		/// </example>
		/// <returns>True if successful, otherwise false.</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1031:Do not catch general exception types", Justification = "All exceptions are re-thrown.")]
		public static bool TryParse(string str, IFormatProvider provider, out InverseVelocity result)
		{
			// Parse failures return false rather than throwing. The result is then left as
			// default, which reads as 0 s/m.
			return UnitsNet.QuantityParser.Default.TryParse<InverseVelocity, InverseVelocityUnit>(
				str,
				provider,
				From,
				out result);
		}

		/// <summary>
		///     Parse a unit string.
		/// </summary>
		/// <param name="str">The string to parse.</param>
		/// <example>
		///     InverseVelocity.ParseUnit("m");
		/// </example>
		/// <returns>The parsed unit.</returns>
		/// <exception cref="AmbiguousUnitParseException">More than one unit is represented by the specified unit abbreviation.
		///     Example: Volume.ParseUnit("cup")
		/// </exception>
		/// <exception cref="UnitsNetException">
		///     If anything else goes wrong, typically due to a bug or unhandled case.
		///     We wrap exceptions in <see cref="UnitsNetException" /> to allow you to distinguish
		///     Units.NET exceptions from other exceptions.
		/// </exception>
		public static InverseVelocityUnit ParseUnit(string str)
		{
			return ParseUnit(str, null);
		}

		/// <summary>
		///     Parse a unit string.
		/// </summary>
		/// <param name="str">The string to parse.</param>
		/// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture"/>.</param>
		/// <example>
		///     InverseVelocity.ParseUnit("m");
		/// </example>
		/// <returns>The parsed unit.</returns>
		/// <exception cref="AmbiguousUnitParseException">More than one unit is represented by the specified unit abbreviation.
		///     Example: Volume.ParseUnit("cup")
		/// </exception>
		/// <exception cref="UnitsNetException">
		///     If anything else goes wrong, typically due to a bug or unhandled case.
		///     We wrap exceptions in <see cref="UnitsNetException" /> to allow you to distinguish
		///     Units.NET exceptions from other exceptions.
		/// </exception>
		public static InverseVelocityUnit ParseUnit(string str, IFormatProvider provider)
		{
			// Unit parsing matches abbreviations registered with UnitsNet for InverseVelocityUnit
			// in the given culture.
			return UnitsNet.UnitParser.Default.Parse<InverseVelocityUnit>(str, provider);
		}
		
		/// <summary>
		///     Try to parse a unit string.
		/// </summary>
		/// <param name="str">The string to parse.</param>
		/// <param name="unit">Resulting unit if successful.</param>
		/// <example>
		///     InverseVelocity.TryParseUnit("m");
		/// </example>
		/// <returns>True if successful, otherwise false.</returns>
		public static bool TryParseUnit(string str, out InverseVelocityUnit unit)
		{
			return TryParseUnit(str, null, out unit);
		}

		/// <summary>
		///     Try to parse a unit string.
		/// </summary>
		/// <param name="str">The string to parse.</param>
		/// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture"/>.</param>
		/// <param name="unit">Resulting unit if successful.</param>
		/// <returns>True if successful, otherwise false.</returns>
		public static bool TryParseUnit(string str, IFormatProvider provider, out InverseVelocityUnit unit)
		{
			// This is the non-throwing counterpart of ParseUnit, with the same abbreviation
			// lookup.
			return UnitsNet.UnitParser.Default.TryParse<InverseVelocityUnit>(str, provider, out unit);
		}

		#endregion


        /// <summary>
        /// Negate the value.
        /// </summary>
        public static InverseVelocity operator -(InverseVelocity right)
        {
            // The unit is kept. Negative slowness is allowed, since the constructor checks only
            // for a valid number.
            return new InverseVelocity(-right.Value, right.Unit);
        }

        /// <summary>
        /// Get <see cref="InverseVelocity" /> by adding two <see cref="InverseVelocity" />, expressed in the unit of the left operand.
        /// </summary>
        public static InverseVelocity operator +(InverseVelocity left, InverseVelocity right)
        {
            // The result keeps the left operand's unit. For example, 1 s/m + 1 s/cm = 1 + 100 =
            // 101 s/m, while 1 s/cm + 1 s/m = 1 + 0.01 = 1.01 s/cm.
            return new InverseVelocity(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>
        /// Get <see cref="InverseVelocity" /> by subtracting two <see cref="InverseVelocity" />, expressed in the unit of the left operand.
        /// </summary>
        public static InverseVelocity operator -(InverseVelocity left, InverseVelocity right)
        {
            // The right operand is converted to the left unit before subtracting. For example, 1
            // s/cm - 50 s/m = 1 - 0.5 = 0.5 s/cm.
            return new InverseVelocity(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>
        /// Get <see cref="InverseVelocity" /> by multiplying value with a scalar.
        /// </summary>
        public static InverseVelocity operator *(double left, InverseVelocity right)
        {
            // This is the same as the right-hand scalar form, so scalar multiplication is
            // symmetric.
            return new InverseVelocity(left * right.Value, right.Unit);
        }

        /// <summary>
        /// Get <see cref="InverseVelocity" /> by multiplying value with a scalar.
        /// </summary>
        public static InverseVelocity operator *(InverseVelocity left, double right)
        {
            // The unit is kept and only the value is scaled. A product beyond double range becomes
            // infinity and is rejected by the constructor.
            return new InverseVelocity(left.Value * right, left.Unit);
        }

        /// <summary>
        /// Get <see cref="InverseVelocity" /> by dividing value by a scalar.
        /// </summary>
        public static InverseVelocity operator /(InverseVelocity left, double right)
        {
            // Dividing by zero gives infinity, or NaN when the value is also zero. The constructor
            // rejects both, so this operator throws instead of returning them.
            return new InverseVelocity(left.Value / right, left.Unit);
        }

        /// <summary>
        /// Divide <see cref="InverseVelocity" /> by other quantity.
        /// </summary>
        public static double operator /(InverseVelocity left, InverseVelocity right)
        {
            // Both sides are taken in s/m, so the ratio does not depend on either operand's unit.
            // For example, 1 s/cm / 1 s/m = 100. The result is a plain double, so no number check
            // applies, and a zero divisor yields infinity or NaN.
            return left.SecondsPerMeter / right.SecondsPerMeter;
        }

		#region Equality / IComparable

		/// <summary>
		/// Compare relational on a quantity type.
		/// </summary>
		public static bool operator <=(InverseVelocity left, InverseVelocity right)
		{
		    // The right operand is converted to the left unit before comparing, so operands in
		    // different units compare by physical size.
		    return left.Value <= right.GetValueAs(left.Unit);
		}

		/// <summary>
		/// Compare relational on a quantity type.
		/// </summary>
		public static bool operator >=(InverseVelocity left, InverseVelocity right)
		{
		    return left.Value >= right.GetValueAs(left.Unit);
		}

		/// <summary>
		/// Compare relational on a quantity type.
		/// </summary>
		public static bool operator <(InverseVelocity left, InverseVelocity right)
		{
		    return left.Value < right.GetValueAs(left.Unit);
		}

		/// <summary>
		/// Compare relational on a quantity type.
		/// </summary>
		public static bool operator >(InverseVelocity left, InverseVelocity right)
		{
		    return left.Value > right.GetValueAs(left.Unit);
		}

        /// <summary>
        /// Compare equality on a quantity type.
        /// </summary>
        public static bool operator ==(InverseVelocity left, InverseVelocity right)
		{
		    // Equality uses the exact Equals, so unit conversion and its rounding apply.
		    return left.Equals(right);
		}

        /// <summary>
        /// Compare inequality on a quantity type.
        /// </summary>
        public static bool operator !=(InverseVelocity left, InverseVelocity right)
		{
		    // This is defined through == so the two operators always agree.
		    return !(left == right);
		}

		/// <summary>
		/// Compare equality to another object.
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public int CompareTo(object obj)
		{
		    // Unlike the typed overload, the object form throws for null and for any other type
		    // rather than returning a sign.
		    if(obj is null) throw new ArgumentNullException(nameof(obj));
		    if(!(obj is InverseVelocity objInverseVelocity)) throw new ArgumentException("Expected type InverseVelocity.", nameof(obj));
		
		    return CompareTo(objInverseVelocity);
		}
		
		/// <summary>
		/// Compare equality to another <see cref="InverseVelocity"/>.
		/// </summary>
		/// <param name="other"></param>
		/// <returns></returns>
		public int CompareTo(InverseVelocity other) => _value.CompareTo(other.GetValueAs(this.Unit));
		
		/// <summary>
		/// Check equality to another object.
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public override bool Equals(object obj)
		{
		    // Any object that is not an InverseVelocity, including null, is unequal.
		    if(!(obj is InverseVelocity objInverseVelocity))
		        return false;

		    return Equals(objInverseVelocity);
		}

		/// <summary>
		///     <para>
		///         Check equality to another <see cref="InverseVelocity" />.
		///     </para>
		///     <para>
		///         Please use <see cref="Equals(InverseVelocity, double, ComparisonType)" /> if you need to compare values with a specific
		///         tolerance.
		///     </para>
		/// </summary>
		public bool Equals(InverseVelocity other)
		{
			// The other value is converted into this instance's unit and then compared exactly.
			// Values that match physically can differ after the multiply and divide of conversion,
			// so use the tolerance overload for those.
			return _value.Equals(other.GetValueAs(this.Unit));
		}

		/// <summary>
		///     <para>
		///         Check equality to another <see cref="InverseVelocity" />, within the given percentage tolerance after converting to
		///         the same units.
		///     </para>
		/// </summary>
		/// <remarks>
		///     <para>
		///         Note that it is advised against specifying zero difference, due to how
		///         floating
		///         point precision and rounding errors work.
		///     </para>
		///     <para>
		///         Read
		///         more: https://randomascii.wordpress.com/2012/02/25/comparing-floating-point-numbers-2012-edition/
		///     </para>
		/// </remarks>
		/// <param name="other">The other <see cref="InverseVelocity" />.</param>
		/// <param name="tolerance">
		///     The absolute or relative tolerance value. Must be greater than or equal to 0.
		/// </param>
		/// <param name="comparisonType">
		///     The comparison type: either <see cref="ComparisonType.Relative" /> or
		///     <see cref="ComparisonType.Absolute" />.
		/// </param>
		public bool Equals(InverseVelocity other, double tolerance, ComparisonType comparisonType)
		{
			// A tolerance of zero is accepted and gives an exact compare after conversion. Only
			// negative tolerances are refused.
			if(tolerance < 0)
				throw new ArgumentOutOfRangeException("tolerance", "Tolerance must be greater than or equal to 0.");
			
			double thisValue = this.Value;
			// The other value is converted into this unit, so the tolerance is read in this
			// instance's unit. An absolute tolerance of 1 means 1 s/cm when this is in s/cm.
			double otherValueConverted = other.As(this.Unit);
			// In relative mode, this value is the reference. For example, a tolerance of 0.01
			// against 200 s/m accepts 198 to 202 s/m.
			return UnitsNet.Comparison.Equals(thisValue, otherValueConverted, tolerance, comparisonType);
        }

		/// <inheritdoc />
		bool IQuantity.Equals(IQuantity other, IQuantity tolerance)
		{
			return other is InverseVelocity otherInverseVelocity && tolerance is InverseVelocity toleranceInverseVelocity && Math.Abs(Value - otherInverseVelocity.As(Unit)) <= toleranceInverseVelocity.As(Unit);
		}

		/// <summary>
		/// Returns the hash code for this instance.
		/// </summary>
		/// <returns>A 32-bit signed integer that is the hash code for this instance.</returns>
		public override int GetHashCode()
		{
			// The hash is built from the value converted to the base unit.
			return new { Info.Name, Value = GetValueInBaseUnit() }.GetHashCode();
		}

		#endregion

		#region Conversion Methods
        
		/// <summary>
		///     Convert to the unit representation <paramref name="unit" />.
		/// </summary>
		/// <returns>Value converted to the specified unit.</returns>
		public double As(InverseVelocityUnit unit)
		{
			// When the unit already matches, the stored value is returned without conversion.
			if (this.Unit == unit)
				return Convert.ToDouble(Value);

			var converted = GetValueAs(unit);
			return Convert.ToDouble(converted);
		}

		/// <summary>
		///     Convert to the first unit representation found in <paramref name="unitSystem" />.
		/// </summary>
		/// <returns>Value converted to the specified unit system.</returns>
		/// <exception cref="ArgumentException">If no units are found which match the given <paramref name="unitSystem"/>.</exception>
		public double As(UnitSystem unitSystem)
		{
			// A null unit system is refused before any lookup.
			if(unitSystem == null)
				throw new ArgumentNullException(nameof(unitSystem));

			// The first registered unit matching the system's base units wins, and no match
			// throws. The order of the UnitInfo array in the static constructor therefore decides
			// the result.
			var unitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
			if(unitInfo == null)
				throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

			// This delegates so the same-unit shortcut in As(InverseVelocityUnit) still applies.
			return As(unitInfo.Value);
		}

		/// <summary>
		///     Converts this InverseVelocity to another InverseVelocity with the unit representation <paramref name="unit"/>.
		/// </summary>
		/// <returns>A InverseVelocity with the specified unit.</returns>
		public InverseVelocity ToUnit(InverseVelocityUnit unit)
		{
			// Conversion runs before construction, so an unlisted unit fails in GetValueAs with
			// NotImplementedException. A result outside double range fails in the constructor.
			var convertedValue = GetValueAs(unit);
			return new InverseVelocity(convertedValue, unit);
		}

		/// <summary>
		/// Convert to the unit representation <paramref name="unit" />.
		/// </summary>
		/// <returns>Value converted to the specified unit.</returns>
		/// <exception cref="ArgumentException">If <see cref="Enum"/> is not of type <see cref="InverseVelocityUnit"/>.</exception>
		double IQuantity.As(Enum unit)
		{
			// Only this quantity's own unit enum is accepted. Enums of other quantities are
			// refused rather than converted.
			if(!(unit is InverseVelocityUnit unitAsInverseVelocityUnit))
				throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(InverseVelocityUnit)} is supported.", nameof(unit));

			return As(unitAsInverseVelocityUnit);
		}

		/// <summary>
		/// Converts this InverseVelocity to another InverseVelocity with the unit representation <paramref name="unit" />.
		/// </summary>
		/// <returns>A InverseVelocity with the specified unit.</returns>
		/// <exception cref="ArgumentException">If <see cref="Enum"/> is not of type <see cref="InverseVelocityUnit"/>.</exception>
		IQuantity IQuantity.ToUnit(Enum unit)
		{
			// Like IQuantity.As(Enum), this accepts only InverseVelocityUnit.
			if(!(unit is InverseVelocityUnit unitAsInverseVelocityUnit))
				throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(InverseVelocityUnit)} is supported.", nameof(unit));

			// This is the typed ToUnit, so the same conversion and checks apply.
			return ToUnit(unitAsInverseVelocityUnit);
		}
		public InverseVelocity ToUnit(UnitSystem unitSystem) 
		{
			// This gives the same null check and first-match lookup as the UnitSystem constructor.
			if(unitSystem == null)
				throw new ArgumentNullException(nameof(unitSystem));

			// This uses the same first-match lookup as As(UnitSystem), so both pick the same unit
			// for a given system.
			var unit = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
			return unit != null 
		    	? ToUnit(unit.Value) 
		    	: throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
		}

		/// <summary>
		/// Converts this InverseVelocity to another InverseVelocity with a unit representation in <paramref name="unitSystem" />.
		/// 	If representations for multiple units exist, the first representation found will be used.
		/// </summary>
		/// <returns>A InverseVelocity with the specified unit system.</returns>
		/// <exception cref="ArgumentException">If no units are found which match the given <paramref name="unitSystem"/>.</exception>
		IQuantity IQuantity.ToUnit(UnitSystem unitSystem)
		{
			// The struct result is boxed to the interface type.
			return ToUnit(unitSystem);
		}

		/// <summary>
		/// Converts this InverseVelocity to another IQuantity with the unit representation <paramref name="unit" />.
		/// </summary>
		/// <returns>A IQuantity with the specified unit.</returns>
		IQuantity<InverseVelocityUnit> IQuantity<InverseVelocityUnit>.ToUnit(InverseVelocityUnit unit)
		{
			// The struct is boxed to satisfy the interface, so callers get a copy, not a reference
			// to this instance.
			return (IQuantity<InverseVelocityUnit>) ToUnit(unit);
		}

		/// <summary>
		/// Converts this InverseVelocity to another IQuantity with a unit representation in <paramref name="unitSystem" />.
		/// 	If representations for multiple units exist, the first representation found will be used.
		/// </summary>
		/// <returns>A IQuantity with the specified unit system.</returns>
		/// <exception cref="ArgumentException">If no units are found which match the given <paramref name="unitSystem"/>.</exception>
		IQuantity<InverseVelocityUnit> IQuantity<InverseVelocityUnit>.ToUnit(UnitSystem unitSystem)
		{
			// This goes through the same first-match lookup, and the result is boxed.
			return (IQuantity<InverseVelocityUnit>) ToUnit(unitSystem);
		}
		
		/// <summary>
		/// All conversions read Unit, not _unit, so a default instance converts as seconds per
		/// meter.
		/// </summary>
		private double GetValueInBaseUnit()
		{
			switch(Unit)
			{
				case InverseVelocityUnit.CentimeterPerHourEq: return 3600d / (_value * 0.01 + 0d);
				case InverseVelocityUnit.CentimeterPerMicrosecondEq: return 1e-06 / (_value * 0.01 + 0d);
				case InverseVelocityUnit.CentimeterPerMillisecondEq: return 0.001 / (_value * 0.01 + 0d);
				case InverseVelocityUnit.CentimeterPerSecondEq: return 1d / (_value * 0.01 + 0d);
				// Each time-per-length case scales the time to seconds and divides by the length
				// in meters. For example, 1 d/ft = 86400 s / 0.3048 m ≈ 283464.57 s/m.
				case InverseVelocityUnit.DayPerFoot: return _value * 86400d / 0.3048;
				case InverseVelocityUnit.DayPerKilometer: return _value * 86400d / 1000d;
				case InverseVelocityUnit.DayPerMeter: return _value * 86400d;
				case InverseVelocityUnit.FootPerHourEq: return 3600d / (_value * 0.3048 + 0d);
				case InverseVelocityUnit.FootPerMicrosecondEq: return 1e-06 / (_value * 0.3048 + 0d);
				case InverseVelocityUnit.FootPerMillisecondEq: return 0.001 / (_value * 0.3048 + 0d);
				case InverseVelocityUnit.FootPerSecondEq: return 1d / (_value * 0.3048 + 0d);
				case InverseVelocityUnit.KilometerPerHourEq: return 3600d / (_value * 1000d + 0d);
				case InverseVelocityUnit.KilometerPerSecondEq: return 1d / (_value * 1000d + 0d);
				case InverseVelocityUnit.MeterPerHourEq: return 3600d / (_value * 1d + 0d);
				case InverseVelocityUnit.MeterPerMicrosecondEq: return 1e-06 / (_value * 1d + 0d);
				case InverseVelocityUnit.MeterPerMillisecondEq: return 0.001 / (_value * 1d + 0d);
				case InverseVelocityUnit.MeterPerSecondEq: return 1d / (_value * 1d + 0d);
				case InverseVelocityUnit.MicrosecondPerCentimeter: return _value * 1e-06 / 0.01;
				// This is the usual sonic-log slowness. For example, 100 µs/ft = 1e-4 / 0.3048 ≈
				// 3.2808e-4 s/m.
				case InverseVelocityUnit.MicrosecondPerFoot: return _value * 1e-06 / 0.3048;
				case InverseVelocityUnit.MicrosecondPerMeter: return _value * 1e-06;
				case InverseVelocityUnit.MilePerHourEq: return 3600d / (_value * 1609.344 + 0d);
				// For example, 1 ms/cm = 0.001 / 0.01 = 0.1 s/m.
				case InverseVelocityUnit.MillisecondPerCentimeter: return _value * 0.001 / 0.01;
				case InverseVelocityUnit.MillisecondPerFoot: return _value * 0.001 / 0.3048;
				case InverseVelocityUnit.MillisecondPerMeter: return _value * 0.001;
				// Dividing by 0.01 m means 1 s/cm becomes 100 s/m. SecondPerCentimeter and its
				// inverse case must stay reciprocal, or round trips drift.
				case InverseVelocityUnit.SecondPerCentimeter: return _value / 0.01;
				case InverseVelocityUnit.SecondPerFoot: return _value / 0.3048;
				case InverseVelocityUnit.SecondPerMeter: return _value;
				// The constructor rejects only Undefined, and Unit falls back to BaseUnit. An
				// integer cast to InverseVelocityUnit outside the listed members therefore passes
				// construction and first fails here, on the first conversion to another unit.
				default: throw new NotImplementedException($"Can not convert {Unit} to base units.");
			}
		}
		
		/// <summary>
		/// The result is always expressed in SecondPerMeter, using the same conversion as
		/// GetValueInBaseUnit.
		/// </summary>
		internal InverseVelocity ToBaseUnit()
		{
			var value = GetValueInBaseUnit();
			return new InverseVelocity(value, BaseUnit);
		}
		
        private double GetValueAs(InverseVelocityUnit unit)
		{
			// Returning the stored value when the unit already matches skips the base-unit round
			// trip. Same-unit reads are then exact, with no rounding from the multiply and divide.
			if (Unit == unit)
				return _value;

			// Every cross-unit conversion goes through seconds per meter. A new unit therefore
			// needs one case in GetValueInBaseUnit and one here, and each case must be the inverse
			// of the other.
			var baseUnitValue = GetValueInBaseUnit();

			switch (unit)
			{
				case InverseVelocityUnit.CentimeterPerHourEq: return (baseUnitValue * 0d + 3600d) / (baseUnitValue * 0.01 + 0d);
				case InverseVelocityUnit.CentimeterPerMicrosecondEq: return (baseUnitValue * 0d + 1e-06) / (baseUnitValue * 0.01 + 0d);
				case InverseVelocityUnit.CentimeterPerMillisecondEq: return (baseUnitValue * 0d + 0.001) / (baseUnitValue * 0.01 + 0d);
				case InverseVelocityUnit.CentimeterPerSecondEq: return (baseUnitValue * 0d + 1d) / (baseUnitValue * 0.01 + 0d);
				// This is the inverse of the DayPerFoot case. For example, 283464.57 s/m / 86400 *
				// 0.3048 ≈ 1 d/ft.
				case InverseVelocityUnit.DayPerFoot: return baseUnitValue / 86400d * 0.3048;
				case InverseVelocityUnit.DayPerKilometer: return baseUnitValue / 86400d * 1000d;
				case InverseVelocityUnit.DayPerMeter: return baseUnitValue / 86400d;
				case InverseVelocityUnit.FootPerHourEq: return (baseUnitValue * 0d + 3600d) / (baseUnitValue * 0.3048 + 0d);
				case InverseVelocityUnit.FootPerMicrosecondEq: return (baseUnitValue * 0d + 1e-06) / (baseUnitValue * 0.3048 + 0d);
				case InverseVelocityUnit.FootPerMillisecondEq: return (baseUnitValue * 0d + 0.001) / (baseUnitValue * 0.3048 + 0d);
				case InverseVelocityUnit.FootPerSecondEq: return (baseUnitValue * 0d + 1d) / (baseUnitValue * 0.3048 + 0d);
				case InverseVelocityUnit.KilometerPerHourEq: return (baseUnitValue * 0d + 3600d) / (baseUnitValue * 1000d + 0d);
				case InverseVelocityUnit.KilometerPerSecondEq: return (baseUnitValue * 0d + 1d) / (baseUnitValue * 1000d + 0d);
				case InverseVelocityUnit.MeterPerHourEq: return (baseUnitValue * 0d + 3600d) / (baseUnitValue * 1d + 0d);
				case InverseVelocityUnit.MeterPerMicrosecondEq: return (baseUnitValue * 0d + 1e-06) / (baseUnitValue * 1d + 0d);
				case InverseVelocityUnit.MeterPerMillisecondEq: return (baseUnitValue * 0d + 0.001) / (baseUnitValue * 1d + 0d);
				case InverseVelocityUnit.MeterPerSecondEq: return (baseUnitValue * 0d + 1d) / (baseUnitValue * 1d + 0d);
				case InverseVelocityUnit.MicrosecondPerCentimeter: return baseUnitValue / 1e-06 * 0.01;
				// This is the inverse of the MicrosecondPerFoot case. For example, 3.2808e-4 s/m /
				// 1e-6 * 0.3048 ≈ 100 µs/ft.
				case InverseVelocityUnit.MicrosecondPerFoot: return baseUnitValue / 1e-06 * 0.3048;
				case InverseVelocityUnit.MicrosecondPerMeter: return baseUnitValue / 1e-06;
				case InverseVelocityUnit.MilePerHourEq: return (baseUnitValue * 0d + 3600d) / (baseUnitValue * 1609.344 + 0d);
				case InverseVelocityUnit.MillisecondPerCentimeter: return baseUnitValue / 0.001 * 0.01;
				case InverseVelocityUnit.MillisecondPerFoot: return baseUnitValue / 0.001 * 0.3048;
				case InverseVelocityUnit.MillisecondPerMeter: return baseUnitValue / 0.001;
				// For example, 100 s/m * 0.01 = 1 s/cm, which undoes the SecondPerCentimeter case
				// in GetValueInBaseUnit.
				case InverseVelocityUnit.SecondPerCentimeter: return baseUnitValue * 0.01;
				case InverseVelocityUnit.SecondPerFoot: return baseUnitValue * 0.3048;
				case InverseVelocityUnit.SecondPerMeter: return baseUnitValue;
				// An unlisted target unit, including Undefined, throws here. This happens before
				// the ToUnit constructor would reject it, so callers see NotImplementedException
				// and not ArgumentException.
				default: throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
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
			// "g" is the general format. This overload uses the current UI culture.
			return ToString("g");
		}

		/// <summary>
		///     Get string representation of value and unit. Using current culture as format provider.
		/// </summary>
		/// <returns>String representation.</returns>
		public string ToString(IFormatProvider provider)
		{
			// The "g" format is applied with the caller's provider.
			return ToString("g", provider);
		}

		/// <summary>
		/// Get string representation of value and unit, formatting with the <paramref name="significantDigitsAfterRadix"/>.
		/// </summary>
		/// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
		/// <param name="significantDigitsAfterRadix">
		///     The number of significant digits after the radix point, used when formatting strings.
		///     The value is determined as 3 significant digits after the radix point of the value for the specified unit.
		///     Any preceeding zeros are not counted as significant digits.
		///     <para>Example: 0.00123 will be formatted as 0.00.</para>
		///     <para>Example: 1.234560 will be formatted as 1.23.</para>
		/// </param>
		/// <returns>String representation.</returns>
		[System.Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
		public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
		{
			// The format string is derived from the current value and the digit count, then passed
			// to the obsolete format-args overload below.
			string format = UnitsNet.UnitFormatter.GetFormat(Convert.ToDouble(Value), significantDigitsAfterRadix);
			return ToString(provider, format);
		}

		/// <summary>
		/// Get string representation of value and unit.
		/// </summary>
		/// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
		/// <param name="format">String format to use. Must be composed of only value ({0}) and unit ({1}). Example: "{0} {1}".</param>
		/// <param name="args">Arguments for string format. Must be composed of only value and unit.</param>
		/// <returns>String representation.</returns>
		[System.Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
		public string ToString(IFormatProvider provider, string format, params object[] args)
		{
			if (format == null) throw new ArgumentNullException(nameof(format));
			if (args == null) throw new ArgumentNullException(nameof(args));

			// A null provider falls back to the UI culture, not the current culture.
			provider = provider ?? CultureInfo.CurrentUICulture;

			double value = Convert.ToDouble(Value);
			// The value and unit abbreviation are combined with the caller's args, which the
			// format string indexes as {0}, {1} and so on.
			object[] formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);

			return string.Format(provider, format, formatArgs);
		}

        /// <summary>
        ///     Get string representation of value and unit. Using current UI culture as format provider.
        /// </summary>
        /// <param name="format">String format to use. Must be composed of only value ({0}) and unit ({1}). Example: "{0} {1}".</param>
        /// <returns>String representation.</returns>
		public string ToString(string format)
		{
			// This uses the current UI culture, like the parameterless ToString.
			return ToString(format, CultureInfo.CurrentUICulture);
		}

		/// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="format">String format to use. Must be composed of only value ({0}) and unit ({1}). Example: "{0} {1}".</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <returns>String representation.</returns>
		public string ToString(string format, IFormatProvider provider)
		{
			// All public ToString overloads end here, so format handling is defined by
			// QuantityFormatter alone.
			return UnitsNet.QuantityFormatter.Format(this, format, provider);
		}

        #endregion
        #region IConvertible Members

		TypeCode IConvertible.GetTypeCode()
		{
			// This reports Object because the type is not one of the primitive IConvertible types.
			return TypeCode.Object;
		}
		
        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
			// Bool, char and DateTime have no meaningful mapping from a quantity, so they always
			// throw.
			throw new InvalidCastException($"Converting {typeof(InverseVelocity)} to bool is not supported.");
        }

		byte IConvertible.ToByte(IFormatProvider provider)
		{
			// All numeric IConvertible members convert the stored value in its own unit, not the
			// base unit. 2 s/cm gives 2, not 200.
			return System.Convert.ToByte(_value);
		}

		char IConvertible.ToChar(IFormatProvider provider)
		{
			throw new InvalidCastException($"Converting {typeof(InverseVelocity)} to char is not supported.");
		}

		DateTime IConvertible.ToDateTime(IFormatProvider provider)
		{
			throw new InvalidCastException($"Converting {typeof(InverseVelocity)} to DateTime is not supported.");
		}

        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            // Values beyond the decimal range, such as MaxValue, throw OverflowException.
            return System.Convert.ToDecimal(_value);
        }

		double IConvertible.ToDouble(IFormatProvider provider)
		{
			// This returns the stored value unchanged, in its own unit.
			return System.Convert.ToDouble(_value);
		}

		short IConvertible.ToInt16(IFormatProvider provider)
		{
			return System.Convert.ToInt16(_value);
		}

		int IConvertible.ToInt32(IFormatProvider provider)
		{
			// Convert.ToInt32 rounds to the nearest even integer, so 2.5 gives 2 and 3.5 gives 4.
			// It throws OverflowException outside the Int32 range.
			return System.Convert.ToInt32(_value);
		}

		long IConvertible.ToInt64(IFormatProvider provider)
		{
			return System.Convert.ToInt64(_value);
		}

		sbyte IConvertible.ToSByte(IFormatProvider provider)
		{
			return System.Convert.ToSByte(_value);
		}

		float IConvertible.ToSingle(IFormatProvider provider)
		{
			return System.Convert.ToSingle(_value);
		}

		string IConvertible.ToString(IFormatProvider provider)
		{
			// This is the same result as ToString("g", provider).
			return ToString("g", provider);
		}

		object IConvertible.ToType(Type conversionType, IFormatProvider provider)
		{
			// Only the quantity itself and its metadata types are supported. Any other target type
			// throws InvalidCastException.
			if (conversionType == typeof(InverseVelocity))
				return this;
			else if (conversionType == typeof(InverseVelocityUnit))
				return Unit;
			else if (conversionType == typeof(QuantityType))
				return QuantityType;
			else if (conversionType == typeof(QuantityInfo))
				return Info;
			else if (conversionType == typeof(BaseDimensions))
				return BaseDimensions;
			else
				throw new InvalidCastException($"Converting {typeof(InverseVelocity)} to {conversionType} is not supported.");
		}

		ushort IConvertible.ToUInt16(IFormatProvider provider)
		{
			// Negative values throw OverflowException in the unsigned conversions, and in ToByte.
			return System.Convert.ToUInt16(_value);
		}

		uint IConvertible.ToUInt32(IFormatProvider provider)
		{
			return System.Convert.ToUInt32(_value);
		}

		ulong IConvertible.ToUInt64(IFormatProvider provider)
		{
			return System.Convert.ToUInt64(_value);
		}

        #endregion
    }
}
