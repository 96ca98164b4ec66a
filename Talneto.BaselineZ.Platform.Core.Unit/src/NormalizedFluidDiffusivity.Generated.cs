using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
using JetBrains.Annotations;
using UnitsNet;
using UnitsNet.InternalHelpers;
using UnitsNet.Units;

#nullable enable

// ReSharper disable once CheckNamespace
namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
	/// <summary>
	///    Quantity of NormalizedFluidDiffusivity.
	/// </summary>
	public partial struct NormalizedFluidDiffusivity : IQuantity<NormalizedFluidDiffusivityUnit>,
        IEquatable<NormalizedFluidDiffusivity>, IComparable, IComparable<NormalizedFluidDiffusivity>, IConvertible
    {
        /// <summary>
        ///    The numeric value of this quantity.
        /// </summary>
        private readonly double _value;

        /// <summary>
        ///    The unit this quantity was constructed with -or- <c>null</c> if default ctor was used.
        /// </summary>
        private readonly NormalizedFluidDiffusivityUnit? _unit;

        /// <summary>
        ///    Static constructor for setting up conversions, unit name strings, etc.
        /// </summary>
        static NormalizedFluidDiffusivity()
        {
            // BaseUnit must be assigned first because MaxValue, MinValue and Zero below are built
            // from it, and static constructor statements run in the order written. Read any
            // earlier, it would still hold the enum's default value.
            BaseUnit = NormalizedFluidDiffusivityUnit.PerSecond;
            // double.MaxValue and double.MinValue are finite, so they pass the constructor's
            // number check; both bounds are stored in PerSecond.
            MaxValue = new NormalizedFluidDiffusivity(double.MaxValue, BaseUnit);
            MinValue = new NormalizedFluidDiffusivity(double.MinValue, BaseUnit);
            QuantityType = QuantityType.Undefined;
            // Undefined is excluded so that code looping over Units never picks a unit the
            // constructor rejects.
            Units = Enum.GetValues(typeof(NormalizedFluidDiffusivityUnit)).Cast<NormalizedFluidDiffusivityUnit>().Except(new NormalizedFluidDiffusivityUnit[]{ NormalizedFluidDiffusivityUnit.Undefined }).ToArray();
            // Zero must exist before Info is built, since Info takes it as an argument.
            Zero = new NormalizedFluidDiffusivity(0, BaseUnit);
            // In UnitsNet's order (length, mass, time, current, temperature, amount, luminous
            // intensity), the single -1 in the third slot means time to the power -1, matching per
            // second.
            BaseDimensions = new BaseDimensions(0, 0, -1, 0, 0, 0, 0);
            // Only PerSecond is registered, with undefined base units. The unit-system overloads
            // search these unit infos, so what they can find depends on this list.
            Info = new QuantityInfo<NormalizedFluidDiffusivityUnit>("NormalizedFluidDiffusivity",
                new UnitInfo<NormalizedFluidDiffusivityUnit>[]
                {
                    new UnitInfo<NormalizedFluidDiffusivityUnit>(NormalizedFluidDiffusivityUnit.PerSecond, "PerSeconds", BaseUnits.Undefined),
                },
                BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        ///    Creates the quantity with a value in the <see cref="Unit"/> representation.
        /// </summary>
        /// <param name="value">The value to construct this quantity.</param>
		/// <param name="unit">The unit representation to construct this quantity.</param>
        /// <exception cref="ArgumentException">If value is <see cref="double.IsNaN(double)"/> or <see cref="double.IsInfinity(double)"/>.</exception>
        public NormalizedFluidDiffusivity(double value, NormalizedFluidDiffusivityUnit unit)
        {
            // Undefined is rejected before anything is stored. Otherwise it would reach the
            // conversion switches, which have no case for it.
            if(unit == NormalizedFluidDiffusivityUnit.Undefined)
                throw new ArgumentException(@"The quantity can not be created with an undefined unit.", "unit");

            // EnsureValidNumber throws for NaN and infinity, so every constructed instance holds a
            // finite value. default(NormalizedFluidDiffusivity) skips this and holds 0 with a null
            // unit.
            _value = Guard.EnsureValidNumber(value, nameof(value));
		    _unit = unit;
        }

        /// <summary>
        ///    Creates the quantity with a value in the first unit that matches the given unit system.
        /// </summary>
        /// <param name="value">The value to construct this quantity.</param>
        /// <param name="unitSystem">The unit system of value.</param>
        /// <exception cref="ArgumentException">If value is <see cref="double.IsNaN(double)"/> or <see cref="double.IsInfinity(double)"/>.</exception>
        public NormalizedFluidDiffusivity(double value, UnitSystem unitSystem)
        {
            // The null check must come first because BaseUnits is read on the next line.
            if(unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

            // If several units match the system's base units, the first registered one wins. When
            // none match the result is null.
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            _value = Guard.EnsureValidNumber(value, nameof(value));
		    // The value is checked before the unit lookup, so a NaN value paired with an unmatched
		    // unit system reports the value error first.
		    _unit = firstUnitInfo?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        #region Static

        /// <summary>
        ///    Gets an instance of this quantity with a value of 0 in the base unit <see cref="BaseUnit"/>.
        /// </summary>
        public static NormalizedFluidDiffusivity Zero { get; }

        /// <summary>
        /// Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(NormalizedFluidDiffusivityUnit unit) => GetAbbreviation(unit, null);

        /// <summary>
        /// Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(NormalizedFluidDiffusivityUnit unit, [CanBeNull] IFormatProvider provider) => UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);

        #endregion

		#region Static Properties

		/// <summary>
        ///     The <see cref="QuantityInfo"/> for this quantity.
        /// </summary>
        public static QuantityInfo<NormalizedFluidDiffusivityUnit> Info { get; }

        /// <summary>
        ///     The <see cref="BaseDimensions" /> for this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///    The base unit of NormalizedFluidDiffusivity, which is PerSecond. All conversions go via this value.
        /// </summary>
        public static NormalizedFluidDiffusivityUnit BaseUnit { get; }

        /// <summary>
        /// Represents the largest possible value of NormalizedFluidDiffusivity
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static NormalizedFluidDiffusivity MaxValue { get; }

        /// <summary>
        /// Represents the smallest possible value of NormalizedFluidDiffusivity
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static NormalizedFluidDiffusivity MinValue { get; }

        /// <summary>
        /// The <see cref="QuantityType"/> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///     All units of measurement for the NormalizedFluidDiffusivity quantity.
        /// </summary>
        public static NormalizedFluidDiffusivityUnit[] Units { get; }

		#endregion

		#region Properties

        /// <inheritdoc />
        public double Value => _value;
        QuantityValue IQuantity.Value => _value;

        /// <inheritdoc />
        Enum IQuantity.Unit => Unit;

        /// <summary>
        ///    The <see cref="NormalizedFluidDiffusivityUnit" /> that this quantity was constructed with or <see cref="BaseUnit" /> if default ctor was used.
        /// </summary>
        public NormalizedFluidDiffusivityUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <inheritdoc />
        public QuantityInfo<NormalizedFluidDiffusivityUnit> QuantityInfo => Info;

		/// <inheritdoc />
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        ///     The <see cref="UnitsNet.QuantityType" /> of this quantity instance.
        /// </summary>
        public QuantityType Type => QuantityType.Undefined;

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity instance.
        /// </summary>
        public BaseDimensions Dimensions => BaseDimensions;

        /// <summary>
        ///    Gets the value of this quantity in <see cref="NormalizedFluidDiffusivityUnit.PerSecond" />.
        /// </summary>
        public double PerSeconds => As(NormalizedFluidDiffusivityUnit.PerSecond);

		#endregion


		#region Equality / IComparable

        /// <summary>
        /// Compares this Quantity to an object of same type and returns an integer that indicates whether the value of this instance is less than, equal to, or greater than the object.
        /// </summary>
        /// <param name="obj">An object to compare with this instance.</param>
        /// <returns>A value that indicates the relative order of the objects being compared. The return value has these meanings: Less than zero means this instance is less than obj. Zero means this instance is equal to obj. Greater than zero means this instance is greater than obj.</returns>
        /// <exception cref="ArgumentNullException"><c>obj</c> is <c>null</c>.</exception>
        /// <exception cref="ArgumentException"><c>obj</c> is not of type <see cref="NormalizedFluidDiffusivity"/>.</exception>
        public int CompareTo(object obj)
        {
            // A null argument throws here rather than being ordered before this instance.
            if (obj is null) throw new ArgumentNullException(nameof(obj));
            // Boxed quantities of other types are rejected, not converted.
            if(!(obj is NormalizedFluidDiffusivity quantity)) throw new ArgumentException($"Expected type {nameof(NormalizedFluidDiffusivity)}.", nameof(obj));

            return CompareTo(quantity);
        }

        /// <summary>
        /// Compares this quantity to another of the same type, converted to this quantity's unit.
        /// </summary>
        /// <param name="other">A quantity to compare with this instance.</param>
        /// <returns>Less than zero if this instance is less than other, zero if equal, greater than zero if greater.</returns>
        public int CompareTo(NormalizedFluidDiffusivity other)
        {
            // The other quantity is converted into this instance's unit before comparing. For
            // example, 2 per second compared with 3 per second gives a negative result.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <summary>
        /// Compare equality to another object. Objects of another type are never equal.
        /// </summary>
        /// <param name="obj">Object to compare with.</param>
        /// <returns>True if equal.</returns>
        public override bool Equals(object obj)
        {
            // Unlike CompareTo(object), this returns false for null or for other types instead of
            // throwing.
            if(obj is null || !(obj is NormalizedFluidDiffusivity quantity))
                return false;

            return Equals(quantity);
        }

        /// <summary>
        /// Compare equality of two quantities. If quantities are of different types, they are never equal.
        /// </summary>
        /// <param name="other">Other quantity.</param>
        /// <returns>True if equal.</returns>
        public bool Equals(NormalizedFluidDiffusivity other)
        {
            // This is exact double equality after converting into this unit, so any rounding
            // difference makes it false. The tolerance overload allows for that.
            return _value.Equals(other.GetValueAs(this.Unit));
        }

        /// <summary>
        /// Compare equality of two quantities of same type within a relative tolerance.
        /// </summary>
        /// <param name="other">The other quantity to compare to.</param>
        /// <param name="tolerance">The allowed relative difference between values to be considered equal, such as 0.01 for 1% tolerance. Must be greater than or equal to 0.</param>
        /// <param name="comparisonType">Method used to compare.</param>
        /// <exception cref="ArgumentOutOfRangeException">Tolerance must be greater than or equal to 0.;tolerance</exception>
        /// <returns>True if both quantities are the same within a given relative tolerance window.</returns>
        public bool Equals(NormalizedFluidDiffusivity other, double tolerance, ComparisonType comparisonType)
        {
            // A negative tolerance throws. A tolerance of zero is allowed and requires equal
            // values.
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");

            // The other value is converted into this unit so the tolerance applies to numbers on
            // the same scale. With a relative tolerance of 0.01, 100 and 100.5 per second are
            // equal, but 100 and 102 are not.
            double convertedValue = other.As(this.Unit);
            return Comparison.Equals(Value, convertedValue, tolerance, comparisonType);
        }

        /// <inheritdoc />
        bool IQuantity.Equals(IQuantity other, IQuantity tolerance)
        {
            return other is NormalizedFluidDiffusivity otherNormalizedFluidDiffusivity && tolerance is NormalizedFluidDiffusivity toleranceNormalizedFluidDiffusivity && Math.Abs(Value - otherNormalizedFluidDiffusivity.As(Unit)) <= toleranceNormalizedFluidDiffusivity.As(Unit);
        }

        /// <summary>
        /// Info.Name is the same for every instance, so the hash varies only with Value and Unit.
        /// </summary>
        public override int GetHashCode()
        {
            return new {Info.Name, Value, Unit}.GetHashCode();
        }
		
        #endregion

        #region Conversion Methods

        /// <summary>
        /// Gets the value of this quantity in the given unit.
        /// </summary>
        /// <param name="unit">The unit to get the value in.</param>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(NormalizedFluidDiffusivityUnit unit)
        {
            // When the unit already matches, the stored value is returned without going through
            // the conversion switches.
            if(Unit == unit)
                return Convert.ToDouble(Value);

            // Any other unit goes through GetValueAs, which throws NotImplementedException for
            // units that have no conversion case.
            return Convert.ToDouble(GetValueAs(unit));
        }

        /// <summary>
        /// Gets the value of this quantity in the first unit that matches the given unit system.
        /// </summary>
        /// <param name="unitSystem">The unit system to get the value in.</param>
        /// <returns>Value converted to the matching unit.</returns>
        public double As(UnitSystem unitSystem)
        {
            // The null check must come first because BaseUnits is read next.
            if(unitSystem is null)
                throw new ArgumentNullException(nameof(unitSystem));

            // The first registered unit whose base units match is used.
            var matchingUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            // No match is reported as ArgumentException, never as a null or zero result.
            if(matchingUnitInfo == null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            // This forwards the matched unit to As(unit), which returns the value unchanged when
            // the units are equal.
            return As(matchingUnitInfo.Value);
        }

        /// <inheritdoc />
        double IQuantity.As(Enum unit)
        {
            // Enum values of other quantity types are rejected with ArgumentException instead of
            // being converted.
            if(!(unit is NormalizedFluidDiffusivityUnit typedUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(NormalizedFluidDiffusivityUnit)} is supported.", nameof(unit));

            return As(typedUnit);
        }

        /// <summary>
        /// Converts this NormalizedFluidDiffusivity to another NormalizedFluidDiffusivity with the unit representation <paramref name="unit" />.
        /// </summary>
		/// <param name="unit">The unit to convert to.</param>
        /// <returns>A NormalizedFluidDiffusivity with the specified unit.</returns>
        public NormalizedFluidDiffusivity ToUnit(NormalizedFluidDiffusivityUnit unit)
        {
            // Passing Undefined throws NotImplementedException from GetValueAs before the
            // constructor runs. A converted value also passes through the constructor's
            // finite-number check again.
            var convertedValue = GetValueAs(unit);
            return new NormalizedFluidDiffusivity(convertedValue, unit);
        }

        /// <inheritdoc />
        IQuantity IQuantity.ToUnit(Enum unit)
        {
            // Units from other quantity enums are rejected here, before any conversion.
            if(!(unit is NormalizedFluidDiffusivityUnit typedUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(NormalizedFluidDiffusivityUnit)} is supported.", nameof(unit));

            return ToUnit(typedUnit);
        }

        /// <summary>
        /// Converts this NormalizedFluidDiffusivity to the first unit that matches the given unit system.
        /// </summary>
        /// <param name="unitSystem">The unit system to convert to.</param>
        /// <returns>A NormalizedFluidDiffusivity in the matching unit.</returns>
        public NormalizedFluidDiffusivity ToUnit(UnitSystem unitSystem)
        {
            // The null check must come first because BaseUnits is read next.
            if(unitSystem is null)
                throw new ArgumentNullException(nameof(unitSystem));

            // As in As(UnitSystem), the first matching registered unit is chosen.
            var matchingUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if(matchingUnitInfo == null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            // The conversion is done by ToUnit(unit), so its unit rules and exceptions apply here
            // too.
            return ToUnit(matchingUnitInfo.Value);
        }

        /// <inheritdoc />
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        /// <inheritdoc />
        IQuantity<NormalizedFluidDiffusivityUnit> IQuantity<NormalizedFluidDiffusivityUnit>.ToUnit(NormalizedFluidDiffusivityUnit unit) => ToUnit(unit);

        /// <inheritdoc />
        IQuantity<NormalizedFluidDiffusivityUnit> IQuantity<NormalizedFluidDiffusivityUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        /// <summary>
        /// Converts the current value + unit to the base unit.
        /// This is typically the first step in converting from one unit to another.
        /// </summary>
        /// <returns>The value in the base unit representation.</returns>
        private double GetValueInBaseUnit()
        {
            // The switch is on Unit, not _unit, so a default instance converts as PerSecond.
            switch(Unit)
            {
                case NormalizedFluidDiffusivityUnit.PerSecond: return _value;
                default:
                    // Any enum value without a case, including Undefined, throws here. A new unit
                    // needs a case here and one in GetValueAs.
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        /// Returns a new instance in the base unit; the current instance is left unchanged.
        /// </summary>
        internal NormalizedFluidDiffusivity ToBaseUnit()
        {
            // Conversion happens before construction, so an unsupported unit throws
            // NotImplementedException rather than ArgumentException.
            double baseUnitValue = GetValueInBaseUnit();
            return new NormalizedFluidDiffusivity(baseUnitValue, BaseUnit);
        }

        private double GetValueAs(NormalizedFluidDiffusivityUnit unit)
        {
            // The shortcut returns the stored value exactly, with no base-unit round trip.
            if(Unit == unit)
                return _value;

            // Conversion takes two steps: first to the base unit, then from the base unit to the
            // target. With PerSecond the only unit, both steps leave the value unchanged.
            double baseUnitValue = GetValueInBaseUnit();

            switch(unit)
            {
                case NormalizedFluidDiffusivityUnit.PerSecond: return baseUnitValue;
                default:
                    // The message names the source unit (Unit) and the requested target (unit).
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        #endregion

        /// <summary>
        /// <para>
        ///     Get string representation of value and unit. Using two significant digits after radix.
        /// </para>
        /// <para>
        ///     The representation is culture dependent, so format strings for units should be localized.
        ///     If the same unit is represented twice in the string, such as "%/%", then both occurrences will be replaced.
        ///     If you have to constrain the output to a specific set of units, pass the units to the <see cref="ToString(IFormatProvider, int)" /> method.
        /// </para>
        /// </summary>
        /// <returns>String representation.</returns>
        public override string ToString() => ToString("g");

        /// <summary>
        /// <para>
        ///     Get string representation of value and unit. Using two significant digits after radix.
        /// </para>
        /// <para>
        ///     The representation is culture dependent, so format strings for units should be localized.
        ///     If the same unit is represented twice in the string, such as "%/%", then both occurrences will be replaced.
        ///     If you have to constrain the output to a specific set of units, pass the units to the <see cref="ToString(IFormatProvider, int)" /> method.
        /// </para>
        /// </summary>
        /// <param name="provider">Format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <returns>String representation.</returns>
        public string ToString(IFormatProvider provider) => ToString("g", provider);

        /// <summary>
        /// <para>
        ///     Get string representation of value and unit.
        /// </para>
        /// <para>
        ///     The representation is culture dependent, so format strings for units should be localized.
        ///     If the same unit is represented twice in the string, such as "%/%", then both occurrences will be replaced.
        ///     If you have to constrain the output to a specific set of units, pass the units to the <see cref="ToString(IFormatProvider, int)" /> method.
        /// </para>
        /// </summary>
        /// <param name="provider">Format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            var value = Convert.ToDouble(Value);
            // The format is chosen from the value and the number of significant digits requested.
            string format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);

            return ToString(provider, format);
        }

        /// <summary>
        /// <para>
        ///     Get string representation of value and unit. Using two significant digits after radix.
        /// </para>
        /// <para>
        ///     The representation is culture dependent, so format strings for units should be localized.
        ///     If the same unit is represented twice in the string, such as "%/%", then both occurrences will be replaced.
        ///     If you have to constrain the output to a specific set of units, pass the units to the <see cref="ToString(IFormatProvider, int)" /> method.
        /// </para>
        /// </summary>
        /// <param name="provider">Format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <param name="format">String format to use. Must have at least 2 placeholders {0} for value and {1} for units abbreviation.</param>
        /// <param name="args">Arguments for string format. Value and unit are implictly included as arguments 0 and 1.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            // Both null checks run before the provider fallback, so a null format or args throws
            // whatever the provider.
            if(format == null)
                throw new ArgumentNullException(nameof(format));
            if(args == null)
                throw new ArgumentNullException(nameof(args));

            // A null provider falls back to CurrentUICulture, not CurrentCulture.
            provider = provider ?? CultureInfo.CurrentUICulture;

            double value = Convert.ToDouble(Value);
            // The value and the unit abbreviation become format arguments 0 and 1, and the
            // caller's args follow them.
            object[] formatArgs = UnitFormatter.GetFormatArgs<NormalizedFluidDiffusivityUnit>(Unit, value, provider, args);

            return string.Format(provider, format, formatArgs);
        }

        /// <summary>
        /// <para>
        ///     Get string representation of value and unit.
        /// </para>
        /// <para>
        ///     The representation is culture dependent, so format strings for units should be localized.
        ///     If the same unit is represented twice in the string, such as "%/%", then both occurrences will be replaced.
        ///     If you have to constrain the output to a specific set of units, pass the units to the <see cref="ToString(IFormatProvider, int)" /> method.
        /// </para>
        /// </summary>
        /// <param name="format">String format to use. Must have at least 2 placeholders {0} for value and {1} for units abbreviation.</param>
        /// <returns>String representation.</returns>
        public string ToString(string format) => ToString(format, CultureInfo.CurrentUICulture);

        /// <summary>
        /// <para>
        ///     Get string representation of value and unit.
        /// </para>
        /// <para>
        ///     The representation is culture dependent, so format strings for units should be localized.
        ///     If the same unit is represented twice in the string, such as "%/%", then both occurrences will be replaced.
        ///     If you have to constrain the output to a specific set of units, pass the units to the <see cref="ToString(IFormatProvider, int)" /> method.
        /// </para>
        /// </summary>
        /// <param name="format">String format to use. Must have at least 2 placeholders {0} for value and {1} for units abbreviation.</param>
        /// <param name="provider">Format to use for localization and number formatting.</param>
        /// <returns>String representation.</returns>
        public string ToString(string format, IFormatProvider provider) => QuantityFormatter.Format(this, format, provider);

        #region IConvertible Members

        /// <inheritdoc />
        TypeCode IConvertible.GetTypeCode()
        {
           // Object is returned because this struct is not a primitive type.
           return TypeCode.Object;
        }

        /// <inheritdoc />
        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            // There is no meaningful truth value for a quantity, so this throws.
            throw new InvalidCastException($"Converting {typeof(NormalizedFluidDiffusivity)} to bool is not supported.");
        }

        /// <inheritdoc />
        byte IConvertible.ToByte(IFormatProvider provider)
        {
            // Numeric conversions use the stored value in the current unit, not the base unit.
            // Convert.ToByte rounds half to even (2.5 becomes 2) and throws OverflowException
            // outside 0 to 255.
            return Convert.ToByte(_value);
        }

        /// <inheritdoc />
        char IConvertible.ToChar(IFormatProvider provider)
        {
            // Character conversion is refused with InvalidCastException.
            throw new InvalidCastException($"Converting {typeof(NormalizedFluidDiffusivity)} to char is not supported.");
        }

        /// <inheritdoc />
        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            // Date conversion is refused with InvalidCastException.
            throw new InvalidCastException($"Converting {typeof(NormalizedFluidDiffusivity)} to DateTime is not supported.");
        }

        /// <inheritdoc />
        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            // Throws OverflowException when the magnitude is beyond the range of decimal.
            return Convert.ToDecimal(_value);
        }

        /// <inheritdoc />
        double IConvertible.ToDouble(IFormatProvider provider)
        {
            // The stored value is returned in the current unit.
            return Convert.ToDouble(_value);
        }

        /// <inheritdoc />
        short IConvertible.ToInt16(IFormatProvider provider)
        {
            // Rounds half to even and throws OverflowException outside the Int16 range.
            return Convert.ToInt16(_value);
        }

        /// <inheritdoc />
        int IConvertible.ToInt32(IFormatProvider provider)
        {
            // Rounds half to even, so 3.5 becomes 4. Values outside the Int32 range throw
            // OverflowException.
            return Convert.ToInt32(_value);
        }

        /// <inheritdoc />
        long IConvertible.ToInt64(IFormatProvider provider)
        {
            // Rounds half to even and throws OverflowException outside the Int64 range.
            return Convert.ToInt64(_value);
        }

        /// <inheritdoc />
        sbyte IConvertible.ToSByte(IFormatProvider provider)
        {
            // Throws OverflowException outside -128 to 127 after rounding.
            return Convert.ToSByte(_value);
        }

        /// <inheritdoc />
        float IConvertible.ToSingle(IFormatProvider provider)
        {
            // This can lose precision. A value beyond the float range becomes infinity rather than
            // throwing.
            return Convert.ToSingle(_value);
        }

        /// <inheritdoc />
        string IConvertible.ToString(IFormatProvider provider)
        {
            // Uses the "g" format with the given provider, the same as ToString(provider).
            return ToString("g", provider);
        }

        /// <inheritdoc />
        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            // Only this type, its unit enum, QuantityType, QuantityInfo and BaseDimensions are
            // supported; any other target type throws.
            if(conversionType == typeof(NormalizedFluidDiffusivity))
                return this;
            if(conversionType == typeof(NormalizedFluidDiffusivityUnit))
                return Unit;
            if(conversionType == typeof(QuantityType))
                return QuantityType;
            if(conversionType == typeof(QuantityInfo))
                return Info;
            if(conversionType == typeof(BaseDimensions))
                return BaseDimensions;

            // Any conversion type not listed above ends here.
            throw new InvalidCastException($"Converting {typeof(NormalizedFluidDiffusivity)} to {conversionType} is not supported.");
        }

        /// <inheritdoc />
        ushort IConvertible.ToUInt16(IFormatProvider provider)
        {
            // Negative values that round to below zero throw OverflowException, as do values above
            // 65535.
            return Convert.ToUInt16(_value);
        }

        /// <inheritdoc />
        uint IConvertible.ToUInt32(IFormatProvider provider)
        {
            // Throws OverflowException for rounded values outside the UInt32 range.
            return Convert.ToUInt32(_value);
        }

        /// <inheritdoc />
        ulong IConvertible.ToUInt64(IFormatProvider provider)
        {
            // Throws OverflowException for rounded values outside the UInt64 range.
            return Convert.ToUInt64(_value);
        }

        #endregion
	}
}
