using System;
using System.Collections.Generic;
using System.Linq;
using UnitsNet;
using UnitsNet.InternalHelpers;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
using System.Globalization;

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    /// <inheritdoc/>
    public partial struct DimensionlessQuantity : IQuantity<DimensionlessQuantityUnit>, System.IFormattable, IEquatable<DimensionlessQuantity>, IComparable, IComparable<DimensionlessQuantity>, IConvertible
    {
        /// <summary>
        /// The numeric value this quantity was constructed with.
        /// </summary>
        private readonly double _value;

        private readonly DimensionlessQuantityUnit? _unit;

        static DimensionlessQuantity()
        {
            BaseUnit = DimensionlessQuantityUnit.One;
            MaxValue = new DimensionlessQuantity(double.MaxValue, BaseUnit);
            MinValue = new DimensionlessQuantity(double.MinValue, BaseUnit);
            QuantityType = QuantityType.Undefined;
            Units = ((DimensionlessQuantityUnit[]) System.Enum.GetValues(typeof (DimensionlessQuantityUnit))).Cast<DimensionlessQuantityUnit>().Except(new DimensionlessQuantityUnit[]{ DimensionlessQuantityUnit.Undefined }).ToArray();
            Zero = new DimensionlessQuantity(0, BaseUnit);
            BaseDimensions = BaseDimensions.Dimensionless;
            Info = new QuantityInfo<DimensionlessQuantityUnit>("DimensionlessQuantity",
                new UnitInfo<DimensionlessQuantityUnit>[] {
                    new UnitInfo<DimensionlessQuantityUnit>(DimensionlessQuantityUnit.BarrelPerBarrel, "BarrelsPerBarrel", BaseUnits.Undefined),
                    new UnitInfo<DimensionlessQuantityUnit>(DimensionlessQuantityUnit.CubicCentimeterPerCubicCentimeter, "CubicCentimetersPerCubicCentimeter", BaseUnits.Undefined),
                    new UnitInfo<DimensionlessQuantityUnit>(DimensionlessQuantityUnit.CubicFootPerCubicFoot, "CubicFeetPerCubicFoot", BaseUnits.Undefined),
                    new UnitInfo<DimensionlessQuantityUnit>(DimensionlessQuantityUnit.CubicMeterPerCubicMeter, "CubicMetersPerCubicMeter", BaseUnits.Undefined),
                    new UnitInfo<DimensionlessQuantityUnit>(DimensionlessQuantityUnit.DayPerDay, "DaysPerDay", BaseUnits.Undefined),
                    new UnitInfo<DimensionlessQuantityUnit>(DimensionlessQuantityUnit.HourPerHour, "HoursPerHour", BaseUnits.Undefined),
                    new UnitInfo<DimensionlessQuantityUnit>(DimensionlessQuantityUnit.KilogramPerKilogram, "KilogramsPerKilogram", BaseUnits.Undefined),
                    new UnitInfo<DimensionlessQuantityUnit>(DimensionlessQuantityUnit.MegapascalPerMegapascal, "MegapascalsPerMegapascal", BaseUnits.Undefined),
                    new UnitInfo<DimensionlessQuantityUnit>(DimensionlessQuantityUnit.MeterPerMeter, "MetersPerMeter", BaseUnits.Undefined),
                    new UnitInfo<DimensionlessQuantityUnit>(DimensionlessQuantityUnit.Micro, "Micros", BaseUnits.Undefined),
                    new UnitInfo<DimensionlessQuantityUnit>(DimensionlessQuantityUnit.MicrometerPerMeter, "MicrometersPerMeter", BaseUnits.Undefined),
                    new UnitInfo<DimensionlessQuantityUnit>(DimensionlessQuantityUnit.Milli, "Millis", BaseUnits.Undefined),
                    new UnitInfo<DimensionlessQuantityUnit>(DimensionlessQuantityUnit.MillimeterPerMeter, "MillimetersPerMeter", BaseUnits.Undefined),
                    new UnitInfo<DimensionlessQuantityUnit>(DimensionlessQuantityUnit.MillionStandardCubicFeetPerReservoirBarrel, "MillionStandardCubicFeetsPerReservoirBarrel", BaseUnits.Undefined),
                    new UnitInfo<DimensionlessQuantityUnit>(DimensionlessQuantityUnit.MolePerMole, "MolesPerMole", BaseUnits.Undefined),
                    new UnitInfo<DimensionlessQuantityUnit>(DimensionlessQuantityUnit.Nano, "Nanos", BaseUnits.Undefined),
                    new UnitInfo<DimensionlessQuantityUnit>(DimensionlessQuantityUnit.NanometerPerMeter, "NanometersPerMeter", BaseUnits.Undefined),
                    new UnitInfo<DimensionlessQuantityUnit>(DimensionlessQuantityUnit.One, "Ones", BaseUnits.Undefined),
                    new UnitInfo<DimensionlessQuantityUnit>(DimensionlessQuantityUnit.PartsPerBillion, "PartsPerBillion", BaseUnits.Undefined),
                    new UnitInfo<DimensionlessQuantityUnit>(DimensionlessQuantityUnit.PartsPerMillion, "PartsPerMillion", BaseUnits.Undefined),
                    new UnitInfo<DimensionlessQuantityUnit>(DimensionlessQuantityUnit.PartsPerTrillion, "PartsPerTrillion", BaseUnits.Undefined),
                    new UnitInfo<DimensionlessQuantityUnit>(DimensionlessQuantityUnit.PascalPerPascal, "PascalsPerPascal", BaseUnits.Undefined),
                    new UnitInfo<DimensionlessQuantityUnit>(DimensionlessQuantityUnit.Percent, "Percents", BaseUnits.Undefined),
                    new UnitInfo<DimensionlessQuantityUnit>(DimensionlessQuantityUnit.PoundForcePerSquareInchPerPoundForcePerSquareInch, "PoundForcesPerSquareInchPerPoundForcePerPoundForce", BaseUnits.Undefined),
                    new UnitInfo<DimensionlessQuantityUnit>(DimensionlessQuantityUnit.PoundPerPound, "PoundsPerPound", BaseUnits.Undefined),
                    new UnitInfo<DimensionlessQuantityUnit>(DimensionlessQuantityUnit.ReservoirBarrelPerStandardCubicFoot, "ReservoirBarrelsPerStandardCubicFoot", BaseUnits.Undefined),
                    new UnitInfo<DimensionlessQuantityUnit>(DimensionlessQuantityUnit.ReservoirBarrelPerStockTankBarrel, "ReservoirBarrelsPerStockTankBarrel", BaseUnits.Undefined),
                    new UnitInfo<DimensionlessQuantityUnit>(DimensionlessQuantityUnit.ReservoirBarrelPerThousandStandardCubicFeet, "ReservoirBarrelsPerThousandStandardCubicFeet", BaseUnits.Undefined),
                    new UnitInfo<DimensionlessQuantityUnit>(DimensionlessQuantityUnit.SecondPerSecond, "SecondsPerSecond", BaseUnits.Undefined),
                    new UnitInfo<DimensionlessQuantityUnit>(DimensionlessQuantityUnit.StandardCubicFootPerReservoirBarrel, "StandardCubicFeetPerReservoirBarrel", BaseUnits.Undefined),
                    new UnitInfo<DimensionlessQuantityUnit>(DimensionlessQuantityUnit.StandardCubicFootPerReservoirCubicFoot, "StandardCubicFeetPerReservoirCubicFoot", BaseUnits.Undefined),
                    new UnitInfo<DimensionlessQuantityUnit>(DimensionlessQuantityUnit.StandardCubicFootPerStockTankBarrel, "StandardCubicFeetPerStockTankBarrel", BaseUnits.Undefined),
                    new UnitInfo<DimensionlessQuantityUnit>(DimensionlessQuantityUnit.StockTankBarrelPerMillionStandardCubicFeet, "StockTankBarrelsPerMillionStandardCubicFeet", BaseUnits.Undefined),
                    new UnitInfo<DimensionlessQuantityUnit>(DimensionlessQuantityUnit.StockTankBarrelPerReservoirBarrel, "StockTankBarrelsPerReservoirBarrel", BaseUnits.Undefined),
                    new UnitInfo<DimensionlessQuantityUnit>(DimensionlessQuantityUnit.StockTankBarrelPerStandardCubicFoot, "StockTankBarrelsPerStandardCubicFoot", BaseUnits.Undefined),
                    new UnitInfo<DimensionlessQuantityUnit>(DimensionlessQuantityUnit.StockTankBarrelPerThousandStandardCubicFeet, "StockTankBarrelsPerThousandStandardCubicFeet", BaseUnits.Undefined),
                    new UnitInfo<DimensionlessQuantityUnit>(DimensionlessQuantityUnit.ThousandStandardCubicFeetPerStockTankBarrel, "ThousandStandardCubicFeetsPerStockTankBarrel", BaseUnits.Undefined),
                }, BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        ///     Creates a <see cref="DimensionlessQuantity" /> from <see cref="DimensionlessQuantityUnit" />.
        /// </summary>
        /// <param name="value">Value assuming base unit.</param>
        /// <param name="unit">Abbreviated unit, or default if not provided.</param>
        public DimensionlessQuantity(double value, DimensionlessQuantityUnit unit)
        {
            if(unit == DimensionlessQuantityUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));
    
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        ///     Creates a <see cref="DimensionlessQuantity" /> from <see cref="DimensionlessQuantityUnit" />.
        /// </summary>
        /// <param name="value">Value assuming base unit.</param>
        /// <param name="unitSystem">The <see cref="UnitSystem"/> is used to get the default unit associated with that <see cref="UnitSystem"/>, must be a unit of type <see cref="DimensionlessQuantityUnit"/>.</param>
        public DimensionlessQuantity(double value, UnitSystem unitSystem)
        {
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            _value = Guard.EnsureValidNumber(value, nameof(value));
            if(firstUnitInfo == null) throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
            _unit = firstUnitInfo.Value;
        }

        #region Static Properties

        /// <inheritdoc/>
        public static QuantityInfo<DimensionlessQuantityUnit> Info { get; }

        /// <inheritdoc cref="IQuantity.BaseDimensions" />
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     The <see cref="BaseUnit" />.
        /// </summary>
        public static DimensionlessQuantityUnit BaseUnit { get; }

        /// <summary>
        ///     Represents the largest possible value of <see cref="DimensionlessQuantity" />
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static DimensionlessQuantity MaxValue { get; }

        /// <summary>
        ///     Represents the smallest possible value of <see cref="DimensionlessQuantity" />
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static DimensionlessQuantity MinValue { get; }

        /// <inheritdoc cref="IQuantity.QuantityType" />
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///     All units of measurement for the DimensionlessQuantity quantity.
        /// </summary>
        public static DimensionlessQuantityUnit[] Units { get; }
        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit One.
        /// </summary>
        public static DimensionlessQuantity Zero { get; }
        #endregion

        #region Properties

        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        public double Value => _value;
        
        Enum IQuantity.Unit => Unit;

        QuantityValue IQuantity.Value => _value;

        /// <inheritdoc />
        public DimensionlessQuantityUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <inheritdoc cref="IQuantity.QuantityInfo" />
        public QuantityInfo<DimensionlessQuantityUnit> QuantityInfo => Info;

        /// <summary>
        ///     The <see cref="QuantityInfo"/> of this quantity.
        /// </summary>

        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <inheritdoc cref="IQuantity.Type" />
        public QuantityType Type => DimensionlessQuantity.QuantityType;

        /// <inheritdoc cref="IQuantity.Dimensions" />
        public BaseDimensions Dimensions => BaseDimensions;

        /// <summary>
        ///     Get value in BarrelsPerBarrel.
        /// </summary>
        public double BarrelsPerBarrel => As(DimensionlessQuantityUnit.BarrelPerBarrel);

        /// <summary>
        ///     Get value in CubicCentimetersPerCubicCentimeter.
        /// </summary>
        public double CubicCentimetersPerCubicCentimeter => As(DimensionlessQuantityUnit.CubicCentimeterPerCubicCentimeter);

        /// <summary>
        ///     Get value in CubicFeetPerCubicFoot.
        /// </summary>
        public double CubicFeetPerCubicFoot => As(DimensionlessQuantityUnit.CubicFootPerCubicFoot);

        /// <summary>
        ///     Get value in CubicMetersPerCubicMeter.
        /// </summary>
        public double CubicMetersPerCubicMeter => As(DimensionlessQuantityUnit.CubicMeterPerCubicMeter);

        /// <summary>
        ///     Get value in DaysPerDay.
        /// </summary>
        public double DaysPerDay => As(DimensionlessQuantityUnit.DayPerDay);

        /// <summary>
        ///     Get value in HoursPerHour.
        /// </summary>
        public double HoursPerHour => As(DimensionlessQuantityUnit.HourPerHour);

        /// <summary>
        ///     Get value in KilogramsPerKilogram.
        /// </summary>
        public double KilogramsPerKilogram => As(DimensionlessQuantityUnit.KilogramPerKilogram);

        /// <summary>
        ///     Get value in MegapascalsPerMegapascal.
        /// </summary>
        public double MegapascalsPerMegapascal => As(DimensionlessQuantityUnit.MegapascalPerMegapascal);

        /// <summary>
        ///     Get value in MetersPerMeter.
        /// </summary>
        public double MetersPerMeter => As(DimensionlessQuantityUnit.MeterPerMeter);

        /// <summary>
        ///     Get value in Micros.
        /// </summary>
        public double Micros => As(DimensionlessQuantityUnit.Micro);

        /// <summary>
        ///     Get value in MicrometersPerMeter.
        /// </summary>
        public double MicrometersPerMeter => As(DimensionlessQuantityUnit.MicrometerPerMeter);

        /// <summary>
        ///     Get value in Millis.
        /// </summary>
        public double Millis => As(DimensionlessQuantityUnit.Milli);

        /// <summary>
        ///     Get value in MillimetersPerMeter.
        /// </summary>
        public double MillimetersPerMeter => As(DimensionlessQuantityUnit.MillimeterPerMeter);

        /// <summary>
        ///     Get value in MillionStandardCubicFeetsPerReservoirBarrel.
        /// </summary>
        public double MillionStandardCubicFeetsPerReservoirBarrel => As(DimensionlessQuantityUnit.MillionStandardCubicFeetPerReservoirBarrel);

        /// <summary>
        ///     Get value in MolesPerMole.
        /// </summary>
        public double MolesPerMole => As(DimensionlessQuantityUnit.MolePerMole);

        /// <summary>
        ///     Get value in Nanos.
        /// </summary>
        public double Nanos => As(DimensionlessQuantityUnit.Nano);

        /// <summary>
        ///     Get value in NanometersPerMeter.
        /// </summary>
        public double NanometersPerMeter => As(DimensionlessQuantityUnit.NanometerPerMeter);

        /// <summary>
        ///     Get value in Ones.
        /// </summary>
        public double Ones => As(DimensionlessQuantityUnit.One);

        /// <summary>
        ///     Get value in PartsPerBillion.
        /// </summary>
        public double PartsPerBillion => As(DimensionlessQuantityUnit.PartsPerBillion);

        /// <summary>
        ///     Get value in PartsPerMillion.
        /// </summary>
        public double PartsPerMillion => As(DimensionlessQuantityUnit.PartsPerMillion);

        /// <summary>
        ///     Get value in PartsPerTrillion.
        /// </summary>
        public double PartsPerTrillion => As(DimensionlessQuantityUnit.PartsPerTrillion);

        /// <summary>
        ///     Get value in PascalsPerPascal.
        /// </summary>
        public double PascalsPerPascal => As(DimensionlessQuantityUnit.PascalPerPascal);

        /// <summary>
        ///     Get value in Percents.
        /// </summary>
        public double Percents => As(DimensionlessQuantityUnit.Percent);

        /// <summary>
        ///     Get value in PoundForcesPerSquareInchPerPoundForcePerPoundForce.
        /// </summary>
        public double PoundForcesPerSquareInchPerPoundForcePerPoundForce => As(DimensionlessQuantityUnit.PoundForcePerSquareInchPerPoundForcePerSquareInch);

        /// <summary>
        ///     Get value in PoundsPerPound.
        /// </summary>
        public double PoundsPerPound => As(DimensionlessQuantityUnit.PoundPerPound);

        /// <summary>
        ///     Get value in ReservoirBarrelsPerStandardCubicFoot.
        /// </summary>
        public double ReservoirBarrelsPerStandardCubicFoot => As(DimensionlessQuantityUnit.ReservoirBarrelPerStandardCubicFoot);

        /// <summary>
        ///     Get value in ReservoirBarrelsPerStockTankBarrel.
        /// </summary>
        public double ReservoirBarrelsPerStockTankBarrel => As(DimensionlessQuantityUnit.ReservoirBarrelPerStockTankBarrel);

        /// <summary>
        ///     Get value in ReservoirBarrelsPerThousandStandardCubicFeet.
        /// </summary>
        public double ReservoirBarrelsPerThousandStandardCubicFeet => As(DimensionlessQuantityUnit.ReservoirBarrelPerThousandStandardCubicFeet);

        /// <summary>
        ///     Get value in SecondsPerSecond.
        /// </summary>
        public double SecondsPerSecond => As(DimensionlessQuantityUnit.SecondPerSecond);

        /// <summary>
        ///     Get value in StandardCubicFeetPerReservoirBarrel.
        /// </summary>
        public double StandardCubicFeetPerReservoirBarrel => As(DimensionlessQuantityUnit.StandardCubicFootPerReservoirBarrel);

        /// <summary>
        ///     Get value in StandardCubicFeetPerReservoirCubicFoot.
        /// </summary>
        public double StandardCubicFeetPerReservoirCubicFoot => As(DimensionlessQuantityUnit.StandardCubicFootPerReservoirCubicFoot);

        /// <summary>
        ///     Get value in StandardCubicFeetPerStockTankBarrel.
        /// </summary>
        public double StandardCubicFeetPerStockTankBarrel => As(DimensionlessQuantityUnit.StandardCubicFootPerStockTankBarrel);

        /// <summary>
        ///     Get value in StockTankBarrelsPerMillionStandardCubicFeet.
        /// </summary>
        public double StockTankBarrelsPerMillionStandardCubicFeet => As(DimensionlessQuantityUnit.StockTankBarrelPerMillionStandardCubicFeet);

        /// <summary>
        ///     Get value in StockTankBarrelsPerReservoirBarrel.
        /// </summary>
        public double StockTankBarrelsPerReservoirBarrel => As(DimensionlessQuantityUnit.StockTankBarrelPerReservoirBarrel);

        /// <summary>
        ///     Get value in StockTankBarrelsPerStandardCubicFoot.
        /// </summary>
        public double StockTankBarrelsPerStandardCubicFoot => As(DimensionlessQuantityUnit.StockTankBarrelPerStandardCubicFoot);

        /// <summary>
        ///     Get value in StockTankBarrelsPerThousandStandardCubicFeet.
        /// </summary>
        public double StockTankBarrelsPerThousandStandardCubicFeet => As(DimensionlessQuantityUnit.StockTankBarrelPerThousandStandardCubicFeet);

        /// <summary>
        ///     Get value in ThousandStandardCubicFeetsPerStockTankBarrel.
        /// </summary>
        public double ThousandStandardCubicFeetsPerStockTankBarrel => As(DimensionlessQuantityUnit.ThousandStandardCubicFeetPerStockTankBarrel);

        #endregion

        #region Static Methods

        /// <inheritdoc cref="GetAbbreviation(DimensionlessQuantityUnit, IFormatProvider)" />
        public static string GetAbbreviation(DimensionlessQuantityUnit unit)
        {
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        ///     Gets the default abbreviation for specified unit and the optional <see cref="IFormatProvider" />.
        ///     Unit abbreviations are defined in UnitDefinitions.xml.
        ///     If abbreviation is missing for given <paramref name="unit" />, the enum value + an "Unknown away is returned.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">
        ///     Format to use for localization. Defaults to <see cref="UnitSystem.DefaultCulture" /> if null.
        ///     Examples: en-US, da-DK.
        /// </param>
        /// <returns></returns>
        public static string GetAbbreviation(DimensionlessQuantityUnit unit, IFormatProvider provider)
        {
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        /// <inheritdoc cref="From(UnitsNet.QuantityValue, DimensionlessQuantityUnit)" />
        public static DimensionlessQuantity FromBarrelsPerBarrel(QuantityValue barrelsperbarrel)
        {
            double value = (double) barrelsperbarrel;
            return new DimensionlessQuantity(value, DimensionlessQuantityUnit.BarrelPerBarrel);
        }
        /// <inheritdoc cref="From(UnitsNet.QuantityValue, DimensionlessQuantityUnit)" />
        public static DimensionlessQuantity FromCubicCentimetersPerCubicCentimeter(QuantityValue cubiccentimeterspercubiccentimeter)
        {
            double value = (double) cubiccentimeterspercubiccentimeter;
            return new DimensionlessQuantity(value, DimensionlessQuantityUnit.CubicCentimeterPerCubicCentimeter);
        }
        /// <inheritdoc cref="From(UnitsNet.QuantityValue, DimensionlessQuantityUnit)" />
        public static DimensionlessQuantity FromCubicFeetPerCubicFoot(QuantityValue cubicfeetpercubicfoot)
        {
            double value = (double) cubicfeetpercubicfoot;
            return new DimensionlessQuantity(value, DimensionlessQuantityUnit.CubicFootPerCubicFoot);
        }
        /// <inheritdoc cref="From(UnitsNet.QuantityValue, DimensionlessQuantityUnit)" />
        public static DimensionlessQuantity FromCubicMetersPerCubicMeter(QuantityValue cubicmeterspercubicmeter)
        {
            double value = (double) cubicmeterspercubicmeter;
            return new DimensionlessQuantity(value, DimensionlessQuantityUnit.CubicMeterPerCubicMeter);
        }
        /// <inheritdoc cref="From(UnitsNet.QuantityValue, DimensionlessQuantityUnit)" />
        public static DimensionlessQuantity FromDaysPerDay(QuantityValue daysperday)
        {
            double value = (double) daysperday;
            return new DimensionlessQuantity(value, DimensionlessQuantityUnit.DayPerDay);
        }
        /// <inheritdoc cref="From(UnitsNet.QuantityValue, DimensionlessQuantityUnit)" />
        public static DimensionlessQuantity FromHoursPerHour(QuantityValue hoursperhour)
        {
            double value = (double) hoursperhour;
            return new DimensionlessQuantity(value, DimensionlessQuantityUnit.HourPerHour);
        }
        /// <inheritdoc cref="From(UnitsNet.QuantityValue, DimensionlessQuantityUnit)" />
        public static DimensionlessQuantity FromKilogramsPerKilogram(QuantityValue kilogramsperkilogram)
        {
            double value = (double) kilogramsperkilogram;
            return new DimensionlessQuantity(value, DimensionlessQuantityUnit.KilogramPerKilogram);
        }
        /// <inheritdoc cref="From(UnitsNet.QuantityValue, DimensionlessQuantityUnit)" />
        public static DimensionlessQuantity FromMegapascalsPerMegapascal(QuantityValue megapascalspermegapascal)
        {
            double value = (double) megapascalspermegapascal;
            return new DimensionlessQuantity(value, DimensionlessQuantityUnit.MegapascalPerMegapascal);
        }
        /// <inheritdoc cref="From(UnitsNet.QuantityValue, DimensionlessQuantityUnit)" />
        public static DimensionlessQuantity FromMetersPerMeter(QuantityValue meterspermeter)
        {
            double value = (double) meterspermeter;
            return new DimensionlessQuantity(value, DimensionlessQuantityUnit.MeterPerMeter);
        }
        /// <inheritdoc cref="From(UnitsNet.QuantityValue, DimensionlessQuantityUnit)" />
        public static DimensionlessQuantity FromMicros(QuantityValue micros)
        {
            double value = (double) micros;
            return new DimensionlessQuantity(value, DimensionlessQuantityUnit.Micro);
        }
        /// <inheritdoc cref="From(UnitsNet.QuantityValue, DimensionlessQuantityUnit)" />
        public static DimensionlessQuantity FromMicrometersPerMeter(QuantityValue micrometerspermeter)
        {
            double value = (double) micrometerspermeter;
            return new DimensionlessQuantity(value, DimensionlessQuantityUnit.MicrometerPerMeter);
        }
        /// <inheritdoc cref="From(UnitsNet.QuantityValue, DimensionlessQuantityUnit)" />
        public static DimensionlessQuantity FromMillis(QuantityValue millis)
        {
            double value = (double) millis;
            return new DimensionlessQuantity(value, DimensionlessQuantityUnit.Milli);
        }
        /// <inheritdoc cref="From(UnitsNet.QuantityValue, DimensionlessQuantityUnit)" />
        public static DimensionlessQuantity FromMillimetersPerMeter(QuantityValue millimeterspermeter)
        {
            double value = (double) millimeterspermeter;
            return new DimensionlessQuantity(value, DimensionlessQuantityUnit.MillimeterPerMeter);
        }
        /// <inheritdoc cref="From(UnitsNet.QuantityValue, DimensionlessQuantityUnit)" />
        public static DimensionlessQuantity FromMillionStandardCubicFeetsPerReservoirBarrel(QuantityValue millionstandardcubicfeetsperreservoirbarrel)
        {
            double value = (double) millionstandardcubicfeetsperreservoirbarrel;
            return new DimensionlessQuantity(value, DimensionlessQuantityUnit.MillionStandardCubicFeetPerReservoirBarrel);
        }
        /// <inheritdoc cref="From(UnitsNet.QuantityValue, DimensionlessQuantityUnit)" />
        public static DimensionlessQuantity FromMolesPerMole(QuantityValue molespermole)
        {
            double value = (double) molespermole;
            return new DimensionlessQuantity(value, DimensionlessQuantityUnit.MolePerMole);
        }
        /// <inheritdoc cref="From(UnitsNet.QuantityValue, DimensionlessQuantityUnit)" />
        public static DimensionlessQuantity FromNanos(QuantityValue nanos)
        {
            double value = (double) nanos;
            return new DimensionlessQuantity(value, DimensionlessQuantityUnit.Nano);
        }
        /// <inheritdoc cref="From(UnitsNet.QuantityValue, DimensionlessQuantityUnit)" />
        public static DimensionlessQuantity FromNanometersPerMeter(QuantityValue nanometerspermeter)
        {
            double value = (double) nanometerspermeter;
            return new DimensionlessQuantity(value, DimensionlessQuantityUnit.NanometerPerMeter);
        }
        /// <inheritdoc cref="From(UnitsNet.QuantityValue, DimensionlessQuantityUnit)" />
        public static DimensionlessQuantity FromOnes(QuantityValue ones)
        {
            double value = (double) ones;
            return new DimensionlessQuantity(value, DimensionlessQuantityUnit.One);
        }
        /// <inheritdoc cref="From(UnitsNet.QuantityValue, DimensionlessQuantityUnit)" />
        public static DimensionlessQuantity FromPartsPerBillion(QuantityValue partsperbillion)
        {
            double value = (double) partsperbillion;
            return new DimensionlessQuantity(value, DimensionlessQuantityUnit.PartsPerBillion);
        }
        /// <inheritdoc cref="From(UnitsNet.QuantityValue, DimensionlessQuantityUnit)" />
        public static DimensionlessQuantity FromPartsPerMillion(QuantityValue partspermillion)
        {
            double value = (double) partspermillion;
            return new DimensionlessQuantity(value, DimensionlessQuantityUnit.PartsPerMillion);
        }
        /// <inheritdoc cref="From(UnitsNet.QuantityValue, DimensionlessQuantityUnit)" />
        public static DimensionlessQuantity FromPartsPerTrillion(QuantityValue partspertrillion)
        {
            double value = (double) partspertrillion;
            return new DimensionlessQuantity(value, DimensionlessQuantityUnit.PartsPerTrillion);
        }
        /// <inheritdoc cref="From(UnitsNet.QuantityValue, DimensionlessQuantityUnit)" />
        public static DimensionlessQuantity FromPascalsPerPascal(QuantityValue pascalsperpascal)
        {
            double value = (double) pascalsperpascal;
            return new DimensionlessQuantity(value, DimensionlessQuantityUnit.PascalPerPascal);
        }
        /// <inheritdoc cref="From(UnitsNet.QuantityValue, DimensionlessQuantityUnit)" />
        public static DimensionlessQuantity FromPercents(QuantityValue percents)
        {
            double value = (double) percents;
            return new DimensionlessQuantity(value, DimensionlessQuantityUnit.Percent);
        }
        /// <inheritdoc cref="From(UnitsNet.QuantityValue, DimensionlessQuantityUnit)" />
        public static DimensionlessQuantity FromPoundForcesPerSquareInchPerPoundForcePerPoundForce(QuantityValue poundforcespersquareinchperpoundforceperpoundforce)
        {
            double value = (double) poundforcespersquareinchperpoundforceperpoundforce;
            return new DimensionlessQuantity(value, DimensionlessQuantityUnit.PoundForcePerSquareInchPerPoundForcePerSquareInch);
        }
        /// <inheritdoc cref="From(UnitsNet.QuantityValue, DimensionlessQuantityUnit)" />
        public static DimensionlessQuantity FromPoundsPerPound(QuantityValue poundsperpound)
        {
            double value = (double) poundsperpound;
            return new DimensionlessQuantity(value, DimensionlessQuantityUnit.PoundPerPound);
        }
        /// <inheritdoc cref="From(UnitsNet.QuantityValue, DimensionlessQuantityUnit)" />
        public static DimensionlessQuantity FromReservoirBarrelsPerStandardCubicFoot(QuantityValue reservoirbarrelsperstandardcubicfoot)
        {
            double value = (double) reservoirbarrelsperstandardcubicfoot;
            return new DimensionlessQuantity(value, DimensionlessQuantityUnit.ReservoirBarrelPerStandardCubicFoot);
        }
        /// <inheritdoc cref="From(UnitsNet.QuantityValue, DimensionlessQuantityUnit)" />
        public static DimensionlessQuantity FromReservoirBarrelsPerStockTankBarrel(QuantityValue reservoirbarrelsperstocktankbarrel)
        {
            double value = (double) reservoirbarrelsperstocktankbarrel;
            return new DimensionlessQuantity(value, DimensionlessQuantityUnit.ReservoirBarrelPerStockTankBarrel);
        }
        /// <inheritdoc cref="From(UnitsNet.QuantityValue, DimensionlessQuantityUnit)" />
        public static DimensionlessQuantity FromReservoirBarrelsPerThousandStandardCubicFeet(QuantityValue reservoirbarrelsperthousandstandardcubicfeet)
        {
            double value = (double) reservoirbarrelsperthousandstandardcubicfeet;
            return new DimensionlessQuantity(value, DimensionlessQuantityUnit.ReservoirBarrelPerThousandStandardCubicFeet);
        }
        /// <inheritdoc cref="From(UnitsNet.QuantityValue, DimensionlessQuantityUnit)" />
        public static DimensionlessQuantity FromSecondsPerSecond(QuantityValue secondspersecond)
        {
            double value = (double) secondspersecond;
            return new DimensionlessQuantity(value, DimensionlessQuantityUnit.SecondPerSecond);
        }
        /// <inheritdoc cref="From(UnitsNet.QuantityValue, DimensionlessQuantityUnit)" />
        public static DimensionlessQuantity FromStandardCubicFeetPerReservoirBarrel(QuantityValue standardcubicfeetperreservoirbarrel)
        {
            double value = (double) standardcubicfeetperreservoirbarrel;
            return new DimensionlessQuantity(value, DimensionlessQuantityUnit.StandardCubicFootPerReservoirBarrel);
        }
        /// <inheritdoc cref="From(UnitsNet.QuantityValue, DimensionlessQuantityUnit)" />
        public static DimensionlessQuantity FromStandardCubicFeetPerReservoirCubicFoot(QuantityValue standardcubicfeetperreservoircubicfoot)
        {
            double value = (double) standardcubicfeetperreservoircubicfoot;
            return new DimensionlessQuantity(value, DimensionlessQuantityUnit.StandardCubicFootPerReservoirCubicFoot);
        }
        /// <inheritdoc cref="From(UnitsNet.QuantityValue, DimensionlessQuantityUnit)" />
        public static DimensionlessQuantity FromStandardCubicFeetPerStockTankBarrel(QuantityValue standardcubicfeetperstocktankbarrel)
        {
            double value = (double) standardcubicfeetperstocktankbarrel;
            return new DimensionlessQuantity(value, DimensionlessQuantityUnit.StandardCubicFootPerStockTankBarrel);
        }
        /// <inheritdoc cref="From(UnitsNet.QuantityValue, DimensionlessQuantityUnit)" />
        public static DimensionlessQuantity FromStockTankBarrelsPerMillionStandardCubicFeet(QuantityValue stocktankbarrelspermillionstandardcubicfeet)
        {
            double value = (double) stocktankbarrelspermillionstandardcubicfeet;
            return new DimensionlessQuantity(value, DimensionlessQuantityUnit.StockTankBarrelPerMillionStandardCubicFeet);
        }
        /// <inheritdoc cref="From(UnitsNet.QuantityValue, DimensionlessQuantityUnit)" />
        public static DimensionlessQuantity FromStockTankBarrelsPerReservoirBarrel(QuantityValue stocktankbarrelsperreservoirbarrel)
        {
            double value = (double) stocktankbarrelsperreservoirbarrel;
            return new DimensionlessQuantity(value, DimensionlessQuantityUnit.StockTankBarrelPerReservoirBarrel);
        }
        /// <inheritdoc cref="From(UnitsNet.QuantityValue, DimensionlessQuantityUnit)" />
        public static DimensionlessQuantity FromStockTankBarrelsPerStandardCubicFoot(QuantityValue stocktankbarrelsperstandardcubicfoot)
        {
            double value = (double) stocktankbarrelsperstandardcubicfoot;
            return new DimensionlessQuantity(value, DimensionlessQuantityUnit.StockTankBarrelPerStandardCubicFoot);
        }
        /// <inheritdoc cref="From(UnitsNet.QuantityValue, DimensionlessQuantityUnit)" />
        public static DimensionlessQuantity FromStockTankBarrelsPerThousandStandardCubicFeet(QuantityValue stocktankbarrelsperthousandstandardcubicfeet)
        {
            double value = (double) stocktankbarrelsperthousandstandardcubicfeet;
            return new DimensionlessQuantity(value, DimensionlessQuantityUnit.StockTankBarrelPerThousandStandardCubicFeet);
        }
        /// <inheritdoc cref="From(UnitsNet.QuantityValue, DimensionlessQuantityUnit)" />
        public static DimensionlessQuantity FromThousandStandardCubicFeetsPerStockTankBarrel(QuantityValue thousandstandardcubicfeetsperstocktankbarrel)
        {
            double value = (double) thousandstandardcubicfeetsperstocktankbarrel;
            return new DimensionlessQuantity(value, DimensionlessQuantityUnit.ThousandStandardCubicFeetPerStockTankBarrel);
        }
        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="DimensionlessQuantityUnit" /> to <see cref="DimensionlessQuantity" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>DimensionlessQuantity unit value.</returns>
        public static DimensionlessQuantity From(QuantityValue value, DimensionlessQuantityUnit fromUnit)
        {
            return new DimensionlessQuantity((double)value, fromUnit);
        }

        #endregion
        #region Static Parse Methods

        /// <inheritdoc cref="Parse(string,IFormatProvider)" />
        public static DimensionlessQuantity Parse(string str)
        {
            return Parse(str, null);
        }

        /// <inheritdoc cref="Parse(string,IFormatProvider)" />
        public static DimensionlessQuantity Parse(string str, IFormatProvider provider)
        {
            return QuantityParser.Default.Parse<DimensionlessQuantity, DimensionlessQuantityUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Parse a string with optional format provider as a quantity.
        /// </summary>
        /// <param name="str">String like `5.5 m` or `40 km/h` to parse.</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        public static bool TryParse(string str, out DimensionlessQuantity result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Parse a string with optional format provider as a quantity.
        /// </summary>
        /// <param name="str">String like `5.5 m` or `40 km/h` to parse.</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="UnitSystem.DefaultCulture"/>.</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        public static bool TryParse(string str, IFormatProvider provider, out DimensionlessQuantity result)
        {
            return QuantityParser.Default.TryParse<DimensionlessQuantity, DimensionlessQuantityUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <inheritdoc cref="ParseUnit(string,IFormatProvider)" />
        public static DimensionlessQuantityUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String like `m`, `km`, `kg` to parse.</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="UnitSystem.DefaultCulture"/>.</param>
        public static DimensionlessQuantityUnit ParseUnit(string str, IFormatProvider provider)
        {
            return UnitParser.Default.Parse<DimensionlessQuantityUnit>(str, provider);
        }

        /// <inheritdoc cref="TryParseUnit(string,IFormatProvider,out DimensionlessQuantityUnit)" />
        public static bool TryParseUnit(string str, out DimensionlessQuantityUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String like `m`, `km`, `kg` to parse.</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="UnitSystem.DefaultCulture"/>.</param>
        /// <param name="unit">The parsed unit if successful.</param>
        public static bool TryParseUnit(string str, IFormatProvider provider, out DimensionlessQuantityUnit unit)
        {
            return UnitParser.Default.TryParse(str, provider, out unit);
        }

        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static DimensionlessQuantity operator -(DimensionlessQuantity right)
        {
            return new DimensionlessQuantity(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="DimensionlessQuantity"/> from adding two <see cref="DimensionlessQuantity"/>.</summary>
        public static DimensionlessQuantity operator +(DimensionlessQuantity left, DimensionlessQuantity right)
        {
            return new DimensionlessQuantity(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="DimensionlessQuantity"/> from subtracting two <see cref="DimensionlessQuantity"/>.</summary>
        public static DimensionlessQuantity operator -(DimensionlessQuantity left, DimensionlessQuantity right)
        {
            return new DimensionlessQuantity(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="DimensionlessQuantity"/> from multiplying value and <see cref="DimensionlessQuantity"/>.</summary>
        public static DimensionlessQuantity operator *(double left, DimensionlessQuantity right)
        {
            return new DimensionlessQuantity(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="DimensionlessQuantity"/> from multiplying value and <see cref="DimensionlessQuantity"/>.</summary>
        public static DimensionlessQuantity operator *(DimensionlessQuantity left, double right)
        {
            return new DimensionlessQuantity(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="DimensionlessQuantity"/> from dividing <see cref="DimensionlessQuantity"/> by value.</summary>
        public static DimensionlessQuantity operator /(DimensionlessQuantity left, double right)
        {
            return new DimensionlessQuantity(left.Value / right, left.Unit);
        }
        /// <summary>Get ratio value from dividing <see cref="DimensionlessQuantity"/> by <see cref="DimensionlessQuantity"/>.</summary>
        public static double operator /(DimensionlessQuantity left, DimensionlessQuantity right)
        {
            return left.Ones / right.Ones;
        }
        #endregion

        /// <inheritdoc />
        public static bool operator <=(DimensionlessQuantity left, DimensionlessQuantity right)
        {
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <inheritdoc />
        public static bool operator >=(DimensionlessQuantity left, DimensionlessQuantity right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <inheritdoc />
        public static bool operator <(DimensionlessQuantity left, DimensionlessQuantity right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <inheritdoc />
        public static bool operator >(DimensionlessQuantity left, DimensionlessQuantity right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        #region Equality / IComparable

        /// <inheritdoc />
        public static bool operator ==(DimensionlessQuantity left, DimensionlessQuantity right)
        {
            return left.Equals(right);
        }

        /// <inheritdoc />
        public static bool operator !=(DimensionlessQuantity left, DimensionlessQuantity right)
        {
            return !(left == right);
        }

        /// <inheritdoc />
        public int CompareTo(object obj)
        {
            if(obj is null) throw new ArgumentNullException(nameof(obj));
            if(!(obj is DimensionlessQuantity objDimensionlessQuantity))
                throw new ArgumentException("Expected type DimensionlessQuantity.", nameof(obj));

            return CompareTo(objDimensionlessQuantity);
        }

        /// <inheritdoc />
        public int CompareTo(DimensionlessQuantity other)
        {
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            if(!(obj is DimensionlessQuantity objDimensionlessQuantity))
                return false;

            return Equals(objDimensionlessQuantity);
        }

        /// <inheritdoc />
        public bool Equals(DimensionlessQuantity other)
        {
            return _value.Equals(other.GetValueAs(this.Unit));
        }

        /// <inheritdoc />
        public bool Equals(DimensionlessQuantity other, double tolerance, ComparisonType comparisonType)
        {
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException("tolerance", "Tolerance must be greater than or equal to 0.");

            return UnitsNet.Comparison.Equals(this.Value, other.As(this.Unit), tolerance, comparisonType);
        }

        /// <inheritdoc />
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
        public double As(DimensionlessQuantityUnit unit)
        {
            if(this.Unit == unit)
                return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <summary>
        ///     Convert to the unit representation that the specified <paramref name="unitSystem" /> uses for this <see cref="DimensionlessQuantity" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(UnitSystem unitSystem)
        {
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            if(firstUnitInfo == null) throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
            return As(firstUnitInfo.Value);
        }

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        double IQuantity.As(Enum unit)
        {
            if(!(unit is DimensionlessQuantityUnit unitAsDimensionlessQuantityUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(DimensionlessQuantityUnit)} is supported.", nameof(unit));

             return As(unitAsDimensionlessQuantityUnit);
        }

        /// <inheritdoc/>
        bool IQuantity.Equals(IQuantity other, IQuantity tolerance)
        {
            return other is DimensionlessQuantity typedOther && tolerance is DimensionlessQuantity typedTolerance
                && Math.Abs(Value - typedOther.As(Unit)) <= typedTolerance.As(Unit);
        }

        /// <summary>
        ///     Converts the current value + unit to the base unit.
        ///     This is typically the first unit used to created the quantity, and is also used when comparing.
        /// </summary>
        /// <returns>The value as the base unit.</returns>
        internal DimensionlessQuantity ToBaseUnit()
        {
            double baseUnitValue = GetValueInBaseUnit();
            return new DimensionlessQuantity(baseUnitValue, BaseUnit);
        }

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <param name="unit">Unit to convert to.</param>
        /// <returns>DimensionlessQuantity unit representation.</returns>
        public DimensionlessQuantity ToUnit(DimensionlessQuantityUnit unit)
        {
            var convertedValue = GetValueAs(unit);
            return new DimensionlessQuantity(convertedValue, unit);
        }

         /// <inheritdoc/>
        IQuantity IQuantity.ToUnit(Enum unit)
        {
            if(!(unit is DimensionlessQuantityUnit unitAsDimensionlessQuantityUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(DimensionlessQuantityUnit)} is supported.", nameof(unit));

            return (IQuantity)ToUnit(unitAsDimensionlessQuantityUnit);
        }

        /// <summary>
        /// Convert to the unit representation that the specified <paramref name="unitSystem" /> uses for this <see cref="DimensionlessQuantity" />.
        /// </summary>
        /// <param name="unitSystem">The <see cref="UnitSystem"/> is used to get the default unit to convert to. The unit system must specify a unit for <see cref="DimensionlessQuantity"/>.</param>
        public DimensionlessQuantity ToUnit(UnitSystem unitSystem)
        {
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            if(firstUnitInfo == null) throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
            return ToUnit(firstUnitInfo.Value);
        }

        /// <inheritdoc/>
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem)
        {
            return (IQuantity)ToUnit(unitSystem);
        }

        /// <inheritdoc/>
        IQuantity<DimensionlessQuantityUnit> IQuantity<DimensionlessQuantityUnit>.ToUnit(DimensionlessQuantityUnit unit)
        {
            return (IQuantity<DimensionlessQuantityUnit>)ToUnit(unit);
        }

        /// <inheritdoc/>
        IQuantity<DimensionlessQuantityUnit> IQuantity<DimensionlessQuantityUnit>.ToUnit(UnitSystem unitSystem)
        {
            return (IQuantity<DimensionlessQuantityUnit>)ToUnit(unitSystem);
        }

        private double GetValueInBaseUnit()
        {
            switch (Unit)
            {
                case DimensionlessQuantityUnit.BarrelPerBarrel: return _value;
                case DimensionlessQuantityUnit.CubicCentimeterPerCubicCentimeter: return _value;
                case DimensionlessQuantityUnit.CubicFootPerCubicFoot: return _value;
                case DimensionlessQuantityUnit.CubicMeterPerCubicMeter: return _value;
                case DimensionlessQuantityUnit.DayPerDay: return _value;
                case DimensionlessQuantityUnit.HourPerHour: return _value;
                case DimensionlessQuantityUnit.KilogramPerKilogram: return _value;
                case DimensionlessQuantityUnit.MegapascalPerMegapascal: return _value;
                case DimensionlessQuantityUnit.MeterPerMeter: return _value;
                case DimensionlessQuantityUnit.Micro: return _value*1e-6d;
                case DimensionlessQuantityUnit.MicrometerPerMeter: return (_value) * 1e-6d;
                case DimensionlessQuantityUnit.Milli: return _value*1e-3d;
                case DimensionlessQuantityUnit.MillimeterPerMeter: return (_value) * 1e-3d;
                case DimensionlessQuantityUnit.MillionStandardCubicFeetPerReservoirBarrel: return (_value*2.8316846592e1d)/1.58987294928e-1d;
                case DimensionlessQuantityUnit.MolePerMole: return _value;
                case DimensionlessQuantityUnit.Nano: return _value*1e-9d;
                case DimensionlessQuantityUnit.NanometerPerMeter: return (_value) * 1e-9d;
                case DimensionlessQuantityUnit.One: return _value;
                case DimensionlessQuantityUnit.PartsPerBillion: return (_value) * 1e-9d;
                case DimensionlessQuantityUnit.PartsPerMillion: return (_value) * 1e-6d;
                case DimensionlessQuantityUnit.PartsPerTrillion: return (_value) * 1e-12d;
                case DimensionlessQuantityUnit.PascalPerPascal: return _value;
                case DimensionlessQuantityUnit.Percent: return ( _value ) * 1e-2d;
                case DimensionlessQuantityUnit.PoundForcePerSquareInchPerPoundForcePerSquareInch: return _value;
                case DimensionlessQuantityUnit.PoundPerPound: return _value;
                case DimensionlessQuantityUnit.ReservoirBarrelPerStandardCubicFoot: return (_value*1.58987294928e-1d)/2.8316846592e-2d;
                case DimensionlessQuantityUnit.ReservoirBarrelPerStockTankBarrel: return _value;
                case DimensionlessQuantityUnit.ReservoirBarrelPerThousandStandardCubicFeet: return (_value*1.58987294928e-1d)/2.8316846592e1d;
                case DimensionlessQuantityUnit.SecondPerSecond: return _value;
                case DimensionlessQuantityUnit.StandardCubicFootPerReservoirBarrel: return (_value*2.8316846592e-2d)/1.58987294928e-1d;
                case DimensionlessQuantityUnit.StandardCubicFootPerReservoirCubicFoot: return _value;
                case DimensionlessQuantityUnit.StandardCubicFootPerStockTankBarrel: return (_value*2.8316846592e-2d)/1.58987294928e-1d;
                case DimensionlessQuantityUnit.StockTankBarrelPerMillionStandardCubicFeet: return (_value*1.58987294928e-1d)/2.8316846592e4d;
                case DimensionlessQuantityUnit.StockTankBarrelPerReservoirBarrel: return _value;
                case DimensionlessQuantityUnit.StockTankBarrelPerStandardCubicFoot: return (_value*1.58987294928e-1d)/2.8316846592e-2d;
                case DimensionlessQuantityUnit.StockTankBarrelPerThousandStandardCubicFeet: return (_value*1.58987294928e-1d)/2.8316846592e1d;
                case DimensionlessQuantityUnit.ThousandStandardCubicFeetPerStockTankBarrel: return (_value*2.8316846592e1d)/1.58987294928e-1d;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        private double GetValueAs(DimensionlessQuantityUnit unit)
        {
            if (Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch (unit)
            {
                case DimensionlessQuantityUnit.BarrelPerBarrel: return baseUnitValue;
                case DimensionlessQuantityUnit.CubicCentimeterPerCubicCentimeter: return baseUnitValue;
                case DimensionlessQuantityUnit.CubicFootPerCubicFoot: return baseUnitValue;
                case DimensionlessQuantityUnit.CubicMeterPerCubicMeter: return baseUnitValue;
                case DimensionlessQuantityUnit.DayPerDay: return baseUnitValue;
                case DimensionlessQuantityUnit.HourPerHour: return baseUnitValue;
                case DimensionlessQuantityUnit.KilogramPerKilogram: return baseUnitValue;
                case DimensionlessQuantityUnit.MegapascalPerMegapascal: return baseUnitValue;
                case DimensionlessQuantityUnit.MeterPerMeter: return baseUnitValue;
                case DimensionlessQuantityUnit.Micro: return baseUnitValue/1e-6d;
                case DimensionlessQuantityUnit.MicrometerPerMeter: return baseUnitValue / 1e-6d;
                case DimensionlessQuantityUnit.Milli: return baseUnitValue/1e-3d;
                case DimensionlessQuantityUnit.MillimeterPerMeter: return baseUnitValue / 1e-3d;
                case DimensionlessQuantityUnit.MillionStandardCubicFeetPerReservoirBarrel: return baseUnitValue/2.8316846592e1d*1.58987294928e-1d;
                case DimensionlessQuantityUnit.MolePerMole: return baseUnitValue;
                case DimensionlessQuantityUnit.Nano: return baseUnitValue/1e-9d;
                case DimensionlessQuantityUnit.NanometerPerMeter: return baseUnitValue / 1e-9d;
                case DimensionlessQuantityUnit.One: return baseUnitValue;
                case DimensionlessQuantityUnit.PartsPerBillion: return baseUnitValue / 1e-9d;
                case DimensionlessQuantityUnit.PartsPerMillion: return baseUnitValue / 1e-6d;
                case DimensionlessQuantityUnit.PartsPerTrillion: return baseUnitValue / 1e-12d;
                case DimensionlessQuantityUnit.PascalPerPascal: return baseUnitValue;
                case DimensionlessQuantityUnit.Percent: return baseUnitValue / 1e-2d;
                case DimensionlessQuantityUnit.PoundForcePerSquareInchPerPoundForcePerSquareInch: return baseUnitValue;
                case DimensionlessQuantityUnit.PoundPerPound: return baseUnitValue;
                case DimensionlessQuantityUnit.ReservoirBarrelPerStandardCubicFoot: return (baseUnitValue/1.58987294928e-1d*2.8316846592e-2d)/1e0d;
                case DimensionlessQuantityUnit.ReservoirBarrelPerStockTankBarrel: return baseUnitValue;
                case DimensionlessQuantityUnit.ReservoirBarrelPerThousandStandardCubicFeet: return baseUnitValue/1.58987294928e-1d*2.8316846592e1d;
                case DimensionlessQuantityUnit.SecondPerSecond: return baseUnitValue;
                case DimensionlessQuantityUnit.StandardCubicFootPerReservoirBarrel: return (baseUnitValue/2.8316846592e-2d*1.58987294928e-1d)/1e0d;
                case DimensionlessQuantityUnit.StandardCubicFootPerReservoirCubicFoot: return baseUnitValue;
                case DimensionlessQuantityUnit.StandardCubicFootPerStockTankBarrel: return (baseUnitValue/2.8316846592e-2d*1.58987294928e-1d)/1e0d;
                case DimensionlessQuantityUnit.StockTankBarrelPerMillionStandardCubicFeet: return (baseUnitValue/1.58987294928e-1d*2.8316846592e4d)/1e0d;
                case DimensionlessQuantityUnit.StockTankBarrelPerReservoirBarrel: return baseUnitValue;
                case DimensionlessQuantityUnit.StockTankBarrelPerStandardCubicFoot: return (baseUnitValue/1.58987294928e-1d*2.8316846592e-2d)/1e0d;
                case DimensionlessQuantityUnit.StockTankBarrelPerThousandStandardCubicFeet: return baseUnitValue/1.58987294928e-1d*2.8316846592e1d;
                case DimensionlessQuantityUnit.ThousandStandardCubicFeetPerStockTankBarrel: return baseUnitValue/2.8316846592e1d*1.58987294928e-1d;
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
        ///     Get string representation of value and unit using current culture.
        /// </summary>
        ///  <param name="provider">
        ///     The format to use. Defaults to current culture if null. Examples: en-US, da-DK
        /// </param>
        /// <returns>String representation.</returns>
        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        ///     Get string representation of value and unit with a custom number of significant digits.
        /// </summary>
        /// <param name="provider">
        ///     The format to use. Defaults to current culture if null. Examples: en-US, da-DK
        /// </param>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix (decimal) point.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            string format = UnitFormatter.GetFormat(Convert.ToDouble(Value), significantDigitsAfterRadix);
            return ToString(provider, format);
        }
        
        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="provider">Format to use for localization. Defaults to the current UI culture if null. Examples: en-US, da-DK</param>
        /// <param name="format">String format to use. First argument is numeric value, second is unit. Example: "{0} {1}".</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if(format == null) throw new ArgumentNullException(nameof(format));
            if(args == null) throw new ArgumentNullException(nameof(args));

            provider = provider ?? CultureInfo.CurrentUICulture;

            var value = Convert.ToDouble(Value);
            var formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
            return string.Format(provider, format, formatArgs);
        }
        
        /// <summary>
        ///     Get string representation of value and unit. By default this will round to 3 significant digits.
        ///     See <seealso cref="Format"/> overloads to control the number of digits and unit output.
        /// </summary>
        /// <param name="format">The format to use, or null to use the current culture's format. Examples: en-US, da-DK</param>
        /// <returns>String representation.</returns>
        public string ToString(string format)
        {
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        ///     Get string representation of value and unit. By default this will round to 3 significant digits.
        ///     See <seealso cref="Format"/> overloads to control the number of digits and unit output.
        /// </summary>
        /// <param name="format">
        ///     The format to use, or null to use the current culture's format. Examples: en-US, da-DK
        /// </param>
        /// <param name="provider">
        ///     The format to use. Defaults to current culture if null. Examples: en-US, da-DK
        /// </param>
        /// <returns>String representation.</returns>
        public string ToString(string format, IFormatProvider provider)
        {
            return QuantityFormatter.Format<DimensionlessQuantityUnit>(this, format, provider);
        }

        #endregion
    }
}
