using System;
using System.Collections.Generic;
using System.Linq;
using UnitsNet;
using UnitsNet.InternalHelpers;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
// ReSharper disable once CheckNamespace

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    /// <summary>
    /// Value type holding a number and the unit it was built with. The value stays in that unit and
    /// is converted through meters per second only when read in another unit. A default instance
    /// reads as 0 meters per second.
    /// </summary>
    public struct SeismicVelocity : IQuantity<SeismicVelocityUnit>, IComparable, IConvertible, IFormattable, IEquatable<SeismicVelocity>, IComparable<SeismicVelocity>
    {
        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        private readonly double _value;

        /// <summary>
        ///     The unit this quantity was constructed with.
        /// </summary>
        private readonly SeismicVelocityUnit? _unit;

        /// <summary>
        ///     Creates the quantity with the given numeric value and unit.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unit">The unit representation to construct this quantity with.</param>
        /// <exception cref="ArgumentException">If value is NaN or Infinity, or if the unit is undefined.</exception>
        public SeismicVelocity(double value, SeismicVelocityUnit unit)
        {
            // Undefined is rejected here, so every constructed instance has a concrete unit.
            // Undefined is also left out of Units.
            if (unit == SeismicVelocityUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            // Every constructor, factory, conversion and operator ends up here. A NaN or infinite
            // result anywhere, for example from dividing by zero, throws ArgumentException instead
            // of producing a quantity.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            // _unit is null only in a default instance, and Unit then reports it as meters per
            // second with value 0.
            _unit = unit;
        }

        /// <summary>
        ///     Creates an instance of the quantity with the given numeric value in units compatible with the given <see cref="UnitSystem"/>.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unitSystem">The unit system to create the quantity with.</param>
        /// <exception cref="ArgumentNullException">The given <see cref="UnitSystem"/> is null.</exception>
        /// <exception cref="ArgumentException">No unit was found for the given <see cref="UnitSystem"/>.</exception>
        public SeismicVelocity(double value, UnitSystem unitSystem)
        {
            // This check comes first because the next line reads BaseUnits from the system.
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            // Takes the first unit whose base units match the system, so when several match, the
            // order of units in Info decides which one wins.
            var unitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            // The value is validated before the unit lookup result is checked. A NaN value
            // combined with an unmatched unit system therefore reports the value error.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unitInfo?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        /// <summary>
        ///     Base unit of SeismicVelocity.
        /// </summary>
        public static SeismicVelocityUnit BaseUnit => SeismicVelocityUnit.MeterPerSecond;

        /// <summary>
        /// Represents the largest possible value of SeismicVelocity
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static SeismicVelocity MaxValue { get; } = new SeismicVelocity(double.MaxValue, BaseUnit);

        /// <summary>
        /// Represents the smallest possible value of SeismicVelocity
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static SeismicVelocity MinValue { get; } = new SeismicVelocity(double.MinValue, BaseUnit);

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; } = QuantityType.Undefined;

        /// <summary>
        ///     All units of measurement for the SeismicVelocity quantity.
        /// </summary>
        public static SeismicVelocityUnit[] Units { get; } = Enum.GetValues(typeof(SeismicVelocityUnit)).Cast<SeismicVelocityUnit>().Except(new SeismicVelocityUnit[]{ SeismicVelocityUnit.Undefined }).ToArray();

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit MetersPerSecond.
        /// </summary>
        public static SeismicVelocity Zero { get; } = new SeismicVelocity(0, BaseUnit);

        /// <summary>
        ///     The <see cref="BaseDimensions" /> representing the base dimensions of this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; } = new BaseDimensions(1, 0, -1, 0, 0, 0, 0);

        /// <summary>
        ///     The <see cref="QuantityInfo"/> containing details about this quantity, such as the
        ///     unit information and base dimensions.
        /// </summary>
        public static QuantityInfo<SeismicVelocityUnit> Info { get; } = new QuantityInfo<SeismicVelocityUnit>("SeismicVelocity",
                new UnitInfo<SeismicVelocityUnit>[]
                {
                    new UnitInfo<SeismicVelocityUnit>(SeismicVelocityUnit.FootPerMillisecond, "FeetPerMillisecond", BaseUnits.Undefined),
                    new UnitInfo<SeismicVelocityUnit>(SeismicVelocityUnit.FootPerSecond, "FeetPerSecond", BaseUnits.Undefined),
                    new UnitInfo<SeismicVelocityUnit>(SeismicVelocityUnit.MeterPerMillisecond, "MetersPerMillisecond", BaseUnits.Undefined),
                    new UnitInfo<SeismicVelocityUnit>(SeismicVelocityUnit.MeterPerSecond, "MetersPerSecond", BaseUnits.Undefined),
                }, BaseUnit, Zero, BaseDimensions);

        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        public double Value => _value;

        QuantityValue IQuantity.Value => _value;

        /// <summary>
        /// The non-generic interface sees the unit as Enum, so it is boxed here.
        /// </summary>
        Enum IQuantity.Unit => Unit;

        /// <summary>
        ///     The unit this quantity was constructed with -OR- <see cref="BaseUnit" /> if default ctor was used.
        /// </summary>
        public SeismicVelocityUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <summary>
        ///     The <see cref="QuantityInfo{SeismicVelocityUnit}"/> containing details about this quantity, such as the
        ///     unit information and base dimensions.
        /// </summary>
        public QuantityInfo<SeismicVelocityUnit> QuantityInfo => Info;

        /// <summary>
        /// Get <see cref="QuantityInfo"/> from an <see cref="IQuantity"/> instance. Useful for
        /// place-holder interfaces, when the generic type is not known.
        /// </summary>
        QuantityInfo IQuantity.QuantityInfo => Info;


        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        public QuantityType Type => SeismicVelocity.QuantityType;

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public BaseDimensions Dimensions => BaseDimensions;


        #region Conversion Properties

        /// <summary>
        ///     Get SeismicVelocity in FeetPerMillisecond.
        /// </summary>
        public double FeetPerMillisecond => As(SeismicVelocityUnit.FootPerMillisecond);

        /// <summary>
        ///     Get SeismicVelocity in FeetPerSecond.
        /// </summary>
        public double FeetPerSecond => As(SeismicVelocityUnit.FootPerSecond);

        /// <summary>
        ///     Get SeismicVelocity in MetersPerMillisecond.
        /// </summary>
        public double MetersPerMillisecond => As(SeismicVelocityUnit.MeterPerMillisecond);

        /// <summary>
        ///     Get SeismicVelocity in MetersPerSecond.
        /// </summary>
        public double MetersPerSecond => As(SeismicVelocityUnit.MeterPerSecond);

        #endregion

        #region Static Factory Methods

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(SeismicVelocityUnit unit) => GetAbbreviation(unit, null);
        
        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="provider">Format to use for localization and number formatting.</param>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(SeismicVelocityUnit unit, IFormatProvider provider)
        {
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }
        /// <summary>
        ///     Creates a <see cref="SeismicVelocity" /> from <see cref="FeetPerMillisecond" />.
        /// </summary>
        public static SeismicVelocity FromFeetPerMillisecond(QuantityValue feetpermillisecond)
        {
            // The QuantityValue is narrowed to double before the constructor validates it.
            double value = (double) feetpermillisecond;
            return new SeismicVelocity(value, SeismicVelocityUnit.FootPerMillisecond);
        }

        /// <summary>
        ///     Creates a <see cref="SeismicVelocity" /> from <see cref="FeetPerSecond" />.
        /// </summary>
        public static SeismicVelocity FromFeetPerSecond(QuantityValue feetpersecond)
        {
            double value = (double) feetpersecond;
            return new SeismicVelocity(value, SeismicVelocityUnit.FootPerSecond);
        }

        /// <summary>
        ///     Creates a <see cref="SeismicVelocity" /> from <see cref="MetersPerMillisecond" />.
        /// </summary>
        public static SeismicVelocity FromMetersPerMillisecond(QuantityValue meterspermillisecond)
        {
            double value = (double) meterspermillisecond;
            return new SeismicVelocity(value, SeismicVelocityUnit.MeterPerMillisecond);
        }

        /// <summary>
        ///     Creates a <see cref="SeismicVelocity" /> from <see cref="MetersPerSecond" />.
        /// </summary>
        public static SeismicVelocity FromMetersPerSecond(QuantityValue meterspersecond)
        {
            double value = (double) meterspersecond;
            return new SeismicVelocity(value, SeismicVelocityUnit.MeterPerSecond);
        }

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="SeismicVelocityUnit" /> to <see cref="SeismicVelocity" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>SeismicVelocity unit value.</returns>
        public static SeismicVelocity From(QuantityValue value, SeismicVelocityUnit fromUnit)
        {
            // Takes the same path as the named factories, so an Undefined unit throws
            // ArgumentException.
            return new SeismicVelocity((double)value, fromUnit);
        }

        #endregion

        #region Static Parse Methods

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <returns>The parsed quantity.</returns>
        public static SeismicVelocity Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit.</param>
        /// <returns>The parsed quantity.</returns>
        public static SeismicVelocity Parse(string str, IFormatProvider provider)
        {
            // From is passed as the factory that builds the result once the number and unit have
            // been read.
            return QuantityParser.Default.Parse<SeismicVelocity, SeismicVelocityUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, out SeismicVelocity result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit.</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, IFormatProvider provider, out SeismicVelocity result)
        {
            // Uses the same factory as Parse, but failure is reported through the return value
            // instead of an exception.
            return QuantityParser.Default.TryParse<SeismicVelocity, SeismicVelocityUnit>(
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
        public static SeismicVelocityUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing the unit.</param>
        /// <returns>The parsed unit.</returns>
        public static SeismicVelocityUnit ParseUnit(string str, IFormatProvider provider)
        {
            return UnitParser.Default.Parse<SeismicVelocityUnit>(str, provider);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse.</param>
        /// <param name="unit">The parsed unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, out SeismicVelocityUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse.</param>
        /// <param name="provider">Format to use when parsing the unit.</param>
        /// <param name="unit">The parsed unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, IFormatProvider provider, out SeismicVelocityUnit unit)
        {
            return UnitParser.Default.TryParse<SeismicVelocityUnit>(str, provider, out unit);
        }

        #endregion

        #region Conversion Methods

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        /// <exception cref="NotImplementedException">
        ///     If no conversion to <see cref="SeismicVelocityUnit" /> is implemented.
        /// </exception>
        double GetValueAs(SeismicVelocityUnit unit)
        {
            // When the unit already matches, the stored value is returned as is, so no round trip
            // through meters per second adds floating-point error.
            if (Unit == unit)
                return _value;

            // Every conversion goes through meters per second. A new unit needs a case here and
            // one in GetValueInBaseUnit, because a unit missing from either switch throws
            // NotImplementedException.
            double baseUnitValue = GetValueInBaseUnit();
            switch (unit)
            {
                case SeismicVelocityUnit.FootPerMillisecond:
                    // Divides by 0.3048 to get feet per second, then scales by 0.001 for per
                    // millisecond. Example: 3048 m/s is 10000 ft/s, which is 10 ft/ms.
                    return baseUnitValue / 0.3048 * 0.001;
                case SeismicVelocityUnit.FootPerSecond:
                    // Example: 3048 m/s divided by 0.3048 is 10000 ft/s.
                    return baseUnitValue / 0.3048;
                case SeismicVelocityUnit.MeterPerMillisecond:
                    // Example: 2000 m/s times 0.001 is 2 m/ms.
                    return baseUnitValue * 0.001;
                case SeismicVelocityUnit.MeterPerSecond:
                    return baseUnitValue;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        /// <inheritdoc/>
        /// <remarks>
        /// The computation uses <see cref="double"/> arithmetic to handle floating-point conversion.
        /// </remarks>
        public double As(SeismicVelocityUnit unit)
        {
            if (Unit == unit)
                return Convert.ToDouble(Value);
            return Convert.ToDouble(GetValueAs(unit));
        }
        double IQuantity.As(Enum unit)
        {
            // Only this quantity's unit enum is accepted; any other enum type throws
            // ArgumentException.
            if(!(unit is SeismicVelocityUnit unitAsSeismicVelocityUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(SeismicVelocityUnit)} is supported.", nameof(unit));

            return As(unitAsSeismicVelocityUnit);
        }
        /// <summary>
        ///     Converts this SeismicVelocity to another SeismicVelocity with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A SeismicVelocity with the specified unit.</returns>
        public SeismicVelocity ToUnit(SeismicVelocityUnit unit)
        {
            // The converted value goes through the constructor again, so it is validated once
            // more.
            double convertedValue = GetValueAs(unit);

            return new SeismicVelocity(convertedValue, unit);
        }
        IQuantity IQuantity.ToUnit(Enum unit)
        {
            // Same type check as IQuantity.As(Enum).
            if(!(unit is SeismicVelocityUnit unitAsSeismicVelocityUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(SeismicVelocityUnit)} is supported.", nameof(unit));
            
            return ToUnit(unitAsSeismicVelocityUnit);
        }
        /// <summary>
        ///     Convert to the unit representation <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(UnitSystem unitSystem)
        {
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));
            
            // Uses the first unit matching the system's base units, the same selection the
            // UnitSystem constructor makes.
            var unit = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            
            if (unit == null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
            return As(unit.Value);
        }

        /// <summary>
        ///     Converts this SeismicVelocity to another SeismicVelocity with the unit representation <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>A SeismicVelocity with the specified unit.</returns>
        public SeismicVelocity ToUnit(UnitSystem unitSystem)
        {
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));
            
            // Uses the same unit selection as As(UnitSystem); a system with no matching unit
            // throws ArgumentException.
            var unit = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            
            if (unit == null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
                
            return ToUnit(unit.Value);
        }
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }
        IQuantity<SeismicVelocityUnit> IQuantity<SeismicVelocityUnit>.ToUnit(SeismicVelocityUnit unit)
            => ToUnit(unit);
        IQuantity<SeismicVelocityUnit> IQuantity<SeismicVelocityUnit>.ToUnit(UnitSystem unitSystem)
            => ToUnit(unitSystem);
        /// <summary>
        ///     Converts the current value + unit to the base unit.
        ///     This is typically the first step in converting from one unit to another.
        /// </summary>
        /// <returns>The value in the base unit representation.</returns>
        private double GetValueInBaseUnit()
        {
            // Switches on Unit rather than _unit, so a default instance converts as meters per
            // second.
            switch (Unit)
            {
                // This is the inverse of the foot-per-millisecond case in GetValueAs. Example: 10
                // ft/ms times 0.3048 is 3.048 m/ms, and dividing by 0.001 gives 3048 m/s.
                case SeismicVelocityUnit.FootPerMillisecond: return _value * 0.3048 / 0.001;
                // Example: 10000 ft/s times 0.3048 is 3048 m/s.
                case SeismicVelocityUnit.FootPerSecond: return _value * 0.3048;
                // Example: 2 m/ms divided by 0.001 is 2000 m/s.
                case SeismicVelocityUnit.MeterPerMillisecond: return _value / 0.001;
                case SeismicVelocityUnit.MeterPerSecond: return _value;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }
        
        /// <summary>
        /// Always yields an instance in meters per second holding the same physical speed.
        /// </summary>
        internal SeismicVelocity ToBaseUnit()
        {
            double baseUnitValue = GetValueInBaseUnit();
            return new SeismicVelocity(baseUnitValue, BaseUnit);
        }
        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static SeismicVelocity operator -(SeismicVelocity right)
        {
            // Negation keeps the unit and only flips the sign.
            return new SeismicVelocity(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="SeismicVelocity"/> from adding two <see cref="SeismicVelocity"/>.</summary>
        public static SeismicVelocity operator +(SeismicVelocity left, SeismicVelocity right)
        {
            // The result keeps the left operand's unit, and the right operand is converted into
            // it. Example: 1 m/ms + 500 m/s = 1 + 0.5 = 1.5 m/ms.
            return new SeismicVelocity(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }
        /// <summary>Get <see cref="SeismicVelocity"/> from subtracting two <see cref="SeismicVelocity"/>.</summary>
        public static SeismicVelocity operator -(SeismicVelocity left, SeismicVelocity right)
        {
            // Example: 1 m/ms - 500 m/s = 0.5 m/ms, expressed in the left unit.
            return new SeismicVelocity(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="SeismicVelocity"/> from multiplying value and <see cref="SeismicVelocity"/>.</summary>
        public static SeismicVelocity operator *(double left, SeismicVelocity right)
        {
            // Scaling keeps the unit. An overflow to infinity, such as double.MaxValue times 2,
            // throws in the constructor.
            return new SeismicVelocity(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="SeismicVelocity"/> from multiplying value and <see cref="SeismicVelocity"/>.</summary>
        public static SeismicVelocity operator *(SeismicVelocity left, double right)
        {
            // Same rule as the other scaling operator: the unit is kept, and an infinite or NaN
            // product throws.
            return new SeismicVelocity(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="SeismicVelocity"/> from dividing <see cref="SeismicVelocity"/> by value.</summary>
        public static SeismicVelocity operator /(SeismicVelocity left, double right)
        {
            // Dividing by zero gives infinity or NaN, which the constructor rejects with
            // ArgumentException.
            return new SeismicVelocity(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="SeismicVelocity"/> by <see cref="SeismicVelocity"/>.</summary>
        public static double operator /(SeismicVelocity left, SeismicVelocity right)
        {
            // Both sides are taken in meters per second, so the ratio is the same whatever units
            // they hold. Example: 1 m/ms / 500 m/s = 2. This result skips the constructor, so
            // dividing by a zero velocity gives infinity or NaN instead of an exception.
            return left.MetersPerSecond / right.MetersPerSecond;
        }

        #endregion

        #region Equality / IComparable

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(SeismicVelocity left, SeismicVelocity right)
        {
            // Relational operators compare in the left operand's unit after converting the right
            // operand into it.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(SeismicVelocity left, SeismicVelocity right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(SeismicVelocity left, SeismicVelocity right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(SeismicVelocity left, SeismicVelocity right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(SeismicVelocity left, SeismicVelocity right)
        {
            // Equality is exact after conversion, with no tolerance.
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(SeismicVelocity left, SeismicVelocity right)
        {
            return !(left == right);
        }


        /// <inheritdoc/>
        public int CompareTo(object obj)
        {
            // A null argument throws instead of being ordered first, and a boxed value of another
            // type throws ArgumentException.
            if (obj == null) throw new ArgumentNullException(nameof(obj));
            if (!(obj is SeismicVelocity objSeismicVelocity))
                throw new ArgumentException("Expected type SeismicVelocity.", nameof(obj));

            return CompareTo(objSeismicVelocity);
        }

        /// <inheritdoc/>
        public int CompareTo(SeismicVelocity other)
        {
            // The other quantity is converted into this instance's unit before comparing, so the
            // converted side may carry rounding from the foot or millisecond factors.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <summary>
        ///     Compare equality after converting to the same unit.
        /// </summary>
        /// <param name="obj">The object to compare with.</param>
        /// <returns>True if the values are equal after conversion to the same unit.</returns>
        public override bool Equals(object obj) 
        {
            // Null or any other type is simply unequal here, unlike CompareTo(object), which
            // throws.
            if (!(obj is SeismicVelocity objSeismicVelocity))
                return false;

            return Equals(objSeismicVelocity);
        }

        /// <summary>
        ///     Compare equality after converting to the same unit.
        /// </summary>
        /// <param name="other">The <see cref="SeismicVelocity"/> to compare with.</param>
        /// <returns>True if the values are equal after conversion to the same unit.</returns>
        public bool Equals(SeismicVelocity other)
        {
            // This is exact double equality in this instance's unit with no tolerance. Quantities
            // meant to be equal in different units, such as 3048 m/s and 10 ft/ms, are not
            // guaranteed to compare equal after conversion. Use the tolerance overload for those.
            return _value.Equals(other.GetValueAs(this.Unit));
        }

        /// <summary>
        /// <para>Compare equality to another SeismicVelocity within the given absolute or relative tolerance.</para>
        /// <para>Relative tolerance is defined on [0, 1]. E.g. 0.01 means 1% relative tolerance, and 0.02 means 2% relative tolerance.</para>
        /// </summary>
        /// <param name="other">The other quantity to compare to.</param>
        /// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
        /// <param name="comparisonType">The comparison type: either relative or absolute.</param>
        /// <returns>True if the absolute difference between the two values is not greater than the specified tolerance.</returns>
        public bool Equals(SeismicVelocity other, double tolerance, ComparisonType comparisonType)
        {
            // Zero tolerance is allowed; only negative values are rejected.
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException("tolerance", "Tolerance must be greater than or equal to 0.");
            
            double thisValue = this.Value;
            // The other quantity is converted into this instance's unit, so the tolerance is read
            // in this unit. Example: an absolute tolerance of 0.1 on a value held in m/ms allows a
            // difference of 100 m/s.
            double otherValueInThisUnits = other.As(this.Unit);

            return UnitsNet.Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
        }

        bool IQuantity.Equals(IQuantity other, IQuantity tolerance) => other is SeismicVelocity otherQuantity && tolerance is SeismicVelocity toleranceQuantity && Math.Abs(Value - otherQuantity.As(Unit)) <= toleranceQuantity.As(Unit);

        /// <summary>
        ///     Returns the hash code for this instance.
        /// </summary>
        /// <returns>A hash code for the current SeismicVelocity.</returns>
        public override int GetHashCode()
        {
            return new { Info.Name, Value = GetValueInBaseUnit() }.GetHashCode();
        }

        #endregion

        #region Formatting

        /// <summary>
        ///     Get default string representation of value and unit.
        /// </summary>
        /// <returns>String representation.</returns>
        public override string ToString()
        {
            // Uses the general "g" format with the current UI culture.
            return ToString("g");
        }

        /// <summary>
        ///     Get string representation of value and unit. Using current culture for localization and number formatting.
        /// </summary>
        /// <returns>String representation.</returns>
        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }
        
        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="provider">Format to use for localization and number formatting.</param>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix) {
            var value = Convert.ToDouble(Value);
            // The format string is derived from the value's magnitude and the digit count, then
            // applied with the provider.
            string format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="provider">Format to use for localization and number formatting. Defaults to <see cref="System.Globalization.CultureInfo.CurrentUICulture" /> if null.</param>
        /// <param name="format">String format to use. Default is "{0} {1}". <b>Obsolete:</b> Passing a non-null or empty format strings here is NOT recommended and will be unsupported as of v3.0.</param>
        /// <param name="args">Arguments for string format. Value and unit are implicitly included as arguments 0 and 1.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            // Both format and args must be non-null. The value and unit are added as format
            // arguments 0 and 1 ahead of args.
            if (format == null)
                throw new ArgumentNullException(nameof(format));
            if (args == null)
                throw new ArgumentNullException(nameof(args));
            
            // A null provider falls back to the current UI culture, not the current culture.
            provider = provider ?? System.Globalization.CultureInfo.CurrentUICulture;

            var value = Convert.ToDouble(Value);
            var formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);

            return string.Format(provider, format, formatArgs);
        }
        
        /// <summary>
        /// Get string representation of value, smart rounded to 4 significant digits and with correct localized unit
        /// abbreviation using <see cref="System.Globalization.CultureInfo.CurrentUICulture"/>.
        /// </summary>
        /// <param name="format">String format to use.</param>
        /// <returns>String representation.</returns>
        public string ToString(string format)
        {
            // Applies the format with the current UI culture.
            return ToString(format, System.Globalization.CultureInfo.CurrentUICulture);
        }

        /// <summary>
        /// Get localized string representation of value, smart rounded to 4 significant digits and with correct
        /// localized unit abbreviation.
        /// </summary>
        /// <param name="format">String format to use.</param>
        /// <param name="provider">Localization provider to get translated strings for localized units.</param>
        /// <returns>String representation.</returns>
        public string ToString(string format, IFormatProvider provider)
        {
            return QuantityFormatter.Format(this, format, provider);
        }
        #endregion

        #region Explicit implementation

        /// <summary>
        /// Reports Object, since the quantity is not one of the primitive type codes.
        /// </summary>
        TypeCode IConvertible.GetTypeCode()
        {
            return TypeCode.Object;
        }

        /// <summary>
        /// Boolean, char and DateTime conversions always throw InvalidCastException.
        /// </summary>
        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(SeismicVelocity)} to bool is not supported.");
        }

        byte IConvertible.ToByte(IFormatProvider provider)
        {
            // Numeric IConvertible conversions use the stored value in its own unit, not in meters
            // per second. Convert rounds to the nearest integer with ties to even, and throws
            // OverflowException when the result is out of range. Example: 2.5 ft/s becomes 2, and
            // 300 throws for byte.
            return Convert.ToByte(_value);
        }

        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(SeismicVelocity)} to char is not supported.");
        }

        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(SeismicVelocity)} to DateTime is not supported.");
        }

        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            // Decimal conversion throws OverflowException for values beyond the decimal range.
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
            // Example: 3.5 rounds to 4 and 2.5 rounds to 2, because ties go to the even neighbour.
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
            // Narrowing to float can lose precision, and values past the float range become
            // infinity instead of throwing.
            return Convert.ToSingle(_value);
        }

        string IConvertible.ToString(IFormatProvider provider)
        {
            // Uses the same "g" format as ToString(IFormatProvider).
            return ToString("g", provider);
        }

        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            // Only these target types are handled; any other type throws InvalidCastException.
            if (conversionType == typeof(SeismicVelocity))
                return this;
            else if (conversionType == typeof(SeismicVelocityUnit))
                return Unit;
            else if (conversionType == typeof(QuantityType))
                return QuantityType;
            else if (conversionType == typeof(QuantityInfo))
                return Info;
            else if (conversionType == typeof(BaseDimensions))
                return BaseDimensions;

            throw new InvalidCastException($"Converting {typeof(SeismicVelocity)} to {conversionType} is not supported.");
        }

        ushort IConvertible.ToUInt16(IFormatProvider provider)
        {
            // Unsigned targets throw OverflowException for negative velocities after rounding.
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
