using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnitsNet;
using UnitsNet.InternalHelpers;
using UnitsNet.Units;

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    public struct ShotDensity : UnitsNet.IQuantity<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.ShotDensityUnit>, IQuantity, IFormattable, IEquatable<ShotDensity>, IComparable, IComparable<ShotDensity>, IConvertible
    {
        private readonly double _value;
        /// <summary>
        /// This is nullable so that default(ShotDensity), which bypasses the constructors, still
        /// reads through Unit as 0 in ReciprocalMeter. The constructors never store Undefined.
        /// </summary>
        private readonly Talneto.BaselineZ.Platform.Core.UnitSystems.Units.ShotDensityUnit? _unit;

        /// <summary>
        /// Order matters here. BaseUnit must be set before Zero, MaxValue and MinValue are built
        /// from it, and BaseDimensions and Zero must exist before Info receives them. Moved later,
        /// they would be read while still holding default values.
        /// </summary>
        static ShotDensity()
        {
            // The exponents are length, mass, time, current, temperature, amount and luminous
            // intensity. The -1 on length marks the quantity as one per length.
            BaseDimensions = new BaseDimensions(-1, 0, 0, 0, 0, 0, 0);

            BaseUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.ShotDensityUnit.ReciprocalMeter;
            // Undefined is left out because the constructor rejects it. Every other enum member is
            // reported as a supported unit.
            Units = Enum.GetValues(typeof(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.ShotDensityUnit)).Cast<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.ShotDensityUnit>().Except(new Talneto.BaselineZ.Platform.Core.UnitSystems.Units.ShotDensityUnit[]{ Talneto.BaselineZ.Platform.Core.UnitSystems.Units.ShotDensityUnit.Undefined }).ToArray();

            Zero = new ShotDensity(0, BaseUnit);

            // GetUnitInfosFor matches against the base units given here, so the UnitSystem
            // overloads of the constructor, As and ToUnit depend on this list. Every unit is
            // registered with BaseUnits.Undefined.
            Info = new QuantityInfo<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.ShotDensityUnit>("ShotDensity",
                new UnitInfo<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.ShotDensityUnit>[]
                {
                    new UnitInfo<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.ShotDensityUnit>(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.ShotDensityUnit.ReciprocalMeter, "ReciprocalMeters", BaseUnits.Undefined),
                    new UnitInfo<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.ShotDensityUnit>(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.ShotDensityUnit.ShotsPerFoot, "ShotsPerFoot", BaseUnits.Undefined),
                    new UnitInfo<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.ShotDensityUnit>(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.ShotDensityUnit.ShotsPerMeter, "ShotsPerMeter", BaseUnits.Undefined),
                }, BaseUnit, Zero, BaseDimensions);

            // MaxValue and MinValue are held in ReciprocalMeter. Converting them to ShotsPerFoot
            // multiplies by 0.3048 and stays finite.
            MaxValue = new ShotDensity(double.MaxValue, BaseUnit);
            MinValue = new ShotDensity(double.MinValue, BaseUnit);
            QuantityType = QuantityType.Undefined;
        }

        /// <summary>
        ///     Create a new instance of <see cref="Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.ShotDensity"/> from
        ///     a value and unit.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity from.</param>
        /// <param name="unit">The unit representation to construct this quantity from.</param>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public ShotDensity(double value, Talneto.BaselineZ.Platform.Core.UnitSystems.Units.ShotDensityUnit unit)
        {
            // Rejecting Undefined here means Unit never reports it for a constructed instance.
            if(unit == Talneto.BaselineZ.Platform.Core.UnitSystems.Units.ShotDensityUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", "unit");

            // NaN and infinities throw ArgumentException here. Every operator and conversion
            // builds its result through this constructor, so an overflowing sum or product, or a
            // division by zero, throws instead of producing an infinite quantity.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        ///     Create a new instance of <see cref="Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.ShotDensity"/> from
        ///     a value and the first matching unit of a unit system.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity from.</param>
        /// <param name="unitSystem">The unit system to construct this quantity from.</param>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public ShotDensity(double value, UnitSystem unitSystem)
        {
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            _value = Guard.EnsureValidNumber(value, nameof(value));

            _unit = units?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        /// <summary>
        ///     Information about the ShotDensity quantity and its units.
        /// </summary>
        public static QuantityInfo<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.ShotDensityUnit> Info { get; }

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     The base unit of ShotDensity, which is ReciprocalMeter. All conversions go via this value.
        /// </summary>
        public static Talneto.BaselineZ.Platform.Core.UnitSystems.Units.ShotDensityUnit BaseUnit { get; }

        /// <summary>
        ///     Represents the largest possible value of ShotDensity
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static ShotDensity MaxValue { get; }

        /// <summary>
        ///     Represents the smallest possible value of ShotDensity
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static ShotDensity MinValue { get; }
        /// <summary>
        /// 	The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///     All units of measurement for the ShotDensity quantity.
        /// </summary>
        public static Talneto.BaselineZ.Platform.Core.UnitSystems.Units.ShotDensityUnit[] Units { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit ReciprocalMeter.
        /// </summary>
        public static ShotDensity Zero { get; }

        /// <inheritdoc />
        public double Value => _value;

        QuantityValue IQuantity.Value => _value;

        /// <inheritdoc />
        Enum IQuantity.Unit => Unit;
        /// <inheritdoc />
        public Talneto.BaselineZ.Platform.Core.UnitSystems.Units.ShotDensityUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <inheritdoc />
        public QuantityInfo<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.ShotDensityUnit> QuantityInfo => Info;
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <inheritdoc />
        public QuantityType Type => QuantityType.Undefined;
        
        /// <inheritdoc />
        public BaseDimensions Dimensions => BaseDimensions;

        /// <summary>
        ///     Get ShotDensity in ReciprocalMeters.
        /// </summary>
        public double ReciprocalMeters => As(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.ShotDensityUnit.ReciprocalMeter);

        /// <summary>
        ///     Get ShotDensity in ShotsPerFoot.
        /// </summary>
        public double ShotsPerFoot => As(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.ShotDensityUnit.ShotsPerFoot);

        /// <summary>
        ///     Get ShotDensity in ShotsPerMeter.
        /// </summary>
        public double ShotsPerMeter => As(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.ShotDensityUnit.ShotsPerMeter);

        /// <summary>
        /// QuantityValue is cast to double before construction, so the constructor's NaN and
        /// infinity checks apply to every factory method.
        /// </summary>
        public static ShotDensity FromReciprocalMeters(QuantityValue reciprocalmeters)
        {
            double value = (double) reciprocalmeters;
            return new ShotDensity(value, Talneto.BaselineZ.Platform.Core.UnitSystems.Units.ShotDensityUnit.ReciprocalMeter);
        }
        public static ShotDensity FromShotsPerFoot(QuantityValue shotsperfoot)
        {
            double value = (double) shotsperfoot;
            return new ShotDensity(value, Talneto.BaselineZ.Platform.Core.UnitSystems.Units.ShotDensityUnit.ShotsPerFoot);
        }
        public static ShotDensity FromShotsPerMeter(QuantityValue shotspermeter)
        {
            double value = (double) shotspermeter;
            return new ShotDensity(value, Talneto.BaselineZ.Platform.Core.UnitSystems.Units.ShotDensityUnit.ShotsPerMeter);
        }

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="Talneto.BaselineZ.Platform.Core.UnitSystems.Units.ShotDensityUnit" /> to <see cref="ShotDensity" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>ShotDensity unit value.</returns>
        public static ShotDensity From(QuantityValue value, Talneto.BaselineZ.Platform.Core.UnitSystems.Units.ShotDensityUnit fromUnit)
        {
            return new ShotDensity((double)value, fromUnit);
        }

        /// <summary>
        ///     Get unit value.
        /// </summary>
        /// <param name="unit">The unit representation to get the value for.</param>
        /// <returns>The value of this quantity in the given unit representation.</returns>
        /// <exception cref="System.NotImplementedException">
        ///     The value could not be retrieved because the unit was not implemented.
        /// </exception>
        public double As(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.ShotDensityUnit unit) => Convert.ToDouble(Unit == unit ? _value : GetValueAs(unit));

        /// <summary>
        ///     Get unit value.
        /// </summary>
        /// <param name="unitSystem">The unit representation to get the value for.</param>
        /// <returns>The value of this quantity in the given unit representation.</returns>
        /// <exception cref="System.NotImplementedException">
        ///     The value could not be retrieved because the unit was not implemented.
        /// </exception>
        public double As(UnitSystem unitSystem)
        {
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            // This uses the same lookup as the UnitSystem constructor: the first match wins, and
            // no match throws ArgumentException.
            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            return As(units?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem)));
        }
        
        /// <inheritdoc />
        double IQuantity.As(Enum unit) => 
            As(unit is Talneto.BaselineZ.Platform.Core.UnitSystems.Units.ShotDensityUnit typedUnit ? typedUnit : throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.ShotDensityUnit)} is supported.", nameof(unit)));
        
        /// <summary>
        ///     Converts this ShotDensity to another ShotDensity with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <param name="unit">The unit representation to convert to.</param>
        /// <returns>A ShotDensity with the specified unit representation.</returns>
        public ShotDensity ToUnit(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.ShotDensityUnit unit)
        {
            // A new instance is returned and the original keeps its value and unit. Converting a
            // huge ShotsPerFoot value to a per-metre unit can overflow and throw ArgumentException
            // in the constructor.
            var convertedValue = GetValueAs(unit);

            return new ShotDensity(convertedValue, unit);
        }

        /// <inheritdoc />
        IQuantity IQuantity.ToUnit(Enum unit) => ToUnit(unit is Talneto.BaselineZ.Platform.Core.UnitSystems.Units.ShotDensityUnit typedUnit ? typedUnit : throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.ShotDensityUnit)} is supported.", nameof(unit)));

        /// <summary>
        ///     Converts this ShotDensity to another ShotDensity with the unit representation <paramref name="unitSystem" />.
        /// </summary>
        /// <param name="unitSystem">The unit system to convert to.</param>
        /// <returns>A ShotDensity with the specified unit system.</returns>
        public ShotDensity ToUnit(UnitSystem unitSystem)
        {
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            if(units == null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return ToUnit(units.Value);
        }

        /// <inheritdoc />
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        IQuantity<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.ShotDensityUnit> IQuantity<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.ShotDensityUnit>.ToUnit(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.ShotDensityUnit unit) => ToUnit(unit);
        IQuantity<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.ShotDensityUnit> IQuantity<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.ShotDensityUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);
        private double GetValueInBaseUnit()
        {
            // Every enum member other than Undefined needs a case here and in GetValueAs. Units is
            // built from the enum, so a new member shows up there at once but throws
            // NotImplementedException on conversion until both switches handle it.
            switch(Unit)
            {
                case Talneto.BaselineZ.Platform.Core.UnitSystems.Units.ShotDensityUnit.ReciprocalMeter: return _value;
                // A count per foot becomes a count per metre by dividing by 0.3048, the length of
                // a foot in metres. For example, 6 shots per foot is 6 / 0.3048 ≈ 19.685 per
                // metre. A very large value can overflow to infinity here, and any caller that
                // builds a new ShotDensity from the result then throws ArgumentException.
                case Talneto.BaselineZ.Platform.Core.UnitSystems.Units.ShotDensityUnit.ShotsPerFoot: return (_value/0.3048);
                // ShotsPerMeter and ReciprocalMeter share the base scale, so the value passes
                // through unchanged: 12 shots per metre is 12 reciprocal metres.
                case Talneto.BaselineZ.Platform.Core.UnitSystems.Units.ShotDensityUnit.ShotsPerMeter: return _value;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        /// This returns the same quantity expressed in ReciprocalMeter. ShotsPerMeter values keep
        /// their number, and ShotsPerFoot values are divided by 0.3048.
        /// </summary>
        internal ShotDensity ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new ShotDensity(baseUnitValue, BaseUnit);
        }

        private double GetValueAs(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.ShotDensityUnit unit)
        {
            // Returning the stored value when the unit already matches skips the base-unit round
            // trip, so converting to the instance's own unit gives back the exact number.
            if(Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch(unit)
            {
                case Talneto.BaselineZ.Platform.Core.UnitSystems.Units.ShotDensityUnit.ReciprocalMeter: return baseUnitValue;
                // This must stay the inverse of the division in GetValueInBaseUnit, so the two
                // factors change together: 19.685 per metre × 0.3048 ≈ 6 shots per foot. A round
                // trip can differ from the starting value in the last bits.
                case Talneto.BaselineZ.Platform.Core.UnitSystems.Units.ShotDensityUnit.ShotsPerFoot: return baseUnitValue*0.3048;
                case Talneto.BaselineZ.Platform.Core.UnitSystems.Units.ShotDensityUnit.ShotsPerMeter: return baseUnitValue;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        /// <summary>
        ///     Get default abbreviation for specified unit and current culture.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.ShotDensityUnit unit)
        {
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        ///     Get default abbreviation for specified unit and culture.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.ShotDensityUnit unit, IFormatProvider provider)
        {
            // A null provider is passed through, and the abbreviation cache picks the culture.
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        #region Parsing

        /// <summary>
        ///     Parse a string with the specified culture.
        /// </summary>
        /// <example>
        ///     Length.Parse("5.5 m", new CultureInfo("en-US"));
        /// </example>
        /// <param name="str">String like `5.5 m`.</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture"/> if null.</param>
        /// <exception cref="ArgumentNullException"><paramref name="str"/> is null.</exception>
        /// <exception cref="ArgumentException">Expected string to have two or three parts with a space between number and unit.</exception>
        /// <exception cref="UnitsNetException">If anything unexpected failed. Wraps the underlying exception.</exception>
        public static ShotDensity Parse(string str, IFormatProvider provider)
        {
            // From is passed as the factory, so a parsed number goes through the same constructor
            // checks as any other value.
            return QuantityParser.Default.Parse<ShotDensity, Talneto.BaselineZ.Platform.Core.UnitSystems.Units.ShotDensityUnit>(
                str, provider,
                From);
        }

        /// <summary>
        ///     Parse a string with the current culture.
        /// </summary>
        /// <example>
        ///     Length.Parse("5.5 m", null);
        /// </example>
        /// <param name="str">String like `5.5 m`.</param>
        /// <exception cref="ArgumentNullException"><paramref name="str"/> is null.</exception>
        /// <exception cref="ArgumentException">Expected string to have two or three parts with a space between number and unit.</exception>
        /// <exception cref="UnitsNetException">If anything unexpected failed. Wraps the underlying exception.</exception>
        public static ShotDensity Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Try to parse a string with the specified culture.
        /// </summary>
        /// <param name="str">String like `5.5 m`.</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture"/> if null.</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <exception cref="ArgumentNullException"><paramref name="str"/> is null.</exception>
        public static bool TryParse(string str, IFormatProvider provider, out ShotDensity result)
        {
            // This uses the same factory as Parse and reports failure through the return value.
            return QuantityParser.Default.TryParse<ShotDensity, Talneto.BaselineZ.Platform.Core.UnitSystems.Units.ShotDensityUnit>(
                str, provider,
                From,
                out result);
        }

        /// <summary>
        ///     Parse a string with the current culture.
        /// </summary>
        /// <param name="str">String like `5.5 m`.</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <exception cref="ArgumentNullException"><paramref name="str"/> is null.</exception>
        public static bool TryParse(string str, out ShotDensity result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Parse a unit string with the current culture.
        /// </summary>
        /// <param name="str">String like `m` for Meters.</param>
        /// <exception cref="ArgumentNullException"><paramref name="str"/> is null.</exception>
        /// <exception cref="UnitsNetException">If anything unexpected failed. Wraps the underlying exception.</exception>
        public static Talneto.BaselineZ.Platform.Core.UnitSystems.Units.ShotDensityUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String like `m` for Meters.</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture"/> if null.</param>
        /// <exception cref="ArgumentNullException"><paramref name="str"/> is null.</exception>
        /// <exception cref="ArgumentException">Expected string to have two or three parts with a space between number and unit.</exception>
        /// <exception cref="UnitsNetException">If anything unexpected failed. Wraps the underlying exception.</exception>
        public static Talneto.BaselineZ.Platform.Core.UnitSystems.Units.ShotDensityUnit ParseUnit(string str, IFormatProvider provider)
        {
            return UnitParser.Default.Parse<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.ShotDensityUnit>(str, provider);
        }

        /// <summary>
        ///     Try to parse a unit string with the current culture.
        /// </summary>
        /// <param name="str">String like `m` for Meters.</param>
        /// <param name="unit">Resulting unit if successful.</param>
        /// <exception cref="ArgumentNullException"><paramref name="str"/> is null.</exception>
        public static bool TryParseUnit(string str, out Talneto.BaselineZ.Platform.Core.UnitSystems.Units.ShotDensityUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String like `m` for Meters.</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture"/> if null.</param>
        /// <param name="unit">Resulting unit if successful.</param>
        /// <exception cref="ArgumentNullException"><paramref name="str"/> is null.</exception>
        public static bool TryParseUnit(string str, IFormatProvider provider, out Talneto.BaselineZ.Platform.Core.UnitSystems.Units.ShotDensityUnit unit)
        {
            return UnitParser.Default.TryParse<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.ShotDensityUnit>(str, provider, out unit);
        }
        
        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static ShotDensity operator -(ShotDensity right)
        {
            // Negation keeps the unit and flips only the sign of the stored value.
            return new ShotDensity(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="ShotDensity"/> by adding <see cref="ShotDensity"/>s, converting to the unit of this quantity.</summary>
        public static ShotDensity operator +(ShotDensity left, ShotDensity right)
        {
            // The result takes the left operand's unit, and the right operand is converted into
            // it: 6 shots per foot + 1 per metre = 6 + 0.3048 = 6.3048 shots per foot. Swapping
            // the operands gives the same quantity in the other unit.
            return new ShotDensity(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="ShotDensity"/> by subtracting <see cref="ShotDensity"/>s, converting to the unit of this quantity.</summary>
        public static ShotDensity operator -(ShotDensity left, ShotDensity right)
        {
            // Subtraction follows the same unit rule as addition. The result may be negative,
            // which the constructor accepts.
            return new ShotDensity(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Multiply value by a number.</summary>
        public static ShotDensity operator *(double left, ShotDensity right)
        {
            // Scaling keeps the unit. An overflow to infinity throws ArgumentException in the
            // constructor.
            return new ShotDensity(left * right.Value, right.Unit);
        }

        /// <summary>Multiply value by a number.</summary>
        public static ShotDensity operator *(ShotDensity left, double right)
        {
            return new ShotDensity(left.Value * right, left.Unit);
        }

        /// <summary>Divide value by a number.</summary>
        public static ShotDensity operator /(ShotDensity left, double right)
        {
            // Dividing by zero yields an infinity or NaN, which the constructor turns into
            // ArgumentException.
            return new ShotDensity(left.Value / right, left.Unit);
        }

        /// <summary>
        ///     Divide <see cref="ShotDensity"/> by <see cref="ShotDensity"/>.
        ///     Units will be converted if necessary.
        /// </summary>
        public static double operator /(ShotDensity left, ShotDensity right)
        {
            // Both sides go to ReciprocalMeter first, so the ratio has no unit: 6 shots per foot /
            // 19.685 per metre ≈ 1. A zero right side produces an infinite or NaN double, which is
            // returned as is.
            return left.ReciprocalMeters / right.ReciprocalMeters;
        }
        #endregion

        #region Equality / IComparable

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(ShotDensity left, ShotDensity right)
        {
            // All four ordering operators convert the right operand into the left operand's unit,
            // so rounding from the 0.3048 factor can decide near-ties between values held in
            // different units.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(ShotDensity left, ShotDensity right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(ShotDensity left, ShotDensity right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(ShotDensity left, ShotDensity right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(ShotDensity left, ShotDensity right)
        {
            // This delegates to Equals(ShotDensity), so the operator and the method always agree.
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(ShotDensity left, ShotDensity right)
        {
            return !(left == right);
        }

        /// <inheritdoc />
        public int CompareTo(object obj)
        {
            // Unlike Equals(object), a null argument throws here instead of returning a result.
            if(obj is null) throw new ArgumentNullException(nameof(obj));
            if(!(obj is ShotDensity objTyped)) throw new ArgumentException($"Expected type ShotDensity.", nameof(obj));

            return CompareTo(objTyped);
        }

        /// <summary>
        ///     Compare this ShotDensity to another ShotDensity, converting to the unit of this quantity.
        /// </summary>
        /// <param name="other"></param>
        /// <returns>A value less than, equal to or greater than zero.</returns>
        public int CompareTo(ShotDensity other)
        {
            // The other quantity is converted into this instance's unit before comparing.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        public override bool Equals(object obj)
        {
            // Null and other types give false rather than throwing.
            if(ReferenceEquals(null, obj)) return false;

            return obj is ShotDensity objTyped ? Equals(objTyped) : false;
        }

        /// <summary>
        ///     Compare equality to another ShotDensity.
        /// </summary>
        /// <remarks>
        ///     Consider using <see cref="Equals(ShotDensity, double, ComparisonType)"/> for safely comparing floating point values.
        /// </remarks>
        /// <param name="other"></param>
        /// <returns>True if other represents an equal value.</returns>
        public bool Equals(ShotDensity other)
        {
            // Equality is exact after converting the other value into this instance's unit. Values
            // held in feet and in metres may therefore differ in the last bits and compare
            // unequal; the tolerance overload avoids that.
            return _value.Equals(other.GetValueAs(Unit));
        }

        /// <summary>
        ///     Compare equality to another ShotDensity within the given tolerance.
        /// </summary>
        public bool Equals(ShotDensity other, double tolerance, ComparisonType comparisonType)
        {
            // A negative tolerance is rejected for both comparison types.
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");

            // Both values are compared in this instance's unit, not in ReciprocalMeter. With this
            // instance in shots per foot, a tolerance of 0.1 means 0.1 shots per foot.
            var otherValueInThisUnits = other.As(this.Unit);
            return Comparison.Equals(this.Value, otherValueInThisUnits, tolerance, comparisonType);
        }

        bool IQuantity.Equals(IQuantity other, IQuantity tolerance) => other is ShotDensity otherQuantity && tolerance is ShotDensity toleranceQuantity && Math.Abs(Value - otherQuantity.As(Unit)) <= toleranceQuantity.As(Unit);

        /// <summary>
        ///     Returns the hash code for this instance.
        /// </summary>
        /// <returns>A 32-bit signed integer that is the hash code for this instance.</returns>
        public override int GetHashCode()
        {
            // The hash combines the quantity name and the value expressed in ReciprocalMeter.
            return new { Info.Name, BaseValue = GetValueInBaseUnit() }.GetHashCode();
        }
        #endregion

        #region Formatting

        /// <summary>
        ///     Get string representation of value and unit. Using current culture.
        /// </summary>
        /// <example>
        ///     95.5 km/h
        /// </example>
        public override string ToString()
        {
            // "g" is the general format handled by the library's QuantityFormatter.
            return ToString("g");
        }

        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        /// <example>
        ///     1.23 m
        /// </example>
        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        ///     Get string representation of value and unit. Using current culture.
        /// </summary>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
        /// <example>
        ///     123 in
        /// </example>
        [Obsolete(@"This method is deprecated and will be removed at a future release. Please use ToString(""s2"") or ToString(""s2"", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            var value = Convert.ToDouble(Value);
            string format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="provider">
        ///     Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.
        /// </param>
        /// <param name="format">
        ///     String format to use (not including number format). See https://msdn.microsoft.com/en-us/library/26etazsy.aspx for more information.
        ///     If null or empty, it defaults to "{0:0.##} {1}" in en-US, for example: 2.12 kg
        /// </param>
        /// <param name="args">Arguments for string format. Value and unit are implicitly included as arguments 0 and 1.</param>
        /// <example>
        ///     format = "{0:0.##} {1}"             | Output: 1.23 kg
        ///     format = "{0:0.###} {1:ns}"         | Output: 1.234 kg
        ///     format = "Value: {0:0.##}, Unit: {1} | Output: Value: 1.2345, Unit: kg
        /// </example>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if(format == null) throw new ArgumentNullException(nameof(format));
            if(args == null) throw new ArgumentNullException(nameof(args));

            // A null provider falls back to CurrentUICulture, so numbers follow the UI culture.
            provider = provider ?? CultureInfo.CurrentUICulture;

            var value = Convert.ToDouble(Value);
            object[] formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
            return string.Format(provider, format, formatArgs);
        }

        /// <summary>
        ///     Get string representation of value and unit. Using current culture.
        /// </summary>
        /// <param name="format">Format string.</param>
        /// <example>
        ///     123 \[in\]
        /// </example>
        public string ToString(string format)
        {
            // This overload formats with CurrentUICulture for both the number and the unit text.
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="format">Format string.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        /// <example>
        ///     If <paramref name="format"/> is null or empty string:
        ///         {0:0.##} {1}
        ///     If <paramref name="format"/> is "s2", the two significant digits after radix is used:
        ///         1.23 m
        ///         
        ///     If <paramref name="format"/> is "x", a dimensionless action is taken:
        ///         123.456
        /// </example>
        public string ToString(string format, IFormatProvider provider)
        {
            return UnitsNet.QuantityFormatter.Format(this, format, provider);
        }

        #endregion
        #region Conversion Methods

        /// <summary>
        /// Object is returned because the struct has no single primitive type code.
        /// </summary>
        TypeCode IConvertible.GetTypeCode()
        {
            return TypeCode.Object;
        }

        /// <summary>
        /// Bool, char and DateTime conversions always throw InvalidCastException.
        /// </summary>
        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(ShotDensity)} to bool is not supported.");
        }

        byte IConvertible.ToByte(IFormatProvider provider)
        {
            // The numeric conversions use the stored value in its current unit, not
            // ReciprocalMeter, so a ShotsPerFoot instance holding 6 yields 6. Convert throws
            // OverflowException when the value does not fit the target type; a negative value to
            // byte is one such case.
            return Convert.ToByte(_value);
        }

        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(ShotDensity)} to char is not supported.");
        }

        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(ShotDensity)} to DateTime is not supported.");
        }

        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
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
            // Convert.ToInt32 rounds to the nearest integer with halves going to even, so 2.5
            // gives 2 and 3.5 gives 4.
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
            return ToString("g", provider);
        }

        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            // Only this type and its own metadata types are answered. Any other target type throws
            // InvalidCastException.
            if(conversionType == typeof(ShotDensity))
                return this;
            if(conversionType == typeof(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.ShotDensityUnit))
                return Unit;
            // The static QuantityType is Undefined, and that is the value returned.
            if(conversionType == typeof(QuantityType))
                return QuantityType;
            if(conversionType == typeof(QuantityInfo))
                return Info;
            if(conversionType == typeof(BaseDimensions))
                return BaseDimensions;

            throw new InvalidCastException($"Converting {typeof(ShotDensity)} to {conversionType} is not supported.");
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
