namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
	// <summary>
	//     The density of oil, expressed in mass per volume, pressure gradient, specific gravity or API gravity.
	// </summary>
	public struct OilDensity : UnitsNet.IQuantity<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit>, UnitsNet.IQuantity, System.IFormattable, System.IEquatable<OilDensity>, System.IComparable, System.IComparable<OilDensity>, System.IConvertible
	{
		/// <summary>
		/// The numeric value this quantity was constructed with.
		/// </summary>
		private readonly double _value;

		/// <summary>
		/// The unit this quantity was constructed with -or- <see cref="BaseUnit" /> if default ctor was used.
		/// </summary>
		private readonly Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit? _unit;

		static OilDensity()
		{
			// BaseUnit is assigned first because the instances built next pass it to the
			// constructor. Zero, BaseDimensions and QuantityType must also be set before Info,
			// which receives them.
			BaseUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit.KilogramPerCubicMeter;
			// Units lists every enum value except Undefined, the one value the constructor
			// refuses.
			Units = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Except(System.Linq.Enumerable.Cast<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit>(System.Enum.GetValues(typeof(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit))), new Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit[]{ Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit.Undefined}));
			// double.MaxValue is finite, so the guard accepts it. Converting this instance to
			// other units can still give infinity, and ToUnit would then throw.
			MaxValue = new Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.OilDensity(double.MaxValue, BaseUnit);
			MinValue = new Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.OilDensity(double.MinValue, BaseUnit);
			// This quantity is not one of the library's built-in QuantityType members, so Type and
			// ToType(typeof(QuantityType)) report Undefined.
			QuantityType = UnitsNet.QuantityType.Undefined;
			Zero = new Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.OilDensity(0, BaseUnit);
			// The library's order is length, mass, time, current, temperature, amount, luminous
			// intensity, so this is mass × length⁻³, the dimensions of kg/m³.
			BaseDimensions = new UnitsNet.BaseDimensions(-3, 1, 0, 0, 0, 0, 0);
			// Every unit is declared with BaseUnits.Undefined. Which unit the UnitSystem overloads
			// pick therefore depends on how the library matches those against the system's base
			// units.
			Info = new UnitsNet.QuantityInfo<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit>("OilDensity",
				new UnitsNet.UnitInfo<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit>[]
				{
					new UnitsNet.UnitInfo<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit>(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit.BarPerMeterEq, "BarsPerMeterEq", UnitsNet.BaseUnits.Undefined),
					new UnitsNet.UnitInfo<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit>(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit.DegreeApi, "DegreeApis", UnitsNet.BaseUnits.Undefined),
					new UnitsNet.UnitInfo<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit>(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit.GramPerCubicCentimeter, "GramsPerCubicCentimeter", UnitsNet.BaseUnits.Undefined),
					new UnitsNet.UnitInfo<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit>(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit.KilogramPerCubicMeter, "KilogramsPerCubicMeter", UnitsNet.BaseUnits.Undefined),
					new UnitsNet.UnitInfo<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit>(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit.KilopascalPerMeterEq, "KilopascalsPerMeterEq", UnitsNet.BaseUnits.Undefined),
					new UnitsNet.UnitInfo<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit>(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit.PoundForcePerSquareInchPerFoot, "PoundForcesPerSquareInchPerFoot", UnitsNet.BaseUnits.Undefined),
					new UnitsNet.UnitInfo<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit>(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit.PoundPerCubicFoot, "PoundsPerCubicFoot", UnitsNet.BaseUnits.Undefined),
					new UnitsNet.UnitInfo<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit>(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit.PoundPerCubicInch, "PoundsPerCubicInch", UnitsNet.BaseUnits.Undefined),
					new UnitsNet.UnitInfo<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit>(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit.PoundPerGallon, "PoundsPerGallon", UnitsNet.BaseUnits.Undefined),
					new UnitsNet.UnitInfo<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit>(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit.SpecificGravityApiDef, "SpecificGravityApiDefs", UnitsNet.BaseUnits.Undefined),
				},
				BaseUnit, Zero, BaseDimensions);
		}

		/// <summary>
		/// Creates the quantity with a value in the <paramref name="unit" />.
		/// </summary>
		/// <param name="value">The numeric value to construct this quantity with.</param>
		/// <param name="unit">The unit representation to construct this quantity with.</param>
		/// <exception cref="System.ArgumentException">
		/// If <paramref name="unit" /> is <see cref="Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit.Undefined" />
		/// .
		/// </exception>
		public OilDensity(double value, Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit unit)
		{
			// Only Undefined is refused. default(OilDensity) skips this constructor, leaving _unit
			// null, which Unit reports as BaseUnit.
			if(unit == Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit.Undefined)
				throw new System.ArgumentException("The quantity can not be created with an undefined unit.", "unit");

			// The library guard rejects NaN and infinity with an ArgumentException. Every operator
			// and ToUnit call builds its result through this constructor, so a non-finite result
			// throws instead of being returned. Examples are dividing by 0, or ToUnit(DegreeApi)
			// on Zero.
			_value = UnitsNet.InternalHelpers.Guard.EnsureValidNumber(value, "value");
			_unit = unit;
		}

		/// <summary>
		/// Creates the quantity with a value in <see cref="BaseUnit" />.
		/// </summary>
		/// <param name="value">The value to construct this quantity with.</param>
		/// <param name="unitSystem">The unit system to create the quantity with.</param>
		/// <exception cref="System.ArgumentNullException">If <paramref name="unitSystem" /> is null.</exception>
		public OilDensity(double value, UnitsNet.UnitSystem unitSystem)
		{
			if(unitSystem == null) throw new System.ArgumentNullException("unitSystem");

			// If nothing matches, the constructor throws ArgumentException below. When several
			// units match, the first one returned is taken.
			var units = Info.GetUnitInfosFor(unitSystem.BaseUnits);
			var firstUnitInfo = System.Linq.Enumerable.FirstOrDefault(units);
			_value = UnitsNet.InternalHelpers.Guard.EnsureValidNumber(value, "value");
			// The value guard runs before this line, so a NaN value is reported before a missing
			// unit.
			_unit = firstUnitInfo != null ? (Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit)firstUnitInfo.Value : throw new System.ArgumentException("No units were found for the given UnitSystem.", "unitSystem");
		}

		/// <summary>
		/// Static information and creation methods for the this quantity.
		/// </summary>
		public static UnitsNet.QuantityInfo<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit> Info { get; }

		/// <summary>
		/// The <see cref="UnitsNet.BaseDimensions" /> representation of the <see cref="OilDensity" />.
		/// </summary>
		public static UnitsNet.BaseDimensions BaseDimensions { get; }

		/// <summary>
		/// The base unit of OilDensity, which is KilogramPerCubicMeter. All conversions go via this value.
		/// </summary>
		public static Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit BaseUnit { get; }
		/// <summary>
		/// Represents the largest possible value of OilDensity
		/// </summary>
		[System.Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
		public static OilDensity MaxValue { get; }

		/// <summary>
		/// Represents the smallest possible value of OilDensity
		/// </summary>
		[System.Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
		public static OilDensity MinValue { get; }

		/// <summary>
		/// The <see cref="UnitsNet.QuantityType" /> of this quantity.
		/// </summary>
		[System.Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
		public static UnitsNet.QuantityType QuantityType { get; }

		/// <summary>
		/// All units representable by OilDensity.
		/// </summary>
		public static Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit[] Units { get; }

		/// <summary>
		/// Gets an instance of this quantity with a value of 0 in the base unit KilogramPerCubicMeter.
		/// </summary>
		public static OilDensity Zero { get; }

		/// <summary>
		/// The numeric value this quantity was constructed with.
		/// </summary>
		public double Value => _value;
		UnitsNet.QuantityValue UnitsNet.IQuantity.Value => _value;

		#region Explicit implementations

		/// <summary>
		/// Unit is boxed to System.Enum for callers that go through the non-generic interface.
		/// </summary>
		System.Enum UnitsNet.IQuantity.Unit => Unit;
		/// <summary>
		/// The unit this quantity was constructed with -or- <see cref="BaseUnit" /> if default ctor was used.
		/// </summary>
		public Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit Unit => _unit.GetValueOrDefault(BaseUnit);

		public UnitsNet.QuantityInfo<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit> QuantityInfo => Info;
		UnitsNet.QuantityInfo UnitsNet.IQuantity.QuantityInfo => Info;

		/// <summary>
		/// The <see cref="UnitsNet.QuantityType" /> of this quantity.
		/// </summary>
		public UnitsNet.QuantityType Type => QuantityType;

		/// <summary>
		/// The <see cref="UnitsNet.BaseDimensions" /> of this quantity.
		/// </summary>
		public UnitsNet.BaseDimensions Dimensions => BaseDimensions;

		#endregion

		#region Conversion Properties

		/// <summary>
		/// Get OilDensity in BarsPerMeterEq.
		/// </summary>
		public double BarsPerMeterEq => As(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit.BarPerMeterEq);

		/// <summary>
		/// Get OilDensity in DegreeApis.
		/// </summary>
		public double DegreeApis => As(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit.DegreeApi);

		/// <summary>
		/// Get OilDensity in GramsPerCubicCentimeter.
		/// </summary>
		public double GramsPerCubicCentimeter => As(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit.GramPerCubicCentimeter);

		/// <summary>
		/// Get OilDensity in KilogramsPerCubicMeter.
		/// </summary>
		public double KilogramsPerCubicMeter => As(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit.KilogramPerCubicMeter);

		/// <summary>
		/// Get OilDensity in KilopascalsPerMeterEq.
		/// </summary>
		public double KilopascalsPerMeterEq => As(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit.KilopascalPerMeterEq);

		/// <summary>
		/// Get OilDensity in PoundForcesPerSquareInchPerFoot.
		/// </summary>
		public double PoundForcesPerSquareInchPerFoot => As(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit.PoundForcePerSquareInchPerFoot);

		/// <summary>
		/// Get OilDensity in PoundsPerCubicFoot.
		/// </summary>
		public double PoundsPerCubicFoot => As(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit.PoundPerCubicFoot);

		/// <summary>
		/// Get OilDensity in PoundsPerCubicInch.
		/// </summary>
		public double PoundsPerCubicInch => As(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit.PoundPerCubicInch);

		/// <summary>
		/// Get OilDensity in PoundsPerGallon.
		/// </summary>
		public double PoundsPerGallon => As(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit.PoundPerGallon);

		/// <summary>
		/// Get OilDensity in SpecificGravityApiDefs.
		/// </summary>
		public double SpecificGravityApiDefs => As(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit.SpecificGravityApiDef);

		#endregion

		/// <summary>
		///     Get unit abbreviation string.
		/// </summary>
		/// <param name="unit">Unit to get abbreviation for.</param>
		/// <returns>Unit abbreviation string.</returns>
		public static string GetAbbreviation(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit unit)
		{
			return GetAbbreviation(unit, null);
		}

		/// <summary>
		///     Get unit abbreviation string.
		/// </summary>
		/// <param name="unit">Unit to get abbreviation for.</param>
		/// <param name="provider">
		///     Format to use for localization. Defaults to <see cref="UnitsNet.UnitSystem.DefaultCulture" /> if null.
		/// </param>
		/// <returns>Unit abbreviation string.</returns>
		public static string GetAbbreviation(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit unit, System.IFormatProvider provider)
		{
			return UnitsNet.UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
		}

		#region Static Factory Methods


		/// <summary>
		///     Creates a <see cref="OilDensity" /> from <see cref="Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit.BarPerMeterEq" />.
		/// </summary>
		public static Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.OilDensity FromBarsPerMeterEq(UnitsNet.QuantityValue barspermetereq)
		{
			// QuantityValue is narrowed to double before construction, so decimal inputs are
			// rounded to the nearest double.
			double value = (double) barspermetereq;
			return new Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.OilDensity(value, Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit.BarPerMeterEq);
		}
		/// <summary>
		///     Creates a <see cref="OilDensity" /> from <see cref="Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit.DegreeApi" />.
		/// </summary>
		public static Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.OilDensity FromDegreeApis(UnitsNet.QuantityValue degreeapis)
		{
			double value = (double) degreeapis;
			return new Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.OilDensity(value, Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit.DegreeApi);
		}
		/// <summary>
		///     Creates a <see cref="OilDensity" /> from <see cref="Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit.GramPerCubicCentimeter" />.
		/// </summary>
		public static Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.OilDensity FromGramsPerCubicCentimeter(UnitsNet.QuantityValue gramspercubiccentimeter)
		{
			double value = (double) gramspercubiccentimeter;
			return new Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.OilDensity(value, Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit.GramPerCubicCentimeter);
		}
		/// <summary>
		///     Creates a <see cref="OilDensity" /> from <see cref="Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit.KilogramPerCubicMeter" />.
		/// </summary>
		public static Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.OilDensity FromKilogramsPerCubicMeter(UnitsNet.QuantityValue kilogramspercubicmeter)
		{
			double value = (double) kilogramspercubicmeter;
			return new Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.OilDensity(value, Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit.KilogramPerCubicMeter);
		}
		/// <summary>
		///     Creates a <see cref="OilDensity" /> from <see cref="Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit.KilopascalPerMeterEq" />.
		/// </summary>
		public static Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.OilDensity FromKilopascalsPerMeterEq(UnitsNet.QuantityValue kilopascalspermetereq)
		{
			double value = (double) kilopascalspermetereq;
			return new Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.OilDensity(value, Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit.KilopascalPerMeterEq);
		}
		/// <summary>
		///     Creates a <see cref="OilDensity" /> from <see cref="Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit.PoundForcePerSquareInchPerFoot" />
		///     .
		/// </summary>
		public static Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.OilDensity FromPoundForcesPerSquareInchPerFoot(UnitsNet.QuantityValue poundforcespersquareinchperfoot)
		{
			double value = (double) poundforcespersquareinchperfoot;
			return new Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.OilDensity(value, Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit.PoundForcePerSquareInchPerFoot);
		}
		/// <summary>
		///     Creates a <see cref="OilDensity" /> from <see cref="Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit.PoundPerCubicFoot" />.
		/// </summary>
		public static Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.OilDensity FromPoundsPerCubicFoot(UnitsNet.QuantityValue poundspercubicfoot)
		{
			double value = (double) poundspercubicfoot;
			return new Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.OilDensity(value, Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit.PoundPerCubicFoot);
		}
		/// <summary>
		///     Creates a <see cref="OilDensity" /> from <see cref="Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit.PoundPerCubicInch" />.
		/// </summary>
		public static Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.OilDensity FromPoundsPerCubicInch(UnitsNet.QuantityValue poundspercubicinch)
		{
			double value = (double) poundspercubicinch;
			return new Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.OilDensity(value, Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit.PoundPerCubicInch);
		}
		/// <summary>
		///     Creates a <see cref="OilDensity" /> from <see cref="Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit.PoundPerGallon" />.
		/// </summary>
		public static Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.OilDensity FromPoundsPerGallon(UnitsNet.QuantityValue poundspergallon)
		{
			double value = (double) poundspergallon;
			return new Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.OilDensity(value, Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit.PoundPerGallon);
		}
		/// <summary>
		///     Creates a <see cref="OilDensity" /> from <see cref="Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit.SpecificGravityApiDef" />.
		/// </summary>
		public static Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.OilDensity FromSpecificGravityApiDefs(UnitsNet.QuantityValue specificgravityapidefs)
		{
			double value = (double) specificgravityapidefs;
			return new Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.OilDensity(value, Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit.SpecificGravityApiDef);
		}

		/// <summary>
		///     Creates a <see cref="OilDensity" /> from a <see cref="System.Double" /> and a unit enum value.
		/// </summary>
		/// <exception cref="System.ArgumentException">If value is NaN or Infinity.</exception>
		public static Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.OilDensity From(UnitsNet.QuantityValue value, Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit fromUnit)
		{
			// Parse and TryParse pass this method as their factory, so a parsed Undefined unit or
			// a non-finite number fails here.
			return new Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.OilDensity((double)value, fromUnit);
		}

		#endregion

		#region Static Parse Methods

		/// <summary>
		///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;" or only number value, in
		///     current culture, e.g. "5.5 m" , "5.5" or whole strings such as "1.5 kg 220 g"
		/// </summary>
		/// <param name="str">
		///     String to parse. Typically in the form: {number} {unit}
		/// </param>
		/// <returns>OilDensity.</returns>
		public static Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.OilDensity Parse(string str)
		{
			return Parse(str, null);
		}

		/// <summary>
		///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;" or only number value, e.g.
		///     "5.5 m" , "5.5" or whole strings such as "1.5 kg 220 g"
		/// </summary>
		/// <param name="str">
		///     String to parse. Typically in the form: {number} {unit}
		/// </param>
		/// <param name="provider">
		///     Format to use for localization. Defaults to <see cref="UnitsNet.UnitSystem.DefaultCulture" /> if null.
		/// </param>
		/// <returns>OilDensity.</returns>
		public static Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.OilDensity Parse(string str, System.IFormatProvider provider)
		{
			// Unit text is matched against the abbreviations in the library's default cache. A
			// unit parses only if its abbreviation is registered there.
			return UnitsNet.QuantityParser.Default.Parse<Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.OilDensity, Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit>(
				str,
				provider,
				From);
		}
		/// <summary>
		///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;" or only number
		///     value, in current culture, e.g. "5.5 m" , "5.5" or whole strings such as "1.5 kg 220 g"
		/// </summary>
		/// <param name="str">
		///     String to parse.
		/// </param>
		/// <param name="result">
		///     Resulting unit quantity if successful.
		/// </param>
		/// <returns>True if successful, otherwise false.</returns>
		public static bool TryParse(string str, out Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.OilDensity result)
		{
			return TryParse(str, null, out result);
		}

		/// <summary>
		///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;" or only number
		///     value, in current culture, e.g. "5.5 m" , "5.5" or whole strings such as "1.5 kg 220 g"
		/// </summary>
		/// <param name="str">
		///     String to parse.
		/// </param>
		/// <param name="provider">
		///     Format to use for localization. Defaults to <see cref="UnitsNet.UnitSystem.DefaultCulture" /> if null.
		/// </param>
		/// <param name="result">
		///     Resulting unit quantity if successful.
		/// </param>
		/// <returns>True if successful, otherwise false.</returns>
		public static bool TryParse(string str, System.IFormatProvider provider, out Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.OilDensity result)
		{
			return UnitsNet.QuantityParser.Default.TryParse<Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.OilDensity, Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit>(
				str,
				provider,
				From,
				out result);
		}
		/// <summary>
		///     Parse a unit string.
		/// </summary>
		/// <param name="str">
		///     String to parse. Typically in the form: {number} {unit}
		/// </param>
		/// <returns>
		///     <see cref="Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit" /> unit value.
		/// </returns>
		public static Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit ParseUnit(string str)
		{
			return ParseUnit(str, null);
		}

		/// <summary>
		///     Parse a unit string.
		/// </summary>
		/// <param name="str">
		///     String to parse. Typically in the form: {number} {unit}
		/// </param>
		/// <param name="provider">
		///     Format to use for localization. Defaults to <see cref="UnitsNet.UnitSystem.DefaultCulture" /> if null.
		/// </param>
		/// <returns>
		///     <see cref="Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit" /> unit value.
		/// </returns>
		public static Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit ParseUnit(string str, System.IFormatProvider provider)
		{
			// This uses the same abbreviation cache as quantity parsing.
			return UnitsNet.UnitParser.Default.Parse<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit>(str, provider);
		}

		/// <summary>
		///     Parse a unit string.
		/// </summary>
		/// <param name="str">
		///     String to parse. Typically in the form: {number} {unit}
		/// </param>
		/// <param name="unit">
		///     The parsed unit if successful.
		/// </param>
		/// <returns>True if successful, otherwise false.</returns>
		public static bool TryParseUnit(string str, out Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit unit)
		{
			return TryParseUnit(str, null, out unit);
		}

		/// <summary>
		///     Parse a unit string.
		/// </summary>
		/// <param name="str">
		///     String to parse. Typically in the form: {number} {unit}
		/// </param>
		/// <param name="provider">
		///     Format to use for localization. Defaults to <see cref="UnitsNet.UnitSystem.DefaultCulture" /> if null.
		/// </param>
		/// <param name="unit">
		///     The parsed unit if successful.
		/// </param>
		/// <returns>True if successful, otherwise false.</returns>
		public static bool TryParseUnit(string str, System.IFormatProvider provider, out Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit unit)
		{
			return UnitsNet.UnitParser.Default.TryParse(str, provider, out unit);
		}
		#endregion

		#region Arithmetic Operators

		/// <summary>Negate the value.</summary>
		public static Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.OilDensity operator -(Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.OilDensity right)
		{
			return new Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.OilDensity(-right.Value, right.Unit);
		}

		/// <summary>Get <see cref="OilDensity"/> from adding two <see cref="OilDensity"/>.</summary>
		public static Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.OilDensity operator +(Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.OilDensity left, Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.OilDensity right)
		{
			// The right operand is converted into the left operand's unit, and the result keeps
			// that unit. For DegreeApi this sums API numbers, not densities.
			return new Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.OilDensity(left.Value + right.GetValueAs(left.Unit), left.Unit);
		}

		/// <summary>Get <see cref="OilDensity"/> from subtracting two <see cref="OilDensity"/>.</summary>
		public static Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.OilDensity operator -(Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.OilDensity left, Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.OilDensity right)
		{
			// As with addition, the subtraction is done on numbers in the left operand's unit.
			return new Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.OilDensity(left.Value - right.GetValueAs(left.Unit), left.Unit);
		}

		/// <summary>Get <see cref="OilDensity"/> from multiplying value and <see cref="OilDensity"/>.</summary>
		public static Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.OilDensity operator *(double left, Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.OilDensity right)
		{
			// This scales the stored number in its own unit. For DegreeApi that is not the same as
			// scaling the density, because the scale is inverse and offset.
			return new Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.OilDensity(left * right.Value, right.Unit);
		}

		/// <summary>Get <see cref="OilDensity"/> from multiplying value and <see cref="OilDensity"/>.</summary>
		public static Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.OilDensity operator *(Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.OilDensity left, double right)
		{
			return new Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.OilDensity(left.Value * right, left.Unit);
		}

		/// <summary>Get <see cref="OilDensity"/> from dividing <see cref="OilDensity"/> by value.</summary>
		public static Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.OilDensity operator /(Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.OilDensity left, double right)
		{
			// Dividing by 0 gives infinity, which the constructor guard turns into an
			// ArgumentException.
			return new Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.OilDensity(left.Value / right, left.Unit);
		}

		/// <summary>Get ratio value from dividing <see cref="OilDensity"/> by <see cref="OilDensity"/>.</summary>
		public static double operator /(Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.OilDensity left, Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.OilDensity right)
		{
			// The ratio is always taken in kilograms per cubic metre, whatever the operands'
			// units. It returns a raw double, so dividing by Zero yields infinity or NaN instead
			// of throwing.
			return left.KilogramsPerCubicMeter / right.KilogramsPerCubicMeter;
		}

		#endregion

		#region Relational Operators

		/// <summary>Returns true if less or equal to.</summary>
		public static bool operator <=(Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.OilDensity left, Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.OilDensity right)
		{
			// All four relational operators compare numbers in the left operand's unit, after
			// converting the right operand into it.
			return left.Value <= right.GetValueAs(left.Unit);
		}

		/// <summary>Returns true if greater than or equal to.</summary>
		public static bool operator >=(Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.OilDensity left, Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.OilDensity right)
		{
			return left.Value >= right.GetValueAs(left.Unit);
		}

		/// <summary>Returns true if less than.</summary>
		public static bool operator <(Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.OilDensity left, Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.OilDensity right)
		{
			return left.Value < right.GetValueAs(left.Unit);
		}

		/// <summary>Returns true if greater than.</summary>
		public static bool operator >(Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.OilDensity left, Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.OilDensity right)
		{
			return left.Value > right.GetValueAs(left.Unit);
		}

		/// <summary>Returns true if exactly equal.</summary>
		public static bool operator ==(Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.OilDensity left, Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.OilDensity right)
		{
			return left.Equals(right);
		}

		/// <summary>Returns true if not exactly equal.</summary>
		public static bool operator !=(Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.OilDensity left, Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.OilDensity right)
		{
			return !(left == right);
		}

		#endregion

		#region IComparable Members

		/// <summary>
		/// Compare to the <see cref="OilDensity" /> unit type.
		/// </summary>
		/// <returns>The result of the comparison.</returns>
		public int CompareTo(object obj)
		{
			if (obj == null) throw new System.ArgumentNullException("obj");
			// Boxed values of any other type are rejected rather than compared as numbers.
			if(!(obj is OilDensity objOilDensity)) throw new System.ArgumentException("Expected type OilDensity.", "obj");
			return CompareTo(objOilDensity);
		}

		/// <summary>
		/// Compare to the <see cref="OilDensity" /> unit type.
		/// </summary>
		/// <returns>The result of the comparison.</returns>
		public int CompareTo(OilDensity other)
		{
			// The other operand is converted into this instance's unit. a.CompareTo(b) and
			// b.CompareTo(a) may therefore compare in different units.
			return _value.CompareTo(other.GetValueAs(this.Unit));
		}

		#endregion

		#region IEquatable Members

		/// <summary>
		/// Determines if this value instance has the same value as another value instance.
		/// </summary>
		/// <param name="obj">The object to compare against.</param>
		/// <returns>True if the values are equal; false otherwise.</returns>
		public override bool Equals(object obj)
		{
			if(obj is null || !(obj is OilDensity objOilDensity))
				return false;

			return Equals(objOilDensity);
		}

		/// <summary>
		/// Determines if this value instance has the same value as another value instance.
		/// </summary>
		/// <param name="other">The <see cref="OilDensity" /> to compare to.</param>
		/// <returns>True if the values are equal; false otherwise.</returns>
		/// <remarks>
		/// This method is distinctly different from the Equals(object obj) method
		/// in that it is based on the equivalence of the value of this object and not
		/// the type or reference.
		/// </remarks>
		public bool Equals(OilDensity other)
		{
			// This is exact double equality after conversion, so round-off in a cross-unit
			// conversion can make equivalent densities compare unequal. The tolerance overload
			// avoids this.
			return _value.Equals(other.GetValueAs(this.Unit));
		}

		/// <summary>
		///   Determines if this <see cref="OilDensity" /> has the same value as the provided <see cref="OilDensity" />
		///   within a certain precision of <em>equalityTolerance</em>. <p />
		///   Checks if the two <see cref="OilDensity" />s have values that are within <paramref name="tolerance" />
		///   of each other. <p />
		///   Differs from <see cref="object.Equals(object)" /> by that it returns true for 1 [m] == 100 [cm] and false for
		///   1.2 == 1.3.
		/// </summary>
		/// <param name="other">The other <see cref="OilDensity" /> to compare to.</param>
		/// <param name="tolerance">Required tolerance for being considered equal. Value between 0 and 1.</param>
		/// <param name="comparisonType">The method to use when comparing values.</param>
		/// <returns>True if the values are within <paramref name="tolerance" />, otherwise false.</returns>
		public bool Equals(OilDensity other, double tolerance, UnitsNet.ComparisonType comparisonType)
		{
			// A tolerance of 0 is allowed and means exact equality.
			if(tolerance < 0)
				throw new System.ArgumentOutOfRangeException("tolerance", "Tolerance must be greater than or equal to 0.");

			var thisValue = this.Value;
			// The tolerance is applied to numbers in this instance's unit. For DegreeApi it
			// therefore bounds the API number, not the density.
			var otherValueInThisUnits = other.As(this.Unit);

			return UnitsNet.Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
		}

		/// <inheritdoc />
		bool UnitsNet.IQuantity.Equals(UnitsNet.IQuantity other, UnitsNet.IQuantity tolerance)
		{
			return other is OilDensity otherOilDensity && tolerance is OilDensity toleranceOilDensity && System.Math.Abs(Value - otherOilDensity.As(Unit)) <= toleranceOilDensity.As(Unit);
		}

		/// <inheritdoc />
		public override int GetHashCode()
		{
			return new {Info.Name, Value = GetValueInBaseUnit()}.GetHashCode();
		}

		#endregion
		
		#region Conversion Methods

		/// <summary>
		///     Convert to the unit representation <paramref name="unit" />.
		/// </summary>
		/// <returns>Value converted to the specified unit.</returns>
		public double As(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit unit)
		{
			// This repeats the shortcut in GetValueAs, so same-unit reads return the stored value
			// as is.
			if(Unit == unit)
				return Value;

			var converted = GetValueAs(unit);
			return converted;
		}

		/// <summary>
		///     Converts this OilDensity to another OilDensity with the unit representation <paramref name="unit" />.
		/// </summary>
		/// <returns>A OilDensity with the specified unit.</returns>
		public Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.OilDensity ToUnit(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit unit)
		{
			// The result is built through the constructor, so a non-finite converted value throws
			// here. As only returns the double.
			var convertedValue = GetValueAs(unit);
			return new Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.OilDensity(convertedValue, unit);
		}

		/// <summary>
		/// Converts the current value + unit to the base unit.
		/// This is typically the first step in converting from one unit to another.
		/// </summary>
		/// <returns>The value in the base unit representation.</returns>
		private double GetValueInBaseUnit()
		{
			// The switch uses Unit, so a default-constructed instance converts from kilograms per
			// cubic metre. The constructor only rejects Undefined, so an enum value cast from an
			// integer with no case here passes construction and throws at the first conversion.
			switch(Unit)
			{
				// A pressure gradient becomes a density by dividing by standard gravity, 9.80665
				// m/s². For example, 0.1 bar/m = 1e4 Pa/m gives 1e4 / 9.80665 ≈ 1019.72 kg/m³.
				case Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit.BarPerMeterEq: return _value*1e5/9.80665;
				// Degrees API are an inverse, offset scale, not a linear factor: density =
				// 141360.481 / (API + 131.5). For example, 10 °API gives 141360.481 / 141.5 =
				// 999.014 kg/m³, the same density as specific gravity 1.0 below, because
				// 141360.481 = 141.5 × 999.014. Change the two constants together. An input of
				// -131.5 divides by zero and yields infinity.
				case Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit.DegreeApi: return 141360.481/(_value*1 + 131.5);
				// 1 g/cm³ = 1e-3 kg / 1e-6 m³ = 1000 kg/m³. For example, 0.85 g/cm³ = 850 kg/m³.
				case Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit.GramPerCubicCentimeter: return _value*1e-3/1e-6;
				case Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit.KilogramPerCubicMeter: return _value;
				// This is the same conversion as bar/m with 1e3 Pa per kPa. For example, 10 kPa/m
				// ≈ 1019.72 kg/m³, which equals 0.1 bar/m.
				case Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit.KilopascalPerMeterEq: return _value*1e3/9.80665;
				// 6894.75729316836 is pascals per psi and 2.98906692 is 0.3048 m/ft × 9.80665
				// m/s². So psi/ft is turned into Pa/m and then divided by g, about 2306.66 kg/m³
				// per psi/ft. For example, 0.433 psi/ft ≈ 998.8 kg/m³.
				case Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit.PoundForcePerSquareInchPerFoot: return _value*6894.75729316836/2.98906692;
				// Mass per lb over volume per ft³ gives about 16.0185 kg/m³ per lb/ft³. For
				// example, 62.4 lb/ft³ ≈ 999.55 kg/m³.
				case Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit.PoundPerCubicFoot: return _value*0.45359237/0.028316846592;
				// This works out to about 27679.9 kg/m³ per lb/in³.
				case Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit.PoundPerCubicInch: return _value*0.45359237/1.6387064E-05;
				// 0.003785411784 m³ is the US gallon, giving about 119.826 kg/m³ per lb/gal. For
				// example, 8.33 lb/gal ≈ 998.15 kg/m³.
				case Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit.PoundPerGallon: return _value*0.45359237/0.003785411784;
				// Specific gravity is scaled by a fixed reference density of 999.014 kg/m³, so SG
				// 1.0 is 999.014, not 1000. The DegreeApi constant is built on this same figure.
				case Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit.SpecificGravityApiDef: return _value*999.014;
				default:
					throw new System.NotImplementedException($"Can not convert {Unit} to base units.");
			}
		}


		internal Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.OilDensity ToBaseUnit()
		{
			// This throws when the base value is not finite, for example from DegreeApi -131.5.
			var baseUnitValue = GetValueInBaseUnit();
			return new Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.OilDensity(baseUnitValue, BaseUnit);
		}

		private double GetValueAs(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit unit)
		{
			// Same-unit requests return the stored number untouched, with no round trip through
			// the base unit. Equality and comparison between quantities in one unit are therefore
			// exact, and a DegreeApi value is not disturbed by the inverse formula.
			if(Unit == unit)
				return _value;

			var baseUnitValue = GetValueInBaseUnit();

			switch (unit)
			{
				case Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit.BarPerMeterEq: return baseUnitValue/1e5*9.80665;
				// This is the inverse of the DegreeApi case above, so the API number falls as
				// density rises. For example, 850 kg/m³ gives 141360.481 / 850 - 131.5 ≈ 34.81
				// °API. A base value of 0, such as Zero, yields positive infinity here.
				case Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit.DegreeApi: return 141360.481/baseUnitValue - 131.5;
				// The division by 1e-3 happens before the multiplication by 1e-6. Base values
				// above about 1.8e305, such as MaxValue, therefore overflow to infinity on that
				// first step.
				case Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit.GramPerCubicCentimeter: return baseUnitValue/1e-3*1e-6;
				case Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit.KilogramPerCubicMeter: return baseUnitValue;
				case Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit.KilopascalPerMeterEq: return baseUnitValue/1e3*9.80665;
				case Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit.PoundForcePerSquareInchPerFoot: return baseUnitValue/6894.75729316836*2.98906692;
				case Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit.PoundPerCubicFoot: return baseUnitValue/0.45359237*0.028316846592;
				case Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit.PoundPerCubicInch: return baseUnitValue/0.45359237*1.6387064E-05;
				case Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit.PoundPerGallon: return baseUnitValue/0.45359237*0.003785411784;
				case Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit.SpecificGravityApiDef: return baseUnitValue/999.014;
				default:
					throw new System.NotImplementedException($"Can not convert {Unit} to {unit}.");
			}
		}

		/// <summary>
		/// Converts this OilDensity to another OilDensity with the unit representation <paramref name="unitSystem" />.
		/// </summary>
		/// <returns>A OilDensity with the specified unit system.</returns>
		/// <exception cref="System.ArgumentException">If no mapping to a unit exists in the provided UnitSystem.</exception>
		public Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.OilDensity ToUnit(UnitsNet.UnitSystem unitSystem)
		{
			if(unitSystem == null) throw new System.ArgumentNullException("unitSystem");
			// These are the same unit-system rules as the constructor: null is rejected, and no
			// matching unit gives an ArgumentException.
			var units = Info.GetUnitInfosFor(unitSystem.BaseUnits);
			var firstUnitInfo = System.Linq.Enumerable.FirstOrDefault(units);
			return firstUnitInfo != null ? ToUnit((Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit)firstUnitInfo.Value) : throw new System.ArgumentException("No units were found for the given UnitSystem.", "unitSystem");
		}
		
		/// <summary>
		/// Converts the current value of the quantity to a value based on the given <see cref="UnitsNet.UnitSystem"/> and returns it as a <see cref="double"/> value.
		/// </summary>
		/// <param name="unitSystem">The unit system that contains a unit that the quantity should be converted to before returning.</param>
		/// <exception cref="System.ArgumentException">If no mapping to a unit exists in the provided UnitSystem.</exception>
		public double As(UnitsNet.UnitSystem unitSystem)
		{
			if(unitSystem == null) throw new System.ArgumentNullException("unitSystem");
			var units = Info.GetUnitInfosFor(unitSystem.BaseUnits);
			var firstUnitInfo = System.Linq.Enumerable.FirstOrDefault(units);
			return firstUnitInfo != null ? As((Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit)firstUnitInfo.Value) : throw new System.ArgumentException("No units were found for the given UnitSystem.", "unitSystem");
		}
		
		/// <summary>
		///     Converts to the unit representation <paramref name="unit" />.
		/// </summary>
		/// <returns>Value converted to the specified unit.</returns>
		double UnitsNet.IQuantity.As(System.Enum unit)
		{
			// Only OilDensityUnit is accepted; an enum of any other quantity type is rejected.
			if(!(unit is Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit unitAsOilDensityUnit))
				throw new System.ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit)} is supported.", "unit");

			return As(unitAsOilDensityUnit);
		}

		/// <summary>
		///     Converts this OilDensity to another OilDensity with the unit representation <paramref name="unit" />.
		/// </summary>
		/// <returns>A OilDensity with the specified unit.</returns>
		/// <exception cref="System.ArgumentException">If <paramref name="unit" /> is not an instance of <see cref="Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit" />.</exception>
		UnitsNet.IQuantity UnitsNet.IQuantity.ToUnit(System.Enum unit)
		{
			if(!(unit is Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit unitAsOilDensityUnit))
				throw new System.ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit)} is supported.", "unit");

			return ToUnit(unitAsOilDensityUnit);
		}

		/// <summary>
		/// Converts this OilDensity to another OilDensity with the unit representation <paramref name="unitSystem" />.
		/// </summary>
		/// <returns>A OilDensity with the specified unit system.</returns>
		/// <exception cref="System.ArgumentException">If no mapping to a unit exists in the provided UnitSystem.</exception>
		UnitsNet.IQuantity UnitsNet.IQuantity.ToUnit(UnitsNet.UnitSystem unitSystem)
		{
			return ToUnit(unitSystem);
		}

		/// <summary>
		/// The struct result is boxed to satisfy the generic interface.
		/// </summary>
		UnitsNet.IQuantity<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit> UnitsNet.IQuantity<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit>.ToUnit(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit unit)
		{
			return ToUnit(unit);
		}

		UnitsNet.IQuantity<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit> UnitsNet.IQuantity<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit>.ToUnit(UnitsNet.UnitSystem unitSystem)
		{
			return ToUnit(unitSystem);
		}

		#endregion

		#region ToString Methods

		/// <summary>
		///     Get string representation of value and unit. The number of significant digits shown depends on the unit.
		/// </summary>
		public override string ToString()
		{
			// "g" is the library's general format of value plus unit abbreviation.
			return ToString("g");
		}

		/// <summary>
		///     Get string representation of value and unit. The number of significant digits shown depends on the unit.
		/// </summary>
		/// <param name="provider">Format to use for localization. Defaults to <see cref="UnitsNet.UnitSystem.DefaultCulture" /> if null.</param>
		public string ToString(System.IFormatProvider provider)
		{
			return ToString("g", provider);
		}

		/// <summary>
		///     Get string representation of value and unit.
		/// </summary>
		/// <param name="provider">Format to use for localization. Defaults to <see cref="UnitsNet.UnitSystem.DefaultCulture" /> if null.</param>
		/// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
		[System.Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
		public string ToString(System.IFormatProvider provider, int significantDigitsAfterRadix)
		{
			var value = System.Convert.ToDouble(Value);
			var format = UnitsNet.UnitFormatter.GetFormat(value, significantDigitsAfterRadix);
			return ToString(provider, format);
		}

		/// <summary>
		///     Get string representation of value and unit.
		/// </summary>
		/// <param name="provider">Format to use for localization. Defaults to the current UI culture if null.</param>
		/// <param name="format">
		///     String representation of the numeric value formatted using <see cref="double.ToString(string)" /> and
		///     the unit representation, e.g. "{0:0.##} cm".
		/// </param>
		/// <param name="args">An object array that contains zero or more objects to format.</param>
		[System.Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
		public string ToString(System.IFormatProvider provider, string format, params object[] args)
		{
			if(format == null)
				throw new System.ArgumentNullException("format");
			if(args == null)
				throw new System.ArgumentNullException("args");

			// A null provider falls back to the current UI culture in this overload.
			provider = provider ?? System.Globalization.CultureInfo.CurrentUICulture;

			var value = System.Convert.ToDouble(Value);
			// The library builds the format arguments from the unit and value; caller args follow
			// them.
			object[] formatArgs = UnitsNet.UnitFormatter.GetFormatArgs(Unit, value, provider, args);
			return string.Format(provider, format, formatArgs);
		}

		/// <summary>
		///     Get string representation of value and unit.
		/// </summary>
		/// <param name="format">If value is null, defaults to "g". See <see cref="UnitsNet.QuantityFormatter.Format{TUnitType}" /> for more info.</param>
		public string ToString(string format)
		{
			// The current UI culture is passed explicitly, so the library's own null-provider
			// default never applies through this overload.
			return ToString(format, System.Globalization.CultureInfo.CurrentUICulture);
		}

		/// <summary>
		///     Get string representation of value and unit.
		/// </summary>
		/// <param name="format">If value is null, defaults to "g". See <see cref="UnitsNet.QuantityFormatter.Format{TUnitType}" /> for more info.</param>
		/// <param name="provider">Format to use for localization. Defaults to <see cref="UnitsNet.UnitSystem.DefaultCulture" /> if null.</param>
		public string ToString(string format, System.IFormatProvider provider)
		{
			return UnitsNet.QuantityFormatter.Format(this, format, provider);
		}

		#endregion
		
		#region System.IConvertible

		System.TypeCode System.IConvertible.GetTypeCode()
		{
			// Object tells System.Convert to treat this as a non-primitive type.
			return System.TypeCode.Object;
		}
		
		bool System.IConvertible.ToBoolean(System.IFormatProvider provider)
		{
			throw new System.InvalidCastException($"Converting {typeof(OilDensity)} to bool is not supported.");
		}

		byte System.IConvertible.ToByte(System.IFormatProvider provider)
		{
			// The integral conversions use the stored number in its own unit, not kilograms per
			// cubic metre. System.Convert rounds half to even and throws OverflowException when
			// out of range. For example, 850.5 kg/m³ gives ToInt32 = 850, while ToByte throws.
			return System.Convert.ToByte(this._value);
		}

		char System.IConvertible.ToChar(System.IFormatProvider provider)
		{
			throw new System.InvalidCastException($"Converting {typeof(OilDensity)} to char is not supported.");
		}
		
		System.DateTime System.IConvertible.ToDateTime(System.IFormatProvider provider)
		{
			throw new System.InvalidCastException($"Converting {typeof(OilDensity)} to DateTime is not supported.");
		}

		decimal System.IConvertible.ToDecimal(System.IFormatProvider provider)
		{
			// Values beyond the decimal range, such as MaxValue, throw OverflowException.
			return System.Convert.ToDecimal(this._value);
		}

		double System.IConvertible.ToDouble(System.IFormatProvider provider)
		{
			return System.Convert.ToDouble(this._value);
		}

		short System.IConvertible.ToInt16(System.IFormatProvider provider)
		{
			return System.Convert.ToInt16(this._value);
		}
		
		int System.IConvertible.ToInt32(System.IFormatProvider provider)
		{
			return System.Convert.ToInt32(this._value);
		}
		
		long System.IConvertible.ToInt64(System.IFormatProvider provider)
		{
			return System.Convert.ToInt64(this._value);
		}

		sbyte System.IConvertible.ToSByte(System.IFormatProvider provider)
		{
			return System.Convert.ToSByte(this._value);
		}

		float System.IConvertible.ToSingle(System.IFormatProvider provider)
		{
			// A stored value beyond the float range becomes infinity instead of throwing.
			return System.Convert.ToSingle(this._value);
		}

		string System.IConvertible.ToString(System.IFormatProvider provider)
		{
			// This matches the default ToString, using the caller's provider.
			return this.ToString("g", provider);
		}

		object System.IConvertible.ToType(System.Type conversionType, System.IFormatProvider provider)
		{
			// ToType handles only this struct, its unit enum, QuantityType, QuantityInfo and
			// BaseDimensions; every other target type throws InvalidCastException.
			if(conversionType == typeof(Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.OilDensity))
				return this;
			else if(conversionType == typeof(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.OilDensityUnit))
				return this.Unit;
			else if(conversionType == typeof(UnitsNet.QuantityType))
				return this.Type;
			else if (conversionType == typeof(UnitsNet.QuantityInfo))
				return Info;
			else if (conversionType == typeof(UnitsNet.BaseDimensions))
				return this.Dimensions;
			else
				throw new System.InvalidCastException($"Converting {typeof(OilDensity)} to {conversionType} is not supported.");
		}

		ushort System.IConvertible.ToUInt16(System.IFormatProvider provider)
		{
			return System.Convert.ToUInt16(this._value);
		}

		uint System.IConvertible.ToUInt32(System.IFormatProvider provider)
		{
			return System.Convert.ToUInt32(this._value);
		}

		ulong System.IConvertible.ToUInt64(System.IFormatProvider provider)
		{
			return System.Convert.ToUInt64(this._value);
		}
		#endregion
	}
}
