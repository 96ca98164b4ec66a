using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Numerics;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
using UnitsNet;
using UnitsNet.InternalHelpers;
using UnitsNet.Units;
// ReSharper disable once CheckNamespace
namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    /// <summary>
    ///     The ratio of a fluid's volume at standard conditions to its volume at a higher pressure and temperature.
    /// </summary>
    public struct VolumeExpansionFactor : IQuantity<VolumeExpansionFactorUnit>, IQuantity, IFormattable, IEquatable<VolumeExpansionFactor>, IComparable, IComparable<VolumeExpansionFactor>, IConvertible
    {
        // Wrapping_field_value
        private readonly double _value;

        // Unit_field
        private readonly VolumeExpansionFactorUnit? _unit;
        #region Constructors

        /// <summary>
        /// BaseUnit is set first because MaxValue, MinValue and Zero are built with it. Zero must
        /// exist before Info, which takes it as an argument. The Units initializer above runs
        /// before this body.
        /// </summary>
        static VolumeExpansionFactor()
        {
            BaseUnit = VolumeExpansionFactorUnit.One;
            // MaxValue and MinValue are stored in One. Converting them to
            // MillionStandardCubicFeetPerReservoirBarrel shrinks them, so that direction stays
            // finite.
            MaxValue = new VolumeExpansionFactor(double.MaxValue, BaseUnit);
            MinValue = new VolumeExpansionFactor(double.MinValue, BaseUnit);
            QuantityType = QuantityType.Undefined;
            // Zero is 0 in One, the same value and unit that a default(VolumeExpansionFactor)
            // reports through its null unit field.
            Zero = new VolumeExpansionFactor(0, BaseUnit);
            BaseDimensions = BaseDimensions.Dimensionless;

            // The six units listed here must match the cases in GetValueInBaseUnit and GetValueAs.
            // None of them declares base units, and base units are what the UnitSystem
            // constructor, As(UnitSystem) and ToUnit(UnitSystem) search by.
            Info = new QuantityInfo<VolumeExpansionFactorUnit>("VolumeExpansionFactor",
                new UnitInfo<VolumeExpansionFactorUnit>[]
                {
                    new UnitInfo<VolumeExpansionFactorUnit>(VolumeExpansionFactorUnit.CubicFootPerCubicFoot, "CubicFeetPerCubicFoot", BaseUnits.Undefined),
                    new UnitInfo<VolumeExpansionFactorUnit>(VolumeExpansionFactorUnit.CubicMeterPerCubicMeter, "CubicMetersPerCubicMeter", BaseUnits.Undefined),
                    new UnitInfo<VolumeExpansionFactorUnit>(VolumeExpansionFactorUnit.MillionStandardCubicFeetPerReservoirBarrel, "MillionStandardCubicFeetsPerReservoirBarrel", BaseUnits.Undefined),
                    new UnitInfo<VolumeExpansionFactorUnit>(VolumeExpansionFactorUnit.One, "Ones", BaseUnits.Undefined),
                    new UnitInfo<VolumeExpansionFactorUnit>(VolumeExpansionFactorUnit.StandardCubicFootPerReservoirCubicFoot, "StandardCubicFeetPerReservoirCubicFoot", BaseUnits.Undefined),
                    new UnitInfo<VolumeExpansionFactorUnit>(VolumeExpansionFactorUnit.StockTankBarrelPerReservoirBarrel, "StockTankBarrelsPerReservoirBarrel", BaseUnits.Undefined),
                },
                BaseUnit, Zero, BaseDimensions);
        }

        /// <param name="value">Value to construct the quantity from.</param>
        /// <param name="unit">Unit representation that the quantity was constructed from.</param>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public VolumeExpansionFactor(double value, VolumeExpansionFactorUnit unit)
        {
            // Rejecting Undefined here means every instance carries a convertible unit. The From*
            // factories, the parser callback and every operator all end in this constructor.
            if(unit == VolumeExpansionFactorUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", "unit");

            // NaN and infinity are rejected here, as the exception doc above states. Arithmetic
            // results pass through this check too, so a nonzero value / 0.0, or 0 / 0.0, throws
            // ArgumentException instead of storing a non-finite value.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <param name="value">Value to construct the quantity from.</param>
        /// <param name="unitSystem">The unit system that <code>value</code> is referring to.</param>
        /// <exception cref="ArgumentException">If the units were not found for the <paramref name="unitSystem"/>.</exception>
        /// <exception cref="ArgumentNullException">If <paramref name="unitSystem"/> is <code>null</code>.</exception>
        public VolumeExpansionFactor(double value, UnitSystem unitSystem)
        {
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            // When several units match the requested base units, the first one wins.
            var unitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            // The number is validated before the lookup result is checked, so a NaN value combined
            // with an unmatched system reports the value error first.
            _value = Guard.EnsureValidNumber(value, nameof(value));

            if(unitInfo == null) throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            _unit = unitInfo.Value;
        }

        #endregion

        /// <summary>
        /// The <see cref="QuantityInfo"/> used to construct this <see cref="Quantity"/>.
        /// </summary>
        public static QuantityInfo<VolumeExpansionFactorUnit> Info { get; }

        /// <summary>
        ///     The base dimensions of this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     The SI unit of this quantity.
        /// </summary>
        public static VolumeExpansionFactorUnit BaseUnit { get; }

        /// <summary>
        ///     Represents the largest possible value of VolumeExpansionFactor
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static VolumeExpansionFactor MaxValue { get; }

        /// <summary>
        ///     Represents the smallest possible value of VolumeExpansionFactor
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static VolumeExpansionFactor MinValue { get; }

        /// <summary>
        ///     Obsolete, use Info property instead.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///     All units of measurement for the VolumeExpansionFactor quantity.
        /// </summary>
        public static VolumeExpansionFactorUnit[] Units { get; } = Enum.GetValues(typeof(VolumeExpansionFactorUnit)).Cast<VolumeExpansionFactorUnit>().Except(new VolumeExpansionFactorUnit[]{ VolumeExpansionFactorUnit.Undefined }).ToArray();

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit One.
        /// </summary>
        public static VolumeExpansionFactor Zero { get; }

        #region Properties

        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        public double Value => _value;

        QuantityValue IQuantity.Value => _value;

        /// <summary>
        /// This goes through Unit, so a default-constructed instance, whose unit field is null,
        /// also reports One here.
        /// </summary>
        Enum IQuantity.Unit => Unit;

        /// <summary>
        ///     The unit this quantity was constructed with -OR- <see cref="BaseUnit" /> if default constructor was used.
        /// </summary>
        public VolumeExpansionFactorUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <summary>
        ///     The <see cref="QuantityInfo{VolumeExpansionFactorUnit}"/> that contains details of this quantity type.
        /// </summary>
        public QuantityInfo<VolumeExpansionFactorUnit> QuantityInfo => Info;

        /// <summary>
        ///     The <see cref="QuantityInfo"/> that contains details of this quantity type.
        /// </summary>
        QuantityInfo IQuantity.QuantityInfo => Info;
        
        /// <summary>
        /// The quantity type of this quantity.
        /// </summary>
        public QuantityType Type => QuantityType.Undefined;
        /// <summary>
        /// The base dimensions of this quantity.
        /// </summary>
        public BaseDimensions Dimensions => BaseDimensions;

        #endregion

        #region Static Properties

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(VolumeExpansionFactorUnit unit)
        {
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(VolumeExpansionFactorUnit unit, IFormatProvider provider)
        {
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        #endregion

        /// <inheritdoc />
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static VolumeExpansionFactor FromCubicFeetPerCubicFoot(QuantityValue cubicfeetpercubicfoot)
        {
            // Every From* factory casts the QuantityValue to double and then goes through the
            // constructor, so NaN and infinity are rejected for them as well.
            double value = (double) cubicfeetpercubicfoot;
            return new VolumeExpansionFactor(value, VolumeExpansionFactorUnit.CubicFootPerCubicFoot);
        }
        /// <inheritdoc />
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static VolumeExpansionFactor FromCubicMetersPerCubicMeter(QuantityValue cubicmeterspercubicmeter)
        {
            double value = (double) cubicmeterspercubicmeter;
            return new VolumeExpansionFactor(value, VolumeExpansionFactorUnit.CubicMeterPerCubicMeter);
        }
        /// <inheritdoc />
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static VolumeExpansionFactor FromMillionStandardCubicFeetsPerReservoirBarrel(QuantityValue millionstandardcubicfeetsperreservoirbarrel)
        {
            double value = (double) millionstandardcubicfeetsperreservoirbarrel;
            return new VolumeExpansionFactor(value, VolumeExpansionFactorUnit.MillionStandardCubicFeetPerReservoirBarrel);
        }
        /// <inheritdoc />
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static VolumeExpansionFactor FromOnes(QuantityValue ones)
        {
            double value = (double) ones;
            return new VolumeExpansionFactor(value, VolumeExpansionFactorUnit.One);
        }
        /// <inheritdoc />
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static VolumeExpansionFactor FromStandardCubicFeetPerReservoirCubicFoot(QuantityValue standardcubicfeetperreservoircubicfoot)
        {
            double value = (double) standardcubicfeetperreservoircubicfoot;
            return new VolumeExpansionFactor(value, VolumeExpansionFactorUnit.StandardCubicFootPerReservoirCubicFoot);
        }
        /// <inheritdoc />
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static VolumeExpansionFactor FromStockTankBarrelsPerReservoirBarrel(QuantityValue stocktankbarrelsperreservoirbarrel)
        {
            double value = (double) stocktankbarrelsperreservoirbarrel;
            return new VolumeExpansionFactor(value, VolumeExpansionFactorUnit.StockTankBarrelPerReservoirBarrel);
        }

        /// <summary>
        ///     Creates a <see cref="VolumeExpansionFactor" /> from a <see cref="QuantityValue" />.
        /// </summary>
        /// <param name="value"><see cref="QuantityValue" /> to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>VolumeExpansionFactor unit value.</returns>
        public static VolumeExpansionFactor From(QuantityValue value, VolumeExpansionFactorUnit fromUnit)
        {
            // This generic factory is also the parser callback; a fromUnit of Undefined throws
            // ArgumentException.
            return new VolumeExpansionFactor((double)value, fromUnit);
        }

        #region Static Methods

        /// <summary>
        ///     Dynamically parse a string of a form "<numerical value> <unit abbreviation>" to it's VolumeExpansionFactor.
        /// </summary>
        /// <exception cref="ArgumentNullException">
        ///     The error that is thrown if the input string is null.
        /// </exception>
        /// <exception cref="ArgumentException">
        ///     The error that is thrown if the input string does not respect the expected form. 
        /// -or-
        ///     The input string's numeric part is not a double.
        /// </exception>
        /// <exception cref="UnitsNetException">
        ///     The error that is thrown if the input string's unit abbreviation is unknown.
        /// </exception>
        /// <remarks>
        ///     Method parses a string "&lt;numerical value&gt; &lt;unit abbreviation&gt;" to its VolumeExpansionFactor representation.
        ///     More exactly the input string has to be in one of the following forms: Unit
        /// where:
        ///     Unit - an unit abbreviation defined for the VolumeExpansionFactor quantity.
        /// 
        /// In order to avoid the case when unit abbreviation contains letters which overlaps with scientific notation like "E" in "2E-01" forming "2Exx",
        /// a few simple rules are respected when parsing a string to its VolumeExpansionFactor quantity:
        /// - Character set for scientific notation "Ee+-.,0123456789" and for Unit "ABCDEFGHIJKLMNOPQRSTUVWZYZabcdefghijklmnopqrstuvwxyzΩΩ°Åμµ/²³"
        /// - Unit abbreviation's first symbol should not belong to Set1 and the last symbol of numeric value should not belongs to Set2
        /// </remarks>
        /// <example>
        ///     Length length1 = Length.Parse("1.2 ft");
        /// </example>
        /// <param name="str">The string to parse.</param>
        public static VolumeExpansionFactor Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Dynamically parse a string of a form "<numerical value> <unit abbreviation>" to it's VolumeExpansionFactor.
        /// </summary>
        /// <exception cref="ArgumentNullException">
        ///     The error that is thrown if the input string is null.
        /// </exception>
        /// <exception cref="ArgumentException">
        ///     The error that is thrown if the input string does not respect the expected form. 
        /// -or-
        ///     The input string's numeric part is not a double.
        /// </exception>
        /// <exception cref="UnitsNetException">
        ///     The error that is thrown if the input string's unit abbreviation is unknown.
        /// </exception>
        /// <remarks>
        ///     Method parses a string "&lt;numerical value&gt; &lt;unit abbreviation&gt;" to its VolumeExpansionFactor representation.
        ///     More exactly the input string has to be in one of the following forms: Unit
        /// where:
        ///     Unit - an unit abbreviation defined for the VolumeExpansionFactor quantity.
        /// 
        /// In order to avoid the case when unit abbreviation contains letters which overlaps with scientific notation like "E" in "2E-01" forming "2Exx",
        /// a few simple rules are respected when parsing a string to its VolumeExpansionFactor quantity:
        /// - Character set for scientific notation "Ee+-.,0123456789" and for Unit "ABCDEFGHIJKLMNOPQRSTUVWZYZabcdefghijklmnopqrstuvwxyzΩΩ°Åμµ/²³"
        /// - Unit abbreviation's first symbol should not belong to Set1 and the last symbol of numeric value should not belongs to Set2
        /// </remarks>
        /// <example>
        ///     Length length1 = Length.Parse("1.2 ft", CultureInfo.GetCultureInfo("en-US"));
        /// </example>
        /// <param name="str">The string to parse.</param>
        /// <param name="provider">
        ///     Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.
        ///     Examples: en-US, fr-FR, ru-RU, de-DE
        /// </param>
        public static VolumeExpansionFactor Parse(string str, IFormatProvider provider)
        {
            // From is the factory handed to the parser, so parsed values pass the same Undefined
            // and NaN checks as direct construction.
            return QuantityParser.Default.Parse<VolumeExpansionFactor, VolumeExpansionFactorUnit>(
                str,
                provider,
                From);
        }
        
        /// <summary>
        /// Try to parse a string of a form "&lt;numerical value&gt; &lt;unit abbreviation&gt;" to its VolumeExpansionFactor.
        /// </summary>
        /// <param name="str">String to be parsed.</param>
        /// <param name="result">
        /// Resulting Length if successfully parsed, ArgumentNullException if input string is null, ArgumentException if input string is malformed, UnitsNetException if unit abbreviation is unknown.
        /// </param>
        /// <remarks>
        /// Method parses a string "&lt;numerical value&gt; &lt;unit abbreviation&gt;" to its VolumeExpansionFactor representation.
        /// More exactly the input string has to be in one of the following forms: Unit
        /// where:
        /// Unit - an unit abbreviation defined for the VolumeExpansionFactor quantity.
        /// 
        /// In order to avoid the case when unit abbreviation contains letters which overlaps with scientific notation like "E" in "2E-01" forming "2Exx",
        /// a few simple rules are respected when parsing a string to its VolumeExpansionFactor quantity:
        /// - Character set for scientific notation "Ee+-.,0123456789" and for Unit "ABCDEFGHIJKLMNOPQRSTUVWZYZabcdefghijklmnopqrstuvwxyzΩΩ°Åμµ/²³"
        /// - Unit abbreviation's first symbol should not belong to Set1 and the last symbol of numeric value should not belongs to Set2
        /// </remarks>
        /// <example>
        ///     <code>
        /// Length length1 = Length.Parse("1.2 ft", CultureInfo.GetCultureInfo("en-US"));
        /// </code>
        /// </example>
        public static bool TryParse(string str, out VolumeExpansionFactor result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        /// Try to parse a string of a form "&lt;numerical value&gt; &lt;unit abbreviation&gt;" to its VolumeExpansionFactor.
        /// </summary>
        /// <param name="str">String to be parsed.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <param name="result">
        /// Resulting Length if successfully parsed, ArgumentNullException if input string is null, ArgumentException if input string is malformed, UnitsNetException if unit abbreviation is unknown.
        /// </param>
        /// <remarks>
        /// Method parses a string "&lt;numerical value&gt; &lt;unit abbreviation&gt;" to its VolumeExpansionFactor representation.
        /// More exactly the input string has to be in one of the following forms: Unit
        /// where:
        /// Unit - an unit abbreviation defined for the VolumeExpansionFactor quantity.
        /// 
        /// In order to avoid the case when unit abbreviation contains letters which overlaps with scientific notation like "E" in "2E-01" forming "2Exx",
        /// a few simple rules are respected when parsing a string to its VolumeExpansionFactor quantity:
        /// - Character set for scientific notation "Ee+-.,0123456789" and for Unit "ABCDEFGHIJKLMNOPQRSTUVWZYZabcdefghijklmnopqrstuvwxyzΩΩ°Åμµ/²³"
        /// - Unit abbreviation's first symbol should not belong to Set1 and the last symbol of numeric value should not belongs to Set2
        /// </remarks>
        /// <example>
        ///     <code>
        /// Length length1 = Length.Parse("1.2 ft");
        /// </code>
        /// </example>
        public static bool TryParse(string str, IFormatProvider provider, out VolumeExpansionFactor result)
        {
            // Uses the same From factory as Parse.
            return QuantityParser.Default.TryParse<VolumeExpansionFactor, VolumeExpansionFactorUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <summary>
        ///     Parse a unit abbreviation string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <returns>VolumeExpansionFactorUnit unit value.</returns>
        public static VolumeExpansionFactorUnit ParseUnit(string str, IFormatProvider provider)
        {
            return UnitParser.Default.Parse<VolumeExpansionFactorUnit>(str, provider);
        }

        /// <param name="str">The string to parse.</param>
        public static VolumeExpansionFactorUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }
        
        /// <summary>
        ///     Parse a unit abbreviation string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="unit">The parsed VolumeExpansionFactor unit value.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, out VolumeExpansionFactorUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Parse a unit abbreviation string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <param name="unit">The parsed VolumeExpansionFactor unit value.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, IFormatProvider provider, out VolumeExpansionFactorUnit unit)
        {
            return UnitParser.Default.TryParse<VolumeExpansionFactorUnit>(str, provider, out unit);
        }

        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static VolumeExpansionFactor operator -(VolumeExpansionFactor right)
        {
            // Negation keeps the unit, so no conversion factor is applied.
            return new VolumeExpansionFactor(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="VolumeExpansionFactor" /> by adding two <see cref="VolumeExpansionFactor" />, using the value of the left operand and unit of this instance.</summary>
        public static VolumeExpansionFactor operator +(VolumeExpansionFactor left, VolumeExpansionFactor right)
        {
            // The right operand is converted into the left operand's unit, and the result keeps
            // that unit. For example, 1 MillionStandardCubicFeetPerReservoirBarrel + 178.108 One ≈
            // 2 MillionStandardCubicFeetPerReservoirBarrel. With the operands swapped, the same
            // amount comes out in One.
            return new VolumeExpansionFactor(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="VolumeExpansionFactor" /> by subtracting two <see cref="VolumeExpansionFactor" />, using the value of the left operand and unit of this instance.</summary>
        public static VolumeExpansionFactor operator -(VolumeExpansionFactor left, VolumeExpansionFactor right)
        {
            // Same unit rule as addition: the right operand is converted and the result is in the
            // left operand's unit.
            return new VolumeExpansionFactor(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="VolumeExpansionFactor" /> by multiplying value with a scalar <see cref="double" />.</summary>
        public static VolumeExpansionFactor operator *(double left, VolumeExpansionFactor right)
        {
            // Only the number is scaled and the unit is kept. A product that overflows becomes
            // infinite, and the constructor then throws.
            return new VolumeExpansionFactor(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="VolumeExpansionFactor" /> by multiplying value with a scalar <see cref="double" />.</summary>
        public static VolumeExpansionFactor operator *(VolumeExpansionFactor left, double right)
        {
            return new VolumeExpansionFactor(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="VolumeExpansionFactor" /> by dividing value with a scalar <see cref="double" />.</summary>
        public static VolumeExpansionFactor operator /(VolumeExpansionFactor left, double right)
        {
            // Dividing by 0.0 yields infinity or NaN, which the constructor rejects with
            // ArgumentException rather than DivideByZeroException.
            return new VolumeExpansionFactor(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value by dividing <see cref="VolumeExpansionFactor" /> by <see cref="VolumeExpansionFactor" />.</summary>
        public static double operator /(VolumeExpansionFactor left, VolumeExpansionFactor right)
        {
            // Both sides are taken in One, so the result has no unit: 1
            // MillionStandardCubicFeetPerReservoirBarrel / 178.108 One ≈ 1. The result is a plain
            // double, so a zero right side gives infinity or NaN without throwing.
            return left.Ones / right.Ones;
        }
        
        #endregion
        
        #region Equality / IComparable

        /// <summary> Returns true if less or equal to.</summary>
        /// <param name="left">Left hand operand.</param>
        /// <param name="right">Right hand operand.</param>
        public static bool operator <=(VolumeExpansionFactor left, VolumeExpansionFactor right)
        {
            // All four ordering operators convert the right operand into the left operand's unit
            // and then compare the raw doubles.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary> Returns true if greater than or equal to.</summary>
        /// <param name="left">Left hand operand.</param>
        /// <param name="right">Right hand operand.</param>
        public static bool operator >=(VolumeExpansionFactor left, VolumeExpansionFactor right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary> Returns true if less than.</summary>
        /// <param name="left">Left hand operand.</param>
        /// <param name="right">Right hand operand.</param>
        public static bool operator <(VolumeExpansionFactor left, VolumeExpansionFactor right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary> Returns true if greater than.</summary>
        /// <param name="left">Left hand operand.</param>
        /// <param name="right">Right hand operand.</param>
        public static bool operator >(VolumeExpansionFactor left, VolumeExpansionFactor right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        /// <param name="left">Left hand operand.</param>
        /// <param name="right">Right hand operand.</param>
        public static bool operator ==(VolumeExpansionFactor left, VolumeExpansionFactor right)
        {
            // Delegates to Equals(VolumeExpansionFactor), which works in the left operand's unit.
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        /// <param name="left">Left hand operand.</param>
        /// <param name="right">Right hand operand.</param>
        public static bool operator !=(VolumeExpansionFactor left, VolumeExpansionFactor right)
        {
            return !(left == right);
        }

        /// <inheritdoc />
        public int CompareTo(object obj)
        {
            // Unlike Equals(object), a null or foreign object throws here instead of producing a
            // result.
            if (obj is null) throw new ArgumentNullException(nameof(obj));
            if(!(obj is VolumeExpansionFactor objVolumeExpansionFactor)) throw new ArgumentException("Expected type VolumeExpansionFactor.", nameof(obj));

            return CompareTo(objVolumeExpansionFactor);
        }

        /// <inheritdoc />
        public int CompareTo(VolumeExpansionFactor other)
        {
            // Works in this instance's unit, just as the operators work in the left operand's
            // unit.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <summary>
        /// Compare equality to another VolumeExpansionFactor within the given absolute or relative tolerance.
        /// </summary>
        /// <param name="other">The other VolumeExpansionFactor to compare to.</param>
        /// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
        /// <param name="comparisonType">The comparison type: either relative or absolute.</param>
        /// <returns>True if the current instance is within the given tolerance of the supplied value; otherwise, false.</returns>
        public bool Equals(VolumeExpansionFactor other, double tolerance, ComparisonType comparisonType)
        {
            // Zero is accepted; only a negative tolerance throws.
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");

            double thisValue = this.Value;
            // The other value is converted into this unit, so an absolute tolerance is read in
            // this instance's unit. For example, 1 One and 1.05 One with an absolute tolerance of
            // 0.1 count as equal.
            double otherValueInThisUnits = other.As(this.Unit);
            return UnitsNet.Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
        }

        bool IQuantity.Equals(IQuantity other, IQuantity tolerance) => other is VolumeExpansionFactor otherQuantity && tolerance is VolumeExpansionFactor toleranceQuantity && Math.Abs(Value - otherQuantity.As(Unit)) <= toleranceQuantity.As(Unit);

        /// <summary>
        ///     Returns true if <paramref name="obj" /> is of type VolumeExpansionFactor and has the same value. 
        ///     Note: Not the same as <see cref="CompareTo" />, which uses <see cref="Double.CompareTo" />.
        /// </summary>
        public override bool Equals(object obj)
        {
            // Never throws: null or an object of another type simply compares unequal.
            if(obj is null || !(obj is VolumeExpansionFactor)) return false;

            return Equals((VolumeExpansionFactor) obj);
        }

        /// <summary>
        ///     Returns true if exactly equal. 
        ///     Note: Not the same as <see cref="CompareTo" />, which uses <see cref="Double.CompareTo" />.
        /// </summary>
        public bool Equals(VolumeExpansionFactor other)
        {
            // Equality is exact once the other value is converted into this unit. Two values that
            // differ only by conversion rounding therefore compare unequal; use the tolerance
            // overload for those.
            return _value.Equals(other.GetValueAs(this.Unit));
        }

        /// <summary>
        ///     Returns the hash code for this instance.
        /// </summary>
        /// <returns>A 32-bit signed integer hash code.</returns>
        public override int GetHashCode()
        {
            return new {Info.Name, Value = GetValueInBaseUnit()}.GetHashCode();
        }

        #endregion

        #region Conversion Methods

        /// <summary>
        /// Get VolumeExpansionFactor in CubicFeetPerCubicFoot.
        /// </summary>
        public double CubicFeetPerCubicFoot => As(VolumeExpansionFactorUnit.CubicFootPerCubicFoot);
        /// <summary>
        /// Get VolumeExpansionFactor in CubicMetersPerCubicMeter.
        /// </summary>
        public double CubicMetersPerCubicMeter => As(VolumeExpansionFactorUnit.CubicMeterPerCubicMeter);
        /// <summary>
        /// Get VolumeExpansionFactor in MillionStandardCubicFeetsPerReservoirBarrel.
        /// </summary>
        public double MillionStandardCubicFeetsPerReservoirBarrel => As(VolumeExpansionFactorUnit.MillionStandardCubicFeetPerReservoirBarrel);
        /// <summary>
        /// Get VolumeExpansionFactor in Ones.
        /// </summary>
        public double Ones => As(VolumeExpansionFactorUnit.One);
        /// <summary>
        /// Get VolumeExpansionFactor in StandardCubicFeetPerReservoirCubicFoot.
        /// </summary>
        public double StandardCubicFeetPerReservoirCubicFoot => As(VolumeExpansionFactorUnit.StandardCubicFootPerReservoirCubicFoot);
        /// <summary>
        /// Get VolumeExpansionFactor in StockTankBarrelsPerReservoirBarrel.
        /// </summary>
        public double StockTankBarrelsPerReservoirBarrel => As(VolumeExpansionFactorUnit.StockTankBarrelPerReservoirBarrel);
        #endregion

        #region Unit Conversion

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(VolumeExpansionFactorUnit unit)
        {
            if (this.Unit == unit)
                return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <summary>
        /// Converts this VolumeExpansionFactor to another VolumeExpansionFactor with the unit representation <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>A VolumeExpansionFactor with the specified unit.</returns>
        public double As(UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            // The first unit whose base units match is used. If nothing matches, ArgumentException
            // is thrown rather than falling back to a default unit.
            var unit = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if (unit == null) throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return As(unit.Value);
        }

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        double IQuantity.As(Enum unit)
        {
            // Only VolumeExpansionFactorUnit values are accepted; a value of another enum type
            // throws ArgumentException.
            if(!(unit is VolumeExpansionFactorUnit unitAsVolumeExpansionFactorUnit)) throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(VolumeExpansionFactorUnit)} is supported.", nameof(unit));

            return this.As(unitAsVolumeExpansionFactorUnit);            
        }

        /// <summary>
        /// Converts this VolumeExpansionFactor to another VolumeExpansionFactor with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A VolumeExpansionFactor with the specified unit.</returns>
        public VolumeExpansionFactor ToUnit(VolumeExpansionFactorUnit unit)
        {
            // The converted value goes through the constructor again, so a conversion that
            // overflows to infinity throws here.
            var convertedValue = GetValueAs(unit);
            return new VolumeExpansionFactor(convertedValue, unit);
        }

        /// <summary>
        /// Converts this VolumeExpansionFactor to another VolumeExpansionFactor with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A VolumeExpansionFactor with the specified unit.</returns>
        IQuantity IQuantity.ToUnit(Enum unit)
        {
            if(!(unit is VolumeExpansionFactorUnit unitAsVolumeExpansionFactorUnit)) throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(VolumeExpansionFactorUnit)} is supported.", nameof(unit));

            return (IQuantity)ToUnit(unitAsVolumeExpansionFactorUnit);
        }

        /// <summary>
        /// Converts this VolumeExpansionFactor to another VolumeExpansionFactor with the unit representation <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>A VolumeExpansionFactor with the specified unit.</returns>
        public VolumeExpansionFactor ToUnit(UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            var unit = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if (unit == null) throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return ToUnit(unit.Value);
        }

        /// <summary>
        /// Converts this VolumeExpansionFactor to another VolumeExpansionFactor with the unit representation <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>A VolumeExpansionFactor with the specified unit.</returns>
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem)
        {
            return (IQuantity)ToUnit(unitSystem);
        }

        /// <inheritdoc/>
        IQuantity<VolumeExpansionFactorUnit> IQuantity<VolumeExpansionFactorUnit>.ToUnit(VolumeExpansionFactorUnit unit) => (IQuantity<VolumeExpansionFactorUnit>)ToUnit(unit);

        /// <inheritdoc/>
        IQuantity<VolumeExpansionFactorUnit> IQuantity<VolumeExpansionFactorUnit>.ToUnit(UnitSystem unitSystem) => (IQuantity<VolumeExpansionFactorUnit>)ToUnit(unitSystem);
        
        /// <summary>
        /// Every unit needs a case here and in GetValueAs, plus an entry in the Info array. Units
        /// picks up every enum member automatically, so a member added to the enum without these
        /// cases is listed but throws NotImplementedException on any conversion.
        /// </summary>
        private double GetValueInBaseUnit()
        {
            switch (Unit)
             {
                case VolumeExpansionFactorUnit.CubicFootPerCubicFoot: return _value;
                case VolumeExpansionFactorUnit.CubicMeterPerCubicMeter: return _value;
                // Only this unit carries a factor; every other case returns the stored number
                // unchanged, so converting among them only relabels it. Multiplication comes
                // before division: 1 here gives 1 × 28.316846592 / 0.158987294928 ≈ 178.108 in
                // One. A stored value above about 6.35e306 makes the product infinite. ToUnit and
                // the operators then throw when the constructor rejects it, while As returns the
                // infinity as is.
                case VolumeExpansionFactorUnit.MillionStandardCubicFeetPerReservoirBarrel: return _value * 28.316846592/0.158987294928;
                case VolumeExpansionFactorUnit.One: return _value;
                case VolumeExpansionFactorUnit.StandardCubicFootPerReservoirCubicFoot: return _value;
                case VolumeExpansionFactorUnit.StockTankBarrelPerReservoirBarrel: return _value;
                // Undefined cannot reach this branch, because the constructor rejects it and a
                // null unit falls back to One. Only an enum value with no case above, such as a
                // cast integer, ends up here.
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        /// Expresses the same amount in One. For example, 1
        /// MillionStandardCubicFeetPerReservoirBarrel becomes about 178.108 One, while every other
        /// unit keeps its number.
        /// </summary>
        internal VolumeExpansionFactor ToBaseUnit()
        {
            double baseUnitValue = GetValueInBaseUnit();
            return new VolumeExpansionFactor(baseUnitValue, BaseUnit);
        }

        private double GetValueAs(VolumeExpansionFactorUnit unit)
        {
            // A same-unit request returns the stored double untouched, so no factor is applied and
            // no rounding can creep in. Comparing or adding values that share a unit therefore
            // stays exact.
            if (Unit == unit)
                return _value;
            // Every conversion goes through One: first from the stored unit to the base, then from
            // the base to the target.
            var baseUnitValue = GetValueInBaseUnit();

            switch (unit)
            {
                case VolumeExpansionFactorUnit.CubicFootPerCubicFoot: return baseUnitValue;
                case VolumeExpansionFactorUnit.CubicMeterPerCubicMeter: return baseUnitValue;
                // Inverse of the factor in GetValueInBaseUnit, with division first and then
                // multiplication: about 178.108 One gives back about 1. Dividing first shrinks the
                // number, so this direction cannot overflow. A round trip through both factors can
                // change the last bits of the double.
                case VolumeExpansionFactorUnit.MillionStandardCubicFeetPerReservoirBarrel: return baseUnitValue / 28.316846592*0.158987294928;
                case VolumeExpansionFactorUnit.One: return baseUnitValue;
                case VolumeExpansionFactorUnit.StandardCubicFootPerReservoirCubicFoot: return baseUnitValue;
                case VolumeExpansionFactorUnit.StockTankBarrelPerReservoirBarrel: return baseUnitValue;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }
        #endregion

        /// <summary>
        ///     Returns the value as the string representation.
        /// </summary>
        public override string ToString()
        {
            // Uses the "g" format and, through ToString(string), passes CurrentUICulture as the
            // provider.
            return ToString("g");
        }

        /// <summary>
        ///     Returns the value and unit as the string representation.
        /// </summary>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        ///     Returns the value and unit as the string representation.
        /// </summary>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            // Builds a format string for the requested digits, then calls the params overload
            // below with no extra arguments. ToString(string, IFormatProvider) is not chosen
            // because its parameters come in the other order.
            var format = UnitFormatter.GetFormat(Convert.ToDouble(Value), significantDigitsAfterRadix);
            
            return ToString(provider, format);
        }

        /// <param name="format">String format to use. Default if not specified is "g".</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <param name="args">Arguments for string format. Value and unit are implicitly included as arguments 0 and 1.</param>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if (format == null) throw new ArgumentNullException(nameof(format));
            if (args == null) throw new ArgumentNullException(nameof(args));

            // A null provider falls back to CurrentUICulture, not CurrentCulture.
            provider = provider ?? CultureInfo.CurrentUICulture;
            
            var value = Convert.ToDouble(Value);
            // Value and unit become arguments 0 and 1, with args following them, so the caller's
            // own placeholders start at {2}.
            var formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);

            return string.Format(provider, format, formatArgs);
        }

        /// <summary>
        /// String representation.
        /// </summary>
        /// <param name="format">String format to use. Default if not specified is "g".
        /// <code>g: General, e.g. "5 ft"</code><code>l: Localized, e.g. "5 pies"</code></param>
        public string ToString(string format)
        {
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <inheritdoc />
        /// <param name="format">String format to use. Default if not specified is "g".
        /// <code>g: General, e.g. "5 ft"</code><code>l: Localized, e.g. "5 pies"</code></param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        public string ToString(string format, IFormatProvider provider)
        {
            return QuantityFormatter.Format(this, format, provider);
        }

        #region Explicit implementation of IConvertible

        /// <summary>
        /// TypeCode.Object marks this as a non-primitive; only the members below define what each
        /// conversion yields.
        /// </summary>
        TypeCode IConvertible.GetTypeCode()
        {
            return TypeCode.Object;
        }

        /// <summary>
        /// bool, char and DateTime have no mapping here and always throw InvalidCastException.
        /// </summary>
        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof (VolumeExpansionFactor)} to bool is not supported.");
        }

        /// <summary>
        /// The numeric IConvertible members use the stored value in its own unit, not the value in
        /// One. Convert rounds to the nearest integer with ties to even (2.5 becomes 2, 3.5 becomes
        /// 4) and throws OverflowException outside the target range.
        /// </summary>
        byte IConvertible.ToByte(IFormatProvider provider)
        {
            return Convert.ToByte(_value);
        }

        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof (VolumeExpansionFactor)} to char is not supported.");
        }

        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof (VolumeExpansionFactor)} to DateTime is not supported.");
        }

        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            // Convert.ToDecimal throws OverflowException for magnitudes beyond decimal's range,
            // such as MaxValue.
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

        /// <summary>
        /// Only the quantity itself, its unit, QuantityType, QuantityInfo and BaseDimensions are
        /// handled. Any other target, including typeof(double), throws.
        /// </summary>
        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            if (conversionType == typeof (VolumeExpansionFactor))
                return this;
            // Returns Unit, so a default instance yields One.
            if (conversionType == typeof (VolumeExpansionFactorUnit))
                return Unit;
            if (conversionType == typeof(QuantityType))
                return QuantityType;
            if (conversionType == typeof(QuantityInfo))
                return Info;
            if (conversionType == typeof(BaseDimensions))
                return BaseDimensions;

            throw new InvalidCastException($"Converting {typeof (VolumeExpansionFactor)} to {conversionType} is not supported.");
        }

        /// <summary>
        /// Negative values that round below zero throw OverflowException for the unsigned targets.
        /// </summary>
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
