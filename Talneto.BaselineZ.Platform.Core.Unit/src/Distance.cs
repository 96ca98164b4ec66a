using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
using UnitsNet;
using UnitsNet.InternalHelpers;
using UnitsNet.Units;

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
	/// <summary>
	/// Distance is the quantity that represents how far apart things are from each other. Distance is measured as a simple distance (meters, feet, yards, etc.), not as a travel distance.
	/// </summary>
	public struct Distance : IQuantity<DistanceUnit>, IEquatable<Distance>, IComparable, IComparable<Distance>, IConvertible, IFormattable
	{
		/// <summary>
		/// The numeric value this quantity was constructed with.
		/// </summary>
		private readonly double _value;

		/// <summary>
		/// The unit this quantity was constructed with.
		/// </summary>
		private readonly DistanceUnit? _unit;

		static Distance()
		{
			// The metre is the hub unit; every conversion formula below goes to and from it.
			BaseUnit = DistanceUnit.Meter;
			// MaxValue and MinValue are in metres. Converting MaxValue to a smaller unit such as
			// Foot overflows, so ToUnit throws ArgumentException.
			MaxValue = new Distance(double.MaxValue, BaseUnit);
			MinValue = new Distance(double.MinValue, BaseUnit);
			// This quantity has no QuantityType of its own; Type and the IConvertible path return
			// this same value.
			QuantityType = QuantityType.Undefined;
			// Undefined is left out because both constructors reject it. Units therefore lists
			// only values that can be constructed.
			Units = Enum.GetValues(typeof(DistanceUnit)).Cast<DistanceUnit>().Except(new DistanceUnit[]{ DistanceUnit.Undefined }).ToArray();
			// Zero is in metres, and default(Distance) also reads as 0 m because a null unit falls
			// back to BaseUnit.
			Zero = new Distance(0, BaseUnit);
			BaseDimensions = new BaseDimensions(1, 0, 0, 0, 0, 0, 0);
			// Info captures BaseUnit, Zero and BaseDimensions by value, so those three must be
			// assigned above this call; moving it earlier would hand Info their default values.
			// The order of this array also decides which unit wins whenever the first UnitSystem
			// match is taken.
			Info = new QuantityInfo<DistanceUnit>("Distance",
                new UnitInfo<DistanceUnit>[] {
                    new UnitInfo<DistanceUnit>(DistanceUnit.BritishChainSearsOne9TwoTwo, "BritishChainSearsOne9TwoTwos", BaseUnits.Undefined),
                    new UnitInfo<DistanceUnit>(DistanceUnit.BritishChainSearsOne9TwoTwoTruncated, "BritishChainSearsOne9TwoTwoTruncateds", BaseUnits.Undefined),
                    new UnitInfo<DistanceUnit>(DistanceUnit.BritishFootSearsOne9TwoTwo, "BritishFootSearsOne9TwoTwos", BaseUnits.Undefined),
                    new UnitInfo<DistanceUnit>(DistanceUnit.BritishYardSearsOne9TwoTwo, "BritishYardSearsOne9TwoTwos", BaseUnits.Undefined),
                    new UnitInfo<DistanceUnit>(DistanceUnit.ClarkesFoot, "ClarkesFeet", BaseUnits.Undefined),
                    new UnitInfo<DistanceUnit>(DistanceUnit.ClarkesLink, "ClarkesLinks", BaseUnits.Undefined),
                    new UnitInfo<DistanceUnit>(DistanceUnit.ClarkesYard, "ClarkesYards", BaseUnits.Undefined),
                    new UnitInfo<DistanceUnit>(DistanceUnit.Foot, "Feet", BaseUnits.Undefined),
                    new UnitInfo<DistanceUnit>(DistanceUnit.GermanLegalMeter, "GermanLegalMeters", BaseUnits.Undefined),
                    new UnitInfo<DistanceUnit>(DistanceUnit.GoldCoastFoot, "GoldCoastFeet", BaseUnits.Undefined),
                    new UnitInfo<DistanceUnit>(DistanceUnit.IndianYard, "IndianYards", BaseUnits.Undefined),
                    new UnitInfo<DistanceUnit>(DistanceUnit.Kilometer, "Kilometers", BaseUnits.Undefined),
                    new UnitInfo<DistanceUnit>(DistanceUnit.Link, "Links", BaseUnits.Undefined),
                    new UnitInfo<DistanceUnit>(DistanceUnit.Meter, "Meters", BaseUnits.Undefined),
                    new UnitInfo<DistanceUnit>(DistanceUnit.Mile, "Miles", BaseUnits.Undefined),
                    new UnitInfo<DistanceUnit>(DistanceUnit.UsSurveyFoot, "UsSurveyFeet", BaseUnits.Undefined),
                    new UnitInfo<DistanceUnit>(DistanceUnit.Yard, "Yards", BaseUnits.Undefined),
                }, BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        /// Creates the quantity with a value in the <see cref="BaseUnit"/> for this quantity.
        /// </summary>
        /// <param name="value">The value to construct this quantity with.</param>
        /// <param name="unit">The unit representation to construct this quantity with.</param>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public Distance(double value, DistanceUnit unit)
        {
            // Undefined has no conversion case, so it is rejected here rather than failing later
            // in GetValueInBaseUnit.
            if(unit == DistanceUnit.Undefined) throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            // NaN and infinities are rejected here. This makes every operator that builds a
            // Distance throw ArgumentException when its result overflows or is undefined. Negative
            // values are accepted.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        /// Creates the quantity with a value in terms of the specified unit system.
        /// </summary>
        /// <param name="value">The value to construct this quantity with.</param>
        /// <param name="unitSystem">The unit system to create the quantity with.</param>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        /// <exception cref="ArgumentNullException">If unitSystem is undefined.</exception>
        /// <exception cref="ArgumentException">If no unit was found for the given <see cref="UnitSystem"/>.</exception>
        public Distance(double value, UnitSystem unitSystem)
        {
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            // The first unit whose base units match is taken, which follows the order in Info.
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            _value = Guard.EnsureValidNumber(value, nameof(value));
            // The value is validated before the missing-unit check, so a NaN value is reported
            // ahead of an unmatched UnitSystem.
            _unit = firstUnitInfo?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        /// <summary>
        /// Information about this quantity, such as its name, units and base units.
        /// </summary>
        public static QuantityInfo<DistanceUnit> Info { get; }

        /// <summary>
        /// The default base dimensions for this quantity, which can be used to create an instance with <see cref="Quantity.From" />
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     The <see cref="DistanceUnit" /> representing the SI, such as <see cref="UnitsNet.Units.MassUnit.Kilogram" /> for
        ///     <see cref="Mass" /> or <see cref="UnitsNet.Units.LengthUnit.Meter" /> for <see cref="Length" />.
        /// </summary>
        public static DistanceUnit BaseUnit { get; }

        /// <summary>
        ///     Represents the largest possible value of <see cref="Distance" />
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static Distance MaxValue { get; }

        /// <summary>
        ///     Represents the smallest possible value of <see cref="Distance" />
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static Distance MinValue { get; }

        /// <summary>
        /// The <see cref="QuantityType"/> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///     All units of measurement for the <see cref="Distance" /> quantity.
        /// </summary>
        public static DistanceUnit[] Units { get; }

        /// <summary>
        ///     Gets a representation of the most zero <see cref="Distance" />.
        /// </summary>
        public static Distance Zero { get; }

        /// <summary>
        /// The numeric value this quantity was constructed with.
        /// </summary>
        public double Value => _value;

        /// <summary>
        /// The non-generic interface receives the same unit, boxed as Enum, including the BaseUnit
        /// fallback for a default instance.
        /// </summary>
        Enum IQuantity.Unit => Unit;

        QuantityValue IQuantity.Value => _value;

        /// <summary>
        /// The unit this quantity was constructed with -or- <see cref="BaseUnit" /> if default ctor was used.
        /// </summary>
        public DistanceUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <summary>
        /// The <see cref="QuantityInfo"/> of this quantity.
        /// </summary>
        public QuantityInfo<DistanceUnit> QuantityInfo => Info;

        /// <summary>
        /// The <see cref="QuantityInfo"/> of this quantity.
        /// </summary>
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        /// The <see cref="QuantityType"/> of this quantity.
        /// </summary>
        public QuantityType Type => QuantityType.Undefined;

        /// <summary>
        /// The <see cref="BaseDimensions"/> of this quantity.
        /// </summary>
        public BaseDimensions Dimensions => BaseDimensions;

        #region Conversion Properties

        /// <summary>
        ///     Get <see cref="Distance" /> in <see cref="DistanceUnit.BritishChainSearsOne9TwoTwo" />
        /// </summary>
        public double BritishChainSearsOne9TwoTwos => As(DistanceUnit.BritishChainSearsOne9TwoTwo);

        /// <summary>
        ///     Get <see cref="Distance" /> in <see cref="DistanceUnit.BritishChainSearsOne9TwoTwoTruncated" />
        /// </summary>
        public double BritishChainSearsOne9TwoTwoTruncateds => As(DistanceUnit.BritishChainSearsOne9TwoTwoTruncated);

        /// <summary>
        ///     Get <see cref="Distance" /> in <see cref="DistanceUnit.BritishFootSearsOne9TwoTwo" />
        /// </summary>
        public double BritishFootSearsOne9TwoTwos => As(DistanceUnit.BritishFootSearsOne9TwoTwo);

        /// <summary>
        ///     Get <see cref="Distance" /> in <see cref="DistanceUnit.BritishYardSearsOne9TwoTwo" />
        /// </summary>
        public double BritishYardSearsOne9TwoTwos => As(DistanceUnit.BritishYardSearsOne9TwoTwo);

        /// <summary>
        ///     Get <see cref="Distance" /> in <see cref="DistanceUnit.ClarkesFoot" />
        /// </summary>
        public double ClarkesFeet => As(DistanceUnit.ClarkesFoot);

        /// <summary>
        ///     Get <see cref="Distance" /> in <see cref="DistanceUnit.ClarkesLink" />
        /// </summary>
        public double ClarkesLinks => As(DistanceUnit.ClarkesLink);

        /// <summary>
        ///     Get <see cref="Distance" /> in <see cref="DistanceUnit.ClarkesYard" />
        /// </summary>
        public double ClarkesYards => As(DistanceUnit.ClarkesYard);

        /// <summary>
        ///     Get <see cref="Distance" /> in <see cref="DistanceUnit.Foot" />
        /// </summary>
        public double Feet => As(DistanceUnit.Foot);

        /// <summary>
        ///     Get <see cref="Distance" /> in <see cref="DistanceUnit.GermanLegalMeter" />
        /// </summary>
        public double GermanLegalMeters => As(DistanceUnit.GermanLegalMeter);

        /// <summary>
        ///     Get <see cref="Distance" /> in <see cref="DistanceUnit.GoldCoastFoot" />
        /// </summary>
        public double GoldCoastFeet => As(DistanceUnit.GoldCoastFoot);

        /// <summary>
        ///     Get <see cref="Distance" /> in <see cref="DistanceUnit.IndianYard" />
        /// </summary>
        public double IndianYards => As(DistanceUnit.IndianYard);

        /// <summary>
        ///     Get <see cref="Distance" /> in <see cref="DistanceUnit.Kilometer" />
        /// </summary>
        public double Kilometers => As(DistanceUnit.Kilometer);

        /// <summary>
        ///     Get <see cref="Distance" /> in <see cref="DistanceUnit.Link" />
        /// </summary>
        public double Links => As(DistanceUnit.Link);

        /// <summary>
        ///     Get <see cref="Distance" /> in <see cref="DistanceUnit.Meter" />
        /// </summary>
        public double Meters => As(DistanceUnit.Meter);

        /// <summary>
        ///     Get <see cref="Distance" /> in <see cref="DistanceUnit.Mile" />
        /// </summary>
        public double Miles => As(DistanceUnit.Mile);

        /// <summary>
        ///     Get <see cref="Distance" /> in <see cref="DistanceUnit.UsSurveyFoot" />
        /// </summary>
        public double UsSurveyFeet => As(DistanceUnit.UsSurveyFoot);

        /// <summary>
        ///     Get <see cref="Distance" /> in <see cref="DistanceUnit.Yard" />
        /// </summary>
        public double Yards => As(DistanceUnit.Yard);

        #endregion

        #region Static Methods

        /// <summary> Get unit abbreviation string.</summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(DistanceUnit unit)
        {
            // A null provider leaves the culture choice to the abbreviation cache.
            return GetAbbreviation(unit, null);
        }

        /// <summary> Get unit abbreviation string.</summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="Thread.CurrentUICulture" />.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(DistanceUnit unit, IFormatProvider? provider)
        {
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        /// <summary>
        ///     Creates a <see cref="Distance" /> from <see cref="Distance.BritishChainSearsOne9TwoTwos" />.
        /// </summary>
        public static Distance FromBritishChainSearsOne9TwoTwos(QuantityValue britishchainsearsone9twotwos)
        {
            // QuantityValue is narrowed to double here, so precision beyond double is lost before
            // validation.
            double value = (double) britishchainsearsone9twotwos;
            return new Distance(value, DistanceUnit.BritishChainSearsOne9TwoTwo);
        }
        /// <summary>
        ///     Creates a <see cref="Distance" /> from <see cref="Distance.BritishChainSearsOne9TwoTwoTruncateds" />.
        /// </summary>
        public static Distance FromBritishChainSearsOne9TwoTwoTruncateds(QuantityValue britishchainsearsone9twotwotruncateds)
        {
            double value = (double) britishchainsearsone9twotwotruncateds;
            return new Distance(value, DistanceUnit.BritishChainSearsOne9TwoTwoTruncated);
        }
        /// <summary>
        ///     Creates a <see cref="Distance" /> from <see cref="Distance.BritishFootSearsOne9TwoTwos" />.
        /// </summary>
        public static Distance FromBritishFootSearsOne9TwoTwos(QuantityValue britishfootsearsone9twotwos)
        {
            double value = (double) britishfootsearsone9twotwos;
            return new Distance(value, DistanceUnit.BritishFootSearsOne9TwoTwo);
        }
        /// <summary>
        ///     Creates a <see cref="Distance" /> from <see cref="Distance.BritishYardSearsOne9TwoTwos" />.
        /// </summary>
        public static Distance FromBritishYardSearsOne9TwoTwos(QuantityValue britishyardsearsone9twotwos)
        {
            double value = (double) britishyardsearsone9twotwos;
            return new Distance(value, DistanceUnit.BritishYardSearsOne9TwoTwo);
        }
        /// <summary>
        ///     Creates a <see cref="Distance" /> from <see cref="Distance.ClarkesFeet" />.
        /// </summary>
        public static Distance FromClarkesFeet(QuantityValue clarkesfeet)
        {
            double value = (double) clarkesfeet;
            return new Distance(value, DistanceUnit.ClarkesFoot);
        }
        /// <summary>
        ///     Creates a <see cref="Distance" /> from <see cref="Distance.ClarkesLinks" />.
        /// </summary>
        public static Distance FromClarkesLinks(QuantityValue clarkeslinks)
        {
            double value = (double) clarkeslinks;
            return new Distance(value, DistanceUnit.ClarkesLink);
        }
        /// <summary>
        ///     Creates a <see cref="Distance" /> from <see cref="Distance.ClarkesYards" />.
        /// </summary>
        public static Distance FromClarkesYards(QuantityValue clarkesyards)
        {
            double value = (double) clarkesyards;
            return new Distance(value, DistanceUnit.ClarkesYard);
        }
        /// <summary>
        ///     Creates a <see cref="Distance" /> from <see cref="Distance.Feet" />.
        /// </summary>
        public static Distance FromFeet(QuantityValue feet)
        {
            double value = (double) feet;
            return new Distance(value, DistanceUnit.Foot);
        }
        /// <summary>
        ///     Creates a <see cref="Distance" /> from <see cref="Distance.GermanLegalMeters" />.
        /// </summary>
        public static Distance FromGermanLegalMeters(QuantityValue germanlegalmeters)
        {
            double value = (double) germanlegalmeters;
            return new Distance(value, DistanceUnit.GermanLegalMeter);
        }
        /// <summary>
        ///     Creates a <see cref="Distance" /> from <see cref="Distance.GoldCoastFeet" />.
        /// </summary>
        public static Distance FromGoldCoastFeet(QuantityValue goldcoastfeet)
        {
            double value = (double) goldcoastfeet;
            return new Distance(value, DistanceUnit.GoldCoastFoot);
        }
        /// <summary>
        ///     Creates a <see cref="Distance" /> from <see cref="Distance.IndianYards" />.
        /// </summary>
        public static Distance FromIndianYards(QuantityValue indianyards)
        {
            double value = (double) indianyards;
            return new Distance(value, DistanceUnit.IndianYard);
        }
        /// <summary>
        ///     Creates a <see cref="Distance" /> from <see cref="Distance.Kilometers" />.
        /// </summary>
        public static Distance FromKilometers(QuantityValue kilometers)
        {
            double value = (double) kilometers;
            return new Distance(value, DistanceUnit.Kilometer);
        }
        /// <summary>
        ///     Creates a <see cref="Distance" /> from <see cref="Distance.Links" />.
        /// </summary>
        public static Distance FromLinks(QuantityValue links)
        {
            double value = (double) links;
            return new Distance(value, DistanceUnit.Link);
        }
        /// <summary>
        ///     Creates a <see cref="Distance" /> from <see cref="Distance.Meters" />.
        /// </summary>
        public static Distance FromMeters(QuantityValue meters)
        {
            double value = (double) meters;
            return new Distance(value, DistanceUnit.Meter);
        }
        /// <summary>
        ///     Creates a <see cref="Distance" /> from <see cref="Distance.Miles" />.
        /// </summary>
        public static Distance FromMiles(QuantityValue miles)
        {
            double value = (double) miles;
            return new Distance(value, DistanceUnit.Mile);
        }
        /// <summary>
        ///     Creates a <see cref="Distance" /> from <see cref="Distance.UsSurveyFeet" />.
        /// </summary>
        public static Distance FromUsSurveyFeet(QuantityValue ussurveyfeet)
        {
            double value = (double) ussurveyfeet;
            return new Distance(value, DistanceUnit.UsSurveyFoot);
        }
        /// <summary>
        ///     Creates a <see cref="Distance" /> from <see cref="Distance.Yards" />.
        /// </summary>
        public static Distance FromYards(QuantityValue yards)
        {
            double value = (double) yards;
            return new Distance(value, DistanceUnit.Yard);
        }

        /// <summary>
        ///     Creates a <see cref="Distance" /> from a <see cref="QuantityValue" /> in a specified unit.
        /// </summary>
        public static Distance From(QuantityValue value, DistanceUnit fromUnit)
        {
            // Goes through the validating constructor, so Undefined, NaN and infinities throw.
            return new Distance((double)value, fromUnit);
        }

        #endregion

        #region Static Methods

        /// <summary>
        ///     Parse a string with one or two quantities or a unit, e.g. "1.55 m" or "1.55 m OR 2.2 lb" or "m", using
        ///     <see cref="T:System.Globalization.CultureInfo.CurrentUICulture" /> for culture info.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        public static Distance Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with one or two quantities with a format provider, e.g. "1.55 m OR 2.2 lb" or "m", using
        ///     <see cref="T:System.Globalization.CultureInfo.CurrentUICulture" /> for culture info.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="provider">
        ///     Format to use for localization. Defaults to <see cref="T:System.Globalization.CultureInfo.CurrentUICulture" />.
        ///     Defaults to <see cref="NumberFormatInfo.CurrentInfo" /> if null.
        /// </param>
        public static Distance Parse(string str, IFormatProvider? provider)
        {
            // From is passed as the factory, so every parsed value and unit goes through the
            // validating constructor.
            return QuantityParser.Default.Parse<Distance, DistanceUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Parse a string with one or two quantities, e.g. "1.55 m OR 2.2 lb" or "m", most specific parsable unit
        ///     string is returned. Uses <see cref="T:System.Globalization.CultureInfo.CurrentUICulture" /> for culture info,
        ///     using
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        public static bool TryParse(string str, out Distance result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Parse a string with one or two quantities with a format provider, e.g. "1.55 m OR 2.2 lb" or "m", most specific
        ///     parsable unit string is returned.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="provider">
        ///     Format to use for localization. Defaults to <see cref="T:System.Globalization.CultureInfo.CurrentUICulture" />.
        /// </param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        public static bool TryParse(string? str, IFormatProvider? provider, out Distance result)
        {
            return QuantityParser.Default.TryParse<Distance, DistanceUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <summary>
        ///      Parse a unit string.
        /// </summary>
        /// <param name="str">
        ///      String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <returns></returns>
        public static DistanceUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///      Parse a unit string.
        /// </summary>
        /// <param name="str">
        ///      String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="Thread.CurrentUICulture"/>.</param>
        /// <returns></returns>
        public static DistanceUnit ParseUnit(string str, IFormatProvider? provider)
        {
            return UnitParser.Default.Parse<DistanceUnit>(str, provider);
        }

        /// <summary>
        ///      Parse a unit string.
        /// </summary>
        /// <param name="str">
        ///      String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="unit">Resulting unit if successful.</param>
        public static bool TryParseUnit(string str, out DistanceUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///      Parse a unit string.
        /// </summary>
        /// <param name="str">
        ///      String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="Thread.CurrentUICulture"/>.</param>
        /// <param name="unit">Resulting unit if successful.</param>
        public static bool TryParseUnit(string str, IFormatProvider? provider, out DistanceUnit unit)
        {
            return UnitParser.Default.TryParse(str, provider, out unit);
        }

        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static Distance operator -(Distance right)
        {
            // Negation keeps the unit and is allowed because negative values pass validation.
            return new Distance(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="Distance"/> from adding two <see cref="Distance"/>.</summary>
        public static Distance operator +(Distance left, Distance right)
        {
            // The result keeps the left operand's unit, and the right operand is converted into
            // it. For example, 1 km + 500 m = 1.5 km, while 500 m + 1 km = 1500 m.
            return new Distance(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="Distance"/> from subtracting two <see cref="Distance"/>.</summary>
        public static Distance operator -(Distance left, Distance right)
        {
            // The result keeps the left operand's unit, as with addition.
            return new Distance(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="Distance"/> from multiplying value and <see cref="Distance"/>.</summary>
        public static Distance operator *(double left, Distance right)
        {
            // Scaling keeps the distance's unit; the scalar has no unit.
            return new Distance(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="Distance"/> from multiplying value and <see cref="Distance"/>.</summary>
        public static Distance operator *(Distance left, double right)
        {
            return new Distance(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="Distance"/> from dividing by value.</summary>
        public static Distance operator /(Distance left, double right)
        {
            // Dividing by 0 gives an infinity (or NaN for 0/0), which the constructor turns into
            // ArgumentException.
            return new Distance(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="Distance"/> by <see cref="Distance"/>.</summary>
        public static double operator /(Distance left, Distance right)
        {
            // Both sides are taken in metres so the units cancel; for example, 1 km / 500 m = 2. A
            // zero right side yields an infinity or NaN without throwing, because no Distance is
            // built.
            return left.Meters / right.Meters;
        }

        #endregion

        #region Comparison Operators

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(Distance left, Distance right)
        {
            // The right operand is converted into the left operand's unit, so the result can
            // depend on conversion rounding near equality.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(Distance left, Distance right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(Distance left, Distance right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(Distance left, Distance right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(Distance left, Distance right)
        {
            // The comparison is exact after unit conversion; see Equals(Distance).
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(Distance left, Distance right)
        {
            return !(left == right);
        }

        /// <summary>Compare to another <see cref="Distance"/>.</summary>
        public int CompareTo(object? obj)
        {
            // A null argument throws instead of ordering before this instance.
            if(obj is null) throw new ArgumentNullException(nameof(obj));
            if(!(obj is Distance objDistance)) throw new ArgumentException("Expected type Distance.", nameof(obj));

            return CompareTo(objDistance);
        }

        /// <summary>Compare to another <see cref="Distance"/>.</summary>
        public int CompareTo(Distance other)
        {
            // Other is converted into this unit, so comparing the same pair in the opposite order
            // may round differently.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <summary>
        ///     Returns true if <paramref name="obj" /> is a <see cref="Distance" /> that is exactly equal to this one.
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        public override bool Equals(object? obj)
        {
            // Null and non-Distance objects are never equal. A boxed Distance is unboxed and
            // compared with the typed overload.
            if(obj is null || !(obj is Distance objDistance))
                return false;

            return Equals(objDistance);
        }

        /// <summary>
        ///     Returns true if <see cref="Distance" /> objects are exactly equal.
        /// </summary>
        /// <param name="other">The other <see cref="Distance" /> object</param>
        public bool Equals(Distance other)
        {
            // Other is converted into this instance's unit before an exact double comparison. 1 km
            // equals 1000 m, but a pair whose conversion factors do not round exactly may compare
            // unequal; use the tolerance overload for those.
            return _value.Equals(other.GetValueAs(Unit));
        }

        /// <summary>
        ///     Returns true if <see cref="Distance" /> objects are equal within the absolute <paramref name="tolerance" /> given.
        /// </summary>
        /// <param name="other">The other <see cref="Distance" /> object</param>
        /// <param name="tolerance">Absolute tolerance</param>
        /// <param name="comparisonType">Choose between absolute difference or relative to gauge equality.</param>
        /// <exception cref="ArgumentException">Tolerance is negative</exception>
        public bool Equals(Distance other, double tolerance, ComparisonType comparisonType)
        {
            // A zero tolerance is allowed and means exact comparison after conversion.
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException("tolerance", "Tolerance must be greater than or equal to 0.");

            var thisValue = this.Value;
            // Tolerance is read in this instance's unit. For example, a tolerance of 0.001 on a
            // Kilometer value allows 1 m of difference.
            var thatValueInThisUnits = other.As(this.Unit);

            return UnitsNet.Comparison.Equals(thisValue, thatValueInThisUnits, tolerance, comparisonType);
        }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>
        /// A 32-bit signed integer that is the hash code for this instance.
        /// </returns>
        public override int GetHashCode()
        {
            // The hash uses the value in metres, not the stored value and unit.
            return new { Info.Name, Value = GetValueInBaseUnit() }.GetHashCode();
        }

        #endregion

        #region Conversion Methods

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value in new unit.</returns>
        public double As(DistanceUnit unit)
        {
            // When the unit matches, the stored value is returned without a round trip through
            // metres.
            if (Unit == unit)
                return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <summary>
        ///     Convert to the first unit found for the given <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>Value in the unit of the unit system.</returns>
        public double As(UnitSystem unitSystem)
        {
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            // The first match by Info order decides the unit, as in the UnitSystem constructor.
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if(firstUnitInfo == null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return As(firstUnitInfo.Value);
        }

        /// <summary>
        /// Enum values of any other unit type are rejected instead of being cast.
        /// </summary>
        double IQuantity.As(Enum unit)
        {
            if(!(unit is DistanceUnit typedUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(DistanceUnit)} is supported.", nameof(unit));

            return As(typedUnit);
        }

        /// <inheritdoc/>
        bool IQuantity.Equals(IQuantity other, IQuantity tolerance)
        {
            return other is Distance typedOther && tolerance is Distance typedTolerance
                && Math.Abs(Value - typedOther.As(Unit)) <= typedTolerance.As(Unit);
        }

        /// <summary>
        ///     Converts the current value + unit to the base unit.
        ///     This is typically the first step in converting from one unit to another.
        /// </summary>
        /// <returns>The value in the base unit representation.</returns>
        private double GetValueInBaseUnit()
        {
            // Every conversion goes through metres in two steps: first this switch, then the
            // matching case in GetValueAs. For example, 1 Mile becomes 1609.344 m, and dividing by
            // 0.3048 gives 5280 Feet. A unit added to DistanceUnit needs a case here, a case in
            // GetValueAs, an entry in Info, a property and a From method.
            switch(Unit)
            {
                // Sears foot, yard and chain share the divisor 3.9370147E+01, with multipliers 12,
                // 36 and 792. One chain is therefore 66 feet or 22 yards of the same system. For
                // example, 1 foot is 12/39.370147 ≈ 0.30479947 m.
                case DistanceUnit.BritishChainSearsOne9TwoTwo: return  _value*792/3.9370147E+01;
                // This factor is fixed rather than derived from the 792/3.9370147E+01 ratio. One
                // truncated chain is 20.116756 m, while the other chain is about 20.1167651 m, so
                // the two chain units are not interchangeable.
                case DistanceUnit.BritishChainSearsOne9TwoTwoTruncated: return  _value*2.0116756E+01;
                case DistanceUnit.BritishFootSearsOne9TwoTwo: return  (_value*12) / 3.9370147E+01;
                case DistanceUnit.BritishYardSearsOne9TwoTwo: return  (_value*36) / 3.9370147E+01;
                case DistanceUnit.ClarkesFoot: return _value*0.3047972654;
                case DistanceUnit.ClarkesLink: return _value*0.201166195164;
                case DistanceUnit.ClarkesYard: return _value*0.9143917962;
                case DistanceUnit.Foot: return _value*0.3048;
                case DistanceUnit.GermanLegalMeter: return _value*1.0000135965;
                // The Gold Coast foot is the ratio of two constants, which is about 0.30479971 m
                // per foot.
                case DistanceUnit.GoldCoastFoot: return  (_value*6.3783E+06) / 2.0926201E+07;
                // This divisor differs from the Sears divisor in the last digits, so the Indian
                // yard cannot share the Sears formula.
                case DistanceUnit.IndianYard: return  (_value*36) / 3.9370142E+01;
                case DistanceUnit.Kilometer: return _value*1000.0;
                // One link is 20.1168/100 = 0.201168 m.
                case DistanceUnit.Link: return  (_value*2.01168E+01) / 1.0E+02;
                case DistanceUnit.Meter: return _value;
                case DistanceUnit.Mile: return _value*1609.344;
                // The US survey foot is 12/39.37 ≈ 0.3048006 m, which is slightly longer than Foot
                // (0.3048 m).
                case DistanceUnit.UsSurveyFoot: return  (_value*12) / 3.937E+01;
                case DistanceUnit.Yard: return _value*0.9144;
                // This is reached by any enum value without a case above. The constructors reject
                // Undefined, so a new DistanceUnit member that was left out here fails only when
                // first converted.
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        internal Distance ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new Distance(baseUnitValue, BaseUnit);
        }

        /// <summary>
        /// When the unit already matches, the stored value is returned untouched, so no rounding
        /// through metres is added.
        /// </summary>
        private double GetValueAs(DistanceUnit unit)
        {
            if (Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch(unit)
            {
                // Each case must be the exact inverse of its case in GetValueInBaseUnit. Because
                // the division and multiplication run in the opposite order, a round trip may
                // differ in the last bit.
                case DistanceUnit.BritishChainSearsOne9TwoTwo: return  baseUnitValue/792*3.9370147E+01;
                case DistanceUnit.BritishChainSearsOne9TwoTwoTruncated: return  baseUnitValue/2.0116756E+01;
                case DistanceUnit.BritishFootSearsOne9TwoTwo: return  baseUnitValue/12*3.9370147E+01;
                case DistanceUnit.BritishYardSearsOne9TwoTwo: return  baseUnitValue/36*3.9370147E+01;
                case DistanceUnit.ClarkesFoot: return baseUnitValue/0.3047972654;
                case DistanceUnit.ClarkesLink: return baseUnitValue/0.201166195164;
                case DistanceUnit.ClarkesYard: return baseUnitValue/0.9143917962;
                case DistanceUnit.Foot: return baseUnitValue/0.3048;
                case DistanceUnit.GermanLegalMeter: return baseUnitValue/1.0000135965;
                case DistanceUnit.GoldCoastFoot: return  baseUnitValue/6.3783E+06*2.0926201E+07;
                case DistanceUnit.IndianYard: return  baseUnitValue/36*3.9370142E+01;
                case DistanceUnit.Kilometer: return baseUnitValue/1000.0;
                case DistanceUnit.Link: return  baseUnitValue/2.01168E+01*1.0E+02;
                case DistanceUnit.Meter: return baseUnitValue;
                case DistanceUnit.Mile: return baseUnitValue/1609.344;
                case DistanceUnit.UsSurveyFoot: return  baseUnitValue/12*3.937E+01;
                case DistanceUnit.Yard: return baseUnitValue/0.9144;
                default:
                    // The message names both the source unit and the target unit.
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        /// <summary>
        /// Converts this Distance to another Distance with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A Distance with the specified unit.</returns>
        public Distance ToUnit(DistanceUnit unit)
        {
            // The result goes back through the constructor, so a conversion that overflows throws
            // here. For example, a Kilometer value above about 1.8e305 becomes infinite in metres
            // and raises ArgumentException. As() returns the infinity instead of throwing.
            var convertedValue = GetValueAs(unit);
            return new Distance(convertedValue, unit);
        }

        IQuantity IQuantity.ToUnit(Enum unit)
        {
            // Enum values of any other unit type are rejected instead of being cast.
            if(!(unit is DistanceUnit typedUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(DistanceUnit)} is supported.", nameof(unit));

            return ToUnit(typedUnit);
        }

        /// <summary>
        ///     Converts this Distance to another Distance with the best unit representation <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>A Distance with the specified unit.</returns>
        public Distance ToUnit(UnitSystem unitSystem)
        {
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            // The first match by Info order decides the target unit.
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            return firstUnitInfo != null ? ToUnit(firstUnitInfo.Value) : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        IQuantity IQuantity.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        IQuantity<DistanceUnit> IQuantity<DistanceUnit>.ToUnit(DistanceUnit unit)
        {
            return ToUnit(unit);
        }

        IQuantity<DistanceUnit> IQuantity<DistanceUnit>.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        #endregion

        #region ToString Methods

        /// <summary>
        ///     Returns a string representation of the current value and its associated unit using the general format.
        /// </summary>
        public override string ToString()
        {
            // "g" is the general format, applied with CurrentUICulture.
            return ToString(@"g");
        }

        /// <summary>
        ///     Returns a string representation of the current value and its associated unit using the general format.
        /// </summary>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="Thread.CurrentUICulture"/></param>
        public string ToString(IFormatProvider? provider)
        {
            return ToString(@"g", provider);
        }

        /// <summary>
        ///     Returns a string representation of the current value and its associated unit with the given number of significant digits after the radix point.
        /// </summary>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="Thread.CurrentUICulture"/></param>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider? provider, int significantDigitsAfterRadix)
        {
            // The format is derived from the value in its own unit.
            var format = UnitFormatter.GetFormat(Convert.ToDouble(Value), significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <summary>
        ///     Returns a string representation of the current value and its associated unit using the provided format string
        ///     and/or format provider.
        /// </summary>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="Thread.CurrentUICulture"/></param>
        /// <param name="format">The format string of the numeric portion</param>
        /// <param name="args">Arguments for string format</param>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider? provider, string format, params object[] args)
        {
            if (format == null) throw new ArgumentNullException(nameof(format));
            if (args == null) throw new ArgumentNullException(nameof(args));

            // A null provider falls back to CurrentUICulture, not CurrentCulture, so the number
            // format follows the UI language.
            provider = provider ?? CultureInfo.CurrentUICulture;

            // The value is formatted in its stored unit, with no conversion to metres.
            var value = Convert.ToDouble(Value);
            object[] formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);

            return string.Format(provider, format, formatArgs);
        }
        
        #region ToString Methods using Format.UnitSystem
        
        /// <summary>
        ///     Returns a string representation of the current value and its associated unit using the given number format.
        /// </summary>
        /// <param name="format">Number format for the quantity's value only.</param>
        public string ToString(string format)
        {
            // Formatting uses CurrentUICulture, not CurrentCulture.
            return ToString(format, CultureInfo.CurrentUICulture);
        }
        
        /// <summary>
        ///     Returns a string representation of the current value and its associated unit using the given number format.
        /// </summary>
        /// <param name="format">Number format for the quantity's value only.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="Thread.CurrentUICulture"/></param>
        public string ToString(string format, IFormatProvider? provider)
        {
            return QuantityFormatter.Format(this, format, provider);
        }
        
        #endregion

        #endregion

        #region IConvertible Methods

        /// <summary>
        /// Object is reported because this is a struct with a unit, not a primitive number.
        /// </summary>
        TypeCode IConvertible.GetTypeCode() => TypeCode.Object;

        /// <summary>Converting <see cref="Distance"/> to bool is not possible.</summary>
        bool IConvertible.ToBoolean(IFormatProvider? provider)
        {
            throw new InvalidCastException($"Converting {typeof(Distance)} to bool is not supported.");
        }

        /// <summary>Converts the value of this instance to an equivalent 8-bit unsigned integer using the specified culture-specific formatting information.</summary>
        byte IConvertible.ToByte(IFormatProvider? provider)
        {
            // This uses the value in its own unit, with no conversion to metres. Convert rounds to
            // the nearest integer with ties to even (2.5 gives 2) and throws OverflowException
            // outside the byte range. The same applies to the other integer conversions below.
            return Convert.ToByte(_value);
        }

        /// <summary>Converting <see cref="Distance"/> to char is not possible.</summary>
        char IConvertible.ToChar(IFormatProvider? provider)
        {
            throw new InvalidCastException($"Converting {typeof(Distance)} to char is not supported.");
        }

        /// <summary>Converting <see cref="Distance"/> to <see cref="DateTime"/> is not possible.</summary>
        DateTime IConvertible.ToDateTime(IFormatProvider? provider)
        {
            throw new InvalidCastException($"Converting {typeof(Distance)} to DateTime is not supported.");
        }

        /// <summary>Converts the value of this instance to an equivalent <see cref="Decimal"/> number using the specified culture-specific formatting information.</summary>
        decimal IConvertible.ToDecimal(IFormatProvider? provider)
        {
            // The value is in its own unit, and Convert throws OverflowException when it lies
            // beyond the decimal range.
            return Convert.ToDecimal(_value);
        }

        /// <summary>Converts the value of this instance to an equivalent double-precision floating-point number using the specified culture-specific formatting information.</summary>
        double IConvertible.ToDouble(IFormatProvider? provider)
        {
            return Convert.ToDouble(_value);
        }

        /// <summary>Converts the value of this instance to an equivalent 16-bit signed integer using the specified culture-specific formatting information.</summary>
        short IConvertible.ToInt16(IFormatProvider? provider)
        {
            return Convert.ToInt16(_value);
        }

        /// <summary>Converts the value of this instance to an equivalent 32-bit signed integer using the specified culture-specific formatting information.</summary>
        int IConvertible.ToInt32(IFormatProvider? provider)
        {
            return Convert.ToInt32(_value);
        }

        /// <summary>Converts the value of this instance to an equivalent 64-bit signed integer using the specified culture-specific formatting information.</summary>
        long IConvertible.ToInt64(IFormatProvider? provider)
        {
            return Convert.ToInt64(_value);
        }

        /// <summary>Converts the value of this instance to an equivalent 8-bit signed integer using the specified culture-specific formatting information.</summary>
        sbyte IConvertible.ToSByte(IFormatProvider? provider)
        {
            return Convert.ToSByte(_value);
        }

        /// <summary>Converts the value of this instance to an equivalent single-precision floating-point number using the specified culture-specific formatting information.</summary>
        float IConvertible.ToSingle(IFormatProvider? provider)
        {
            return Convert.ToSingle(_value);
        }

        /// <summary>Converts the value of this instance to an equivalent <see cref="String"/> using the specified culture-specific formatting information.</summary>
        string IConvertible.ToString(IFormatProvider? provider)
        {
            // Matches ToString(), using the "g" format with the given provider.
            return ToString("g", provider);
        }

        /// <summary>Converts the value of this instance to an <see cref="Object"/> of the specified <see cref="Type"/> that has an equivalent value, using the specified culture-specific formatting information.</summary>
        object IConvertible.ToType(Type conversionType, IFormatProvider? provider)
        {
            // Only this type and its metadata types are supported; numeric targets go through the
            // dedicated methods above.
            if (conversionType == typeof(Distance))
                return this;
            else if (conversionType == typeof(DistanceUnit))
                return Unit;
            else if (conversionType == typeof(QuantityType))
                return QuantityType;
            else if (conversionType == typeof(QuantityInfo))
                return Info;
            else if (conversionType == typeof(BaseDimensions))
                return BaseDimensions;

            // Any other target type, including the numeric ones, ends here.
            throw new InvalidCastException($"Converting {typeof(Distance)} to {conversionType} is not supported.");
        }

        /// <summary>Converts the value of this instance to an equivalent 16-bit unsigned integer using the specified culture-specific formatting information.</summary>
        ushort IConvertible.ToUInt16(IFormatProvider? provider)
        {
            return Convert.ToUInt16(_value);
        }

        /// <summary>Converts the value of this instance to an equivalent 32-bit unsigned integer using the specified culture-specific formatting information.</summary>
        uint IConvertible.ToUInt32(IFormatProvider? provider)
        {
            return Convert.ToUInt32(_value);
        }

        /// <summary>Converts the value of this instance to an equivalent 64-bit unsigned integer using the specified culture-specific formatting information.</summary>
        ulong IConvertible.ToUInt64(IFormatProvider? provider)
        {
            return Convert.ToUInt64(_value);
        }

        #endregion
    }
}
