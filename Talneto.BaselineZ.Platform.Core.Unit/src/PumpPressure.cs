/*
 * Represents a pump pressure as a number paired with one of five units, built on the UnitsNet
 * quantity interfaces so it can be parsed, formatted, compared and converted like the library's
 * own quantities. Every conversion goes through pascals: GetValueInBaseUnit multiplies the stored
 * value into pascals, and GetValueAs divides it back out into the target unit. The arithmetic,
 * comparison, equality, As and ToUnit members all rest on that pair. Mixed-unit operations convert
 * the right operand into the left operand's unit, so results keep the left unit. The static
 * constructor builds the shared Info metadata that the UnitSystem overloads query.
 */
using System;
using System.Globalization;
using System.Linq;
using UnitsNet;
using UnitsNet.Units;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
using UnitsNet.InternalHelpers;

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    /// <summary>
    /// Immutable value type. A default instance has a null unit, which Unit reads as Pascal, so
    /// default(PumpPressure) compares equal to Zero.
    /// </summary>
    public struct PumpPressure : IQuantity<PumpPressureUnit>, IEquatable<PumpPressure>, IComparable, IComparable<PumpPressure>, IConvertible
    {
        /// <summary>
        /// Held in the unit stored in _unit, not in pascals; the constructors pass it through the
        /// Guard number check before storing it.
        /// </summary>
        private readonly double _value;
        /// <summary>
        /// Null only in a default-constructed struct, because both constructors always assign a
        /// unit; read it through Unit rather than directly.
        /// </summary>
        private readonly PumpPressureUnit? _unit;

        /// <summary>
        /// Static auto-property initializers run before this body, so BaseUnit and Zero already
        /// hold their values when they are passed into the QuantityInfo below.
        /// </summary>
        static PumpPressure()
        {
            // The exponents follow the UnitsNet order of length, mass, time, current, temperature,
            // amount and luminous intensity, giving mass per length per time squared, the
            // dimensions of pressure.
            BaseDimensions = new BaseDimensions(-1, 1, -2, 0, 0, 0, 0);

            // Each unit is registered with BaseUnits.Undefined, and this list is what
            // GetUnitInfosFor searches in the UnitSystem constructor and the UnitSystem overloads
            // of As and ToUnit.
            Info = new QuantityInfo<PumpPressureUnit>("PumpPressure",
                new UnitInfo<PumpPressureUnit>[] {
                    new UnitInfo<PumpPressureUnit>(PumpPressureUnit.Bar, "Bars", BaseUnits.Undefined),
                    new UnitInfo<PumpPressureUnit>(PumpPressureUnit.Kilopascal, "Kilopascals", BaseUnits.Undefined),
                    new UnitInfo<PumpPressureUnit>(PumpPressureUnit.Megapascal, "Megapascals", BaseUnits.Undefined),
                    new UnitInfo<PumpPressureUnit>(PumpPressureUnit.Pascal, "Pascals", BaseUnits.Undefined),
                    new UnitInfo<PumpPressureUnit>(PumpPressureUnit.PoundForcePerSquareInch, "PoundForcesPerSquareInch", BaseUnits.Undefined),
                }, BaseUnit, Zero, BaseDimensions);
        }

        public PumpPressure(double value, PumpPressureUnit unit)
        {
            // Undefined is rejected here, so after construction GetValueInBaseUnit only meets one
            // of the five handled units.
            if (unit == PumpPressureUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            // The value is checked before the unit is stored, so a bad number is reported even
            // when the unit is valid.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        public PumpPressure(double value, UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            // Takes the first unit whose base units match the system; when nothing matches,
            // FirstOrDefault yields null and the throw on the unit assignment fires.
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            // The number is checked before the unit lookup result is used, so an invalid value is
            // reported ahead of an unmatched unit system.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = firstUnitInfo?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        public static QuantityInfo<PumpPressureUnit> Info { get; }

        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        /// Pascal is the pivot unit for every conversion, and it is also the unit a default
        /// instance reports.
        /// </summary>
        public static PumpPressureUnit BaseUnit { get; } = PumpPressureUnit.Pascal;

        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static PumpPressure MaxValue { get; } = new PumpPressure(double.MaxValue, BaseUnit);

        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static PumpPressure MinValue { get; } = new PumpPressure(double.MinValue, BaseUnit);

        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; } = QuantityType.Undefined;

        /// <summary>
        /// Built from every PumpPressureUnit enum member except Undefined, so any member added to
        /// the enum appears here without edits.
        /// </summary>
        public static PumpPressureUnit[] Units { get; } = Enum.GetValues(typeof(PumpPressureUnit)).Cast<PumpPressureUnit>().Except(new PumpPressureUnit[]{ PumpPressureUnit.Undefined }).ToArray();

        /// <summary>
        /// Zero pascals; because equality converts units, it also equals zero in any other unit.
        /// </summary>
        public static PumpPressure Zero { get; } = new PumpPressure(0, BaseUnit);

        #region Properties

        public double Value => _value;

        QuantityValue IQuantity.Value => _value;

        Enum IQuantity.Unit => Unit;

        /// <summary>
        /// Falls back to BaseUnit only when _unit is null, which happens just for default
        /// instances.
        /// </summary>
        public PumpPressureUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        public QuantityInfo<PumpPressureUnit> QuantityInfo => Info;

        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        /// Always Undefined, because this quantity has no QuantityType member of its own.
        /// </summary>
        public QuantityType Type => QuantityType.Undefined;

        public BaseDimensions Dimensions => Info.BaseDimensions;

        /// <summary>
        /// Each unit property calls As, which returns the stored value directly when it is already
        /// in that unit and otherwise converts through pascals.
        /// </summary>
        public double Bars => As(PumpPressureUnit.Bar);

        public double Kilopascals => As(PumpPressureUnit.Kilopascal);

        public double Megapascals => As(PumpPressureUnit.Megapascal);

        public double Pascals => As(PumpPressureUnit.Pascal);

        public double PoundForcesPerSquareInch => As(PumpPressureUnit.PoundForcePerSquareInch);

        #endregion

        #region Static Methods

        public static string GetAbbreviation(PumpPressureUnit unit)
        {
            // Passes a null provider and leaves the culture choice to UnitAbbreviationsCache.
            return GetAbbreviation(unit, (IFormatProvider)null);
        }

        public static string GetAbbreviation(PumpPressureUnit unit, IFormatProvider provider)
        {
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        #endregion

        #region Static Factory Methods

        public static PumpPressure FromBars(QuantityValue bars)
        {
            // The QuantityValue is narrowed to double, and the constructor then applies its number
            // check to the result.
            double value = (double) bars;
            return new PumpPressure(value, PumpPressureUnit.Bar);
        }

        public static PumpPressure FromKilopascals(QuantityValue kilopascals)
        {
            double value = (double) kilopascals;
            return new PumpPressure(value, PumpPressureUnit.Kilopascal);
        }

        public static PumpPressure FromMegapascals(QuantityValue megapascals)
        {
            double value = (double) megapascals;
            return new PumpPressure(value, PumpPressureUnit.Megapascal);
        }

        public static PumpPressure FromPascals(QuantityValue pascals)
        {
            double value = (double) pascals;
            return new PumpPressure(value, PumpPressureUnit.Pascal);
        }

        public static PumpPressure FromPoundForcesPerSquareInch(QuantityValue poundforcespersquareinch)
        {
            double value = (double) poundforcespersquareinch;
            return new PumpPressure(value, PumpPressureUnit.PoundForcePerSquareInch);
        }

        /// <summary>
        /// Used by the parse methods as the factory that turns a parsed number and unit into an
        /// instance.
        /// </summary>
        public static PumpPressure From(QuantityValue value, PumpPressureUnit fromUnit)
        {
            return new PumpPressure((double)value, fromUnit);
        }

        #endregion

        #region Static Parse Methods

        public static PumpPressure Parse(string str)
        {
            return Parse(str, null);
        }

        public static PumpPressure Parse(string str, IFormatProvider provider)
        {
            // QuantityParser splits the text into a number and a unit abbreviation and then calls
            // From with them.
            return QuantityParser.Default.Parse<PumpPressure, PumpPressureUnit>(
                str,
                provider,
                From);
        }

        public static bool TryParse(string str, out PumpPressure result)
        {
            return TryParse(str, null, out result);
        }

        public static bool TryParse(string str, IFormatProvider provider, out PumpPressure result)
        {
            // Same path as Parse, but it reports failure through the return value instead of
            // throwing.
            return QuantityParser.Default.TryParse<PumpPressure, PumpPressureUnit>(
                str,
                provider,
                From,
                out result);
        }

        public static PumpPressureUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        public static PumpPressureUnit ParseUnit(string str, IFormatProvider provider)
        {
            // Resolves a unit abbreviation against the PumpPressureUnit enum through the shared
            // UnitParser.
            return UnitParser.Default.Parse<PumpPressureUnit>(str, provider);
        }

        public static bool TryParseUnit(string str, out PumpPressureUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        public static bool TryParseUnit(string str, IFormatProvider provider, out PumpPressureUnit unit)
        {
            return UnitParser.Default.TryParse<PumpPressureUnit>(str, provider, out unit);
        }

        #endregion

        #region Arithmetic Operators

        public static PumpPressure operator -(PumpPressure right)
        {
            // Negation keeps the operand's unit and only flips the sign of the stored value.
            return new PumpPressure(-right.Value, right.Unit);
        }

        public static PumpPressure operator +(PumpPressure left, PumpPressure right)
        {
            // Right is converted into left's unit first; for example 1 bar + 50 kPa turns the 50
            // kPa into 0.5 bar, giving 1.5 bar.
            return new PumpPressure(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        public static PumpPressure operator -(PumpPressure left, PumpPressure right)
        {
            return new PumpPressure(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        public static PumpPressure operator *(double left, PumpPressure right)
        {
            // Scalar multiplication keeps the quantity's own unit; 3 × 2 bar gives 6 bar.
            return new PumpPressure(left * right.Value, right.Unit);
        }

        public static PumpPressure operator *(PumpPressure left, double right)
        {
            return new PumpPressure(left.Value * right, left.Unit);
        }

        public static PumpPressure operator /(PumpPressure left, double right)
        {
            // A zero divisor produces an infinite or NaN value, which then goes through the
            // constructor's Guard check.
            return new PumpPressure(left.Value / right, left.Unit);
        }

        public static double operator /(PumpPressure left, PumpPressure right)
        {
            // Both sides are compared in pascals, so the ratio is unitless; for example 1 bar / 50
            // kPa gives 100000 / 50000 = 2.
            return left.Pascals / right.Pascals;
        }

        #endregion

        #region Relational Operators

        public static bool operator <=(PumpPressure left, PumpPressure right)
        {
            // Each relational operator converts right into left's unit and compares the raw
            // doubles, so no tolerance is applied.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        public static bool operator >=(PumpPressure left, PumpPressure right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        public static bool operator <(PumpPressure left, PumpPressure right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        public static bool operator >(PumpPressure left, PumpPressure right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        public static bool operator ==(PumpPressure left, PumpPressure right)
        {
            // Equality delegates to Equals(PumpPressure), so it converts units and compares for
            // exact match.
            return left.Equals(right);
        }

        public static bool operator !=(PumpPressure left, PumpPressure right)
        {
            return !(left == right);
        }

        public int CompareTo(object obj)
        {
            // A null argument throws here, and any other type than PumpPressure throws as well.
            if (obj == null) throw new ArgumentNullException(nameof(obj));
            if (!(obj is PumpPressure objPumpPressure)) throw new ArgumentException("Expected type PumpPressure.", nameof(obj));
            return CompareTo(objPumpPressure);
        }

        public int CompareTo(PumpPressure other)
        {
            // Converts other into this instance's unit before comparing; 1 bar against 100 kPa
            // compares 1 with 1 and returns 0.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        public override bool Equals(object obj)
        {
            // Any non-PumpPressure object, including null, compares as unequal instead of
            // throwing.
            if (obj is null || !(obj is PumpPressure)) return false;
            return Equals((PumpPressure)obj);
        }

        public bool Equals(PumpPressure other)
        {
            // Exact double equality after conversion, so values that differ only by rounding in
            // the pascal round trip compare unequal; use the tolerance overload for those.
            return _value.Equals(other.GetValueAs(this.Unit));
        }

        public bool Equals(PumpPressure other, double tolerance, ComparisonType comparisonType)
        {
            // A negative tolerance throws; zero is allowed and makes the comparison exact.
            if (tolerance < 0)
                throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");
            double thisValue = this.Value;
            // The tolerance is applied in this instance's unit, so a tolerance of 0.1 against a
            // bar value means 0.1 bar.
            double otherValueInThisUnits = other.As(this.Unit);
            return Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
        }

        /// <summary>
        /// The tolerance is itself a quantity converted to this unit; 100 kPa against 1.01 bar with
        /// a 2 kPa tolerance converts the other to 101 kPa, and since 1 ≤ 2 this returns true. Any
        /// other quantity type returns false.
        /// </summary>
        bool IQuantity.Equals(IQuantity other, IQuantity tolerance) => other is PumpPressure otherQuantity && tolerance is PumpPressure toleranceQuantity && Math.Abs(Value - otherQuantity.As(Unit)) <= toleranceQuantity.As(Unit);

        public override int GetHashCode()
        {
            // Hashes the quantity name with the pascal value, so 1 bar and 100000 Pa produce the
            // same hash, in line with unit-converting equality.
            return new { Info.Name, Value = GetValueInBaseUnit() }.GetHashCode();
        }

        #endregion

        #region Conversion Methods

        public double As(PumpPressureUnit unit)
        {
            // When the unit already matches, the stored value is returned without a round trip
            // through pascals, so it stays exact.
            if (Unit == unit)
                return Convert.ToDouble(Value);

            return Convert.ToDouble(GetValueAs(unit));
        }

        public double As(UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            // Selects the first unit matching the system's base units and throws when none is
            // found, just as the UnitSystem constructor does.
            PumpPressureUnit units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault()?.Value ??
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return As(units);
        }

        /// <inheritdoc/>
        double IQuantity.As(Enum unit)
        {
            // Only PumpPressureUnit values are accepted; an enum from another quantity throws
            // instead of being converted.
            if (!(unit is PumpPressureUnit typedUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(PumpPressureUnit)} is supported.", nameof(unit));

            return As(typedUnit);
        }

        /// <inheritdoc cref="IQuantity.ToUnit(Enum)"/>
        public PumpPressure ToUnit(PumpPressureUnit unit)
        {
            // Builds a new instance, so the receiver keeps its value and unit.
            return new PumpPressure(GetValueAs(unit), unit);
        }

        /// <inheritdoc/>
        IQuantity IQuantity.ToUnit(Enum unit)
        {
            if (!(unit is PumpPressureUnit typedUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(PumpPressureUnit)} is supported.", nameof(unit));

            return ToUnit(typedUnit);
        }

        public PumpPressure ToUnit(UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            PumpPressureUnit units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault()?.Value ??
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return ToUnit(units);
        }

        IQuantity IQuantity.ToUnit(UnitSystem unitSystem)
        {
            // The cast boxes the struct so it can be returned through the non-generic interface.
            return (IQuantity)ToUnit(unitSystem);
        }

        IQuantity<PumpPressureUnit> IQuantity<PumpPressureUnit>.ToUnit(PumpPressureUnit unit)
        {
            return (IQuantity<PumpPressureUnit>)ToUnit(unit);
        }

        IQuantity<PumpPressureUnit> IQuantity<PumpPressureUnit>.ToUnit(UnitSystem unitSystem)
        {
            return (IQuantity<PumpPressureUnit>)ToUnit(unitSystem);
        }

        private double GetValueInBaseUnit()
        {
            // Converts the stored value into pascals; for example 2.5 bar gives 2.5 × 100000 =
            // 250000 Pa.
            switch (Unit) {
                case PumpPressureUnit.Bar: return _value*1e+5;
                case PumpPressureUnit.Kilopascal: return (_value*1e3);
                case PumpPressureUnit.Megapascal: return (_value*1e6);
                case PumpPressureUnit.Pascal: return _value;
                // For example 10 psi gives 68947.5729316836 Pa.
                case PumpPressureUnit.PoundForcePerSquareInch: return _value*6894.75729316836;
                default:
                    // Only reachable for an enum value outside the five handled units, such as a
                    // cast integer, because the constructors reject Undefined.
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }

        }

        internal PumpPressure ToBaseUnit()
        {
            // The pascal value is wrapped in a new instance, so the receiver is left unchanged.
            double baseUnitValue = GetValueInBaseUnit();
            return new PumpPressure(baseUnitValue, BaseUnit);
        }
        
        private double GetValueAs(PumpPressureUnit unit)
        {
            // Skipping the pascal round trip keeps same-unit results exact, which the operators
            // and Equals depend on.
            if (Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            // Divides the pascal value by the target unit's factor; for example 2 MPa is 2000000
            // Pa, and 2000000 / 6894.75729316836 ≈ 290.08 psi.
            switch (unit) {
                case PumpPressureUnit.Bar: return baseUnitValue/1e+5;
                case PumpPressureUnit.Kilopascal: return (baseUnitValue/1e3);
                case PumpPressureUnit.Megapascal: return (baseUnitValue/1e6);
                case PumpPressureUnit.Pascal: return baseUnitValue;
                case PumpPressureUnit.PoundForcePerSquareInch: return baseUnitValue/6894.75729316836;
                default:
                    // Reached only for a target unit outside the handled five; the message names
                    // the source and target units.
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        #endregion

        #region ToString Methods

        /// <summary>
        ///     Get default string representation of value and unit using
        ///     <see cref="CultureInfo.CurrentUICulture" />.
        /// </summary>
        /// <returns>String representation.</returns>
        public override string ToString()
        {
            // Uses the "g" general format with CurrentUICulture through ToString(string).
            return ToString("g");
        }

        /// <summary>
        ///     Get default string representation of value and unit using the specified culture.
        /// </summary>
        /// <param name="provider">
        ///     Format to use for localization and number formatting. Defaults to
        ///     <see cref="CultureInfo.CurrentUICulture" /> if null.
        /// </param>
        /// <returns>String representation.</returns>
        public string ToString(IFormatProvider provider)
        {
            // Keeps the "g" format but lets the caller choose the culture.
            return ToString("g", provider);
        }

        /// <param name="provider">
        ///     Format to use for localization and number formatting. Defaults to
        ///     <see cref="CultureInfo.CurrentUICulture" /> if null.
        /// </param>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            // Builds a composite format string from the value and digit count; that string is then
            // passed as the format of the obsolete overload below with no extra arguments.
            string format = UnitFormatter.GetFormat(Convert.ToDouble(Value), significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <param name="provider">
        ///     Format to use for localization and number formatting. Defaults to
        ///     <see cref="CultureInfo.CurrentUICulture" /> if null.
        /// </param>
        /// <param name="format">
        ///     String format to use. Must contain "{0}" placeholder for value and "{1}" placeholder for unit,
        ///     in that order. Example: <example>"{0:0.##} {1}"</example>
        /// </param>
        /// <param name="args">Arguments for string format. Value and unit are implicitly added as first and second argument.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if (format == null) throw new ArgumentNullException(nameof(format));
            if (args == null) throw new ArgumentNullException(nameof(args));

            // A null provider falls back to CurrentUICulture, matching the parameterless ToString.
            provider = provider ?? CultureInfo.CurrentUICulture;

            var value = Convert.ToDouble(Value);
            // The value and unit abbreviation become the first two format arguments, followed by
            // any caller arguments, so they fill "{0}" and "{1}".
            object[] formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);

            return string.Format(provider, format, formatArgs);
        }

        /// <param name="format">
        ///     String format to use. Must contain "{0}" placeholder for value and "{1}" placeholder for unit,
        ///     in that order. Example: <example>"{0:0.##} {1}"</example>
        /// </param>
        /// <returns>String representation.</returns>
        public string ToString(string format)
        {
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        public string ToString(string format, IFormatProvider provider)
        {
            // QuantityFormatter interprets format codes such as "g" or "s2" and writes the value
            // with its unit abbreviation.
            return QuantityFormatter.Format(this, format, provider);
        }

        #endregion

        #region Implementation of IConvertible

        ///<inheritdoc/>
        TypeCode IConvertible.GetTypeCode()
        {
            // Reports Object because the struct has no primitive TypeCode of its own.
            return TypeCode.Object;
        }

        /// <inheritdoc/>
        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(PumpPressure)} to bool is not supported.");
        }

        /// <inheritdoc/>
        byte IConvertible.ToByte(IFormatProvider provider)
        {
            // All numeric IConvertible members convert the value in its current unit, not in
            // pascals; 2 bar becomes 2, while the same pressure in kilopascals becomes 200.
            return Convert.ToByte(_value);
        }

        /// <inheritdoc/>
        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(PumpPressure)} to char is not supported.");
        }

        /// <inheritdoc/>
        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(PumpPressure)} to DateTime is not supported.");
        }

        /// <inheritdoc/>
        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            return Convert.ToDecimal(_value);
        }

        /// <inheritdoc/>
        double IConvertible.ToDouble(IFormatProvider provider)
        {
            return Convert.ToDouble(_value);
        }

        /// <inheritdoc/>
        short IConvertible.ToInt16(IFormatProvider provider)
        {
            return Convert.ToInt16(_value);
        }

        /// <inheritdoc/>
        int IConvertible.ToInt32(IFormatProvider provider)
        {
            // Convert.ToInt32 rounds half to even, so 2.5 bar gives 2 and 3.5 bar gives 4; values
            // outside the int range throw OverflowException.
            return Convert.ToInt32(_value);
        }

        /// <inheritdoc/>
        long IConvertible.ToInt64(IFormatProvider provider)
        {
            return Convert.ToInt64(_value);
        }

        /// <inheritdoc/>
        sbyte IConvertible.ToSByte(IFormatProvider provider)
        {
            return Convert.ToSByte(_value);
        }

        /// <inheritdoc/>
        float IConvertible.ToSingle(IFormatProvider provider)
        {
            return Convert.ToSingle(_value);
        }

        /// <inheritdoc/>
        string IConvertible.ToString(IFormatProvider provider)
        {
            // Delegates to ToString(IFormatProvider), so it yields the "g" format in the given
            // culture.
            return ToString(provider);
        }

        /// <inheritdoc/>
        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            // Only this type, its unit enum, QuantityType, QuantityInfo and BaseDimensions are
            // supported; each is returned without further conversion.
            if(conversionType == typeof(PumpPressure))
                return this;
            else if(conversionType == typeof(PumpPressureUnit))
                return Unit;
            else if(conversionType == typeof(QuantityType))
                return QuantityType;
            else if(conversionType == typeof(QuantityInfo))
                return Info;
            else if(conversionType == typeof(BaseDimensions))
                return BaseDimensions;

            // Every other target type, including numeric types, throws here; use the dedicated
            // numeric IConvertible members for those.
            throw new InvalidCastException($"Converting {typeof(PumpPressure)} to {conversionType} is not supported.");
        }

        /// <inheritdoc/>
        ushort IConvertible.ToUInt16(IFormatProvider provider)
        {
            // Convert rejects negative values here, so a negative pressure such as one produced by
            // unary minus throws OverflowException.
            return Convert.ToUInt16(_value);
        }

        /// <inheritdoc/>
        uint IConvertible.ToUInt32(IFormatProvider provider)
        {
            return Convert.ToUInt32(_value);
        }

        /// <inheritdoc/>
        ulong IConvertible.ToUInt64(IFormatProvider provider)
        {
            return Convert.ToUInt64(_value);
        }

        #endregion
    }
}
