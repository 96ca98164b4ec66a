using System;

using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnitsNet;
using UnitsNet.InternalHelpers;
using UnitsNet.Units;


namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    /// <summary>
    /// The pressure dependence coefficient is an empirical parameter describing the viscosity variation as a function of pressure change.
    /// </summary>
    public struct ViscosityPressureDependence : IQuantity<ViscosityPressureDependenceUnit>, IFormattable, IEquatable<ViscosityPressureDependence>, IComparable, IComparable<ViscosityPressureDependence>, IConvertible
    {
        /// <summary>
        /// The numeric value this quantity was constructed with.
        /// </summary>
        private readonly double _value;
        private readonly ViscosityPressureDependenceUnit? _unit;

        static ViscosityPressureDependence()
        {
            BaseUnit = ViscosityPressureDependenceUnit.PascalSecondPerPascal;
            MaxValue = new ViscosityPressureDependence(double.MaxValue, BaseUnit);
            MinValue = new ViscosityPressureDependence(double.MinValue, BaseUnit);
            QuantityType = QuantityType.Undefined;
            Units = Enum.GetValues(typeof(ViscosityPressureDependenceUnit)).Cast<ViscosityPressureDependenceUnit>().Except(new ViscosityPressureDependenceUnit[]{ ViscosityPressureDependenceUnit.Undefined }).ToArray();
            Zero = new ViscosityPressureDependence(0, BaseUnit);
            BaseDimensions = new BaseDimensions(0, 0, 1, 0, 0, 0, 0);
            Info = new QuantityInfo<ViscosityPressureDependenceUnit>("ViscosityPressureDependence",
                new UnitInfo<ViscosityPressureDependenceUnit>[]
                {
                    new UnitInfo<ViscosityPressureDependenceUnit>(ViscosityPressureDependenceUnit.CentipoisePerBar, "CentipoisesPerBar", BaseUnits.Undefined),
                    new UnitInfo<ViscosityPressureDependenceUnit>(ViscosityPressureDependenceUnit.CentipoisePerKilogramForcePerSquareCentimeter, "CentipoisesPerKilogramForcePerSquareCentimeter", BaseUnits.Undefined),
                    new UnitInfo<ViscosityPressureDependenceUnit>(ViscosityPressureDependenceUnit.CentipoisePerKilopascal, "CentipoisesPerKilopascal", BaseUnits.Undefined),
                    new UnitInfo<ViscosityPressureDependenceUnit>(ViscosityPressureDependenceUnit.CentipoisePerPoundForcePerSquareInch, "CentipoisesPerPoundForcePerSquareInch", BaseUnits.Undefined),
                    new UnitInfo<ViscosityPressureDependenceUnit>(ViscosityPressureDependenceUnit.MillipascalSecondPerKilopascal, "MillipascalSecondsPerKilopascal", BaseUnits.Undefined),
                    new UnitInfo<ViscosityPressureDependenceUnit>(ViscosityPressureDependenceUnit.PascalSecondPerPascal, "PascalSecondsPerPascal", BaseUnits.Undefined),
                },
                BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        /// Creates the quantity with the given numeric value and unit.
        /// </summary>
        public ViscosityPressureDependence(double value, ViscosityPressureDependenceUnit unit)
        {
            if(unit == ViscosityPressureDependenceUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", "unit");

            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        /// Creates an instance of the quantity with the given numeric value and unit system.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unitSystem">The unit system to create the quantity with.</param>
        /// <exception cref="ArgumentNullException">If <see cref="UnitSystem" /> is null .</exception>
        /// <exception cref="ArgumentException">If no unit was found for the given <see cref="UnitSystem" />.</exception>
        public ViscosityPressureDependence(double value, UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));
            UnitInfo<ViscosityPressureDependenceUnit> unitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unitInfo == null ? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem)) : unitInfo.Value;
        }

        #region Static Properties

        /// <inheritdoc />
        public static QuantityInfo<ViscosityPressureDependenceUnit> Info { get; }

        /// <inheritdoc />
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        /// The <see cref="ViscosityPressureDependenceUnit" /> representing the base unit of ViscosityPressureDependence, which is Pascal Second per Pascal. All conversions go via this value.
        /// </summary>
        public static ViscosityPressureDependenceUnit BaseUnit { get; }

        /// <summary>
        /// Represents the largest possible value of ViscosityPressureDependence
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static ViscosityPressureDependence MaxValue { get; }

        /// <summary>
        /// Represents the smallest possible value of ViscosityPressureDependence
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static ViscosityPressureDependence MinValue { get; }

        /// <summary>
        /// The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        /// All units of measurement for the ViscosityPressureDependence quantity.
        /// </summary>
        public static ViscosityPressureDependenceUnit[] Units { get; }

        /// <summary>
        /// Gets an instance of this quantity with a value of 0 in the base unit Pascal Second per Pascal.
        /// </summary>
        public static ViscosityPressureDependence Zero { get; }

        #endregion

        #region Properties

        /// <inheritdoc />
        public double Value => _value;

        QuantityValue IQuantity.Value => _value;

        Enum IQuantity.Unit => Unit;

        /// <inheritdoc />
        public ViscosityPressureDependenceUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <inheritdoc />
        public QuantityInfo<ViscosityPressureDependenceUnit> QuantityInfo => Info;

        /// <inheritdoc />
        QuantityInfo IQuantity.QuantityInfo => Info;
        
        /// <inheritdoc />
        public QuantityType Type => QuantityType;
        
        /// <inheritdoc />
        public BaseDimensions Dimensions => BaseDimensions;

        #endregion

        #region Conversion Properties

        /// <summary>
        /// Get ViscosityPressureDependence in CentipoisesPerBar.
        /// </summary>
        public double CentipoisesPerBar => As(ViscosityPressureDependenceUnit.CentipoisePerBar);

        /// <summary>
        /// Get ViscosityPressureDependence in CentipoisesPerKilogramForcePerSquareCentimeter.
        /// </summary>
        public double CentipoisesPerKilogramForcePerSquareCentimeter => As(ViscosityPressureDependenceUnit.CentipoisePerKilogramForcePerSquareCentimeter);

        /// <summary>
        /// Get ViscosityPressureDependence in CentipoisesPerKilopascal.
        /// </summary>
        public double CentipoisesPerKilopascal => As(ViscosityPressureDependenceUnit.CentipoisePerKilopascal);

        /// <summary>
        /// Get ViscosityPressureDependence in CentipoisesPerPoundForcePerSquareInch.
        /// </summary>
        public double CentipoisesPerPoundForcePerSquareInch => As(ViscosityPressureDependenceUnit.CentipoisePerPoundForcePerSquareInch);

        /// <summary>
        /// Get ViscosityPressureDependence in MillipascalSecondsPerKilopascal.
        /// </summary>
        public double MillipascalSecondsPerKilopascal => As(ViscosityPressureDependenceUnit.MillipascalSecondPerKilopascal);

        /// <summary>
        /// Get ViscosityPressureDependence in PascalSecondsPerPascal.
        /// </summary>
        public double PascalSecondsPerPascal => As(ViscosityPressureDependenceUnit.PascalSecondPerPascal);

        #endregion

        #region Static Methods

        /// <summary>
        /// Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(ViscosityPressureDependenceUnit unit)
        {
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        /// Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture"/> if null.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(ViscosityPressureDependenceUnit unit, IFormatProvider? provider)
        {
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        #endregion

        #region Static Factory Methods

        /// <summary>
        ///     Get ViscosityPressureDependence from CentipoisesPerBar.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public static ViscosityPressureDependence FromCentipoisesPerBar(QuantityValue centipoisesperbar)
        {
            double value = (double) centipoisesperbar;
            return new ViscosityPressureDependence(value, ViscosityPressureDependenceUnit.CentipoisePerBar);
        }

        /// <summary>
        ///     Get ViscosityPressureDependence from CentipoisesPerKilogramForcePerSquareCentimeter.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public static ViscosityPressureDependence FromCentipoisesPerKilogramForcePerSquareCentimeter(QuantityValue centipoisesperkilogramforcepersquarecentimeter)
        {
            double value = (double) centipoisesperkilogramforcepersquarecentimeter;
            return new ViscosityPressureDependence(value, ViscosityPressureDependenceUnit.CentipoisePerKilogramForcePerSquareCentimeter);
        }

        /// <summary>
        ///     Get ViscosityPressureDependence from CentipoisesPerKilopascal.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public static ViscosityPressureDependence FromCentipoisesPerKilopascal(QuantityValue centipoisesperkilopascal)
        {
            double value = (double) centipoisesperkilopascal;
            return new ViscosityPressureDependence(value, ViscosityPressureDependenceUnit.CentipoisePerKilopascal);
        }

        /// <summary>
        ///     Get ViscosityPressureDependence from CentipoisesPerPoundForcePerSquareInch.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public static ViscosityPressureDependence FromCentipoisesPerPoundForcePerSquareInch(QuantityValue centipoisesperpoundforcepersquareinch)
        {
            double value = (double) centipoisesperpoundforcepersquareinch;
            return new ViscosityPressureDependence(value, ViscosityPressureDependenceUnit.CentipoisePerPoundForcePerSquareInch);
        }

        /// <summary>
        ///     Get ViscosityPressureDependence from MillipascalSecondsPerKilopascal.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public static ViscosityPressureDependence FromMillipascalSecondsPerKilopascal(QuantityValue millipascalsecondsperkilopascal)
        {
            double value = (double) millipascalsecondsperkilopascal;
            return new ViscosityPressureDependence(value, ViscosityPressureDependenceUnit.MillipascalSecondPerKilopascal);
        }

        /// <summary>
        ///     Get ViscosityPressureDependence from PascalSecondsPerPascal.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public static ViscosityPressureDependence FromPascalSecondsPerPascal(QuantityValue pascalsecondsperpascal)
        {
            double value = (double) pascalsecondsperpascal;
            return new ViscosityPressureDependence(value, ViscosityPressureDependenceUnit.PascalSecondPerPascal);
        }

        #endregion

        #region Static Methods

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="ViscosityPressureDependenceUnit" /> to <see cref="ViscosityPressureDependence" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>ViscosityPressureDependence unit value.</returns>
        public static ViscosityPressureDependence From(QuantityValue value, ViscosityPressureDependenceUnit fromUnit)
        {
            return new ViscosityPressureDependence((double)value, fromUnit);
        }

        #endregion
        #region Parse Methods

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;"
        ///     e.g. "52.8 cm" $rarr new Length(52.8, LengthUnit.Centimeter).
        /// </summary>
        /// <param name="str">
        ///     String value to parse.
        /// </param>
        public static ViscosityPressureDependence Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;"
        ///     e.g. "52.8 cm" $rarr new Length(52.8, LengthUnit.Centimeter).
        /// </summary>
        /// <param name="str">
        ///     String value to parse.
        /// </param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit. Defaults to <see cref="UnitSystem.InternationalSystem"/> if null.
        /// </param>
        public static ViscosityPressureDependence Parse(string str, IFormatProvider? provider)
        {
            return QuantityParser.Default.Parse<ViscosityPressureDependence, ViscosityPressureDependenceUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///   Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;"
        ///   e.g. "52.8 cm" $rarr new Length(52.8, LengthUnit.Centimeter).
        /// </summary>
        /// <param name="str">
        ///     String value to parse.
        /// </param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        public static bool TryParse(string str, out ViscosityPressureDependence result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///   Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;"
        ///   e.g. "52.8 cm" $rarr new Length(52.8, LengthUnit.Centimeter).
        /// </summary>
        /// <param name="str">
        ///     String value to parse.
        /// </param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit. Defaults to <see cref="UnitSystem.InternationalSystem"/> if null.
        /// </param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        public static bool TryParse(string? str, IFormatProvider? provider, out ViscosityPressureDependence result)
        {
            return QuantityParser.Default.TryParse<ViscosityPressureDependence, ViscosityPressureDependenceUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <summary>
        /// Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <returns></returns>
        public static ViscosityPressureDependenceUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        /// Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="UnitSystem.InternationalSystem"/> if null.</param>
        /// <returns></returns>
        public static ViscosityPressureDependenceUnit ParseUnit(string str, IFormatProvider? provider)
        {
            return UnitParser.Default.Parse<ViscosityPressureDependenceUnit>(str, provider);
        }

        /// <summary>
        ///   Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="unit">Resulting unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, out ViscosityPressureDependenceUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///   Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="UnitSystem.InternationalSystem"/> if null.</param>
        /// <param name="unit">Resulting unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, IFormatProvider? provider, out ViscosityPressureDependenceUnit unit)
        {
            return UnitParser.Default.TryParse<ViscosityPressureDependenceUnit>(str, provider, out unit);
        }

        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static ViscosityPressureDependence operator -(ViscosityPressureDependence right)
        {
            return new ViscosityPressureDependence(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="ViscosityPressureDependence"/> from adding two <see cref="ViscosityPressureDependence"/>.</summary>
        public static ViscosityPressureDependence operator +(ViscosityPressureDependence left, ViscosityPressureDependence right)
        {
            return new ViscosityPressureDependence(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="ViscosityPressureDependence"/> from subtracting two <see cref="ViscosityPressureDependence"/>.</summary>
        public static ViscosityPressureDependence operator -(ViscosityPressureDependence left, ViscosityPressureDependence right)
        {
            return new ViscosityPressureDependence(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="ViscosityPressureDependence"/> from multiplying value and <see cref="ViscosityPressureDependence"/>.</summary>
        public static ViscosityPressureDependence operator *(double left, ViscosityPressureDependence right)
        {
            return new ViscosityPressureDependence(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="ViscosityPressureDependence"/> from multiplying value and <see cref="ViscosityPressureDependence"/>.</summary>
        public static ViscosityPressureDependence operator *(ViscosityPressureDependence left, double right)
        {
            return new ViscosityPressureDependence(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="ViscosityPressureDependence"/> from dividing <see cref="ViscosityPressureDependence"/> by value.</summary>
        public static ViscosityPressureDependence operator /(ViscosityPressureDependence left, double right)
        {
            return new ViscosityPressureDependence(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="ViscosityPressureDependence"/> by <see cref="ViscosityPressureDependence"/>.</summary>
        public static double operator /(ViscosityPressureDependence left, ViscosityPressureDependence right)
        {
            return left.PascalSecondsPerPascal / right.PascalSecondsPerPascal;
        }

        #endregion

        #region Equality / IComparable

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(ViscosityPressureDependence left, ViscosityPressureDependence right)
        {
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater or equal to.</summary>
        public static bool operator >=(ViscosityPressureDependence left, ViscosityPressureDependence right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(ViscosityPressureDependence left, ViscosityPressureDependence right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(ViscosityPressureDependence left, ViscosityPressureDependence right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(ViscosityPressureDependence left, ViscosityPressureDependence right)
        {
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(ViscosityPressureDependence left, ViscosityPressureDependence right)
        {
            return !(left == right);
        }

        /// <inheritdoc />
        public int CompareTo(object obj)
        {
            if(obj is null) throw new ArgumentNullException(nameof(obj));
            if(!(obj is ViscosityPressureDependence objViscosityPressureDependence)) throw new ArgumentException("Expected type ViscosityPressureDependence.", nameof(obj));

            return CompareTo(objViscosityPressureDependence);
        }

        /// <inheritdoc />
        public int CompareTo(ViscosityPressureDependence other)
        {
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <summary>
        /// Compare equality to another ViscosityPressureDependence within the given absolute or relative tolerance.
        /// </summary>
        /// <param name="other">The other value to compare to.</param>
        /// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
        /// <param name="comparisonType">The comparison method to use, either absolute or relative.</param>
        /// <returns>True if the values are equal within the given tolerance; false otherwise.</returns>
        /// <remarks>
        /// Note that it is advised against specifying zero difference, due to the nature
        /// of floating point operations and using System.Double internally.
        /// </remarks>
        public bool Equals(ViscosityPressureDependence other, double tolerance, ComparisonType comparisonType)
        {
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException("tolerance", "Tolerance must be greater than or equal to 0.");

            double thisValue = this.Value;
            double otherValueConverted = other.As(this.Unit);


            return Comparison.Equals(thisValue, otherValueConverted, tolerance, comparisonType);
        }

        bool IQuantity.Equals(IQuantity other, IQuantity tolerance) => other is ViscosityPressureDependence otherQuantity && tolerance is ViscosityPressureDependence toleranceQuantity && Math.Abs(Value - otherQuantity.As(Unit)) <= toleranceQuantity.As(Unit);
        
        /// <summary>
        /// Returns true if both have the same value and unit, otherwise false.
        /// </summary>
        public override bool Equals(object obj)
        {
            if(ReferenceEquals(null, obj)) return false;
            if(!(obj is ViscosityPressureDependence objViscosityPressureDependence)) return false;
            return Equals(objViscosityPressureDependence);
        }

        /// <summary>
        /// Returns true if both have the same value and unit, otherwise false.
        /// </summary>
        public bool Equals(ViscosityPressureDependence other)
        {
            return _value.Equals(other.GetValueAs(this.Unit));
        }

        /// <summary>
        /// Returns the hash code of the value in the base unit.
        /// </summary>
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
        public double As(ViscosityPressureDependenceUnit unit)
        {
            if (Unit == unit)
                return Convert.ToDouble(Value);

            double converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }
        /// <inheritdoc/>
        public double As(UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));
            UnitInfo<ViscosityPressureDependenceUnit> unitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            return unitInfo == null
                ? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem))
                : As(unitInfo.Value);
        }
        
        /// <inheritdoc/>
        double IQuantity.As(Enum unit)
        {
            if (!(unit is ViscosityPressureDependenceUnit unitAsViscosityPressureDependenceUnit))
                throw new ArgumentException($@"The given unit is of type {unit.GetType()}. Only {typeof(ViscosityPressureDependenceUnit)} is supported.", nameof(unit));

            return As(unitAsViscosityPressureDependenceUnit);
        }

        /// <summary>
        ///     Converts this ViscosityPressureDependence to another ViscosityPressureDependence with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A ViscosityPressureDependence with the specified unit.</returns>
        public ViscosityPressureDependence ToUnit(ViscosityPressureDependenceUnit unit)
        {            
            double convertedValue = GetValueAs(unit);

            return new ViscosityPressureDependence(convertedValue, unit);
        }
        /// <inheritdoc/>
        IQuantity IQuantity.ToUnit(Enum unit)
        {
            if (!(unit is ViscosityPressureDependenceUnit unitAsViscosityPressureDependenceUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(ViscosityPressureDependenceUnit)} is supported.", nameof(unit));

            return (IQuantity)this.ToUnit(unitAsViscosityPressureDependenceUnit);
        }

        /// <inheritdoc/>
        public ViscosityPressureDependence ToUnit(UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));
            UnitInfo<ViscosityPressureDependenceUnit> unitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            return unitInfo == null
                ? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem))
                : ToUnit(unitInfo.Value);
        }
        /// <inheritdoc/>
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }
        /// <inheritdoc/>
        IQuantity<ViscosityPressureDependenceUnit> IQuantity<ViscosityPressureDependenceUnit>.ToUnit(ViscosityPressureDependenceUnit unit)
        {
            return ToUnit(unit);
        }
        /// <inheritdoc/>
        IQuantity<ViscosityPressureDependenceUnit> IQuantity<ViscosityPressureDependenceUnit>.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        private double GetValueInBaseUnit()
        {
            switch (Unit)
            {
                case ViscosityPressureDependenceUnit.CentipoisePerBar: return (_value*1e-3) / 1e5;
                case ViscosityPressureDependenceUnit.CentipoisePerKilogramForcePerSquareCentimeter: return (_value*1e-3) / 98066.5;
                case ViscosityPressureDependenceUnit.CentipoisePerKilopascal: return (_value*1e-3) / 1e3;
                case ViscosityPressureDependenceUnit.CentipoisePerPoundForcePerSquareInch: return (_value*1e-3) / 6894.75729316836;
                case ViscosityPressureDependenceUnit.MillipascalSecondPerKilopascal: return (_value*1e-3) / 1e3;
                case ViscosityPressureDependenceUnit.PascalSecondPerPascal: return _value;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        internal ViscosityPressureDependence ToBaseUnit()
        {
            double baseUnitValue = GetValueInBaseUnit();
            return new ViscosityPressureDependence(baseUnitValue, BaseUnit);
        }

        private double GetValueAs(ViscosityPressureDependenceUnit unit)
        {
            if (Unit == unit)
                return _value;

            double baseUnitValue = GetValueInBaseUnit();

            switch (unit)
            {
                case ViscosityPressureDependenceUnit.CentipoisePerBar: return (baseUnitValue / 1e-3) * 1e5;
                case ViscosityPressureDependenceUnit.CentipoisePerKilogramForcePerSquareCentimeter: return (baseUnitValue / 1e-3) * 98066.5;
                case ViscosityPressureDependenceUnit.CentipoisePerKilopascal: return (baseUnitValue / 1e-3) * 1e3;
                case ViscosityPressureDependenceUnit.CentipoisePerPoundForcePerSquareInch: return (baseUnitValue / 1e-3) * 6894.75729316836;
                case ViscosityPressureDependenceUnit.MillipascalSecondPerKilopascal: return (baseUnitValue / 1e-3) * 1e3;
                case ViscosityPressureDependenceUnit.PascalSecondPerPascal: return baseUnitValue;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }
        #endregion

        #region ToString Methods

        /// <summary>
        ///     Get string representation of value and unit. The number of significant digits shown depends on
        ///     how the library is configured. See GlobalConfiguration for more details.
        /// </summary>
        /// <returns>String representation.</returns>
        /// <seealso cref="GlobalConfiguration" />
        public override string ToString()
        {
            return ToString("g");
        }

        /// <summary>
        /// Get string representation of value and unit.
        /// </summary>
        /// <param name="provider">Format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <returns>String representation.</returns>
        public string ToString(IFormatProvider? provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        /// Get string representation of value and unit.
        /// </summary>
        /// <param name="provider">Format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]        public string ToString(IFormatProvider? provider, int significantDigitsAfterRadix)
        {
            string format = UnitFormatter.GetFormat(Convert.ToDouble(Value), significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="provider">
        ///     Format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentUICulture" />
        ///     if null.
        /// </param>
        /// <param name="format">String format to use. Default if null or empty.</param>
        /// <param name="args">Arguments for string format. Value and unit are implictly included as arguments 0 and 1.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider? provider, string format, params object[] args)
        {
            if (format == null) throw new ArgumentNullException(nameof(format));
            if (args == null) throw new ArgumentNullException(nameof(args));
            provider = provider ?? CultureInfo.CurrentUICulture;

            double value = Convert.ToDouble(Value);
            object[] formatArgs = UnitFormatter.GetFormatArgs<ViscosityPressureDependenceUnit>(Unit, value, provider, args);
            return string.Format(provider, format, formatArgs);
        }

        /// <summary>
        /// Get string representation of value and unit.
        /// </summary>
        /// <param name="format">String format to use. Default if null or empty.</param>
        public string ToString(string format)
        {
            return ToString(format, CultureInfo.CurrentUICulture);
        }
        
        /// <summary>
        /// Get string representation of value and unit.
        /// </summary>
        /// <param name="format">String format to use. Default if null or empty.</param>
        /// <param name="provider">
        /// Format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentUICulture" />
        /// if null.
        /// </param>
        public string ToString(string format, IFormatProvider? provider)
        {
            return QuantityFormatter.Format(this, format, provider);
        }

        #endregion

        #region Explicit implementations

        TypeCode IConvertible.GetTypeCode()
        {
             return TypeCode.Object;
        }

        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(ViscosityPressureDependence)} to bool is not supported.");
        }

        byte IConvertible.ToByte(IFormatProvider provider)
        {
            return Convert.ToByte(_value);
        }

        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(ViscosityPressureDependence)} to char is not supported.");
        }

        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(ViscosityPressureDependence)} to DateTime is not supported.");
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
            return ToString(provider);
        }

        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            if(conversionType == typeof(ViscosityPressureDependence))
                return this;
            else if(conversionType == typeof(ViscosityPressureDependenceUnit))
                return Unit;
            else if(conversionType == typeof(QuantityType))
                return QuantityType;
            else if(conversionType == typeof(QuantityInfo))
                return Info;
            else if(conversionType == typeof(BaseDimensions))
                return BaseDimensions;

            throw new InvalidCastException($"Converting {typeof(ViscosityPressureDependence)} to {conversionType} is not supported.");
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
