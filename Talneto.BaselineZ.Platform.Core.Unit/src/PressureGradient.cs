using System;
using System.Globalization;
using System.Linq;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
using UnitsNet;
using UnitsNet.InternalHelpers;
using UnitsNet.Units;

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    /// <inheritdoc cref="PressureGradientUnit" />
    public struct PressureGradient : IQuantity<PressureGradientUnit>, IEquatable<PressureGradient>, IComparable, IComparable<PressureGradient>, IConvertible
    {
        /// <summary>
        ///     Numeric value.
        /// </summary>
        private readonly double _value;

        /// <summary>
        ///     The unit this quantity was constructed with.
        /// </summary>
        private readonly PressureGradientUnit? _unit;

        /// <summary>
        ///     Static constructor for setting up the things that need to get initialized once
        /// </summary>
        static PressureGradient()
        {
            BaseUnit = PressureGradientUnit.PascalPerMeter;
            // Built in the base unit, so comparing against another unit converts that operand to
            // pascals per metre first.
            MaxValue = new PressureGradient(double.MaxValue, BaseUnit);
            MinValue = new PressureGradient(double.MinValue, BaseUnit);
            // Type, the obsolete QuantityType and IConvertible.ToType all report Undefined for
            // this quantity.
            QuantityType = QuantityType.Undefined;
            // Undefined is excluded, so Units lists only units that can actually be constructed.
            Units = Enum.GetValues(typeof(PressureGradientUnit)).Cast<PressureGradientUnit>().Except(new PressureGradientUnit[]{ PressureGradientUnit.Undefined }).ToArray();
            Zero = new PressureGradient(0, BaseUnit);
            // The exponents are given in the order length, mass, time, current, temperature,
            // amount, luminous intensity. Pressure per length is kg·m⁻¹·s⁻² divided by m, which
            // gives length -2, mass 1 and time -2.
            BaseDimensions = new BaseDimensions(-2, 1, -2, 0, 0, 0, 0);
            // Every unit is registered with BaseUnits.Undefined. The order of this list is the
            // order FirstOrDefault searches in the UnitSystem members.
            Info = new QuantityInfo<PressureGradientUnit>("PressureGradient", new UnitInfo<PressureGradientUnit>[]
                {
                    new UnitInfo<PressureGradientUnit>(PressureGradientUnit.BarPerMeter, "BarsPerMeter", BaseUnits.Undefined),
                    new UnitInfo<PressureGradientUnit>(PressureGradientUnit.DynePerCubicCentimeter, "DynesPerCubicCentimeter", BaseUnits.Undefined),
                    new UnitInfo<PressureGradientUnit>(PressureGradientUnit.GramPerCubicCentimeter, "GramsPerCubicCentimeter", BaseUnits.Undefined),
                    new UnitInfo<PressureGradientUnit>(PressureGradientUnit.GramPerCubicCentimeterEq, "GramsPerCubicCentimeterEq", BaseUnits.Undefined),
                    new UnitInfo<PressureGradientUnit>(PressureGradientUnit.KilogramForcePerCubicMeter, "KilogramForcesPerCubicMeter", BaseUnits.Undefined),
                    new UnitInfo<PressureGradientUnit>(PressureGradientUnit.KilogramPerCubicMeterEq, "KilogramsPerCubicMeterEq", BaseUnits.Undefined),
                    new UnitInfo<PressureGradientUnit>(PressureGradientUnit.KilogramPerSquareCentimeterPerFootEq, "KilogramsPerSquareCentimeterPerFootEq", BaseUnits.Undefined),
                    new UnitInfo<PressureGradientUnit>(PressureGradientUnit.KilogramPerSquareCentimeterPerMeterEq, "KilogramsPerSquareCentimeterPerMeterEq", BaseUnits.Undefined),
                    new UnitInfo<PressureGradientUnit>(PressureGradientUnit.KilopascalPerCentimeter, "KilopascalsPerCentimeter", BaseUnits.Undefined),
                    new UnitInfo<PressureGradientUnit>(PressureGradientUnit.KilopascalPerFoot, "KilopascalsPerFoot", BaseUnits.Undefined),
                    new UnitInfo<PressureGradientUnit>(PressureGradientUnit.KilopascalPerMeter, "KilopascalsPerMeter", BaseUnits.Undefined),
                    new UnitInfo<PressureGradientUnit>(PressureGradientUnit.MegapascalPerMeter, "MegapascalsPerMeter", BaseUnits.Undefined),
                    new UnitInfo<PressureGradientUnit>(PressureGradientUnit.PascalPerFoot, "PascalsPerFoot", BaseUnits.Undefined),
                    new UnitInfo<PressureGradientUnit>(PressureGradientUnit.PascalPerMeter, "PascalsPerMeter", BaseUnits.Undefined),
                    new UnitInfo<PressureGradientUnit>(PressureGradientUnit.PoundForcePerBarrel, "PoundForcesPerBarrel", BaseUnits.Undefined),
                    new UnitInfo<PressureGradientUnit>(PressureGradientUnit.PoundForcePerCubicFoot, "PoundForcesPerCubicFoot", BaseUnits.Undefined),
                    new UnitInfo<PressureGradientUnit>(PressureGradientUnit.PoundForcePerCubicInch, "PoundForcesPerCubicInch", BaseUnits.Undefined),
                    new UnitInfo<PressureGradientUnit>(PressureGradientUnit.PoundForcePerGallon, "PoundForcesPerGallon", BaseUnits.Undefined),
                    new UnitInfo<PressureGradientUnit>(PressureGradientUnit.PoundForcePerSquareInchPerFoot, "PoundForcesPerSquareInchPerFoot", BaseUnits.Undefined),
                    new UnitInfo<PressureGradientUnit>(PressureGradientUnit.PoundForcePerSquareInchPerMeter, "PoundForcesPerSquareInchPerMeter", BaseUnits.Undefined),
                    new UnitInfo<PressureGradientUnit>(PressureGradientUnit.PoundPerCubicFootEq, "PoundsPerCubicFootEq", BaseUnits.Undefined),
                    new UnitInfo<PressureGradientUnit>(PressureGradientUnit.PoundPerCubicInchEq, "PoundsPerCubicInchEq", BaseUnits.Undefined),
                    new UnitInfo<PressureGradientUnit>(PressureGradientUnit.TonPerCubicMeterEq, "TonsPerCubicMeterEq", BaseUnits.Undefined),
                }, BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        ///     Creates the quantity with a value and unit.
        /// </summary>
        /// <param name="unit">The unit representation to use.</param>
        public PressureGradient(double value, PressureGradientUnit unit)
        {
            // Rejects the enum's default value. A default(PressureGradient) never passes through
            // here: its _unit is null, and Unit falls back to the base unit, so it reads as zero
            // pascals per metre.
            if (unit == default(PressureGradientUnit))
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            // Guard.EnsureValidNumber throws on NaN and infinity, so no stored value is ever NaN
            // or infinite. Every operator below builds its result through this constructor. An
            // overflow such as MaxValue * 2, or division by a zero double, throws
            // ArgumentException instead of yielding infinity.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <inheritdoc cref="PressureGradient(double,PressureGradientUnit)" />
        /// <param name="unitSystem">The unit system to create the quantity with.</param>
        /// <exception cref="ArgumentNullException">
        ///     If <paramref name="unitSystem"/> is <c>null</c>.
        /// </exception>
        /// <exception cref="ArgumentException">
        ///     If <paramref name="unitSystem"/> is unsupported.
        /// </exception>
        public PressureGradient(double value, UnitSystem unitSystem)
        {
            if(unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

            // FirstOrDefault takes the first match in the order of the unit list given to Info, so
            // reordering that list changes which unit is chosen.
            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            // The value is validated before the unit-system lookup fails. A NaN value with an
            // unsupported system therefore throws for the value first.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            if (units is null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            _unit = units.Value;
        }

        #region Static Properties

        /// <inheritdoc cref="QuantityInfo"/>
        public static QuantityInfo<PressureGradientUnit> Info { get; }

        /// <summary>
        ///     The <see cref="BaseDimensions" /> representing the exponents of base dimensions length, duration, mass, luminosity,
        ///     current, substance, temperature and amount of substance.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     The base unit of PressureGradient, which is PascalPerMeter. All conversions go via this value.
        /// </summary>
        public static PressureGradientUnit BaseUnit { get; }

        /// <summary>
        ///     Represents the largest possible value of PressureGradient
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static PressureGradient MaxValue { get; }

        /// <summary>
        ///     Represents the smallest possible value of PressureGradient
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static PressureGradient MinValue { get; }

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///     All units of measurement for the PressureGradient quantity.
        /// </summary>
        public static PressureGradientUnit[] Units { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit PascalPerMeter.
        /// </summary>
        public static PressureGradient Zero { get; }
        #endregion

        /// <summary>
        ///     Gets the numeric value of this quantity in its <see cref="Unit" />.
        /// </summary>
        public double Value => _value;

        QuantityValue IQuantity.Value => _value;

        /// <summary>
        /// Boxes the enum so callers through IQuantity see the same fallback unit as Unit.
        /// </summary>
        Enum IQuantity.Unit => Unit;

        /// <summary>
        ///     The unit this quantity was constructed with -or- <see cref="BaseUnit" /> if default constructor was used.
        /// </summary>
        public PressureGradientUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <inheritdoc cref="QuantityInfo"/>
        public QuantityInfo<PressureGradientUnit> QuantityInfo => Info;

        /// <summary>
        /// The non-generic interface sees the same static Info instance.
        /// </summary>
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        public QuantityType Type => QuantityType.Undefined;

        /// <summary>
        ///     The <see cref="UnitsNet.BaseDimensions" /> representing the exponents of base dimensions in basic dimensions of
        ///     length, duration, mass, luminosity,
        ///     current, substance, temperature and amount of substance.
        /// </summary>
        public BaseDimensions Dimensions => BaseDimensions;
        #region Conversion Properties

        /// <summary>
        ///     Get PressureGradient in BarsPerMeter.
        /// </summary>
        public double BarsPerMeter => As(PressureGradientUnit.BarPerMeter);

        /// <summary>
        ///     Get PressureGradient in DynesPerCubicCentimeter.
        /// </summary>
        public double DynesPerCubicCentimeter => As(PressureGradientUnit.DynePerCubicCentimeter);

        /// <summary>
        ///     Get PressureGradient in GramsPerCubicCentimeter.
        /// </summary>
        public double GramsPerCubicCentimeter => As(PressureGradientUnit.GramPerCubicCentimeter);

        /// <summary>
        ///     Get PressureGradient in GramsPerCubicCentimeterEq.
        /// </summary>
        public double GramsPerCubicCentimeterEq => As(PressureGradientUnit.GramPerCubicCentimeterEq);

        /// <summary>
        ///     Get PressureGradient in KilogramForcesPerCubicMeter.
        /// </summary>
        public double KilogramForcesPerCubicMeter => As(PressureGradientUnit.KilogramForcePerCubicMeter);

        /// <summary>
        ///     Get PressureGradient in KilogramsPerCubicMeterEq.
        /// </summary>
        public double KilogramsPerCubicMeterEq => As(PressureGradientUnit.KilogramPerCubicMeterEq);

        /// <summary>
        ///     Get PressureGradient in KilogramsPerSquareCentimeterPerFootEq.
        /// </summary>
        public double KilogramsPerSquareCentimeterPerFootEq => As(PressureGradientUnit.KilogramPerSquareCentimeterPerFootEq);

        /// <summary>
        ///     Get PressureGradient in KilogramsPerSquareCentimeterPerMeterEq.
        /// </summary>
        public double KilogramsPerSquareCentimeterPerMeterEq => As(PressureGradientUnit.KilogramPerSquareCentimeterPerMeterEq);

        /// <summary>
        ///     Get PressureGradient in KilopascalsPerCentimeter.
        /// </summary>
        public double KilopascalsPerCentimeter => As(PressureGradientUnit.KilopascalPerCentimeter);

        /// <summary>
        ///     Get PressureGradient in KilopascalsPerFoot.
        /// </summary>
        public double KilopascalsPerFoot => As(PressureGradientUnit.KilopascalPerFoot);

        /// <summary>
        ///     Get PressureGradient in KilopascalsPerMeter.
        /// </summary>
        public double KilopascalsPerMeter => As(PressureGradientUnit.KilopascalPerMeter);

        /// <summary>
        ///     Get PressureGradient in MegapascalsPerMeter.
        /// </summary>
        public double MegapascalsPerMeter => As(PressureGradientUnit.MegapascalPerMeter);

        /// <summary>
        ///     Get PressureGradient in PascalsPerFoot.
        /// </summary>
        public double PascalsPerFoot => As(PressureGradientUnit.PascalPerFoot);

        /// <summary>
        ///     Get PressureGradient in PascalsPerMeter.
        /// </summary>
        public double PascalsPerMeter => As(PressureGradientUnit.PascalPerMeter);

        /// <summary>
        ///     Get PressureGradient in PoundForcesPerBarrel.
        /// </summary>
        public double PoundForcesPerBarrel => As(PressureGradientUnit.PoundForcePerBarrel);

        /// <summary>
        ///     Get PressureGradient in PoundForcesPerCubicFoot.
        /// </summary>
        public double PoundForcesPerCubicFoot => As(PressureGradientUnit.PoundForcePerCubicFoot);

        /// <summary>
        ///     Get PressureGradient in PoundForcesPerCubicInch.
        /// </summary>
        public double PoundForcesPerCubicInch => As(PressureGradientUnit.PoundForcePerCubicInch);

        /// <summary>
        ///     Get PressureGradient in PoundForcesPerGallon.
        /// </summary>
        public double PoundForcesPerGallon => As(PressureGradientUnit.PoundForcePerGallon);

        /// <summary>
        ///     Get PressureGradient in PoundForcesPerSquareInchPerFoot.
        /// </summary>
        public double PoundForcesPerSquareInchPerFoot => As(PressureGradientUnit.PoundForcePerSquareInchPerFoot);

        /// <summary>
        ///     Get PressureGradient in PoundForcesPerSquareInchPerMeter.
        /// </summary>
        public double PoundForcesPerSquareInchPerMeter => As(PressureGradientUnit.PoundForcePerSquareInchPerMeter);

        /// <summary>
        ///     Get PressureGradient in PoundsPerCubicFootEq.
        /// </summary>
        public double PoundsPerCubicFootEq => As(PressureGradientUnit.PoundPerCubicFootEq);

        /// <summary>
        ///     Get PressureGradient in PoundsPerCubicInchEq.
        /// </summary>
        public double PoundsPerCubicInchEq => As(PressureGradientUnit.PoundPerCubicInchEq);

        /// <summary>
        ///     Get PressureGradient in TonsPerCubicMeterEq.
        /// </summary>
        public double TonsPerCubicMeterEq => As(PressureGradientUnit.TonPerCubicMeterEq);
        #endregion

        #region Static Methods

        /// <inheritdoc cref="GetAbbreviation(PressureGradientUnit,System.IFormatProvider)" />
        /// <exception cref="ArgumentNullException">The value of 'unit' cannot be null.</exception>
        public static string GetAbbreviation(PressureGradientUnit unit)
        {
            // A null provider lets the abbreviation cache fall back to the current UI culture.
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        ///     Get default abbreviation for specified unit in current culture.
        /// </summary>
        /// <returns>Unit abbreviation string.</returns>
        /// <exception cref="ArgumentNullException">The value of 'unit' cannot be null.</exception>
        public static string GetAbbreviation(PressureGradientUnit unit, IFormatProvider provider)
        {
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        #endregion
        #region Static Factory Methods


        /// <summary>
        ///     Get PressureGradient from BarsPerMeter.
        /// </summary>
        // We allow for any numerical type which can be cast to double to be passed - this allows for better backwards compatibility
        // ReSharper disable RedundantCast
        public static PressureGradient FromBarsPerMeter(QuantityValue barspermeter)
        {
            // QuantityValue accepts any numeric type, but the value is stored as double. A decimal
            // input loses precision beyond double's range here, before validation.
            double value = (double) barspermeter;
            return new PressureGradient(value, PressureGradientUnit.BarPerMeter);
        }
        // ReSharper restore RedundantCast

        /// <summary>
        ///     Get PressureGradient from DynesPerCubicCentimeter.
        /// </summary>
        // We allow for any numerical type which can be cast to double to be passed - this allows for better backwards compatibility
        // ReSharper disable RedundantCast
        public static PressureGradient FromDynesPerCubicCentimeter(QuantityValue dynespercubiccentimeter)
        {
            double value = (double) dynespercubiccentimeter;
            return new PressureGradient(value, PressureGradientUnit.DynePerCubicCentimeter);
        }
        // ReSharper restore RedundantCast

        /// <summary>
        ///     Get PressureGradient from GramsPerCubicCentimeter.
        /// </summary>
        // We allow for any numerical type which can be cast to double to be passed - this allows for better backwards compatibility
        // ReSharper disable RedundantCast
        public static PressureGradient FromGramsPerCubicCentimeter(QuantityValue gramspercubiccentimeter)
        {
            double value = (double) gramspercubiccentimeter;
            return new PressureGradient(value, PressureGradientUnit.GramPerCubicCentimeter);
        }
        // ReSharper restore RedundantCast

        /// <summary>
        ///     Get PressureGradient from GramsPerCubicCentimeterEq.
        /// </summary>
        // We allow for any numerical type which can be cast to double to be passed - this allows for better backwards compatibility
        // ReSharper disable RedundantCast
        public static PressureGradient FromGramsPerCubicCentimeterEq(QuantityValue gramspercubiccentimetereq)
        {
            double value = (double) gramspercubiccentimetereq;
            return new PressureGradient(value, PressureGradientUnit.GramPerCubicCentimeterEq);
        }
        // ReSharper restore RedundantCast

        /// <summary>
        ///     Get PressureGradient from KilogramForcesPerCubicMeter.
        /// </summary>
        // We allow for any numerical type which can be cast to double to be passed - this allows for better backwards compatibility
        // ReSharper disable RedundantCast
        public static PressureGradient FromKilogramForcesPerCubicMeter(QuantityValue kilogramforcespercubicmeter)
        {
            double value = (double) kilogramforcespercubicmeter;
            return new PressureGradient(value, PressureGradientUnit.KilogramForcePerCubicMeter);
        }
        // ReSharper restore RedundantCast

        /// <summary>
        ///     Get PressureGradient from KilogramsPerCubicMeterEq.
        /// </summary>
        // We allow for any numerical type which can be cast to double to be passed - this allows for better backwards compatibility
        // ReSharper disable RedundantCast
        public static PressureGradient FromKilogramsPerCubicMeterEq(QuantityValue kilogramspercubicmetereq)
        {
            double value = (double) kilogramspercubicmetereq;
            return new PressureGradient(value, PressureGradientUnit.KilogramPerCubicMeterEq);
        }
        // ReSharper restore RedundantCast

        /// <summary>
        ///     Get PressureGradient from KilogramsPerSquareCentimeterPerFootEq.
        /// </summary>
        // We allow for any numerical type which can be cast to double to be passed - this allows for better backwards compatibility
        // ReSharper disable RedundantCast
        public static PressureGradient FromKilogramsPerSquareCentimeterPerFootEq(QuantityValue kilogramspersquarecentimeterperfooteq)
        {
            double value = (double) kilogramspersquarecentimeterperfooteq;
            return new PressureGradient(value, PressureGradientUnit.KilogramPerSquareCentimeterPerFootEq);
        }
        // ReSharper restore RedundantCast

        /// <summary>
        ///     Get PressureGradient from KilogramsPerSquareCentimeterPerMeterEq.
        /// </summary>
        // We allow for any numerical type which can be cast to double to be passed - this allows for better backwards compatibility
        // ReSharper disable RedundantCast
        public static PressureGradient FromKilogramsPerSquareCentimeterPerMeterEq(QuantityValue kilogramspersquarecentimeterpermetereq)
        {
            double value = (double) kilogramspersquarecentimeterpermetereq;
            return new PressureGradient(value, PressureGradientUnit.KilogramPerSquareCentimeterPerMeterEq);
        }
        // ReSharper restore RedundantCast

        /// <summary>
        ///     Get PressureGradient from KilopascalsPerCentimeter.
        /// </summary>
        // We allow for any numerical type which can be cast to double to be passed - this allows for better backwards compatibility
        // ReSharper disable RedundantCast
        public static PressureGradient FromKilopascalsPerCentimeter(QuantityValue kilopascalspercentimeter)
        {
            double value = (double) kilopascalspercentimeter;
            return new PressureGradient(value, PressureGradientUnit.KilopascalPerCentimeter);
        }
        // ReSharper restore RedundantCast

        /// <summary>
        ///     Get PressureGradient from KilopascalsPerFoot.
        /// </summary>
        // We allow for any numerical type which can be cast to double to be passed - this allows for better backwards compatibility
        // ReSharper disable RedundantCast
        public static PressureGradient FromKilopascalsPerFoot(QuantityValue kilopascalsperfoot)
        {
            double value = (double) kilopascalsperfoot;
            return new PressureGradient(value, PressureGradientUnit.KilopascalPerFoot);
        }
        // ReSharper restore RedundantCast

        /// <summary>
        ///     Get PressureGradient from KilopascalsPerMeter.
        /// </summary>
        // We allow for any numerical type which can be cast to double to be passed - this allows for better backwards compatibility
        // ReSharper disable RedundantCast
        public static PressureGradient FromKilopascalsPerMeter(QuantityValue kilopascalspermeter)
        {
            double value = (double) kilopascalspermeter;
            return new PressureGradient(value, PressureGradientUnit.KilopascalPerMeter);
        }
        // ReSharper restore RedundantCast

        /// <summary>
        ///     Get PressureGradient from MegapascalsPerMeter.
        /// </summary>
        // We allow for any numerical type which can be cast to double to be passed - this allows for better backwards compatibility
        // ReSharper disable RedundantCast
        public static PressureGradient FromMegapascalsPerMeter(QuantityValue megapascalspermeter)
        {
            double value = (double) megapascalspermeter;
            return new PressureGradient(value, PressureGradientUnit.MegapascalPerMeter);
        }
        // ReSharper restore RedundantCast

        /// <summary>
        ///     Get PressureGradient from PascalsPerFoot.
        /// </summary>
        // We allow for any numerical type which can be cast to double to be passed - this allows for better backwards compatibility
        // ReSharper disable RedundantCast
        public static PressureGradient FromPascalsPerFoot(QuantityValue pascalsperfoot)
        {
            double value = (double) pascalsperfoot;
            return new PressureGradient(value, PressureGradientUnit.PascalPerFoot);
        }
        // ReSharper restore RedundantCast

        /// <summary>
        ///     Get PressureGradient from PascalsPerMeter.
        /// </summary>
        // We allow for any numerical type which can be cast to double to be passed - this allows for better backwards compatibility
        // ReSharper disable RedundantCast
        public static PressureGradient FromPascalsPerMeter(QuantityValue pascalspermeter)
        {
            double value = (double) pascalspermeter;
            return new PressureGradient(value, PressureGradientUnit.PascalPerMeter);
        }
        // ReSharper restore RedundantCast

        /// <summary>
        ///     Get PressureGradient from PoundForcesPerBarrel.
        /// </summary>
        // We allow for any numerical type which can be cast to double to be passed - this allows for better backwards compatibility
        // ReSharper disable RedundantCast
        public static PressureGradient FromPoundForcesPerBarrel(QuantityValue poundforcesperbarrel)
        {
            double value = (double) poundforcesperbarrel;
            return new PressureGradient(value, PressureGradientUnit.PoundForcePerBarrel);
        }
        // ReSharper restore RedundantCast

        /// <summary>
        ///     Get PressureGradient from PoundForcesPerCubicFoot.
        /// </summary>
        // We allow for any numerical type which can be cast to double to be passed - this allows for better backwards compatibility
        // ReSharper disable RedundantCast
        public static PressureGradient FromPoundForcesPerCubicFoot(QuantityValue poundforcespercubicfoot)
        {
            double value = (double) poundforcespercubicfoot;
            return new PressureGradient(value, PressureGradientUnit.PoundForcePerCubicFoot);
        }
        // ReSharper restore RedundantCast

        /// <summary>
        ///     Get PressureGradient from PoundForcesPerCubicInch.
        /// </summary>
        // We allow for any numerical type which can be cast to double to be passed - this allows for better backwards compatibility
        // ReSharper disable RedundantCast
        public static PressureGradient FromPoundForcesPerCubicInch(QuantityValue poundforcespercubicinch)
        {
            double value = (double) poundforcespercubicinch;
            return new PressureGradient(value, PressureGradientUnit.PoundForcePerCubicInch);
        }
        // ReSharper restore RedundantCast

        /// <summary>
        ///     Get PressureGradient from PoundForcesPerGallon.
        /// </summary>
        // We allow for any numerical type which can be cast to double to be passed - this allows for better backwards compatibility
        // ReSharper disable RedundantCast
        public static PressureGradient FromPoundForcesPerGallon(QuantityValue poundforcespergallon)
        {
            double value = (double) poundforcespergallon;
            return new PressureGradient(value, PressureGradientUnit.PoundForcePerGallon);
        }
        // ReSharper restore RedundantCast

        /// <summary>
        ///     Get PressureGradient from PoundForcesPerSquareInchPerFoot.
        /// </summary>
        // We allow for any numerical type which can be cast to double to be passed - this allows for better backwards compatibility
        // ReSharper disable RedundantCast
        public static PressureGradient FromPoundForcesPerSquareInchPerFoot(QuantityValue poundforcespersquareinchperfoot)
        {
            double value = (double) poundforcespersquareinchperfoot;
            return new PressureGradient(value, PressureGradientUnit.PoundForcePerSquareInchPerFoot);
        }
        // ReSharper restore RedundantCast

        /// <summary>
        ///     Get PressureGradient from PoundForcesPerSquareInchPerMeter.
        /// </summary>
        // We allow for any numerical type which can be cast to double to be passed - this allows for better backwards compatibility
        // ReSharper disable RedundantCast
        public static PressureGradient FromPoundForcesPerSquareInchPerMeter(QuantityValue poundforcespersquareinchpermeter)
        {
            double value = (double) poundforcespersquareinchpermeter;
            return new PressureGradient(value, PressureGradientUnit.PoundForcePerSquareInchPerMeter);
        }
        // ReSharper restore RedundantCast

        /// <summary>
        ///     Get PressureGradient from PoundsPerCubicFootEq.
        /// </summary>
        // We allow for any numerical type which can be cast to double to be passed - this allows for better backwards compatibility
        // ReSharper disable RedundantCast
        public static PressureGradient FromPoundsPerCubicFootEq(QuantityValue poundspercubicfooteq)
        {
            double value = (double) poundspercubicfooteq;
            return new PressureGradient(value, PressureGradientUnit.PoundPerCubicFootEq);
        }
        // ReSharper restore RedundantCast

        /// <summary>
        ///     Get PressureGradient from PoundsPerCubicInchEq.
        /// </summary>
        // We allow for any numerical type which can be cast to double to be passed - this allows for better backwards compatibility
        // ReSharper disable RedundantCast
        public static PressureGradient FromPoundsPerCubicInchEq(QuantityValue poundspercubicincheq)
        {
            double value = (double) poundspercubicincheq;
            return new PressureGradient(value, PressureGradientUnit.PoundPerCubicInchEq);
        }
        // ReSharper restore RedundantCast

        /// <summary>
        ///     Get PressureGradient from TonsPerCubicMeterEq.
        /// </summary>
        // We allow for any numerical type which can be cast to double to be passed - this allows for better backwards compatibility
        // ReSharper disable RedundantCast
        public static PressureGradient FromTonsPerCubicMeterEq(QuantityValue tonspercubicmetereq)
        {
            double value = (double) tonspercubicmetereq;
            return new PressureGradient(value, PressureGradientUnit.TonPerCubicMeterEq);
        }
        // ReSharper restore RedundantCast

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="PressureGradientUnit" /> to <see cref="PressureGradient" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>PressureGradient unit value.</returns>
        public static PressureGradient From(QuantityValue value, PressureGradientUnit fromUnit)
        {
            // Used as the factory callback for Parse and TryParse. It goes through the
            // constructor, so parsed NaN, infinity or an undefined unit are rejected there.
            return new PressureGradient((double)value, fromUnit);
        }

        #endregion

        #region Static Parse Methods
        /// <summary>
        ///     Parse a string with one or two quantities of format "&lt;value&gt; &lt;unit abbreviation&gt;".
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     Expected string to have one or two pairs of quantity and unit in the format
        ///     "&lt;quantity&gt; &lt;unit&gt;". Eg. "5.5 m" or "5.5m" or "1ft 2in"
        /// </exception>
        /// <exception cref="ArgumentNullException">The error message that explains the reason for the exception.</exception>
        /// <exception cref="AmbiguousUnitParseException">
        ///     More than one unit is represented by the specified unit abbreviation.
        ///     Example: Volume.Parse("1 cup") will throw, because it can refer to any of
        ///     <see cref="VolumeUnit.MetricCup"/>, <see cref="VolumeUnit.UkCup"/>, or <see cref="VolumeUnit.UsCup"/>.
        /// </exception>
        /// <exception cref="UnitsNetException">
        ///     If anything else goes wrong, typically due to a bug or unhandled case.
        ///     We wrap exceptions in <see cref="UnitsNetException"/> to allow you to distinguish
        ///     Units.NET exceptions from other exceptions.
        /// </exception>
        public static PressureGradient Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of format "&lt;value&gt; &lt;unit abbreviation&gt;".
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentUICulture"/> if null.</param>
        /// <exception cref="ArgumentException">
        ///     Expected string to have one or two pairs of quantity and unit in the format
        ///     "&lt;quantity&gt; &lt;unit&gt;". Eg. "5.5 m" or "5.5m" or "1ft 2in"
        /// </exception>
        /// <exception cref="ArgumentNullException">The error message that explains the reason for the exception.</exception>
        /// <exception cref="AmbiguousUnitParseException">
        ///     More than one unit is represented by the specified unit abbreviation.
        ///     Example: Volume.Parse("1 cup") will throw, because it can refer to any of
        ///     <see cref="VolumeUnit.MetricCup"/>, <see cref="VolumeUnit.UkCup"/>, or <see cref="VolumeUnit.UsCup"/>.
        /// </exception>
        /// <exception cref="UnitsNetException">
        ///     If anything else goes wrong, typically due to a bug or unhandled case.
        ///     We wrap exceptions in <see cref="UnitsNetException"/> to allow you to distinguish
        ///     Units.NET exceptions from other exceptions.
        /// </exception>
        public static PressureGradient Parse(string str, IFormatProvider provider)
        {
            // The parser resolves the abbreviation to a unit and the number, then calls From. An
            // abbreviation matching more than one unit throws AmbiguousUnitParseException.
            return QuantityParser.Default.Parse<PressureGradient, PressureGradientUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of format "&lt;value&gt; &lt;unit abbreviation&gt;".
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, out PressureGradient result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of format "&lt;value&gt; &lt;unit abbreviation&gt;".
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentUICulture"/> if null.</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, IFormatProvider provider, out PressureGradient result)
        {
            // Returns false instead of throwing when parsing fails.
            return QuantityParser.Default.TryParse<PressureGradient, PressureGradientUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <returns>Unit representation.</returns>
        /// <exception cref="ArgumentNullException">Error parsing string.</exception>
        public static PressureGradientUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentUICulture"/> if null.</param>
        /// <returns>Unit representation.</returns>
        /// <exception cref="ArgumentNullException">Error parsing string.</exception>
        public static PressureGradientUnit ParseUnit(string str, IFormatProvider provider)
        {
            // Parses the unit abbreviation only, with no numeric part.
            return UnitParser.Default.Parse<PressureGradientUnit>(str, provider);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="unit">The parsed unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, out PressureGradientUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentUICulture"/> if null.</param>
        /// <param name="unit">The parsed unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, IFormatProvider provider, out PressureGradientUnit unit)
        {
            return UnitParser.Default.TryParse<PressureGradientUnit>(str, provider, out unit);
        }
        #endregion

        /// <summary>
        /// Negation keeps the unit, so -(2 bar/m) is -2 bar/m with no conversion.
        /// </summary>
        public static PressureGradient operator -(PressureGradient right)
        {
            return new PressureGradient(-right.Value, right.Unit);
        }

        public static PressureGradient operator +(PressureGradient left, PressureGradient right)
        {
            // The result keeps the left operand's unit; only the right operand is converted. For
            // example, 1 bar/m + 1 kPa/m converts 1000 Pa/m to 0.01 bar/m and returns 1.01 bar/m.
            // Swapping the operands returns 101 kPa/m instead.
            return new PressureGradient(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        public static PressureGradient operator -(PressureGradient left, PressureGradient right)
        {
            // Like addition, the result is in the left operand's unit. Subtracting equal
            // quantities gives zero in that unit, not in the base unit.
            return new PressureGradient(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        public static PressureGradient operator *(double left, PressureGradient right)
        {
            // Scaling keeps the quantity's unit; only the number is multiplied.
            return new PressureGradient(left * right.Value, right.Unit);
        }

        public static PressureGradient operator *(PressureGradient left, double right)
        {
            return new PressureGradient(left.Value * right, left.Unit);
        }

        public static PressureGradient operator /(PressureGradient left, double right)
        {
            // A zero divisor produces infinity or NaN, which the constructor rejects with
            // ArgumentException.
            return new PressureGradient(left.Value / right, left.Unit);
        }

        public static double operator /(PressureGradient left, PressureGradient right)
        {
            // Both sides go through pascals per metre, so the ratio has no unit and does not
            // depend on either operand's unit. This returns a plain double that never passes
            // through the guard: a zero divisor yields infinity, or NaN for 0/0, instead of
            // throwing.
            return left.PascalsPerMeter / right.PascalsPerMeter;
        }

        #region Equality / IComparable
        public static bool operator <=(PressureGradient left, PressureGradient right)
        {
            // Comparisons convert the right operand into the left operand's unit. Near-equal
            // values in different units can therefore flip with conversion rounding.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        public static bool operator >=(PressureGradient left, PressureGradient right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        public static bool operator <(PressureGradient left, PressureGradient right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        public static bool operator >(PressureGradient left, PressureGradient right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        public static bool operator ==(PressureGradient left, PressureGradient right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(PressureGradient left, PressureGradient right)
        {
            return !(left == right);
        }

        public int CompareTo(object obj)
        {
            if (obj is null) throw new ArgumentNullException(nameof(obj));
            // Only a boxed PressureGradient is comparable. Null and other types throw instead of
            // sorting first or last, unlike Equals(object), which returns false for them.
            if(!(obj is PressureGradient objPressureGradient)) throw new ArgumentException("Expected type PressureGradient.", nameof(obj));
            return CompareTo(objPressureGradient);
        }

        public int CompareTo(PressureGradient other)
        {
            // Same ordering rule as the operators, done in this instance's unit. No stored value
            // is NaN, so the ordering is total.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        public override bool Equals(object obj)
        {
            if (obj is null || !(obj is PressureGradient objPressureGradient))
                return false;

            return Equals(objPressureGradient);
        }

        public bool Equals(PressureGradient other)
        {
            // Exact floating-point equality after converting other into this unit. Conversion
            // rounding can make quantities that are physically equal in different units compare
            // unequal. Because the value being converted differs, a.Equals(b) and b.Equals(a) can
            // also disagree. Use the tolerance overload for mixed units.
            return _value.Equals(other.GetValueAs(this.Unit));
        }

        public bool Equals(PressureGradient other, double tolerance, ComparisonType comparisonType)
        {
            // A tolerance of zero is allowed and reduces to exact equality after conversion. Only
            // negative tolerances are rejected.
            if (tolerance < 0)
                throw new ArgumentOutOfRangeException("tolerance", "Tolerance must be greater than or equal to 0.");

            double thisValue = this.Value;
            double otherValueInThisUnits = other.As(this.Unit);

            // With a relative comparison the allowed difference is tolerance times this value. For
            // example, this 10 and other 10.05 with tolerance 0.01 allow 0.1, so the call returns
            // true. With an absolute comparison the difference must not exceed the tolerance
            // itself.
            return UnitsNet.Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
        }

        bool IQuantity.Equals(IQuantity other, IQuantity tolerance) => other is PressureGradient otherQuantity && tolerance is PressureGradient toleranceQuantity && Math.Abs(Value - otherQuantity.As(Unit)) <= toleranceQuantity.As(Unit);

        public override int GetHashCode()
        {
            return new { Info.Name, Value = GetValueInBaseUnit() }.GetHashCode();
        }
        #endregion

        #region Conversion Methods

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(PressureGradientUnit unit)
        {
            // A same-unit request returns the stored value untouched, with no round trip through
            // the base unit.
            if (Unit == unit)
                return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <summary>
        /// Converts this PressureGradient to another PressureGradient with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A PressureGradient with the specified unit.</returns>
        public PressureGradient ToUnit(PressureGradientUnit unit)
        {
            // The converted value passes through the constructor again. A conversion that
            // overflows to infinity throws there rather than returning a broken quantity.
            var convertedValue = GetValueAs(unit);
            return new PressureGradient(convertedValue, unit);
        }

        /// <summary>
        ///     Converts the current value + unit to the base unit.
        ///     This is typically the first step in converting from one unit to another.
        /// </summary>
        /// <returns>The value in the base unit representation.</returns>
        private double GetValueInBaseUnit()
        {
            // Every case must return pascals per metre, and each factor must be the exact inverse
            // of the matching case in GetValueAs. Otherwise round trips drift, and comparisons and
            // arithmetic between mixed units give wrong answers.
            switch(Unit)
            {
                case PressureGradientUnit.BarPerMeter: return _value*1e5;
                // A dyne is 1e-5 N and a cubic centimetre is 1e-6 m³, so 1 dyn/cm³ equals 10 Pa/m.
                case PressureGradientUnit.DynePerCubicCentimeter: return _value*1e-5/1e-6;
                // Standard gravity 9.80665 divided by 1e-6 m³ per cm³ gives 9806.65 Pa/m for each
                // g/cm³.
                case PressureGradientUnit.GramPerCubicCentimeter: return _value*9.80665e-3/1e-6;
                // The mud-weight equivalent uses the same factor as the force unit above, so 1.2
                // g/cm³ Eq becomes 11767.98 Pa/m. The two units convert into each other
                // one-to-one.
                case PressureGradientUnit.GramPerCubicCentimeterEq: return _value*9.80665e-3/1e-6;
                case PressureGradientUnit.KilogramForcePerCubicMeter: return _value*9.80665;
                case PressureGradientUnit.KilogramPerCubicMeterEq: return _value*9.80665;
                // 3.048e-5 is 1e-4 m² per cm² times 0.3048 m per foot. With standard gravity, 1
                // kgf/cm² per foot is about 321740 Pa/m.
                case PressureGradientUnit.KilogramPerSquareCentimeterPerFootEq: return _value*9.80665/3.048e-5;
                case PressureGradientUnit.KilogramPerSquareCentimeterPerMeterEq: return _value*9.80665/1e-4;
                // 1000 Pa per 0.01 m gives the same 1e5 factor as bar per metre, so these two
                // units are interchangeable.
                case PressureGradientUnit.KilopascalPerCentimeter: return _value*1e5;
                // 1 kPa/ft is 1000 Pa over 0.3048 m, about 3280.84 Pa/m.
                case PressureGradientUnit.KilopascalPerFoot: return _value*1e3/0.3048;
                case PressureGradientUnit.KilopascalPerMeter: return _value*1e3;
                case PressureGradientUnit.MegapascalPerMeter: return _value*1e6;
                // Dividing by 0.3048 m per foot makes 1 Pa/ft about 3.2808 Pa/m.
                case PressureGradientUnit.PascalPerFoot: return _value/0.3048;
                case PressureGradientUnit.PascalPerMeter: return _value;
                // A pound-force of 4.4482216152605 N over a barrel of 0.158987294928 m³ makes 1
                // lbf/bbl about 27.98 Pa/m.
                case PressureGradientUnit.PoundForcePerBarrel: return _value*4.4482216152605/0.158987294928;
                case PressureGradientUnit.PoundForcePerCubicFoot: return _value*4.4482216152605/0.028316846592;
                case PressureGradientUnit.PoundForcePerCubicInch: return _value*4.4482216152605/1.6387064e-5;
                // Over a US gallon of 3.785411784e-3 m³, 10 lbf/gal is about 11751 Pa/m.
                case PressureGradientUnit.PoundForcePerGallon: return _value*4.4482216152605/3.785411784e-3;
                // psi in pascals divided by 0.3048 m per foot makes 0.433 psi/ft about 9794.7
                // Pa/m.
                case PressureGradientUnit.PoundForcePerSquareInchPerFoot: return _value*6894.75729316836/0.3048;
                case PressureGradientUnit.PoundForcePerSquareInchPerMeter: return _value*6894.75729316836;
                // Shares the pound-force per cubic foot factor, so the equivalent and force units
                // convert one-to-one.
                case PressureGradientUnit.PoundPerCubicFootEq: return _value*4.4482216152605/0.028316846592;
                case PressureGradientUnit.PoundPerCubicInchEq: return _value*4.4482216152605/1.6387064e-5;
                // One tonne per cubic metre is 1000 kg/m³ times standard gravity, 9806.65 Pa/m,
                // the same as 1 g/cm³.
                case PressureGradientUnit.TonPerCubicMeterEq: return _value*9.80665e3;
                // A unit added to PressureGradientUnit without a case here can still be
                // constructed. It then fails with NotImplementedException on its first conversion,
                // comparison or mixed-unit arithmetic, not at creation. GetValueAs needs the
                // matching case as well.
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        /// Always produces a new instance in pascals per metre, even when the unit is already the
        /// base unit.
        /// </summary>
        internal PressureGradient ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new PressureGradient(baseUnitValue, BaseUnit);
        }

        /// <summary>
        /// Converts in two steps, from the current unit to pascals per metre and then to the target
        /// unit. A conversion between two non-base units therefore rounds twice. The early return
        /// keeps a same-unit request exact.
        /// </summary>
        private double GetValueAs(PressureGradientUnit unit)
        {
            if (Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch(unit)
            {
                case PressureGradientUnit.BarPerMeter: return (baseUnitValue) / 1e5;
                // The division and multiplication run left to right, as (b / 1e-5) * 1e-6, which
                // makes this the exact inverse of the factor in GetValueInBaseUnit. For example,
                // 10 Pa/m gives 1e6 and then 1 dyn/cm³. Adding parentheses around the trailing
                // product would invert the factor and silently corrupt every case written this
                // way.
                case PressureGradientUnit.DynePerCubicCentimeter: return (baseUnitValue) / 1e-5*1e-6;
                case PressureGradientUnit.GramPerCubicCentimeter: return (baseUnitValue) / 9.80665e-3*1e-6;
                case PressureGradientUnit.GramPerCubicCentimeterEq: return (baseUnitValue) / 9.80665e-3*1e-6;
                case PressureGradientUnit.KilogramForcePerCubicMeter: return (baseUnitValue) / 9.80665;
                case PressureGradientUnit.KilogramPerCubicMeterEq: return (baseUnitValue) / 9.80665;
                case PressureGradientUnit.KilogramPerSquareCentimeterPerFootEq: return (baseUnitValue) / 9.80665*3.048e-5;
                case PressureGradientUnit.KilogramPerSquareCentimeterPerMeterEq: return (baseUnitValue) / 9.80665*1e-4;
                case PressureGradientUnit.KilopascalPerCentimeter: return (baseUnitValue) / 1e5;
                // The inverse of the kilopascal-per-foot factor: divide by 1e3, then multiply by
                // 0.3048.
                case PressureGradientUnit.KilopascalPerFoot: return (baseUnitValue) / 1e3*0.3048;
                case PressureGradientUnit.KilopascalPerMeter: return (baseUnitValue) / 1e3;
                case PressureGradientUnit.MegapascalPerMeter: return (baseUnitValue) / 1e6;
                // Multiplying by 0.3048 undoes the division in GetValueInBaseUnit.
                case PressureGradientUnit.PascalPerFoot: return (baseUnitValue)*0.3048;
                case PressureGradientUnit.PascalPerMeter: return (baseUnitValue);
                case PressureGradientUnit.PoundForcePerBarrel: return (baseUnitValue) / 4.4482216152605*0.158987294928;
                case PressureGradientUnit.PoundForcePerCubicFoot: return (baseUnitValue) / 4.4482216152605*0.028316846592;
                case PressureGradientUnit.PoundForcePerCubicInch: return (baseUnitValue) / 4.4482216152605*1.6387064e-5;
                case PressureGradientUnit.PoundForcePerGallon: return (baseUnitValue) / 4.4482216152605*3.785411784e-3;
                case PressureGradientUnit.PoundForcePerSquareInchPerFoot: return (baseUnitValue) / 6894.75729316836*0.3048;
                case PressureGradientUnit.PoundForcePerSquareInchPerMeter: return (baseUnitValue) / 6894.75729316836;
                case PressureGradientUnit.PoundPerCubicFootEq: return (baseUnitValue) / 4.4482216152605*0.028316846592;
                case PressureGradientUnit.PoundPerCubicInchEq: return (baseUnitValue) / 4.4482216152605*1.6387064e-5;
                case PressureGradientUnit.TonPerCubicMeterEq: return (baseUnitValue) / 9.80665e3;
                default:
                    // The message names both the source and the target unit, although the failing
                    // case is the target.
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        #endregion

        #region ToString Methods

        /// <summary>
        ///     Get default string representation of value and unit using current culture settings.
        /// </summary>
        public override string ToString()
        {
            // Uses the "g" format with CurrentUICulture through ToString(string).
            return ToString("g");
        }

        /// <summary>
        ///     Get default string representation of value and unit using the "g" format.
        /// </summary>
        /// <param name="provider">
        ///     Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.
        /// </param>
        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }
        

        /// <inheritdoc cref="ToString(IFormatProvider, string, object[])"/>
        /// <param name="provider">
        ///     Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.
        /// </param>
        /// <param name="significantDigitsAfterRadix">
        ///     The number of significant digits after the radix point.
        /// </param>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            // The format string is derived from the current value, so the same digit count can
            // give different patterns for different magnitudes.
            var format = UnitFormatter.GetFormat(Convert.ToDouble(Value), significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <summary>
        ///     Get string representation of value and unit. The number of significant digits shown depends on the value.
        /// </summary>
        /// <param name="provider">
        ///     Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.
        /// </param>
        /// <param name="format">String format to use. Default value is "g". Use "s[n]" if you want to limit number of significant digits after radix where [n] is a number between 0 and 29. E.g. ToString("s2", "en-US") => "0.12 m"</param>
        /// <param name="args">
        ///     Arguments for string format. Value and unit are implictly included as arguments 0 and 1.
        /// </param>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if (format == null) throw new ArgumentNullException(nameof(format));
            if (args == null) throw new ArgumentNullException(nameof(args));

            // A null provider falls back to CurrentUICulture, matching the other overloads.
            provider = provider ?? CultureInfo.CurrentUICulture;
            double value = Convert.ToDouble(Value);
            // The value and unit abbreviation become format arguments 0 and 1, and the caller's
            // args follow them.
            object[] formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
            return string.Format(provider, format, formatArgs);
        }
        
        /// <summary>Get string representation of value and unit. The number of significant digits shown depends on the value.</summary>
        /// <param name="format">String format to use. Default value is "g". Use "s[n]" if you want to limit number of significant digits after radix where [n] is a number between 0 and 29. E.g. ToString("s2", "en-US") => "0.12 m"</param>
        public string ToString(string format)
        {
            // Number formatting follows CurrentUICulture, not CurrentCulture, so the decimal
            // separator follows the UI language.
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>Get string representation of value and unit. The number of significant digits shown depends on the value.</summary>
        /// <param name="provider">
        ///     Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.
        /// </param>
        /// <param name="format">String format to use. Default value is "g". Use "s[n]" if you want to limit number of significant digits after radix where [n] is a number between 0 and 29. E.g. ToString("s2", "en-US") => "0.12 m"</param>
        public string ToString(string format, IFormatProvider provider)
        {
            // QuantityFormatter handles "g", "s[n]" and the other quantity formats.
            return QuantityFormatter.Format(this, format, provider);
        }
        #endregion

        #region IConvertible Members

        /// <summary>
        /// Object tells Convert that no single primitive type code represents this struct.
        /// </summary>
        TypeCode IConvertible.GetTypeCode()
        {
            return TypeCode.Object;
        }

        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(PressureGradient)} to bool is not supported.");
        }

        byte IConvertible.ToByte(IFormatProvider provider)
        {
            // IConvertible numeric conversions use the raw value in the current unit, not pascals
            // per metre. 1 bar/m converts to 1, not 100000. Convert rounds to the nearest integer,
            // with halves to even, and throws OverflowException when the value is out of the
            // target type's range.
            return Convert.ToByte(_value);
        }

        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(PressureGradient)} to char is not supported.");
        }

        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(PressureGradient)} to DateTime is not supported.");
        }

        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            // Convert.ToDecimal throws OverflowException for values beyond decimal's range, which
            // a double can hold.
            return Convert.ToDecimal(_value);
        }

        double IConvertible.ToDouble(IFormatProvider provider)
        {
            // Returns the value in the current unit, the same as Value.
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
            // Formats with "g" like ToString(IFormatProvider).
            return ToString("g", provider);
        }

        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            // Besides itself, only unit, quantity type, quantity info and base dimensions are
            // reachable through ToType. Numeric targets must go through the typed To* members
            // above.
            if(conversionType == typeof(PressureGradient))
                return this;
            else if(conversionType == typeof(PressureGradientUnit))
                return Unit;
            else if(conversionType == typeof(QuantityType))
                return QuantityType;
            else if(conversionType == typeof(QuantityInfo))
                return Info;
            else if(conversionType == typeof(BaseDimensions))
                return BaseDimensions;
            else
                throw new InvalidCastException($"Converting {typeof(PressureGradient)} to {conversionType} is not supported.");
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


        /// <summary>
        /// The Enum overloads accept only PressureGradientUnit values. A unit of another quantity
        /// throws ArgumentException rather than being converted.
        /// </summary>
        double IQuantity.As(Enum unit)
        {
            if (!(unit is PressureGradientUnit unitAsPressureGradientUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(PressureGradientUnit)} is supported.", nameof(unit));

            return As(unitAsPressureGradientUnit);
        }

        IQuantity IQuantity.ToUnit(Enum unit)
        {
            // Same type check as IQuantity.As, so a foreign unit enum is rejected before
            // conversion.
            if (!(unit is PressureGradientUnit unitAsPressureGradientUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(PressureGradientUnit)} is supported.", nameof(unit));

            return ToUnit(unitAsPressureGradientUnit);
        }
        
        IQuantity<PressureGradientUnit> IQuantity<PressureGradientUnit>.ToUnit(PressureGradientUnit unit) => ToUnit(unit);
        
        /// <summary>
        /// Get the value of this measurement in terms of the default unit of the given <paramref name="unitSystem"/>.
        /// </summary>
        /// <param name="unitSystem">The <see cref="UnitSystem"/> to apply</param>
        /// <returns>The value in terms of the default unit of the provided <paramref name="unitSystem"/></returns>
        public double As(UnitSystem unitSystem)
        {
            if(unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

            // As in the UnitSystem constructor, the first matching unit in Info order is used.
            var info = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if (info is null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return As(info.Value);
        }
        
        /// <inheritdoc cref="UnitsNet.IQuantity.ToUnit(UnitSystem)" />
        public PressureGradient ToUnit(UnitSystem unitSystem)
        {
            if(unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

            // Same lookup as As(UnitSystem), so both members pick the same unit for a given
            // system.
            var info = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if (info is null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return ToUnit(info.Value);
        }
        
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        IQuantity<PressureGradientUnit> IQuantity<PressureGradientUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);
    }
}
