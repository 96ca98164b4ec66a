using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
using UnitsNet;
using UnitsNet.InternalHelpers;
using UnitsNet.Units;

// ReSharper disable once CheckNamespace
namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
	/// <inheritdoc cref="VolumeLiquidCumulativeUnit" />
	public struct VolumeLiquidCumulative : IQuantity<VolumeLiquidCumulativeUnit>, IFormattable, IEquatable<VolumeLiquidCumulative>, IComparable, IComparable<VolumeLiquidCumulative>, IConvertible
	{
	/// <summary>
	/// The order of assignments matters. BaseUnit must be set before MaxValue, MinValue and Zero
	/// are built from it. Zero and BaseDimensions must be set before they are passed to Info.
	/// </summary>
	static VolumeLiquidCumulative()
        {
            BaseUnit = VolumeLiquidCumulativeUnit.CubicMeter;
            MaxValue = new VolumeLiquidCumulative(double.MaxValue, BaseUnit);
            MinValue = new VolumeLiquidCumulative(double.MinValue, BaseUnit);
            QuantityType = QuantityType.Undefined;
            // Lists every enum member except Undefined. A new member therefore shows up here
            // automatically, even before it has conversion cases.
            Units = Enum.GetValues(typeof(VolumeLiquidCumulativeUnit)).Cast<VolumeLiquidCumulativeUnit>().Except(new VolumeLiquidCumulativeUnit[]{ VolumeLiquidCumulativeUnit.Undefined }).ToArray();
            Zero = new VolumeLiquidCumulative(0, BaseUnit);
            // Length to the third power, which is a volume.
            BaseDimensions = new BaseDimensions(3, 0, 0, 0, 0, 0, 0);
            // Every unit is registered with BaseUnits.Undefined. The UnitSystem overloads choose a
            // unit by matching these entries against the system's base units.
            Info = new QuantityInfo<VolumeLiquidCumulativeUnit>("VolumeLiquidCumulative", new UnitInfo<VolumeLiquidCumulativeUnit>[] {
                new UnitInfo<VolumeLiquidCumulativeUnit>(VolumeLiquidCumulativeUnit.Barrel, "Barrels", BaseUnits.Undefined),
                new UnitInfo<VolumeLiquidCumulativeUnit>(VolumeLiquidCumulativeUnit.BillionCubicFeet, "BillionCubicFeets", BaseUnits.Undefined),
                new UnitInfo<VolumeLiquidCumulativeUnit>(VolumeLiquidCumulativeUnit.CubicFoot, "CubicFeet", BaseUnits.Undefined),
                new UnitInfo<VolumeLiquidCumulativeUnit>(VolumeLiquidCumulativeUnit.CubicMeter, "CubicMeters", BaseUnits.Undefined),
                new UnitInfo<VolumeLiquidCumulativeUnit>(VolumeLiquidCumulativeUnit.MillionBarrels, "MillionBarrels", BaseUnits.Undefined),
                new UnitInfo<VolumeLiquidCumulativeUnit>(VolumeLiquidCumulativeUnit.MillionCubicMeter, "MillionCubicMeters", BaseUnits.Undefined),
                new UnitInfo<VolumeLiquidCumulativeUnit>(VolumeLiquidCumulativeUnit.MillionStandardCubicFeet, "MillionStandardCubicFeets", BaseUnits.Undefined),
                new UnitInfo<VolumeLiquidCumulativeUnit>(VolumeLiquidCumulativeUnit.ThousandBarrels, "ThousandBarrels", BaseUnits.Undefined),
                new UnitInfo<VolumeLiquidCumulativeUnit>(VolumeLiquidCumulativeUnit.ThousandStandardCubicFeet, "ThousandStandardCubicFeets", BaseUnits.Undefined),
                new UnitInfo<VolumeLiquidCumulativeUnit>(VolumeLiquidCumulativeUnit.TrillionCubicFoot, "TrillionCubicFeet", BaseUnits.Undefined),
            }, BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        /// Creates an instance of the quantity with the given numeric value in the given unit.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unit">The unit representation to construct this quantity with.</param>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public VolumeLiquidCumulative(double value, VolumeLiquidCumulativeUnit unit)
        {
            // Undefined has no conversion factor, so it can never be the stored unit.
            if(unit == VolumeLiquidCumulativeUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            // Rejects NaN and both infinities, so every constructed instance holds a finite value.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        /// Creates an instance of the quantity with a UnitSystem to look-up the corresponding unit from.
        /// </summary>
        /// <remarks>Looking up the corresponding unit has a performance impact. Please cache your <see cref="UnitSystem" /> for optimal speeds.</remarks>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unitSystem">Unit system to find the unit to represent this quantity in given value in units of <see cref="VolumeLiquidCumulativeUnit" />.</param>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public VolumeLiquidCumulative(double value, UnitSystem unitSystem)
        {
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));
            // The value is checked before the lookup result. An invalid number is therefore
            // reported even when the system has no matching unit.
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            _value = Guard.EnsureValidNumber(value, nameof(value));
            if(firstUnitInfo == null) throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
            _unit = firstUnitInfo.Value;
        }

        /// <summary>
        /// Information about the quantity type, such as unit values and names.
        /// </summary>
        [SuppressMessage("ReSharper", "StaticMemberInGenericType")]
        public static QuantityInfo<VolumeLiquidCumulativeUnit> Info { get; }

        /// <summary>
        /// The <see cref="BaseDimensions" /> representation of quantity.
        /// </summary>
        [SuppressMessage("ReSharper", "StaticMemberInGenericType")]
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        /// The base unit of VolumeLiquidCumulative, which is CubicMeter.
        /// </summary>
        public static VolumeLiquidCumulativeUnit BaseUnit { get; }

        /// <summary>
        /// The bounds are stored in cubic metres. Adding to or scaling them can overflow to
        /// infinity, which the constructor rejects.
        /// </summary>
        [SuppressMessage("ReSharper", "StaticMemberInGenericType")]
        [Obsolete(@"MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static VolumeLiquidCumulative MaxValue { get; }

        [SuppressMessage("ReSharper", "StaticMemberInGenericType")]
        [Obsolete(@"MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static VolumeLiquidCumulative MinValue { get; }

        /// <summary>
        /// Always QuantityType.Undefined. Use Info to identify this quantity.
        /// </summary>
        [SuppressMessage("ReSharper", "StaticMemberInGenericType")]
        [Obsolete(@"QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        /// All units of measurement for the VolumeLiquidCumulative quantity.
        /// </summary>
        public static VolumeLiquidCumulativeUnit[] Units { get; }

        /// <summary>
        /// Returns <see cref="VolumeLiquidCumulative"/> with a value of 0 in the base unit <see cref="VolumeLiquidCumulativeUnit.CubicMeter" />.
        /// </summary>
        /// <remarks>
        /// <para>This can be used as an additive identity, for example when calculating sum of quantities in a loop.</para>
        /// </remarks>
        public static VolumeLiquidCumulative Zero { get; }

        #region Properties

        // Windows Runtime Component does not allow public fields in structure
        private readonly double _value;

        /// <summary>
        /// Nullable so that default(VolumeLiquidCumulative), which skips every constructor, still
        /// reports a unit. Unit falls back to BaseUnit, so the default value reads as 0 cubic
        /// metres.
        /// </summary>
        private readonly VolumeLiquidCumulativeUnit? _unit;

        /// <inheritdoc />
        public double Value => _value;

        QuantityValue IQuantity.Value => _value;

        /// <inheritdoc />
        Enum IQuantity.Unit => Unit;

        /// <inheritdoc cref="IQuantity.Unit" />
        public VolumeLiquidCumulativeUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <inheritdoc />
        public QuantityInfo<VolumeLiquidCumulativeUnit> QuantityInfo => Info;

        /// <inheritdoc />
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <inheritdoc />
        public QuantityType Type => QuantityType.Undefined;

        /// <inheritdoc />
        public BaseDimensions Dimensions => VolumeLiquidCumulative.BaseDimensions;

        /// <summary>
        ///     Gets a <see cref="VolumeLiquidCumulative" /> in <see cref="Barrels" />.
        /// </summary>
        public double Barrels => As(VolumeLiquidCumulativeUnit.Barrel);

        /// <summary>
        ///     Gets a <see cref="VolumeLiquidCumulative" /> in <see cref="BillionCubicFeets" />.
        /// </summary>
        public double BillionCubicFeets => As(VolumeLiquidCumulativeUnit.BillionCubicFeet);

        /// <summary>
        ///     Gets a <see cref="VolumeLiquidCumulative" /> in <see cref="CubicFeet" />.
        /// </summary>
        public double CubicFeet => As(VolumeLiquidCumulativeUnit.CubicFoot);

        /// <summary>
        ///     Gets a <see cref="VolumeLiquidCumulative" /> in <see cref="CubicMeters" />.
        /// </summary>
        public double CubicMeters => As(VolumeLiquidCumulativeUnit.CubicMeter);

        /// <summary>
        ///     Gets a <see cref="VolumeLiquidCumulative" /> in <see cref="MillionBarrels" />.
        /// </summary>
        public double MillionBarrels => As(VolumeLiquidCumulativeUnit.MillionBarrels);

        /// <summary>
        ///     Gets a <see cref="VolumeLiquidCumulative" /> in <see cref="MillionCubicMeters" />.
        /// </summary>
        public double MillionCubicMeters => As(VolumeLiquidCumulativeUnit.MillionCubicMeter);

        /// <summary>
        ///     Gets a <see cref="VolumeLiquidCumulative" /> in <see cref="MillionStandardCubicFeets" />.
        /// </summary>
        public double MillionStandardCubicFeets => As(VolumeLiquidCumulativeUnit.MillionStandardCubicFeet);

        /// <summary>
        ///     Gets a <see cref="VolumeLiquidCumulative" /> in <see cref="ThousandBarrels" />.
        /// </summary>
        public double ThousandBarrels => As(VolumeLiquidCumulativeUnit.ThousandBarrels);

        /// <summary>
        ///     Gets a <see cref="VolumeLiquidCumulative" /> in <see cref="ThousandStandardCubicFeets" />.
        /// </summary>
        public double ThousandStandardCubicFeets => As(VolumeLiquidCumulativeUnit.ThousandStandardCubicFeet);

        /// <summary>
        ///     Gets a <see cref="VolumeLiquidCumulative" /> in <see cref="TrillionCubicFeet" />.
        /// </summary>
        public double TrillionCubicFeet => As(VolumeLiquidCumulativeUnit.TrillionCubicFoot);

        #endregion

        #region Static Methods

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(VolumeLiquidCumulativeUnit unit)
        {
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(VolumeLiquidCumulativeUnit unit, IFormatProvider provider)
        {
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        #endregion

        #region Static Factory Methods

        /// <summary>
        ///     Get <see cref="VolumeLiquidCumulative" /> from <see cref="Barrels" />.
        /// </summary>
        public static VolumeLiquidCumulative FromBarrels(QuantityValue barrels)
        {
            // QuantityValue is cast to double before construction. A decimal input is therefore
            // rounded to the nearest double, and the constructor then validates it.
            double value = (double) barrels;
            return new VolumeLiquidCumulative(value, VolumeLiquidCumulativeUnit.Barrel);
        }
        /// <summary>
        ///     Get <see cref="VolumeLiquidCumulative" /> from <see cref="BillionCubicFeets" />.
        /// </summary>
        public static VolumeLiquidCumulative FromBillionCubicFeets(QuantityValue billioncubicfeets)
        {
            double value = (double) billioncubicfeets;
            return new VolumeLiquidCumulative(value, VolumeLiquidCumulativeUnit.BillionCubicFeet);
        }
        /// <summary>
        ///     Get <see cref="VolumeLiquidCumulative" /> from <see cref="CubicFeet" />.
        /// </summary>
        public static VolumeLiquidCumulative FromCubicFeet(QuantityValue cubicfeet)
        {
            double value = (double) cubicfeet;
            return new VolumeLiquidCumulative(value, VolumeLiquidCumulativeUnit.CubicFoot);
        }
        /// <summary>
        ///     Get <see cref="VolumeLiquidCumulative" /> from <see cref="CubicMeters" />.
        /// </summary>
        public static VolumeLiquidCumulative FromCubicMeters(QuantityValue cubicmeters)
        {
            double value = (double) cubicmeters;
            return new VolumeLiquidCumulative(value, VolumeLiquidCumulativeUnit.CubicMeter);
        }
        /// <summary>
        ///     Get <see cref="VolumeLiquidCumulative" /> from <see cref="MillionBarrels" />.
        /// </summary>
        public static VolumeLiquidCumulative FromMillionBarrels(QuantityValue millionbarrels)
        {
            double value = (double) millionbarrels;
            return new VolumeLiquidCumulative(value, VolumeLiquidCumulativeUnit.MillionBarrels);
        }
        /// <summary>
        ///     Get <see cref="VolumeLiquidCumulative" /> from <see cref="MillionCubicMeters" />.
        /// </summary>
        public static VolumeLiquidCumulative FromMillionCubicMeters(QuantityValue millioncubicmeters)
        {
            double value = (double) millioncubicmeters;
            return new VolumeLiquidCumulative(value, VolumeLiquidCumulativeUnit.MillionCubicMeter);
        }
        /// <summary>
        ///     Get <see cref="VolumeLiquidCumulative" /> from <see cref="MillionStandardCubicFeets" />.
        /// </summary>
        public static VolumeLiquidCumulative FromMillionStandardCubicFeets(QuantityValue millionstandardcubicfeets)
        {
            double value = (double) millionstandardcubicfeets;
            return new VolumeLiquidCumulative(value, VolumeLiquidCumulativeUnit.MillionStandardCubicFeet);
        }
        /// <summary>
        ///     Get <see cref="VolumeLiquidCumulative" /> from <see cref="ThousandBarrels" />.
        /// </summary>
        public static VolumeLiquidCumulative FromThousandBarrels(QuantityValue thousandbarrels)
        {
            double value = (double) thousandbarrels;
            return new VolumeLiquidCumulative(value, VolumeLiquidCumulativeUnit.ThousandBarrels);
        }
        /// <summary>
        ///     Get <see cref="VolumeLiquidCumulative" /> from <see cref="ThousandStandardCubicFeets" />.
        /// </summary>
        public static VolumeLiquidCumulative FromThousandStandardCubicFeets(QuantityValue thousandstandardcubicfeets)
        {
            double value = (double) thousandstandardcubicfeets;
            return new VolumeLiquidCumulative(value, VolumeLiquidCumulativeUnit.ThousandStandardCubicFeet);
        }
        /// <summary>
        ///     Get <see cref="VolumeLiquidCumulative" /> from <see cref="TrillionCubicFeet" />.
        /// </summary>
        public static VolumeLiquidCumulative FromTrillionCubicFeet(QuantityValue trillioncubicfeet)
        {
            double value = (double) trillioncubicfeet;
            return new VolumeLiquidCumulative(value, VolumeLiquidCumulativeUnit.TrillionCubicFoot);
        }

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="VolumeLiquidCumulativeUnit" /> to <see cref="VolumeLiquidCumulative" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>VolumeLiquidCumulative unit value.</returns>
        public static VolumeLiquidCumulative From(QuantityValue value, VolumeLiquidCumulativeUnit fromUnit)
        {
            // Any unit is accepted here; the constructor still rejects Undefined and non-finite
            // values.
            return new VolumeLiquidCumulative((double)value, fromUnit);
        }

        #endregion

        #region Static Parse Methods

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;" or "&lt;quantity&gt; &lt;unit&gt; &lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">Quantity string.</param>
        /// <returns>The parsed quantity.</returns>
        public static VolumeLiquidCumulative Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;" or "&lt;quantity&gt; &lt;unit&gt; &lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">Quantity string.</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <returns>The parsed quantity.</returns>
        public static VolumeLiquidCumulative Parse(string str, IFormatProvider provider)
        {
            // From is passed as the factory that builds the result from each parsed number and
            // unit.
            return QuantityParser.Default.Parse<VolumeLiquidCumulative, VolumeLiquidCumulativeUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;" or "&lt;quantity&gt; &lt;unit&gt; &lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">Quantity string.</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, out VolumeLiquidCumulative result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;" or "&lt;quantity&gt; &lt;unit&gt; &lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">Quantity string.</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, IFormatProvider provider, out VolumeLiquidCumulative result)
        {
            return QuantityParser.Default.TryParse<VolumeLiquidCumulative, VolumeLiquidCumulativeUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">Unit abbreviation string.</param>
        /// <returns>The parsed unit.</returns>
        public static VolumeLiquidCumulativeUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }
        
        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">Unit abbreviation string.</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <returns>The parsed unit.</returns>
        public static VolumeLiquidCumulativeUnit ParseUnit(string str, IFormatProvider provider)
        {
            return UnitParser.Default.Parse<VolumeLiquidCumulativeUnit>(str, provider);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">Unit abbreviation string.</param>
        /// <param name="unit">The parsed unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, out VolumeLiquidCumulativeUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">Unit abbreviation string.</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <param name="unit">The parsed unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, IFormatProvider provider, out VolumeLiquidCumulativeUnit unit)
        {
            return UnitParser.Default.TryParse(str, provider, out unit);
        }

        #endregion
        
        #region Arithmetic Operators

        /// <summary>
        ///     Negate the value.
        /// </summary>
        public static VolumeLiquidCumulative operator -(VolumeLiquidCumulative right)
        {
            // Keeps the unit, so -(3 Barrels) is -3 Barrels.
            return new VolumeLiquidCumulative(-right.Value, right.Unit);
        }

        /// <summary>
        ///     Get <see cref="VolumeLiquidCumulative" /> fromValue and unit.
        /// </summary>
        /// <param name="left">Left value.</param>
        /// <param name="right">Right value.</param>
        /// <returns>Resulting unit.</returns>
        public static VolumeLiquidCumulative operator +(VolumeLiquidCumulative left, VolumeLiquidCumulative right)
        {
            // The result keeps the left operand's unit, and the right operand is converted into it
            // first. Example: 1 ThousandBarrels + 500 Barrels gives 1.5 ThousandBarrels. A sum
            // that overflows to infinity is rejected by the constructor.
            return new VolumeLiquidCumulative(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>
        ///     Get <see cref="VolumeLiquidCumulative" /> from value and unit.
        /// </summary>
        /// <param name="left">Left value.</param>
        /// <param name="right">Right value.</param>
        /// <returns>Resulting unit.</returns>
        public static VolumeLiquidCumulative operator -(VolumeLiquidCumulative left, VolumeLiquidCumulative right)
        {
            // As with addition, the result is in the left operand's unit. Example: 1
            // ThousandBarrels - 500 Barrels gives 0.5 ThousandBarrels.
            return new VolumeLiquidCumulative(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>
        ///     Get <see cref="VolumeLiquidCumulative" /> from value and unit.
        /// </summary>
        /// <param name="left">Left value.</param>
        /// <param name="right">Right value.</param>
        /// <returns>Resulting unit.</returns>
        public static VolumeLiquidCumulative operator *(double left, VolumeLiquidCumulative right)
        {
            // A product that overflows to infinity is rejected by the constructor.
            return new VolumeLiquidCumulative(left * right.Value, right.Unit);
        }

        /// <summary>
        ///     Get <see cref="VolumeLiquidCumulative" /> from value and unit.
        /// </summary>
        /// <param name="left">Left value.</param>
        /// <param name="right">Right value.</param>
        /// <returns>Resulting unit.</returns>
        public static VolumeLiquidCumulative operator *(VolumeLiquidCumulative left, double right)
        {
            // Same rule as the other multiplication: the unit is kept and an overflow to infinity
            // is rejected.
            return new VolumeLiquidCumulative(left.Value * right, left.Unit);
        }

        /// <summary>
        ///     Get <see cref="VolumeLiquidCumulative" /> from value and unit.
        /// </summary>
        /// <param name="left">Left value.</param>
        /// <param name="right">Right value.</param>
        /// <returns>Resulting unit.</returns>
        public static VolumeLiquidCumulative operator /(VolumeLiquidCumulative left, double right)
        {
            // Dividing by zero gives infinity or NaN, which the constructor's number check rejects
            // with ArgumentException.
            return new VolumeLiquidCumulative(left.Value / right, left.Unit);
        }

        /// <summary>
        ///     Get ratio value from division of two <see cref="VolumeLiquidCumulative" /> values.
        /// </summary>
        /// <param name="left">Left value.</param>
        /// <param name="right">Right value.</param>
        /// <returns>Unit ratio value.</returns>
        public static double operator /(VolumeLiquidCumulative left, VolumeLiquidCumulative right)
        {
            // Both sides are taken in cubic metres, so the ratio does not depend on the stored
            // units. Because this is double division, a zero right side gives infinity or NaN
            // rather than an exception.
            return left.CubicMeters / right.CubicMeters;
        }

        #endregion
        
        #region Comparison Operators

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(VolumeLiquidCumulative left, VolumeLiquidCumulative right)
        {
            // All four ordering operators convert the right operand into the left operand's unit
            // before comparing.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(VolumeLiquidCumulative left, VolumeLiquidCumulative right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(VolumeLiquidCumulative left, VolumeLiquidCumulative right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(VolumeLiquidCumulative left, VolumeLiquidCumulative right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }
        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(VolumeLiquidCumulative left, VolumeLiquidCumulative right)
        {
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(VolumeLiquidCumulative left, VolumeLiquidCumulative right)
        {
            return !(left == right);
        }

        /// <inheritdoc />
        public int CompareTo(object obj)
        {
            // A null argument throws rather than being ordered first.
            if(obj is null) throw new ArgumentNullException(nameof(obj));
            if(!(obj is VolumeLiquidCumulative objVolumeLiquidCumulative)) throw new ArgumentException("Expected type VolumeLiquidCumulative.", nameof(obj));

            return CompareTo(objVolumeLiquidCumulative);
        }

        /// <inheritdoc />
        public int CompareTo(VolumeLiquidCumulative other)
        {
            // Compares in this instance's unit, converting other first, so the order follows the
            // amounts and not the units.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }
        
        /// <summary>
        /// Compare equality to another VolumeLiquidCumulative within the given absolute or relative tolerance.
        /// </summary>
        /// <param name="other">The other VolumeLiquidCumulative to compare to.</param>
        /// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
        /// <param name="comparisonType">The comparison type: either relative or absolute.</param>
        /// <returns>True if the unit is within the given tolerance of each other, false otherwise.</returns>
        public bool Equals(VolumeLiquidCumulative other, double tolerance, ComparisonType comparisonType)
        {
            // A tolerance of zero is allowed and makes this an exact comparison after conversion.
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException("tolerance", "Tolerance must be greater than or equal to 0.");

            double thisValue = this.Value;
            // Other is converted into this unit, so an absolute tolerance is read in this
            // instance's unit.
            double otherValueInThisUnits = other.As(this.Unit);
    
            return UnitsNet.Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
        }

        bool IQuantity.Equals(IQuantity other, IQuantity tolerance) => other is VolumeLiquidCumulative otherQuantity && tolerance is VolumeLiquidCumulative toleranceQuantity && Math.Abs(Value - otherQuantity.As(Unit)) <= toleranceQuantity.As(Unit);

        /// <summary>
        ///     Returns true if objects are equal.
        /// </summary>
        /// <param name="obj">An object.</param>
        public override bool Equals(object obj)
        {
            if(obj is null || !(obj is VolumeLiquidCumulative otherQuantity)) return false;
    
            return Equals(otherQuantity);
        }

        /// <inheritdoc />
        public bool Equals(VolumeLiquidCumulative other)
        {
            // This is an exact double comparison after converting other into this unit. Values
            // held in different units can differ after conversion rounding, so the result can
            // depend on which side is this. Use the tolerance overload for converted values.
            return _value.Equals(other.GetValueAs(this.Unit));
        }

        /// <inheritdoc/>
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
        public double As(VolumeLiquidCumulativeUnit unit)
        {
            // Takes the short path so the stored value comes back without any conversion.
            if(Unit == unit)
                return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <inheritdoc />
        public double As(UnitSystem unitSystem)
        {
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));
            // Only the first matching unit is used. When several units match, their order in Info
            // decides which one.
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if(firstUnitInfo == null) throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
            return As(firstUnitInfo.Value);
        }

        /// <inheritdoc />
        double IQuantity.As(Enum unit)
        {
            // Only this quantity's own unit enum is accepted. Units of any other quantity throw
            // ArgumentException.
            if(!(unit is VolumeLiquidCumulativeUnit unitAsVolumeLiquidCumulativeUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(VolumeLiquidCumulativeUnit)} is supported.", nameof(unit));

            return As(unitAsVolumeLiquidCumulativeUnit);
        }

        /// <summary>Converts this VolumeLiquidCumulative to another VolumeLiquidCumulative with the unit representation <paramref name="unit" />.</summary>
        /// <returns>A VolumeLiquidCumulative with the specified unit.</returns>
        public VolumeLiquidCumulative ToUnit(VolumeLiquidCumulativeUnit unit)
        {
            var convertedValue = GetValueAs(unit);
            // Converting to the current unit returns the stored value unchanged, because
            // GetValueAs short-circuits.
            return new VolumeLiquidCumulative(convertedValue, unit);
        }
        
        /// <inheritdoc />
        IQuantity IQuantity.ToUnit(Enum unit)
        {
            if(!(unit is VolumeLiquidCumulativeUnit unitAsVolumeLiquidCumulativeUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(VolumeLiquidCumulativeUnit)} is supported.", nameof(unit));

            return ToUnit(unitAsVolumeLiquidCumulativeUnit);
        }

        /// <inheritdoc />
        public VolumeLiquidCumulative ToUnit(UnitSystem unitSystem)
        {
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));
            // Only the first matching unit is used, following the order in Info, as in
            // As(UnitSystem).
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if(firstUnitInfo == null) throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
            return ToUnit(firstUnitInfo.Value);
        }

        /// <inheritdoc />
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);
        /// <inheritdoc />
        IQuantity<VolumeLiquidCumulativeUnit> IQuantity<VolumeLiquidCumulativeUnit>.ToUnit(VolumeLiquidCumulativeUnit unit) => ToUnit(unit);

        /// <inheritdoc />
        IQuantity<VolumeLiquidCumulativeUnit> IQuantity<VolumeLiquidCumulativeUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        /// <summary>
        /// Every unit converts to cubic metres with one multiplication. A barrel is 0.158987294928
        /// m³ and a cubic foot is 0.3048³ = 0.028316846592 m³. The other cases scale these by 1e3,
        /// 1e6, 1e9 or 1e12; for example ThousandBarrels uses 158.987294928 and TrillionCubicFoot
        /// uses 28316846592.0. If a factor changes here, its divisor in GetValueAs must change with
        /// it.
        /// </summary>
        private double GetValueInBaseUnit()
        {
            switch (Unit)
            {
                case VolumeLiquidCumulativeUnit.Barrel: return _value*0.158987294928;
                case VolumeLiquidCumulativeUnit.BillionCubicFeet: return _value*28316846.592;
                case VolumeLiquidCumulativeUnit.CubicFoot: return (_value) * 28316846.592e-9;
                case VolumeLiquidCumulativeUnit.CubicMeter: return _value;
                case VolumeLiquidCumulativeUnit.MillionBarrels: return _value*158987.294928;
                case VolumeLiquidCumulativeUnit.MillionCubicMeter: return (_value) * 1e6;
                // Standard cubic feet use the same factor as plain cubic feet, with no pressure or
                // temperature correction applied.
                case VolumeLiquidCumulativeUnit.MillionStandardCubicFeet: return (_value) * 28316.846592;
                case VolumeLiquidCumulativeUnit.ThousandBarrels: return _value*158.987294928;
                case VolumeLiquidCumulativeUnit.ThousandStandardCubicFeet: return _value*28.316846592;
                case VolumeLiquidCumulativeUnit.TrillionCubicFoot: return _value*28316846592.0;
                // Reached only for an enum value that has no case here, such as an integer cast to
                // the enum, because the constructors reject Undefined. A unit added to the enum
                // needs a case here, a case in GetValueAs and an entry in Info.
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }
        
        /// <summary>
        /// Returns the same amount re-expressed in cubic metres.
        /// </summary>
        internal VolumeLiquidCumulative ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new VolumeLiquidCumulative(baseUnitValue, BaseUnit);
        }

        /// <summary>
        /// Converts in two steps through cubic metres. Example: 2 ThousandBarrels is 2 ×
        /// 158.987294928 = 317.974589856 m³. Dividing by 0.028316846592 gives about 11229.17 cubic
        /// feet, which is about 5.6146 cubic feet per barrel.
        /// </summary>
        private double GetValueAs(VolumeLiquidCumulativeUnit unit)
        {
            // Returns the stored value unchanged, which avoids the rounding a multiply-then-divide
            // round trip can add.
            if(Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch (unit)
            {
                case VolumeLiquidCumulativeUnit.Barrel: return baseUnitValue / 0.158987294928;
                case VolumeLiquidCumulativeUnit.BillionCubicFeet: return baseUnitValue / 28316846.592;
                case VolumeLiquidCumulativeUnit.CubicFoot: return (baseUnitValue) / 28316846.592e-9;
                case VolumeLiquidCumulativeUnit.CubicMeter: return baseUnitValue;
                case VolumeLiquidCumulativeUnit.MillionBarrels: return baseUnitValue / 158987.294928;
                case VolumeLiquidCumulativeUnit.MillionCubicMeter: return (baseUnitValue) / 1e6;
                case VolumeLiquidCumulativeUnit.MillionStandardCubicFeet: return (baseUnitValue) / 28316.846592;
                case VolumeLiquidCumulativeUnit.ThousandBarrels: return baseUnitValue / 158.987294928;
                case VolumeLiquidCumulativeUnit.ThousandStandardCubicFeet: return baseUnitValue / 28.316846592;
                case VolumeLiquidCumulativeUnit.TrillionCubicFoot: return baseUnitValue / 28316846592.0;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        #endregion

        #region ToString Methods

        /// <inheritdoc />
        public override string ToString()
        {
            // "g" is the general format, rendered with CurrentUICulture through ToString(string).
            return ToString("g");
        }

        /// <inheritdoc />
        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            var value = Convert.ToDouble(Value);
            // The numeric format is derived from this value and the requested digits after the
            // radix.
            var format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if (format == null)
                throw new ArgumentNullException(nameof(format));
            if (args == null)
                throw new ArgumentNullException(nameof(args));

            // A null provider falls back to CurrentUICulture.
            provider = provider ?? CultureInfo.CurrentUICulture;
            var value = Convert.ToDouble(Value);
            var formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
            return string.Format(provider, format, formatArgs);
        }

        /// <summary>
        ///     Get default string representation of the current value and unit.
        /// </summary>
        /// <param name="format">String format for value and unit.</param>
        /// <returns>String representation.</returns>
        public string ToString(string format)
        {
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        /// All formatted ToString overloads end here, with the given provider passed straight on.
        /// </summary>
        public string ToString(string format, IFormatProvider provider)
        {
            return QuantityFormatter.Format(this, format, provider);
        }

        #endregion
        
         #region IConvertible Members

        /// <inheritdoc />
        TypeCode IConvertible.GetTypeCode()
        {
            // Reported as Object because this is not a built-in primitive type.
            return TypeCode.Object;
        }

        /// <inheritdoc />
        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(VolumeLiquidCumulative)} to bool is not supported.");
        }

        /// <inheritdoc />
        byte IConvertible.ToByte(IFormatProvider provider)
        {
            // The numeric IConvertible conversions use the value in its stored unit, not in cubic
            // metres. Convert rounds to the nearest integer and throws OverflowException when the
            // value is out of range.
            return Convert.ToByte(_value);
        }

        /// <inheritdoc />
        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(VolumeLiquidCumulative)} to char is not supported.");
        }

        /// <inheritdoc />
        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(VolumeLiquidCumulative)} to DateTime is not supported.");
        }

        /// <inheritdoc />
        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            // A double outside the decimal range throws OverflowException.
            return Convert.ToDecimal(_value);
        }

        /// <inheritdoc />
        double IConvertible.ToDouble(IFormatProvider provider)
        {
            return Convert.ToDouble(_value);
        }

        /// <inheritdoc />
        short IConvertible.ToInt16(IFormatProvider provider)
        {
            return Convert.ToInt16(_value);
        }

        /// <inheritdoc />
        int IConvertible.ToInt32(IFormatProvider provider)
        {
            return Convert.ToInt32(_value);
        }

        /// <inheritdoc />
        long IConvertible.ToInt64(IFormatProvider provider)
        {
            return Convert.ToInt64(_value);
        }

        /// <inheritdoc />
        sbyte IConvertible.ToSByte(IFormatProvider provider)
        {
            return Convert.ToSByte(_value);
        }

        /// <inheritdoc />
        float IConvertible.ToSingle(IFormatProvider provider)
        {
            return Convert.ToSingle(_value);
        }

        /// <inheritdoc />
        string IConvertible.ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <inheritdoc />
        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            // Only the quantity itself, its unit and its static metadata are supported. Any other
            // target type throws InvalidCastException.
            if (conversionType == typeof(VolumeLiquidCumulative))
                return this;
            else if (conversionType == typeof(VolumeLiquidCumulativeUnit))
                return Unit;
            else if (conversionType == typeof(QuantityType))
                return VolumeLiquidCumulative.QuantityType;
            else if (conversionType == typeof(QuantityInfo))
                return VolumeLiquidCumulative.Info;
            else if (conversionType == typeof(BaseDimensions))
                return VolumeLiquidCumulative.BaseDimensions;
            else
                throw new InvalidCastException($"Converting {typeof(VolumeLiquidCumulative)} to {conversionType} is not supported.");
        }

        /// <inheritdoc />
        ushort IConvertible.ToUInt16(IFormatProvider provider)
        {
            return Convert.ToUInt16(_value);
        }

        /// <inheritdoc />
        uint IConvertible.ToUInt32(IFormatProvider provider)
        {
            return Convert.ToUInt32(_value);
        }

        /// <inheritdoc />
        ulong IConvertible.ToUInt64(IFormatProvider provider)
        {
            return Convert.ToUInt64(_value);
        }

        #endregion
	}
}
