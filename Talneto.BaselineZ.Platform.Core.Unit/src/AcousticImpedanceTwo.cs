using System;
using System.Collections.Generic;
using System.Globalization;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
using JetBrains.Annotations;
using UnitsNet;
using UnitsNet.Units;
using UnitsNet.InternalHelpers;
using System.Linq;

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    /// <summary>
    ///     Acoustic impedance, expressed as density times velocity.
    /// </summary>
    public struct AcousticImpedanceTwo : IQuantity<AcousticImpedanceTwoUnit>, IQuantity, IFormattable, IEquatable<AcousticImpedanceTwo>, IComparable, IComparable<AcousticImpedanceTwo>, IConvertible
    {
        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        private readonly double _value;

        /// <summary>
        ///     The unit this quantity was constructed with -OR- <see cref="BaseUnit" /> if default ctor was used.
        /// </summary>
        [NotNull]
        private readonly AcousticImpedanceTwoUnit? _unit;

        /// <summary>
        /// Assignment order matters. BaseUnit must be set before MaxValue, MinValue and Zero are
        /// built from it. Zero, BaseDimensions and QuantityType must be set before Info is created,
        /// because Info takes their current values. Building Info earlier would hand it a default
        /// Zero and a null BaseDimensions.
        /// </summary>
        static AcousticImpedanceTwo ()
        {
            // All conversions pass through this unit. Changing it means rewriting every factor in
            // both conversion switches.
            BaseUnit = AcousticImpedanceTwoUnit.KilogramPerCubicMeterTimesMeterPerSecond;
            // MaxValue and MinValue are in the base unit. Arithmetic that pushes them past
            // double's range, such as MaxValue + MaxValue, throws ArgumentException from the
            // constructor.
            MaxValue = new AcousticImpedanceTwo(double.MaxValue, BaseUnit);
            MinValue = new AcousticImpedanceTwo(double.MinValue, BaseUnit);
            // Undefined is stored, and Type also returns Undefined, so neither identifies this
            // quantity among the library's quantity types.
            QuantityType = QuantityType.Undefined;
            // Units lists the enum members in declaration order, minus Undefined. A new member
            // appears here automatically, but without cases in GetValueInBaseUnit and GetValueAs,
            // converting it throws NotImplementedException.
            Units = Enum.GetValues(typeof(AcousticImpedanceTwoUnit)).Cast<AcousticImpedanceTwoUnit>().Except(new AcousticImpedanceTwoUnit[] { AcousticImpedanceTwoUnit.Undefined }).ToArray();
            Zero = new AcousticImpedanceTwo(0, BaseUnit);
            // The exponents follow UnitsNet's order: length, mass, time, current, temperature,
            // amount, luminous intensity. That gives kg·m⁻²·s⁻¹, the same as kg/m³ times m/s.
            BaseDimensions = new BaseDimensions(-2, 1, -1, 0, 0, 0, 0);
            // Every unit is registered with BaseUnits.Undefined, so the UnitSystem overloads find
            // a unit only if the library matches an undefined set to the system's base units. When
            // nothing matches, they throw ArgumentException.
            Info = new QuantityInfo<AcousticImpedanceTwoUnit>("AcousticImpedanceTwo",
                new UnitInfo<AcousticImpedanceTwoUnit>[]
                {
                    new UnitInfo<AcousticImpedanceTwoUnit>(
                        AcousticImpedanceTwoUnit.GramPerCubicalCentimeterTimesFeetPerSecond, "GramsPerCubicalCentimeterTimesFeetPerSecond",
                        BaseUnits.Undefined),
                    new UnitInfo<AcousticImpedanceTwoUnit>(
                        AcousticImpedanceTwoUnit.KilogramPerCubicMeterTimesMeterPerSecond, "KilogramsPerCubicMeterTimesMeterPerSecond", BaseUnits.Undefined),
                    new UnitInfo<AcousticImpedanceTwoUnit>(AcousticImpedanceTwoUnit.KilopascalSecondPerMeter, "KilopascalSecondsPerMeter",
                        BaseUnits.Undefined),
                    new UnitInfo<AcousticImpedanceTwoUnit>(AcousticImpedanceTwoUnit.NewtonSecondPerCubicMeter, "NewtonSecondsPerCubicMeter",
                        BaseUnits.Undefined),
                    new UnitInfo<AcousticImpedanceTwoUnit>(AcousticImpedanceTwoUnit.PascalSecondPerMeter, "PascalSecondsPerMeter",
                        BaseUnits.Undefined)
                }, BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        ///     Creates the quantity with a value in the <see cref="BaseUnit" />.
        /// </summary>
        /// <param name="value">The numeric value to contruct this quantity with.</param>
        /// <param name="unit">The unit representation to contruct this quantity with.</param>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public AcousticImpedanceTwo(double value, AcousticImpedanceTwoUnit unit)
        {
            // Only Undefined is rejected. An integer cast to the enum that names no member passes
            // here and fails later with NotImplementedException on the first conversion. A
            // default(AcousticImpedanceTwo) never runs this constructor, so it holds a null unit
            // and a value of 0 and reports BaseUnit.
            if (unit == AcousticImpedanceTwoUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            // NaN and infinities throw ArgumentException here. Every operator that returns a
            // quantity builds it through this constructor, so an overflowing result throws instead
            // of producing Infinity.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        /// Creates the quantity with the given numeric value and unit system.
        /// </summary>
        /// <param name="value">The numeric value to contruct this quantity with.</param>
        /// <param name="unitSystem">The unit system to create the quantity with.</param>
        public AcousticImpedanceTwo(double value, UnitSystem unitSystem)
        {
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            // FirstOrDefault takes the first match in Info's order and returns null when no unit
            // matches. The assignment below turns that null into an ArgumentException.
            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            _value = Guard.EnsureValidNumber(value, nameof(value));
            // The value is checked before the failed unit lookup throws, so a NaN value combined
            // with an unmatched unit system reports the value, not the system.
            _unit = units?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        #region Static Properties

        /// <summary>
        ///     Information about this quantity, such as unit conversions, how to format and parse units and more.
        /// </summary>
        [NotNull]
        public static QuantityInfo<AcousticImpedanceTwoUnit> Info { get; }

        /// <summary>
        ///     All units of this quantity, except the undefined unit.
        /// </summary>
        public static Talneto.BaselineZ.Platform.Core.UnitSystems.Units.AcousticImpedanceTwoUnit[] Units { get; }

        /// <summary>
        ///     The <see cref="BaseDimensions" /> for this quantity.
        /// </summary>
        [NotNull]
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     The base unit for <see cref="AcousticImpedanceTwo" />, which is KilogramPerCubicMeterTimesMeterPerSecond. All conversions go via this value.
        /// </summary>
        public static AcousticImpedanceTwoUnit BaseUnit { get; }

        /// <summary>
        ///     The maximum value of this quantity, in the base unit.
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static AcousticImpedanceTwo MaxValue { get; }
        /// <summary>
        ///     The minimum value of this quantity, in the base unit.
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static AcousticImpedanceTwo MinValue { get; }

        /// <summary>
        ///     The <see cref="QuantityType" /> for this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit KilogramPerCubicMeterTimesMeterPerSecond.
        /// </summary>
        public static AcousticImpedanceTwo Zero { get; }

        #endregion

        #region Properties

        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        public double Value => _value;

        /// <summary>
        /// This reads Unit rather than _unit, so a default instance reports BaseUnit to callers
        /// that only see IQuantity.
        /// </summary>
        Enum IQuantity.Unit => Unit;

        QuantityValue IQuantity.Value => _value;

        /// <summary>
        ///     The unit representation this quantity was constructed with or
        ///     <see cref="AcousticImpedanceTwo.BaseUnit" /> if default
        ///     constructor was used.
        /// </summary>
        public AcousticImpedanceTwoUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <summary>
        ///     Information about this quantity.
        /// </summary>
        public QuantityInfo<AcousticImpedanceTwoUnit> QuantityInfo => Info;

        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        ///     The <see cref="UnitsNet.QuantityType" /> of this quantity.
        /// </summary>
        public QuantityType Type => QuantityType.Undefined;

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public BaseDimensions Dimensions => BaseDimensions;

        #endregion

        #region Conversion Properties

        /// <summary>
        ///     Get <see cref="AcousticImpedanceTwo" /> in
        ///     <see cref="AcousticImpedanceTwoUnit.GramPerCubicalCentimeterTimesFeetPerSecond" />.
        /// </summary>
        public double GramsPerCubicalCentimeterTimesFeetPerSecond => As(AcousticImpedanceTwoUnit.GramPerCubicalCentimeterTimesFeetPerSecond);

        /// <summary>
        ///     Get <see cref="AcousticImpedanceTwo" /> in
        ///     <see cref="AcousticImpedanceTwoUnit.KilogramPerCubicMeterTimesMeterPerSecond" />.
        /// </summary>
        public double KilogramsPerCubicMeterTimesMeterPerSecond => As(AcousticImpedanceTwoUnit.KilogramPerCubicMeterTimesMeterPerSecond);

        /// <summary>
        ///     Get <see cref="AcousticImpedanceTwo" /> in <see cref="AcousticImpedanceTwoUnit.KilopascalSecondPerMeter" />.
        /// </summary>
        public double KilopascalSecondsPerMeter => As(AcousticImpedanceTwoUnit.KilopascalSecondPerMeter);

        /// <summary>
        ///     Get <see cref="AcousticImpedanceTwo" /> in <see cref="AcousticImpedanceTwoUnit.NewtonSecondPerCubicMeter" />.
        /// </summary>
        public double NewtonSecondsPerCubicMeter => As(AcousticImpedanceTwoUnit.NewtonSecondPerCubicMeter);

        /// <summary>
        ///     Get <see cref="AcousticImpedanceTwo" /> in <see cref="AcousticImpedanceTwoUnit.PascalSecondPerMeter" />.
        /// </summary>
        public double PascalSecondsPerMeter => As(AcousticImpedanceTwoUnit.PascalSecondPerMeter);

        #endregion

        #region Static Methods

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(AcousticImpedanceTwoUnit unit)
        {
            return GetAbbreviation(unit, null);
        }


        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(AcousticImpedanceTwoUnit unit, [CanBeNull] IFormatProvider provider)
        {
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        #endregion

        #region Static Factory Methods

        /// <summary>
        ///     Get <see cref="AcousticImpedanceTwo" /> from <see cref="AcousticImpedanceTwo" />.
        /// </summary>
        public static AcousticImpedanceTwo FromGramsPerCubicalCentimeterTimesFeetPerSecond(QuantityValue gramspercubicalcentimetertimesfeetpersecond)
        {
            // The explicit QuantityValue conversion yields a double, so digits beyond double
            // precision are lost.
            double value = (double) gramspercubicalcentimetertimesfeetpersecond;
            return new AcousticImpedanceTwo(value, AcousticImpedanceTwoUnit.GramPerCubicalCentimeterTimesFeetPerSecond);
        }
        
        /// <summary>
        ///     Get <see cref="AcousticImpedanceTwo" /> from <see cref="AcousticImpedanceTwo" />.
        /// </summary>
        public static AcousticImpedanceTwo FromKilogramsPerCubicMeterTimesMeterPerSecond(QuantityValue kilogramspercubicmetertimesmeterpersecond)
        {
            double value = (double) kilogramspercubicmetertimesmeterpersecond;
            return new AcousticImpedanceTwo(value, AcousticImpedanceTwoUnit.KilogramPerCubicMeterTimesMeterPerSecond);
        }
        
        /// <summary>
        ///     Get <see cref="AcousticImpedanceTwo" /> from <see cref="AcousticImpedanceTwo" />.
        /// </summary>
        public static AcousticImpedanceTwo FromKilopascalSecondsPerMeter(QuantityValue kilopascalsecondspermeter)
        {
            double value = (double) kilopascalsecondspermeter;
            return new AcousticImpedanceTwo(value, AcousticImpedanceTwoUnit.KilopascalSecondPerMeter);
        }
        
        /// <summary>
        ///     Get <see cref="AcousticImpedanceTwo" /> from <see cref="AcousticImpedanceTwo" />.
        /// </summary>
        public static AcousticImpedanceTwo FromNewtonSecondsPerCubicMeter(QuantityValue newtonsecondspercubicmeter)
        {
            double value = (double) newtonsecondspercubicmeter;
            return new AcousticImpedanceTwo(value, AcousticImpedanceTwoUnit.NewtonSecondPerCubicMeter);
        }
        
        /// <summary>
        ///     Get <see cref="AcousticImpedanceTwo" /> from <see cref="AcousticImpedanceTwo" />.
        /// </summary>
        public static AcousticImpedanceTwo FromPascalSecondsPerMeter(QuantityValue pascalsecondspermeter)
        {
            double value = (double) pascalsecondspermeter;
            return new AcousticImpedanceTwo(value, AcousticImpedanceTwoUnit.PascalSecondPerMeter);
        }


        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="AcousticImpedanceTwoUnit" />
        ///     to <see cref="AcousticImpedanceTwo" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>AcousticImpedanceTwo unit value.</returns>
        public static AcousticImpedanceTwo From(QuantityValue value, AcousticImpedanceTwoUnit fromUnit)
        {
            // Parse and TryParse both use this as their factory, so parsed input passes the same
            // Undefined and NaN/Infinity checks as the constructor.
            return new AcousticImpedanceTwo((double)value, fromUnit);
        }

        #endregion

        #region Static Parse Methods

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">
        ///     String like: 1.5 kg*m*m/s²
        ///     <para>
        ///         Representing one or more quantities, with a whitespace separator between quantity and unit such as "1.5
        ///         kg".
        ///     </para>
        ///     <para>If you pass in a <c>null</c> string, <c>null</c> is returned.</para>
        ///     <para>If you pass in an empty string or a string with only whitespace, an <c>ArgumentException</c> is thrown.</para>
        /// </param>
        /// <exception cref="ArgumentException">
        ///     Expected string to have one or two pairs of quantity and unit in the format
        ///     "&lt;quantity&gt; &lt;unit&gt;". Eg. "5.5 m/s".
        /// </exception>
        /// <exception cref="UnitsNetException">If any unexpected error occurs.</exception>
        public static AcousticImpedanceTwo Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">
        /// String like: 1.5 kg*m*m/s²
        ///     <para>
        ///         Representing one or more quantities, with a whitespace separator between quantity and unit such as "1.5
        ///         kg".
        ///     </para>
        ///     <para>If you pass in a <c>null</c> string, <c>null</c> is returned.</para>
        ///     <para>If you pass in an empty string or a string with only whitespace, an <c>ArgumentException</c> is thrown.</para>
        /// </param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit. Defaults to <see cref="UnitSet.Default.FormatProvider" /> if
        ///     null.
        /// </param>
        /// <exception cref="ArgumentException">
        ///     Expected string to have one or two pairs of quantity and unit in the format
        ///     "&lt;quantity&gt; &lt;unit&gt;". Eg. "5.5 m/s".
        /// </exception>
        /// <exception cref="UnitsNetException">If any unexpected error occurs.</exception>
        public static AcousticImpedanceTwo Parse(string str, IFormatProvider provider)
        {
            return UnitsNet.QuantityParser.Default.Parse<AcousticImpedanceTwo, AcousticImpedanceTwoUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">
        /// String like: 1.5 kg*m*m/s²
        ///     <para>
        ///         Representing one or more quantities, with a whitespace separator between quantity and unit such as "1.5
        ///         kg".
        ///     </para>
        /// </param>
        /// <param name="result">
        ///     Resulting unit quantity if successful.
        /// </param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, out AcousticImpedanceTwo result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">
        /// String like: 1.5 kg*m*m/s²
        ///     <para>
        ///         Representing one or more quantities, with a whitespace separator between quantity and unit such as "1.5
        ///         kg".
        ///     </para>
        /// </param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit. Defaults to <see cref="UnitSet.Default.FormatProvider" />  if
        ///     null.
        /// </param>
        /// <param name="result">
        ///     Resulting unit quantity if successful.
        /// </param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, IFormatProvider provider, out AcousticImpedanceTwo result)
        {
            // Failure is reported through the return value instead of an exception.
            return UnitsNet.QuantityParser.Default.TryParse<AcousticImpedanceTwo, AcousticImpedanceTwoUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String like "m" or "kg".</param>
        public static AcousticImpedanceTwoUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String like "m" or "kg".</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture" />.</param>
        public static AcousticImpedanceTwoUnit ParseUnit(string str, IFormatProvider provider)
        {
            return UnitsNet.UnitParser.Default.Parse<AcousticImpedanceTwoUnit>(str, provider);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String like "m" or "kg".</param>
        /// <param name="unit">The parsed unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, out AcousticImpedanceTwoUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String like "m" or "kg".</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        /// <param name="unit">The parsed unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, IFormatProvider provider, out AcousticImpedanceTwoUnit unit)
        {
            return UnitsNet.UnitParser.Default.TryParse<AcousticImpedanceTwoUnit>(str, provider, out unit);
        }

        #endregion

        #region Equality / IComparable

        /// <summary>
        /// The unit is kept. Negating Zero gives -0.0, which Equals still treats as equal to 0
        /// because double.Equals makes no distinction between -0.0 and 0.0.
        /// </summary>
        public static AcousticImpedanceTwo operator -(AcousticImpedanceTwo right)
        {
            return new AcousticImpedanceTwo(-right.Value, right.Unit);
        }

        /// <summary>Get sum of <see cref="AcousticImpedanceTwo" />.</summary>
        public static AcousticImpedanceTwo operator +(AcousticImpedanceTwo left, AcousticImpedanceTwo right)
        {
            // The result takes the left operand's unit. 1 kPa·s/m + 500 Pa·s/m converts 500 to 0.5
            // and returns 1.5 kPa·s/m. Swapping the operands returns 1500 Pa·s/m, equal in value
            // but not in unit.
            return new AcousticImpedanceTwo(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get difference of <see cref="AcousticImpedanceTwo" />.</summary>
        public static AcousticImpedanceTwo operator -(AcousticImpedanceTwo left, AcousticImpedanceTwo right)
        {
            // As with addition, the right operand is converted into the left operand's unit, and
            // the result keeps that unit.
            return new AcousticImpedanceTwo(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="AcousticImpedanceTwo" /> multiplied by <see cref="double" />.</summary>
        public static AcousticImpedanceTwo operator *(double left, AcousticImpedanceTwo right)
        {
            // Scaling keeps the operand's unit and does no conversion.
            return new AcousticImpedanceTwo(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="AcousticImpedanceTwo" /> multiplied by <see cref="double" />.</summary>
        public static AcousticImpedanceTwo operator *(AcousticImpedanceTwo left, double right)
        {
            return new AcousticImpedanceTwo(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="AcousticImpedanceTwo" /> divided by <see cref="double" />.</summary>
        public static AcousticImpedanceTwo operator /(AcousticImpedanceTwo left, double right)
        {
            // Dividing by 0 gives Infinity, or NaN for 0 / 0, and the constructor rejects both
            // with ArgumentException.
            return new AcousticImpedanceTwo(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from <see cref="AcousticImpedanceTwo" /> / <see cref="AcousticImpedanceTwo" />.</summary>
        public static double operator /(AcousticImpedanceTwo left, AcousticImpedanceTwo right)
        {
            // Both sides go to the base unit, so the ratio has no unit: 1 kPa·s/m / 500 Pa·s/m =
            // 1000 / 500 = 2. A zero right operand returns Infinity, or NaN for 0 / 0, because
            // this result is a plain double that no constructor checks.
            return left.KilogramsPerCubicMeterTimesMeterPerSecond / right.KilogramsPerCubicMeterTimesMeterPerSecond;
        }

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(AcousticImpedanceTwo left, AcousticImpedanceTwo right)
        {
            // Each comparison converts the right side into the left side's unit, so with factors
            // that are not exact in binary, comparing a to b and b to a can round differently.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(AcousticImpedanceTwo left, AcousticImpedanceTwo right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(AcousticImpedanceTwo left, AcousticImpedanceTwo right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(AcousticImpedanceTwo left, AcousticImpedanceTwo right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(AcousticImpedanceTwo left, AcousticImpedanceTwo right)
        {
            // This is exact double equality after conversion. 1 kPa·s/m == 1000 Pa·s/m holds
            // because 1000 / 1e3 is exact, but values in the gram-per-cubic-centimetre unit can
            // miss by rounding. The tolerance overload of Equals handles those.
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(AcousticImpedanceTwo left, AcousticImpedanceTwo right)
        {
            // This is defined through ==, so it shares the same exact, unit-converting comparison.
            return !(left == right);
        }

        /// <summary>
        ///     Compare equality to another AcousticImpedanceTwo by value
        /// </summary>
        /// <param name="obj">Another AcousticImpedanceTwo object to compare to.</param>
        /// <returns>True if the value and unit are the same as the given AcousticImpedanceTwo object, otherwise false.</returns>
        public int CompareTo(object obj)
        {
            // A null argument throws ArgumentNullException and any other type throws
            // ArgumentException. Neither case returns an ordering.
            if (obj is null) throw new ArgumentNullException(nameof(obj));
            if (!(obj is AcousticImpedanceTwo objAcousticImpedanceTwo)) throw new ArgumentException("Expected type AcousticImpedanceTwo.", nameof(obj));

            return CompareTo(objAcousticImpedanceTwo);
        }

        /// <summary>
        ///     Compare equality to another AcousticImpedanceTwo by value
        /// </summary>
        /// <param name="other">Another AcousticImpedanceTwo object to compare to.</param>
        /// <returns>True if the value and unit are the same as the given AcousticImpedanceTwo object, otherwise false.</returns>
        public int CompareTo(AcousticImpedanceTwo other)
        {
            // Ordering is done in this instance's unit. The constructor rejects NaN, so the stored
            // value always has a place in double.CompareTo's order.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <summary>
        ///     Compare equality to another quantity by value
        /// </summary>
        /// <param name="obj">Another object to compare to.</param>
        /// <returns>True if the value and unit are the same as the given quantity, otherwise false.</returns>
        public override bool Equals(object obj)
        {
            // A boxed value of any other type is never equal, even another quantity holding the
            // same number.
            if (obj is null || !(obj is AcousticImpedanceTwo)) return false;

            return Equals((AcousticImpedanceTwo) obj);
        }

        /// <summary>
        ///     Check equality to another AcousticImpedanceTwo by value
        /// </summary>
        /// <param name="other">Other value to compare this AcousticImpedanceTwo to.</param>
        public bool Equals(AcousticImpedanceTwo other)
        {
            // The other value is converted into this instance's unit and compared exactly, with no
            // tolerance.
            return _value.Equals(other.GetValueAs(this.Unit));
        }
        
        /// <summary>
        ///     Compare equality to another AcousticImpedanceTwo by value, within the given tolerance.
        /// </summary>
        /// <param name="other">Other value to compare this AcousticImpedanceTwo to.</param>
        /// <param name="tolerance">The allowed difference between values to be considered equal.</param>
        /// <param name="comparisonType">The method used to compare equality.</param>
        public bool Equals(AcousticImpedanceTwo other, double tolerance, ComparisonType comparisonType)
        {
            // A tolerance of zero is accepted and demands an exact match. A NaN tolerance passes
            // this check because NaN < 0 is false.
            if (tolerance < 0)
                throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");

            // Both values are in this instance's unit, not the base unit. The first is this
            // instance's value and the second is the other quantity converted into this instance's
            // unit. An absolute tolerance is therefore read in this unit: with this instance in
            // kPa·s/m, a tolerance of 0.1 allows a difference of 100 Pa·s/m.
            var thisValue = Value;
            var otherValueInThisUnits = other.As(this.Unit);
            return Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
        }


        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>
        /// A 32-bit signed integer that is the hash code for this instance.
        /// </returns>
        public override int GetHashCode()
        {
            // This uses the value in the base unit, so a default instance hashes the same as one
            // built explicitly with value 0 and BaseUnit.
            return new { Info.Name, Value = GetValueInBaseUnit() }.GetHashCode();
        }

        #endregion

        #region Conversion Methods

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(AcousticImpedanceTwoUnit unit)
        {
            // A same-unit request returns the stored value unchanged, skipping the round trip
            // through the base unit that could alter the last digits.
            if (Unit == unit)
                return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <summary>
        ///     Converts this AcousticImpedanceTwo to another AcousticImpedanceTwo with the unit representation <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>A AcousticImpedanceTwo with the specified unit system.</returns>
        public double As(UnitSystem unitSystem)
        {
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            // This picks the first unit in Info's order that the library matches to the system's
            // base units. If none matches, it throws ArgumentException.
            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            return As(units?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem)));
        }

        /// <summary>
        /// Only this quantity's unit enum is accepted. A unit enum from any other quantity throws
        /// ArgumentException instead of converting.
        /// </summary>
        double IQuantity.As(Enum unit)
        {
            if (!(unit is AcousticImpedanceTwoUnit unitAsAcousticImpedanceTwoUnit))
                throw new ArgumentException(
                    $"The given unit is of type {unit.GetType()}. Only {typeof(AcousticImpedanceTwoUnit)} is supported.",
                    nameof(unit));

            return As(unitAsAcousticImpedanceTwoUnit);
        }

        /// <inheritdoc/>
        bool IQuantity.Equals(IQuantity other, IQuantity tolerance)
        {
            return other is AcousticImpedanceTwo typedOther && tolerance is AcousticImpedanceTwo typedTolerance
                && Math.Abs(Value - typedOther.As(Unit)) <= typedTolerance.As(Unit);
        }

        /// <summary>
        /// Converts this AcousticImpedanceTwo to another AcousticImpedanceTwo with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A AcousticImpedanceTwo with the specified unit.</returns>
        public AcousticImpedanceTwo ToUnit(AcousticImpedanceTwoUnit unit)
        {
            // The converted value goes back through the constructor, so a conversion that
            // overflows throws ArgumentException. For example, double.MaxValue kPa·s/m times 1e3
            // in the base unit overflows.
            var convertedValue = GetValueAs(unit);
            return new AcousticImpedanceTwo(convertedValue, unit);
        }
        
        IQuantity IQuantity.ToUnit(Enum unit)
        {
            if (!(unit is AcousticImpedanceTwoUnit unitAsAcousticImpedanceTwoUnit))
                throw new ArgumentException(
                    $"The given unit is of type {unit.GetType()}. Only {typeof(AcousticImpedanceTwoUnit)} is supported.",
                    nameof(unit));

            return ToUnit(unitAsAcousticImpedanceTwoUnit);
        }

        /// <summary>
        /// Converts this AcousticImpedanceTwo to another AcousticImpedanceTwo with unit representation <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>A AcousticImpedanceTwo with the specified unit system.</returns>
        public AcousticImpedanceTwo ToUnit(UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            return ToUnit(units?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem)));
        }

        IQuantity IQuantity.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        IQuantity<AcousticImpedanceTwoUnit> IQuantity<AcousticImpedanceTwoUnit>.ToUnit(AcousticImpedanceTwoUnit unit)
        {
            return ToUnit(unit);
        }

        IQuantity<AcousticImpedanceTwoUnit> IQuantity<AcousticImpedanceTwoUnit>.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }
        
        /// <summary>
        /// Each unit needs a case here and a matching inverse case in GetValueAs. Otherwise the
        /// value converts one way but not back.
        /// </summary>
        private double GetValueInBaseUnit()
        {
            switch (Unit)
            {
                // 1 g/cm³ is 1000 kg/m³ and 1 m is 3.2808398950131234 ft, so 1 g/cm³·ft/s = 1000 /
                // 3.2808398950131234 ≈ 304.8 kg/m³·m/s.
                case AcousticImpedanceTwoUnit.GramPerCubicalCentimeterTimesFeetPerSecond: return (_value * 1e3d) / 3.2808398950131234;
                case AcousticImpedanceTwoUnit.KilogramPerCubicMeterTimesMeterPerSecond: return _value;
                // 1 kPa·s/m is 1000 Pa·s/m, and 1 Pa·s/m equals 1 kg/m³·m/s.
                case AcousticImpedanceTwoUnit.KilopascalSecondPerMeter: return _value * 1e3d;
                // N·s/m³ and Pa·s/m both reduce to kg·m⁻²·s⁻¹, like the base unit, so their factor
                // is 1.
                case AcousticImpedanceTwoUnit.NewtonSecondPerCubicMeter: return _value;
                case AcousticImpedanceTwoUnit.PascalSecondPerMeter: return _value;
                default:
                    // This is reached only for enum values without a case here, such as an integer
                    // cast that got past the constructor's Undefined check.
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        internal AcousticImpedanceTwo ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new AcousticImpedanceTwo(baseUnitValue, BaseUnit);
        }

        private double GetValueAs(AcousticImpedanceTwoUnit unit)
        {
            // The same-unit shortcut also serves default instances asked for BaseUnit, returning 0
            // without conversion.
            if (Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch (unit)
            {
                // This is the inverse of the factor into the base unit: 304.8 / 1000 ×
                // 3.2808398950131234 ≈ 1 g/cm³·ft/s. Going through two steps can change the last
                // digits.
                case AcousticImpedanceTwoUnit.GramPerCubicalCentimeterTimesFeetPerSecond: return (baseUnitValue/1e3d) * 3.2808398950131234;
                case AcousticImpedanceTwoUnit.KilogramPerCubicMeterTimesMeterPerSecond: return baseUnitValue;
                case AcousticImpedanceTwoUnit.KilopascalSecondPerMeter: return baseUnitValue/1e3d;
                case AcousticImpedanceTwoUnit.NewtonSecondPerCubicMeter: return baseUnitValue;
                case AcousticImpedanceTwoUnit.PascalSecondPerMeter: return baseUnitValue;
                default:
                    // Asking for Undefined lands here and throws NotImplementedException, because
                    // Undefined has no case.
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
        ///     Get string representation of value and unit. Using two significant digits after radix.
        /// </summary>
        /// <param name="provider">
        ///     Format to use for localization and number formatting. Defaults to
        ///     <see cref="CultureInfo.CurrentUICulture" /> if null.
        /// </param>
        /// <returns>String representation.</returns>
        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        ///     Get string representation of value and unit. Using two significant digits after radix.
        /// </summary>
        /// <param name="provider">
        ///     Format to use for localization and number formatting. Defaults to
        ///     <see cref="CultureInfo.CurrentUICulture" /> if null.
        /// </param>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            var value = Convert.ToDouble(Value);
            var format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);
            // This call binds to the obsolete ToString(provider, format, params args) overload
            // with no extra arguments, not to ToString(format, provider), because the provider
            // comes first.
            return ToString(provider, format);
        }

        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="provider">
        ///     Format to use for localization and number formatting. Defaults to
        ///     <see cref="CultureInfo.CurrentUICulture" /> if null.
        /// </param>
        /// <param name="format">String format to use. Default is "{0} {1}".</param>
        /// <param name="args">Arguments for string format. Value and unit are implicitly included as arguments 0 and 1.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, [NotNull] string format, [NotNull] params object[] args)
        {
            if (format == null) throw new ArgumentNullException(nameof(format));
            if (args == null) throw new ArgumentNullException(nameof(args));

            // A null provider falls back to the UI culture, which then also controls number
            // formatting.
            provider = provider ?? CultureInfo.CurrentUICulture;
            var value = Convert.ToDouble(Value);
            
            // The value and the unit abbreviation become format arguments {0} and {1}, and the
            // caller's args follow them, so the caller's own placeholders start at {2}.
            object[] formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
            
            return string.Format(provider, format, formatArgs);
        }

        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="format">String format to use. Default is "{0} {1}".</param>
        /// <returns>String representation.</returns>
        public string ToString([CanBeNull] string format)
        {
            // Numbers are formatted with CurrentUICulture, not CurrentCulture, so decimal
            // separators follow the UI language.
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="provider">
        ///     Format to use for localization and number formatting. Defaults to
        ///     <see cref="CultureInfo.CurrentUICulture" /> if null.
        /// </param>
        /// <param name="format">String format to use. Default is "{0} {1}".</param>
        /// <returns>String representation.</returns>
        public string ToString([CanBeNull] string format, [CanBeNull] IFormatProvider provider)
        {
            return QuantityFormatter.Format(this, format, provider);
        }

        #endregion
        #region TypeCode

        TypeCode IConvertible.GetTypeCode()
        {
            return TypeCode.Object;
        }

        /// <summary>
        /// Converts the value of this instance to an equivalent Boolean using the specified culture-specific formatting information.
        /// </summary>
        /// <param name="provider"></param>
        /// <returns>
        /// A Boolean equivalent to the value of this instance.
        /// </returns>
        /// <exception cref="InvalidCastException">
        /// This conversion is not supported.
        /// </exception>
        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(AcousticImpedanceTwo)} to bool is not supported.");
        }

        /// <summary>
        /// Converts the value of this instance to an equivalent 8-bit unsigned integer using the specified culture-specific formatting information.
        /// </summary>
        /// <param name="provider"></param>
        /// <returns>
        /// An 8-bit unsigned integer equivalent to the value of this instance.
        /// </returns>
        byte IConvertible.ToByte(IFormatProvider provider)
        {
            // Numeric conversions take the stored value in its own unit, not the base unit, so 1
            // kPa·s/m converts to 1, not 1000. Convert rounds to the nearest integer with ties
            // going to even (2.5 gives 2, 3.5 gives 4). It throws OverflowException outside the
            // target range. The provider is ignored.
            return Convert.ToByte(_value);
        }

        /// <summary>
        /// Converts the value of this instance to an equivalent Unicode character using the specified culture-specific formatting information.
        /// </summary>
        /// <param name="provider"></param>
        /// <returns>
        /// A Unicode character equivalent to the value of this instance.
        /// </returns>
        /// <exception cref="InvalidCastException">
        /// This conversion is not supported.
        /// </exception>
        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(AcousticImpedanceTwo)} to char is not supported.");
        }

        /// <summary>
        /// Converts the value of this instance to an equivalent DateTime using the specified culture-specific formatting information.
        /// </summary>
        /// <param name="provider"></param>
        /// <returns>
        /// A DateTime instance equivalent to the value of this instance.
        /// </returns>
        /// <exception cref="InvalidCastException">
        /// This conversion is not supported.
        /// </exception>
        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(AcousticImpedanceTwo)} to DateTime is not supported.");
        }

        /// <summary>
        /// Converts the value of this instance to an equivalent System.Decimal number using the specified culture-specific formatting information.
        /// </summary>
        /// <param name="provider"></param>
        /// <returns>
        /// A System.Decimal number equivalent to the value of this instance.
        /// </returns>
        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            // Values beyond the range of decimal, such as 1e30, throw OverflowException.
            return Convert.ToDecimal(_value);
        }

        /// <summary>
        /// Converts the value of this instance to an equivalent double-precision floating-point number using the specified culture-specific formatting information.
        /// </summary>
        /// <param name="provider"></param>
        /// <returns>
        /// A double-precision floating-point number equivalent to the value of this instance.
        /// </returns>
        double IConvertible.ToDouble(IFormatProvider provider)
        {
            return Convert.ToDouble(_value);
        }

        /// <summary>
        /// Converts the value of this instance to an equivalent 16-bit signed integer using the specified culture-specific formatting information.
        /// </summary>
        /// <param name="provider"></param>
        /// <returns>
        /// An 16-bit signed integer equivalent to the value of this instance.
        /// </returns>
        short IConvertible.ToInt16(IFormatProvider provider)
        {
            return Convert.ToInt16(_value);
        }

        /// <summary>
        /// Converts the value of this instance to an equivalent 32-bit signed integer using the specified culture-specific formatting information.
        /// </summary>
        /// <param name="provider"></param>
        /// <returns>
        /// An 32-bit signed integer equivalent to the value of this instance.
        /// </returns>
        int IConvertible.ToInt32(IFormatProvider provider)
        {
            return Convert.ToInt32(_value);
        }

        /// <summary>
        /// Converts the value of this instance to an equivalent 64-bit signed integer using the specified culture-specific formatting information.
        /// </summary>
        /// <param name="provider"></param>
        /// <returns>
        /// An 64-bit signed integer equivalent to the value of this instance.
        /// </returns>
        long IConvertible.ToInt64(IFormatProvider provider)
        {
            return Convert.ToInt64(_value);
        }

        /// <summary>
        /// Converts the value of this instance to an equivalent 8-bit signed integer using the specified culture-specific formatting information.
        /// </summary>
        /// <param name="provider"></param>
        /// <returns>
        /// An 8-bit signed integer equivalent to the value of this instance.
        /// </returns>
        sbyte IConvertible.ToSByte(IFormatProvider provider)
        {
            return Convert.ToSByte(_value);
        }

        /// <summary>
        /// Converts the value of this instance to an equivalent single-precision floating-point number using the specified culture-specific formatting information.
        /// </summary>
        /// <param name="provider"></param>
        /// <returns>
        /// A single-precision floating-point number equivalent to the value of this instance.
        /// </returns>
        float IConvertible.ToSingle(IFormatProvider provider)
        {
            // Values beyond the range of float become infinity rather than throwing.
            return Convert.ToSingle(_value);
        }

        /// <summary>
        /// Converts the value of this instance to an equivalent string using the specified culture-specific formatting information.
        /// </summary>
        /// <param name="provider"></param>
        /// <returns>
        /// A string instance equivalent to the value of this instance.
        /// </returns>
        string IConvertible.ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        /// Converts the value of this instance to an System.Object of the specified System.Type that has an equivalent value, using the specified culture-specific formatting information.
        /// </summary>
        /// <param name="conversionType"></param>
        /// <param name="provider"></param>
        /// <returns>
        /// An System.Object instance of type conversionType whose value is equivalent to the value of this instance.
        /// </returns>
        /// <exception cref="InvalidCastException">
        /// This conversion is not supported.
        /// </exception>
        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            // Type matches are exact. Only the non-generic QuantityInfo type matches, so asking
            // for QuantityInfo<AcousticImpedanceTwoUnit> throws InvalidCastException even though
            // Info is one. The QuantityType returned is always Undefined.
            if(conversionType == typeof(Core.UnitSystems.Quantities.AcousticImpedanceTwo)) return this;
            else if(conversionType == typeof(AcousticImpedanceTwoUnit)) return Unit;
            else if(conversionType == typeof(QuantityType)) return QuantityType;
            else if(conversionType == typeof(QuantityInfo)) return Info;
            else if(conversionType == typeof(BaseDimensions)) return BaseDimensions;
            else throw new InvalidCastException($"Converting {typeof(Core.UnitSystems.Quantities.AcousticImpedanceTwo)} to {conversionType} is not supported.");
        }

        /// <summary>
        /// Converts the value of this instance to an equivalent 16-bit unsigned integer using the specified culture-specific formatting information.
        /// </summary>
        /// <param name="provider"></param>
        /// <returns>
        /// An 16-bit unsigned integer equivalent to the value of this instance.
        /// </returns>
        ushort IConvertible.ToUInt16(IFormatProvider provider)
        {
            return Convert.ToUInt16(_value);
        }

        /// <summary>
        /// Converts the value of this instance to an equivalent 32-bit unsigned integer using the specified culture-specific formatting information.
        /// </summary>
        /// <param name="provider"></param>
        /// <returns>
        /// An 32-bit unsigned integer equivalent to the value of this instance.
        /// </returns>
        uint IConvertible.ToUInt32(IFormatProvider provider)
        {
            return Convert.ToUInt32(_value);
        }

        /// <summary>
        /// Converts the value of this instance to an equivalent 64-bit unsigned integer using the specified culture-specific formatting information.
        /// </summary>
        /// <param name="provider"></param>
        /// <returns>
        /// An 64-bit unsigned integer equivalent to the value of this instance.
        /// </returns>
        ulong IConvertible.ToUInt64(IFormatProvider provider)
        {
            return Convert.ToUInt64(_value);
        }

        #endregion
    }
}
