namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
    using JetBrains.Annotations;
    using UnitsNet;
    using UnitsNet.InternalHelpers;
    using UnitsNet.Units;
    
    /// <summary>
    ///     Ciśnienie krytyczne substancji. Jednostki: atmosfera (atm); bar, centymetr słupa wody w 4 °C (cmH2O); kilogram-siła na centymetr kwadratowy (kgf/cm²); kilogram-siła na metr kwadratowy (kgf/m²); kilopaskal (kPa); megapaskal (MPa); milibar (mbar); milimetr słupa rtęci w 0 °C (mmHg); paskal (Pa); funt-siła na stopę kwadratową (lbf/sqft); funt-siła na cal kwadratowy (lbf/sqin); tor (Torr).
    /// </summary>
    public struct CriticalPressure : IQuantity<CriticalPressureUnit>, IEquatable<CriticalPressure>, IComparable, IComparable<CriticalPressure>, IConvertible, IFormattable
    {
        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        private readonly double _value;
        /// <summary>
        ///     The unit this quantity was constructed with.
        /// </summary>
        private readonly CriticalPressureUnit? _unit;
    
        /// <summary>
        /// The order of these assignments matters. BaseUnit must be set before MaxValue, MinValue
        /// and Zero, which are built with it. Zero and BaseDimensions must be set before Info,
        /// which receives their values when it is constructed.
        /// </summary>
        static CriticalPressure()
        {
            // All conversions go through this unit, and the conversion factors in
            // GetValueInBaseUnit are expressed relative to it.
            BaseUnit = CriticalPressureUnit.Pascal;
            // This is the largest double in pascals. Adding any positive value in another unit
            // overflows, and the constructor then throws.
            MaxValue = new CriticalPressure(double.MaxValue, BaseUnit);
            MinValue = new CriticalPressure(double.MinValue, BaseUnit);
            // Undefined is returned for every instance here and from Type. Code that needs to tell
            // quantities apart has to use Info.Name ("CriticalPressure") instead.
            QuantityType = QuantityType.Undefined;
            // Undefined is left out because the constructor rejects it. The array therefore lists
            // exactly the units a quantity can carry, and iterating it never throws at
            // construction.
            Units = Enum.GetValues(typeof(CriticalPressureUnit)).Cast<CriticalPressureUnit>().Except(new[] {CriticalPressureUnit.Undefined}).ToArray();
            // This is zero in pascals. It equals zero in any other unit because conversion keeps 0
            // at 0.
            Zero = new CriticalPressure(0, BaseUnit);
            // The arguments follow the library's order of length, mass, time, current,
            // temperature, amount and luminous intensity. So this is m⁻¹·kg·s⁻², the dimension of
            // pressure.
            BaseDimensions = new BaseDimensions(-1, 1, -2, 0, 0, 0, 0);

            // Every unit is registered with BaseUnits.Undefined. The UnitSystem-based constructor,
            // ToUnit and As all choose their unit by matching against these entries.
            Info = new QuantityInfo<CriticalPressureUnit>("CriticalPressure",
                new UnitInfo<CriticalPressureUnit>[]
                {
                    new UnitInfo<CriticalPressureUnit>(CriticalPressureUnit.Atmosphere, "Atmospheres", BaseUnits.Undefined),
                    new UnitInfo<CriticalPressureUnit>(CriticalPressureUnit.Bar, "Bars", BaseUnits.Undefined),
                    new UnitInfo<CriticalPressureUnit>(CriticalPressureUnit.CentimeterWater4C, "CentimeterWater4Cs", BaseUnits.Undefined),
                    new UnitInfo<CriticalPressureUnit>(CriticalPressureUnit.KilogramForcePerSquareCentimeter, "KilogramForcesPerSquareCentimeter", BaseUnits.Undefined),
                    new UnitInfo<CriticalPressureUnit>(CriticalPressureUnit.KilogramForcePerSquareMeter, "KilogramForcesPerSquareMeter", BaseUnits.Undefined),
                    new UnitInfo<CriticalPressureUnit>(CriticalPressureUnit.Kilopascal, "Kilopascals", BaseUnits.Undefined),
                    new UnitInfo<CriticalPressureUnit>(CriticalPressureUnit.Megapascal, "Megapascals", BaseUnits.Undefined),
                    new UnitInfo<CriticalPressureUnit>(CriticalPressureUnit.Millibar, "Millibars", BaseUnits.Undefined),
                    new UnitInfo<CriticalPressureUnit>(CriticalPressureUnit.MillimeterMercury0C, "MillimeterMercury0Cs", BaseUnits.Undefined),
                    new UnitInfo<CriticalPressureUnit>(CriticalPressureUnit.Pascal, "Pascals", BaseUnits.Undefined),
                    new UnitInfo<CriticalPressureUnit>(CriticalPressureUnit.PoundForcePerSquareFeet, "PoundForcesPerSquareFeet", BaseUnits.Undefined),
                    new UnitInfo<CriticalPressureUnit>(CriticalPressureUnit.PoundForcePerSquareInch, "PoundForcesPerSquareInch", BaseUnits.Undefined),
                    new UnitInfo<CriticalPressureUnit>(CriticalPressureUnit.Torr, "Torrs", BaseUnits.Undefined),
                }, BaseUnit, Zero, BaseDimensions);
        }
    
        /// <summary>
        ///     Creates an instance representing the quantity
        /// </summary>
        /// <param name="value">The numeric value this quantity was constructed with</param>
        /// <param name="unit">The unit representation this quantity was expressed in</param>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public CriticalPressure(double value, CriticalPressureUnit unit)
        {
            // This is the only unit check. Enum values outside the defined members pass it and
            // fail later, in conversion.
            if(unit == CriticalPressureUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", "unit");

            // The value is checked only after the unit, so a NaN or infinite value with an
            // Undefined unit reports the unit. Every operator and conversion below builds its
            // result through this constructor. A result that overflows to infinity or becomes NaN
            // therefore throws ArgumentException instead of producing an invalid quantity.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }
    
        /// <summary>
        ///     Creates an instance representing the quantity resolved from a given unit system
        /// </summary>
        /// <param name="value">The numeric value this quantity was constructed with</param>
        /// <param name="unitSystem">The units representation to convert this quantity from</param>
        /// <exception cref="ArgumentNullException">If unitSystem is null</exception>
        /// <exception cref="ArgumentException">If no units were found for the given UnitSystem</exception>
        public CriticalPressure(double value, UnitSystem unitSystem)
        {
            // The null check must come before Info is queried with unitSystem.BaseUnits.
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));
            // When several units match the system's base units, the first in Info's order wins.
            // The value is validated before a missing unit is reported.
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = firstUnitInfo != null ? firstUnitInfo.Value : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }        
    
    #region Static Properties

        /// <summary>
        ///     The <see cref="QuantityInfo{TUnitType}" /> containing meta information about this quantity.
        /// </summary>
        public static QuantityInfo<CriticalPressureUnit> Info { get; }
    
        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }
    
        /// <summary>
        ///     The base unit of CriticalPressure, which is Pascal. All conversions go via this value.
        /// </summary>
        public static CriticalPressureUnit BaseUnit { get; }

        /// <summary>
        ///     Represents the largest possible value of CriticalPressure
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static CriticalPressure MaxValue { get; }
    
        /// <summary>
        ///     Represents the smallest possible value of CriticalPressure
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static CriticalPressure MinValue { get; }
    
        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }
    
        /// <summary>
        ///     All units of measurement for the CriticalPressure quantity.
        /// </summary>
        public static CriticalPressureUnit[] Units { get; }
    
        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit Pascal.
        /// </summary>
        public static CriticalPressure Zero { get; }

        #endregion

        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        public double Value => _value;

        /// <summary>
        /// For a default instance, _unit is null and Unit falls back to Pascal. So
        /// default(CriticalPressure) behaves as 0 Pa, both here and in every conversion.
        /// </summary>
        Enum IQuantity.Unit => Unit;

        QuantityValue IQuantity.Value => _value;
    
        /// <summary>
        ///     The unit representation this quantity was constructed with.
        /// </summary>
        public CriticalPressureUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <summary>
        ///     The <see cref="QuantityInfo" /> containing meta information about this quantity.
        /// </summary>
        public QuantityInfo<CriticalPressureUnit> QuantityInfo => Info;

        /// <summary>
        /// This is the same Info instance that the static property returns.
        /// </summary>
        QuantityInfo IQuantity.QuantityInfo => Info;


        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        public QuantityType Type => QuantityType.Undefined;

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public BaseDimensions Dimensions => BaseDimensions;

    #region Conversion Properties

        /// <summary>
        ///     Get CriticalPressure in Atmospheres.
        /// </summary>
        public double Atmospheres => As(CriticalPressureUnit.Atmosphere);

        /// <summary>
        ///     Get CriticalPressure in Bars.
        /// </summary>
        public double Bars => As(CriticalPressureUnit.Bar);

        /// <summary>
        ///     Get CriticalPressure in CentimeterWater4C.
        /// </summary>
        public double CentimeterWater4Cs => As(CriticalPressureUnit.CentimeterWater4C);

        /// <summary>
        ///     Get CriticalPressure in KilogramForcePerSquareCentimeter.
        /// </summary>
        public double KilogramForcesPerSquareCentimeter => As(CriticalPressureUnit.KilogramForcePerSquareCentimeter);

        /// <summary>
        ///     Get CriticalPressure in KilogramForcePerSquareMeter.
        /// </summary>
        public double KilogramForcesPerSquareMeter => As(CriticalPressureUnit.KilogramForcePerSquareMeter);

        /// <summary>
        ///     Get CriticalPressure in Kilopascals.
        /// </summary>
        public double Kilopascals => As(CriticalPressureUnit.Kilopascal);

        /// <summary>
        ///     Get CriticalPressure in Megapascals.
        /// </summary>
        public double Megapascals => As(CriticalPressureUnit.Megapascal);

        /// <summary>
        ///     Get CriticalPressure in Millibars.
        /// </summary>
        public double Millibars => As(CriticalPressureUnit.Millibar);

        /// <summary>
        ///     Get CriticalPressure in MillimeterMercury0C.
        /// </summary>
        public double MillimeterMercury0Cs => As(CriticalPressureUnit.MillimeterMercury0C);

        /// <summary>
        ///     Get CriticalPressure in Pascals.
        /// </summary>
        public double Pascals => As(CriticalPressureUnit.Pascal);

        /// <summary>
        ///     Get CriticalPressure in PoundForcePerSquareFeet.
        /// </summary>
        public double PoundForcesPerSquareFeet => As(CriticalPressureUnit.PoundForcePerSquareFeet);

        /// <summary>
        ///     Get CriticalPressure in PoundForcePerSquareInch.
        /// </summary>
        public double PoundForcesPerSquareInch => As(CriticalPressureUnit.PoundForcePerSquareInch);

        /// <summary>
        ///     Get CriticalPressure in Torrs.
        /// </summary>
        public double Torrs => As(CriticalPressureUnit.Torr);

    #endregion

    #region Static Methods

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(CriticalPressureUnit unit)
        {
            // A null provider makes the abbreviation use the current culture.
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(CriticalPressureUnit unit, IFormatProvider provider) {
            // Abbreviations come from the default cache. A null provider selects the current
            // culture.
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        /// <summary>
        ///     Creates a <see cref="CriticalPressure"/> from <see cref="double"/>.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public static CriticalPressure FromAtmospheres(QuantityValue atmospheres)
        {
            // QuantityValue is stored as a double, so every From method keeps only double
            // precision. This and the following From methods differ only in the unit they pass.
            double value = (double) atmospheres;
            return new CriticalPressure(value, CriticalPressureUnit.Atmosphere);
        }
        /// <summary>
        ///     Creates a <see cref="CriticalPressure"/> from <see cref="double"/>.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public static CriticalPressure FromBars(QuantityValue bars)
        {
            double value = (double) bars;
            return new CriticalPressure(value, CriticalPressureUnit.Bar);
        }
        /// <summary>
        ///     Creates a <see cref="CriticalPressure"/> from <see cref="double"/>.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public static CriticalPressure FromCentimeterWater4Cs(QuantityValue centimeterwater4cs)
        {
            double value = (double) centimeterwater4cs;
            return new CriticalPressure(value, CriticalPressureUnit.CentimeterWater4C);
        }
        /// <summary>
        ///     Creates a <see cref="CriticalPressure"/> from <see cref="double"/>.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public static CriticalPressure FromKilogramForcesPerSquareCentimeter(QuantityValue kilogramforcespersquarecentimeter)
        {
            double value = (double) kilogramforcespersquarecentimeter;
            return new CriticalPressure(value, CriticalPressureUnit.KilogramForcePerSquareCentimeter);
        }
        /// <summary>
        ///     Creates a <see cref="CriticalPressure"/> from <see cref="double"/>.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public static CriticalPressure FromKilogramForcesPerSquareMeter(QuantityValue kilogramforcespersquaremeter)
        {
            double value = (double) kilogramforcespersquaremeter;
            return new CriticalPressure(value, CriticalPressureUnit.KilogramForcePerSquareMeter);
        }
        /// <summary>
        ///     Creates a <see cref="CriticalPressure"/> from <see cref="double"/>.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public static CriticalPressure FromKilopascals(QuantityValue kilopascals)
        {
            double value = (double) kilopascals;
            return new CriticalPressure(value, CriticalPressureUnit.Kilopascal);
        }
        /// <summary>
        ///     Creates a <see cref="CriticalPressure"/> from <see cref="double"/>.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public static CriticalPressure FromMegapascals(QuantityValue megapascals)
        {
            double value = (double) megapascals;
            return new CriticalPressure(value, CriticalPressureUnit.Megapascal);
        }
        /// <summary>
        ///     Creates a <see cref="CriticalPressure"/> from <see cref="double"/>.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public static CriticalPressure FromMillibars(QuantityValue millibars)
        {
            double value = (double) millibars;
            return new CriticalPressure(value, CriticalPressureUnit.Millibar);
        }
        /// <summary>
        ///     Creates a <see cref="CriticalPressure"/> from <see cref="double"/>.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public static CriticalPressure FromMillimeterMercury0Cs(QuantityValue millimetermercury0cs)
        {
            double value = (double) millimetermercury0cs;
            return new CriticalPressure(value, CriticalPressureUnit.MillimeterMercury0C);
        }
        /// <summary>
        ///     Creates a <see cref="CriticalPressure"/> from <see cref="double"/>.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public static CriticalPressure FromPascals(QuantityValue pascals)
        {
            double value = (double) pascals;
            return new CriticalPressure(value, CriticalPressureUnit.Pascal);
        }
        /// <summary>
        ///     Creates a <see cref="CriticalPressure"/> from <see cref="double"/>.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public static CriticalPressure FromPoundForcesPerSquareFeet(QuantityValue poundforcespersquarefeet)
        {
            double value = (double) poundforcespersquarefeet;
            return new CriticalPressure(value, CriticalPressureUnit.PoundForcePerSquareFeet);
        }
        /// <summary>
        ///     Creates a <see cref="CriticalPressure"/> from <see cref="double"/>.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public static CriticalPressure FromPoundForcesPerSquareInch(QuantityValue poundforcespersquareinch)
        {
            double value = (double) poundforcespersquareinch;
            return new CriticalPressure(value, CriticalPressureUnit.PoundForcePerSquareInch);
        }
        /// <summary>
        ///     Creates a <see cref="CriticalPressure"/> from <see cref="double"/>.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public static CriticalPressure FromTorrs(QuantityValue torrs)
        {
            double value = (double) torrs;
            return new CriticalPressure(value, CriticalPressureUnit.Torr);
        }
        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="CriticalPressureUnit" /> to <see cref="CriticalPressure" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>CriticalPressure unit value.</returns>
        public static CriticalPressure From(QuantityValue value, CriticalPressureUnit fromUnit)
        {
            // The parsers use this as their factory. Parsed numbers therefore go through the same
            // NaN, infinity and Undefined checks as direct construction.
            return new CriticalPressure((double)value, fromUnit);
        }

        #region Parse Methods

        /// <summary>
        ///     Parse a string with one of the following formats:
        ///     "{number} {unit}", "{number}", "{number} {string}"
        ///     The latter format uses <see cref="IFormatProvider"/> to 
        ///     figure out what culture to use when parsing the number, and will use the current culture if none is specified.
        /// </summary>
        /// <param name="str">String to parse.</param> 
        /// <example>
        ///     CriticalPressure.Parse("5.5 m");
        ///     CriticalPressure.Parse("1ß7.1");
        ///     CriticalPressure.Parse("1ß7.1", CultureInfo.GetCultureInfo("de-DE"));
        /// </example> 
        /// <exception cref="AmbiguousUnitParseException">No unit was parsed and multiple units per abbreviation match the specified <see cref="IFormatProvider"/>, or different abbreviations were found with the same culture.</exception>
        /// <exception cref="ArgumentException">The quantity parsed resulted in a different unit type than is implemented in this wrapper unit.</exception>
        /// <exception cref="FormatException">Expected string to have one or two pairs of quantity and unit in the format of "&lt;quantity&gt; &lt;unit&gt;". Eg. "5.5 m" or if $using <see cref="IFormatProvider"/> is ambiguous "1ß7.1" where ß is used as the radix point OR <see cref="UnitsNetSetup.DefaultCultureInfo"/> is set to a <see cref="CultureInfo"/> where ß is used as radix point.</exception>
        /// <exception cref="OverflowException"><paramref name="str"/> represents a number less than <see cref="double.MinValue"/> or greater than <see cref="double.MaxValue"/>.</exception>
        /// <exception cref="ArgumentNullException"><paramref name="str"/> is null.</exception>
        /// <exception cref="ArgumentException"><paramref name="str"/> is empty or consists only of white-space characters.</exception>
        /// <exception cref="UnitNotFoundException">No unit was found for the given string.</exception>
        public static CriticalPressure Parse(string str)
        {
            // A null provider makes parsing use the current culture.
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with one of the following formats:
        ///     "{number} {unit}", "{number}", "{number} {string}"
        ///     The latter format uses <see cref="IFormatProvider"/> to 
        ///     figure out what culture to use when parsing the number, and will use the current culture if none is specified.
        /// </summary>
        /// <param name="str">String to parse.</param>
        /// <param name="provider">The <see cref="IFormatProvider"/> to use when parsing numbers and units. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        /// <example>
        ///     CriticalPressure.Parse("5.5 m", CultureInfo.GetCultureInfo("en-US"));
        ///     CriticalPressure.Parse("1ß7.1", CultureInfo.GetCultureInfo("de-DE"));
        /// </example> 
        /// <exception cref="AmbiguousUnitParseException">No unit was parsed and multiple units per abbreviation match the specified <see cref="IFormatProvider"/>, or different abbreviations were found with the same culture.</exception>
        /// <exception cref="ArgumentException">The quantity parsed resulted in a different unit type than is implemented in this wrapper unit.</exception>
        /// <exception cref="FormatException">Expected string to have one or two pairs of quantity and unit in the format of "&lt;quantity&gt; &lt;unit&gt;". Eg. "5.5 m" or if $using <see cref="IFormatProvider"/> is ambiguous "1ß7.1" where ß is used as the radix point OR <see cref="UnitsNetSetup.DefaultCultureInfo"/> is set to a <see cref="CultureInfo"/> where ß is used as radix point.</exception>
        /// <exception cref="OverflowException"><paramref name="str"/> represents a number less than <see cref="double.MinValue"/> or greater than <see cref="double.MaxValue"/>.</exception>
        /// <exception cref="ArgumentNullException"><paramref name="str"/> is null.</exception>
        /// <exception cref="ArgumentException"><paramref name="str"/> is empty or consists only of white-space characters.</exception>
        /// <exception cref="UnitNotFoundException">No unit was found for the given string.</exception>
        public static CriticalPressure Parse(string str, [CanBeNull] IFormatProvider provider)
        {
            // The number and the unit abbreviation are both read with the provider's culture. A
            // null provider means the current culture.
            return QuantityParser.Default.Parse<CriticalPressure, CriticalPressureUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Parse a string with one of the following formats:
        ///     "{number} {unit}", "{number}", "{number} {string}"
        ///     The latter format uses <see cref="IFormatProvider"/> to 
        ///     figure out what culture to use when parsing the number, and will use the current culture if none is specified.
        /// </summary>
        /// <example>
        ///     CriticalPressure.TryParse("5.5 m", CultureInfo.GetCultureInfo("en-US"), out CriticalPressure result);
        ///     CriticalPressure.TryParse("1ß7.1", CultureInfo.GetCultureInfo("de-DE"), out CriticalPressure result);
        /// </example> 
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="result">The resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, out CriticalPressure result)
        {
            // A null provider makes parsing use the current culture.
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Parse a string with one of the following formats:
        ///     "{number} {unit}", "{number}", "{number} {string}"
        ///     The latter format uses <see cref="IFormatProvider"/> <see cref="CultureInfo" /> to
        ///     figure out what culture to use when parsing the number, and will use the current culture if none is specified.
        /// </summary>
        /// <example>
        ///     CriticalPressure.TryParse("5.5 m", CultureInfo.GetCultureInfo("en-US"), out CriticalPressure result);
        ///     CriticalPressure.TryParse("1ß7.1", CultureInfo.GetCultureInfo("de-DE"), out CriticalPressure result);
        /// </example> 
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">The <see cref="IFormatProvider"/> to use when parsing numbers and units. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        /// <param name="result">The resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, [CanBeNull] IFormatProvider provider, out CriticalPressure result)
        {
            // This reports failure through its return value instead of throwing for malformed
            // input.
            return QuantityParser.Default.TryParse<CriticalPressure, CriticalPressureUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse.</param>
        /// <exception cref="ArgumentNullException"><paramref name="str"/> is null.</exception>
        /// <exception cref="ArgumentException"><paramref name="str"/> is empty or consists only of white-space characters.</exception>
        /// <exception cref="UnitNotFoundException">No unit was found for the given string.</exception>
        public static CriticalPressureUnit ParseUnit(string str)
        {
            // A null provider makes parsing use the current culture.
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse.</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        /// <exception cref="ArgumentNullException"><paramref name="str"/> is null.</exception>
        /// <exception cref="ArgumentException"><paramref name="str"/> is empty or consists only of white-space characters.</exception>
        /// <exception cref="UnitNotFoundException">No unit was found for the given string.</exception>
        public static CriticalPressureUnit ParseUnit(string str, [CanBeNull] IFormatProvider provider)
        {
            // Only abbreviations registered for CriticalPressureUnit in the default abbreviation
            // cache are recognised.
            return UnitParser.Default.Parse<CriticalPressureUnit>(str, provider);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse.</param>
        /// <param name="unit">The parsed unit if successful.</param>
        public static bool TryParseUnit(string str, out CriticalPressureUnit unit)
        {
            // A null provider makes parsing use the current culture.
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse.</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        /// <param name="unit">The parsed unit if successful.</param>
        public static bool TryParseUnit(string str, [CanBeNull] IFormatProvider provider, out CriticalPressureUnit unit)
        {
            // This returns false instead of throwing when no abbreviation matches.
            return UnitParser.Default.TryParse(str, provider, out unit);
        }

        #endregion

    #endregion

    #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static CriticalPressure operator -(CriticalPressure right)
        {
            // Negation keeps the unit, and negative pressures are allowed.
            return new CriticalPressure(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="CriticalPressure"/> from adding two <see cref="CriticalPressure"/>.</summary>
        public static CriticalPressure operator +(CriticalPressure left, CriticalPressure right)
        {
            // The result keeps the left operand's unit, and the right operand is converted into
            // it. 1 bar + 50 kPa = 1.5 bar, while 50 kPa + 1 bar = 150 kPa. Both represent the
            // same pressure.
            return new CriticalPressure(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="CriticalPressure"/> from subtracting two <see cref="CriticalPressure"/>.</summary>
        public static CriticalPressure operator -(CriticalPressure left, CriticalPressure right)
        {
            // As with addition, the result is in the left operand's unit. 1 bar − 50 kPa = 0.5
            // bar.
            return new CriticalPressure(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="CriticalPressure"/> from multiplying value and <see cref="CriticalPressure"/>.</summary>
        public static CriticalPressure operator *(double left, CriticalPressure right)
        {
            // Scaling keeps the unit of the quantity. 3 × 2 bar = 6 bar.
            return new CriticalPressure(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="CriticalPressure"/> from multiplying value and <see cref="CriticalPressure"/>.</summary>
        public static CriticalPressure operator *(CriticalPressure left, double right)
        {
            // Scaling keeps the unit of the quantity. An infinite product throws in the
            // constructor.
            return new CriticalPressure(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="CriticalPressure"/> from dividing <see cref="CriticalPressure"/> by value.</summary>
        public static CriticalPressure operator /(CriticalPressure left, double right)
        {
            // Dividing by zero does not raise DivideByZeroException. It gives an infinite or NaN
            // double, which the constructor rejects with ArgumentException.
            return new CriticalPressure(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="CriticalPressure"/> by <see cref="CriticalPressure"/>.</summary>
        public static double operator /(CriticalPressure left, CriticalPressure right)
        {
            // Both sides are converted to pascals, so the ratio does not depend on the units. For
            // example, 2 bar / 50 kPa = 200000 / 50000 = 4. The result is a plain double and is
            // not validated, so a zero divisor returns infinity, or NaN when both sides are zero.
            return left.Pascals / right.Pascals;
        }
    #endregion

    #region Logical Operators

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(CriticalPressure left, CriticalPressure right)
        {
            // The comparison is made in the left operand's unit after converting the right one.
            // With mixed units, the outcome follows the double rounding of that conversion.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(CriticalPressure left, CriticalPressure right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(CriticalPressure left, CriticalPressure right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(CriticalPressure left, CriticalPressure right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }
    
        /// <summary>Returns true if exactly equal.</summary>
        /// <remarks>Consider using <see cref="Equals(CriticalPressure, double, ComparisonType)" /> if you need to compare values with some tolerance.</remarks>
        public static bool operator ==(CriticalPressure left, CriticalPressure right)
        {
            // This is exact equality with no tolerance, delegated to Equals.
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        /// <remarks>Consider using <see cref="Equals(CriticalPressure, double, ComparisonType)" /> if you need to compare values with some tolerance.</remarks>
        public static bool operator !=(CriticalPressure left, CriticalPressure right)
        {
            // Inequality is the exact negation of ==, with no tolerance.
            return !(left == right);
        }

        /// <inheritdoc cref="IComparable.CompareTo(object)"/>
        public int CompareTo(object obj)
        {
            // A null argument throws here instead of sorting first. Any other type throws
            // ArgumentException.
            if (obj is null) throw new ArgumentNullException(nameof(obj));
            if(!(obj is CriticalPressure objCriticalPressure))
                throw new ArgumentException("Expected type CriticalPressure.", nameof(obj));

            // The unboxed value is compared in this instance's unit.
            return CompareTo(objCriticalPressure);
        }

        /// <inheritdoc cref="IComparable{CriticalPressure}.CompareTo(CriticalPressure)"/>
        public int CompareTo(CriticalPressure other)
        {
            // The other value is converted into this instance's unit before comparing. A
            // difference that exists only in rounding can therefore decide the order.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <summary>
        /// Compare equality to another CriticalPressure within the given absolute or relative tolerance.
        /// </summary>
        /// <param name="other">The other value to compare to.</param>
        /// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
        /// <param name="comparisonType">The comparison type: either relative or absolute.</param>
        /// <returns>True if within the give tolerance of each other.</returns>
        public bool Equals(CriticalPressure other, double tolerance, ComparisonType comparisonType)
        {
            // A zero tolerance is allowed, and it makes the comparison exact.
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException("tolerance", "Tolerance must be greater than or equal to 0.");

            // The tolerance applies in this instance's unit, because the other value is converted
            // into it. An absolute tolerance of 1 on a kPa value accepts 100 kPa against 100.5
            // kPa.
            return Comparison.Equals(this.Value, other.As(this.Unit), tolerance, comparisonType);
        }

        /// <inheritdoc cref="object.Equals(object)"/>
        public override bool Equals(object obj)
        {
            // Null is never equal, and a boxed value of another type is never equal.
            if(ReferenceEquals(null, obj)) return false;
            return obj is CriticalPressure objCriticalPressure && Equals(objCriticalPressure);
        }

        /// <inheritdoc cref="IEquatable{CriticalPressure}.Equals(CriticalPressure)"/>
        public bool Equals(CriticalPressure other)
        {
            // Equality is exact after converting the other value into this unit. 1 bar equals 100
            // kPa because 100 × 1000 / 1E+05 is exactly 1. Units whose factors do not divide
            // evenly can fail this test for the same pressure. Use the tolerance overload for
            // those.
            return _value.Equals(other.GetValueAs(this.Unit));
        }

        /// <inheritdoc cref="object.GetHashCode()"/>
        public override int GetHashCode()
        {
            return new { Info.Name, BaseValue = GetValueInBaseUnit() }.GetHashCode();
        }
    
    #endregion

    #region Conversion Methods
    
        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(CriticalPressureUnit unit)
        {
            // The same-unit branch gives back the stored value unchanged. Other units go through
            // pascals.
            if(Unit == unit)
                return System.Convert.ToDouble(Value);
            else
                return System.Convert.ToDouble(GetValueAs(unit));
        }

        /// <summary>
        ///     Converts this CriticalPressure to another CriticalPressure with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A CriticalPressure with the specified unit.</returns>
        public CriticalPressure ToUnit(CriticalPressureUnit unit)
        {
            // The converted value is validated again. A value that fits in one unit but overflows
            // double in a smaller unit throws ArgumentException here. For example, double.MaxValue
            // atmospheres becomes infinite in pascals.
            var convertedValue = GetValueAs(unit);
            return new CriticalPressure(convertedValue, unit);
        }

        /// <summary>
        ///     Convert to another <see cref="CriticalPressure" /> with the unit representation <paramref name="unit" />. An exception is thrown if no
        ///     conversion exists.
        /// </summary>
        /// <returns>A <see cref="CriticalPressure" /> with the specified unit.</returns>
        /// <exception cref="ArgumentException">If <see cref="Enum" /> is not of type <see cref="CriticalPressureUnit" />.</exception>
        IQuantity IQuantity.ToUnit(Enum unit)
        {
            // Only CriticalPressureUnit is accepted. An enum from another quantity throws instead
            // of being reinterpreted by its numeric value.
            if (!(unit is CriticalPressureUnit unitAsCriticalPressureUnit))
                throw new ArgumentException($@"The given unit is of type {unit.GetType()}. Only {typeof(CriticalPressureUnit)} is supported.", nameof(unit));

            // The result is boxed into a new IQuantity, and this instance is left unchanged.
            return (IQuantity) ToUnit(unitAsCriticalPressureUnit);
        }

        /// <summary>
        ///     Converts this CriticalPressure to another CriticalPressure with the unit representation <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>A CriticalPressure with the specified unit.</returns>
        /// <exception cref="ArgumentNullException">If <see cref="UnitSystem" /> is null.</exception>
        /// <exception cref="ArgumentException">If no units were found for the given UnitSystem.</exception>
        public CriticalPressure ToUnit(UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));
            // The unit is resolved the same way as in the UnitSystem constructor: the first match
            // wins, and no match throws.
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            return firstUnitInfo != null ? ToUnit(firstUnitInfo.Value) : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        /// <summary>
        ///     Convert to another <see cref="CriticalPressure" /> with the unit representation <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>A <see cref="CriticalPressure" /> with the specified unit.</returns>
        /// <exception cref="ArgumentNullException">If <see cref="UnitSystem" /> is null.</exception>
        /// <exception cref="ArgumentException">If no units were found for the given UnitSystem.</exception>
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem)
        {
            // This delegates to the public overload, so the null and no-match checks apply here
            // too.
            return ToUnit(unitSystem);
        }

        /// <summary>
        ///     Converts this CriticalPressure to another CriticalPressure with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A CriticalPressure with the specified unit.</returns>
        IQuantity<CriticalPressureUnit> IQuantity<CriticalPressureUnit>.ToUnit(CriticalPressureUnit unit)
        {
            // This casts the same converted struct as the public overload returns.
            return (IQuantity<CriticalPressureUnit>) ToUnit(unit);
        }

        /// <summary>
        ///     Converts this CriticalPressure to another CriticalPressure with the unit representation <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>A CriticalPressure with the specified unit.</returns>
        /// <exception cref="ArgumentNullException">If <see cref="UnitSystem" /> is null.</exception>
        /// <exception cref="ArgumentException">If no units were found for the given UnitSystem.</exception>
        IQuantity<CriticalPressureUnit> IQuantity<CriticalPressureUnit>.ToUnit(UnitSystem unitSystem)
        {
            // This has the same checks as ToUnit(UnitSystem), returned boxed as the generic
            // interface.
            return (IQuantity<CriticalPressureUnit>) ToUnit(unitSystem);
        }

        /// <summary>
        ///     Convert to the unit representation resolved from <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>Value converted to the resolved unit.</returns>
        /// <exception cref="ArgumentNullException">If <see cref="UnitSystem" /> is null.</exception>
        /// <exception cref="ArgumentException">If no units were found for the given UnitSystem.</exception>
        public double As(UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));
            // The unit is resolved exactly as in ToUnit(UnitSystem), so both return the same
            // number.
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            return firstUnitInfo != null ? As(firstUnitInfo.Value) : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        /// <exception cref="ArgumentException">If <see cref="Enum" /> is not of type <see cref="CriticalPressureUnit" />.</exception>
        double IQuantity.As(Enum unit)
        {
            if (!(unit is CriticalPressureUnit unitAsCriticalPressureUnit))
                throw new ArgumentException($@"The given unit is of type {unit.GetType()}. Only {typeof(CriticalPressureUnit)} is supported.", nameof(unit));

            // Conversion uses the same same-unit shortcut as the public As.
            return As(unitAsCriticalPressureUnit);
        }

        /// <inheritdoc/>
        bool IQuantity.Equals(IQuantity other, IQuantity tolerance)
        {
            return other is CriticalPressure typedOther && tolerance is CriticalPressure typedTolerance
                && Math.Abs(Value - typedOther.As(Unit)) <= typedTolerance.As(Unit);
        }

        /// <summary>
        ///     Converts the current value + unit to the base unit.
        ///     This is typically the first step in converting from one unit to another.
        /// </summary>
        /// <returns>The value in the base unit representation.</returns>
        private double GetValueInBaseUnit()
        {
            // Every conversion goes through pascals in two steps: this switch turns the stored
            // value into pascals, and GetValueAs turns pascals into the target unit. For example,
            // 2 atm becomes 2 × 101325 = 202650 Pa, and that is 2.0265 bar. A new unit needs a
            // case here and a matching inverse case in GetValueAs. The default branch cannot be
            // reached through Undefined, because the constructor rejects it. It is reached by an
            // integer cast to the enum that names no member, which passes the constructor check
            // and fails only when converted.
            switch(Unit)
            {
                case CriticalPressureUnit.Atmosphere: return _value*1.01325E+05;
                case CriticalPressureUnit.Bar: return _value*1E+05;
                case CriticalPressureUnit.CentimeterWater4C: return _value*98.0665;
                // Dividing by 1E-04 is the same as multiplying by 10000, the number of square
                // centimetres in a square metre. So 1 kgf/cm² = 9.80665 / 0.0001 = 98066.5 Pa. The
                // inverse case in GetValueAs multiplies by 1E-04 after dividing, and the two cases
                // must stay exact mirrors.
                case CriticalPressureUnit.KilogramForcePerSquareCentimeter: return (_value*9.80665) / 1E-04;
                case CriticalPressureUnit.KilogramForcePerSquareMeter: return _value*9.80665;
                case CriticalPressureUnit.Kilopascal: return _value*1000;
                case CriticalPressureUnit.Megapascal: return _value*1E+06;
                case CriticalPressureUnit.Millibar: return _value*1E+02;
                case CriticalPressureUnit.MillimeterMercury0C: return _value*133.322387415;
                // Pascal is the base unit, so the value passes through unchanged.
                case CriticalPressureUnit.Pascal: return _value;
                case CriticalPressureUnit.PoundForcePerSquareFeet: return _value*47.8802589803359;
                // This factor is 144 times the lbf/ft² factor above, because one square foot is
                // 144 square inches. The two must keep that ratio.
                case CriticalPressureUnit.PoundForcePerSquareInch: return _value*6894.75729316836;
                // The torr factor is 101325 / 760, so 760 Torr comes back as 101325 Pa, which is
                // exactly 1 atm. The mmHg factor a few lines up is slightly different, so Torr and
                // MillimeterMercury0C values are not interchangeable.
                case CriticalPressureUnit.Torr: return _value*133.322368421053;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        ///     Converts this quantity to a new instance expressed in the base unit.
        /// </summary>
        internal CriticalPressure ToBaseUnit()
        {
            // The result is always expressed in Pascal, whatever unit this instance carries.
            var baseUnitValue = GetValueInBaseUnit();
            return new CriticalPressure(baseUnitValue, BaseUnit);
        }

        private double GetValueAs(CriticalPressureUnit unit)
        {
            // Returning the stored value directly avoids a rounding round trip through pascals.
            // For example, 0.1 atm read back as atm stays exactly 0.1.
            if(Unit == unit)
                return _value;

            // This step is reached only when the units differ, so the stored value goes through
            // pascals once.
            var baseUnitValue = GetValueInBaseUnit();

            // This switches on the target unit, not on the stored one. The stored unit was already
            // handled in GetValueInBaseUnit.
            switch(unit)
            {
                case CriticalPressureUnit.Atmosphere: return baseUnitValue / 1.01325E+05;
                case CriticalPressureUnit.Bar: return baseUnitValue / 1E+05;
                case CriticalPressureUnit.CentimeterWater4C: return baseUnitValue / 98.0665;
                // This mirrors the kgf/cm² case in GetValueInBaseUnit. 98066.5 Pa / 9.80665 ×
                // 1E-04 = 1 kgf/cm².
                case CriticalPressureUnit.KilogramForcePerSquareCentimeter: return (baseUnitValue / 9.80665) * 1E-04;
                case CriticalPressureUnit.KilogramForcePerSquareMeter: return baseUnitValue / 9.80665;
                case CriticalPressureUnit.Kilopascal: return baseUnitValue / 1000;
                case CriticalPressureUnit.Megapascal: return baseUnitValue / 1E+06;
                case CriticalPressureUnit.Millibar: return baseUnitValue / 1E+02;
                case CriticalPressureUnit.MillimeterMercury0C: return baseUnitValue / 133.322387415;
                // Pascal is the base unit, so the value passes through unchanged.
                case CriticalPressureUnit.Pascal: return baseUnitValue;
                case CriticalPressureUnit.PoundForcePerSquareFeet: return baseUnitValue / 47.8802589803359;
                case CriticalPressureUnit.PoundForcePerSquareInch: return baseUnitValue / 6894.75729316836;
                case CriticalPressureUnit.Torr: return baseUnitValue / 133.322368421053;
                default:
                    // This is reached only for a target outside the defined members. The message
                    // names both the source and the target unit.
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
            // Formatting defaults to CurrentUICulture, while Parse(str) passes a null provider. To
            // round-trip a string, pass the same provider to both.
            return ToString("g");
        }

        /// <summary>
        ///     Get string representation of value and unit. Using current culture.
        /// </summary>
        /// <param name="provider">The format to use. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <returns>String representation.</returns>
        public string ToString([CanBeNull] IFormatProvider provider)
        {
            // This uses the general "g" format with the given provider.
            return ToString("g", provider);
        }

        /// <summary>
        /// Get string representation of value and unit.
        /// </summary>
        /// <param name="provider">The format to use. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.", false)]
        public string ToString([CanBeNull]IFormatProvider provider, int significantDigitsAfterRadix)
        {
            // The format is derived from the value's own magnitude, so the same digit count can
            // yield different format strings for different values.
            var format = UnitFormatter.GetFormat(System.Convert.ToDouble(this.Value), significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <summary>
        ///     Get string representation of value and unit. Using a specified format provider to for localization and <see cref="UnitSystem" /> to give unit symbol.
        /// </summary>
        /// <param name="provider">The format to use. Defaults to current culture if null.</param>
        /// <param name="format">The format string. See remarks in method summary for further explanation.</param>
        /// <param name="args">Arguments for string format. Value and unit are implicitly included as arguments 0 and 1.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().", false)]
        public string ToString(IFormatProvider provider, string format, [NotNull] params object[] args)
        {
            if (format == null) throw new ArgumentNullException(nameof(format));
            if (args == null) throw new ArgumentNullException(nameof(args));
            // A null provider falls back to CurrentUICulture before the format arguments are
            // built.
            provider = provider ?? CultureInfo.CurrentUICulture;
            var value = System.Convert.ToDouble(Value);
            // The value and the unit abbreviation become arguments 0 and 1. The caller's args
            // follow from index 2, so the format string must number its own placeholders from {2}.
            var formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
            return string.Format(provider, format, formatArgs);
        }

        /// <summary>
        ///     Get string representation of value and unit using the specified format to format the value.
        /// </summary>
        /// <param name="format">The format string. See remarks in method summary for further explanation.</param>
        /// <returns>String representation.</returns>
        public string ToString(string format)
        {
            // The culture used here is CurrentUICulture, not CurrentCulture.
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        ///     Get string representation of value and unit using the specified format to format the value, and the given format provider for localization
        ///     if the format argument is a standard formatter. The format will use <seealso cref="UnitSystem.Default"/> for its symbols.
        /// </summary>
        /// <param name="format">The format string. See remarks in method summary for further explanation.</param>
        /// <param name="provider">The format to use. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <returns>String representation.</returns>
        public string ToString(string format, IFormatProvider provider)
        {
            // A null provider is handled by the formatter, which falls back to CurrentUICulture.
            return QuantityFormatter.Format(this, format, provider);
        }

    #endregion

    #region IConvertible Methods

        /// <summary>
        /// Object is reported because the struct is not one of the primitive type codes.
        /// </summary>
        TypeCode IConvertible.GetTypeCode()
        {
            return TypeCode.Object;
        }

        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            // A pressure has no boolean meaning, so this always throws.
            throw new InvalidCastException($"Converting {typeof(CriticalPressure)} to bool is not supported.");
        }

        byte IConvertible.ToByte(IFormatProvider provider)
        {
            // The numeric IConvertible members read the stored value in its own unit, not in
            // pascals. So 2.5 bar converts as 2.5, not 250000. Convert rounds half to even (2.5
            // becomes 2, 3.5 becomes 4) and throws OverflowException outside the target range. The
            // provider is ignored.
            return System.Convert.ToByte(_value);
        }

        char IConvertible.ToChar(IFormatProvider provider)
        {
            // This always throws, because a char cannot represent the value.
            throw new InvalidCastException($"Converting {typeof(CriticalPressure)} to char is not supported.");
        }

        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            // This always throws, because the value cannot be represented as a date.
            throw new InvalidCastException($"Converting {typeof(CriticalPressure)} to DateTime is not supported.");
        }

        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            // Values beyond the decimal range, about ±7.9E28, throw OverflowException.
            return System.Convert.ToDecimal(_value);
        }

        double IConvertible.ToDouble(IFormatProvider provider)
        {
            // This is the stored value in its own unit, not in pascals.
            return System.Convert.ToDouble(_value);
        }

        short IConvertible.ToInt16(IFormatProvider provider)
        {
            // The stored value is rounded half to even, and values outside the short range throw.
            return System.Convert.ToInt16(_value);
        }

        int IConvertible.ToInt32(IFormatProvider provider)
        {
            // The stored value is rounded half to even, and values outside the int range throw.
            return System.Convert.ToInt32(_value);
        }

        long IConvertible.ToInt64(IFormatProvider provider)
        {
            // The stored value is rounded half to even, and values outside the long range throw.
            return System.Convert.ToInt64(_value);
        }

        sbyte IConvertible.ToSByte(IFormatProvider provider)
        {
            // The stored value is rounded half to even, and values outside the sbyte range throw.
            return System.Convert.ToSByte(_value);
        }

        float IConvertible.ToSingle(IFormatProvider provider)
        {
            // The float conversion rounds to single precision. Values beyond its range become
            // infinite and do not throw.
            return System.Convert.ToSingle(_value);
        }

        string IConvertible.ToString(IFormatProvider provider)
        {
            // This formats with the general "g" format under the caller's provider.
            return ToString("g", provider);
        }

        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            // Only these five target types are handled. Every other type throws
            // InvalidCastException.
            if(conversionType == typeof(CriticalPressure))
                return this;
            else if(conversionType == typeof(CriticalPressureUnit))
                return Unit;
            else if(conversionType == typeof(QuantityType))
                return CriticalPressure.QuantityType;
            else if(conversionType == typeof(QuantityInfo))
                return CriticalPressure.Info;
            else if(conversionType == typeof(BaseDimensions))
                return CriticalPressure.BaseDimensions;
            else
                throw new InvalidCastException($"Converting {typeof(CriticalPressure)} to {conversionType} is not supported.");
        }

        ushort IConvertible.ToUInt16(IFormatProvider provider)
        {
            // Values that round below zero or above the type's maximum throw OverflowException.
            return System.Convert.ToUInt16(_value);
        }

        uint IConvertible.ToUInt32(IFormatProvider provider)
        {
            // Negative values that round below zero throw OverflowException.
            return System.Convert.ToUInt32(_value);
        }

        ulong IConvertible.ToUInt64(IFormatProvider provider)
        {
            // Negative values that round below zero throw OverflowException.
            return System.Convert.ToUInt64(_value);
        }

    #endregion
    }

}
