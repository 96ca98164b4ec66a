namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using UnitsNet;
    using UnitsNet.InternalHelpers;
    using UnitsNet.Units;
    using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;

    /// <summary>
    /// FractureWidth (also called Length) is the larger lateral dimension of a fracture (or break domain), traced perpendicular to its height and measured from one point of the stratum to another opposite or nearly opposite. The fracture width may be parallel with the strike, depending on the orientation of the fracture. > > From > the Society of Exploration Geophysicists. * Sheriff, R. E.; * ‘Encyclopedic Dictionary of > Exploration Geophysics’. Fourth Edition. * Society of Exploration Geophysicists, Tulsa, > Oklahoma, U.S.A.; 1176pp.; 2002.
    /// </summary>
    public struct FractureWidth : IQuantity<FractureWidthUnit>, IQuantity, IFormattable, System.IEquatable<FractureWidth>, IComparable, IComparable<FractureWidth>, IConvertible
    {
        /// <summary>
        /// The numeric value this quantity was constructed with.
        /// </summary>
        private readonly double _value;

        /// <summary>
        /// The unit this quantity was constructed with -or- <c>null</c> if the unit was not specified, in which case the base unit is assumed.
        /// </summary>
        private readonly FractureWidthUnit? _unit;

        static FractureWidth()
        {
            BaseUnit = FractureWidthUnit.Meter;
            MaxValue = new FractureWidth(double.MaxValue, BaseUnit);
            MinValue = new FractureWidth(double.MinValue, BaseUnit);
            QuantityType = QuantityType.Undefined;
            Units = Enum.GetValues(typeof(FractureWidthUnit)).Cast<FractureWidthUnit>().Where(u => u != FractureWidthUnit.Undefined).ToArray();
            Zero = new FractureWidth(0, BaseUnit);
            BaseDimensions = new BaseDimensions(1, 0, 0, 0, 0, 0, 0);
            Info = new QuantityInfo<FractureWidthUnit>("FractureWidth",
                new UnitInfo<FractureWidthUnit>[]
                {
                    new UnitInfo<FractureWidthUnit>(FractureWidthUnit.Centimeter, "Centimeters", BaseUnits.Undefined),
                    new UnitInfo<FractureWidthUnit>(FractureWidthUnit.Foot, "Feet", BaseUnits.Undefined),
                    new UnitInfo<FractureWidthUnit>(FractureWidthUnit.Inch, "Inches", BaseUnits.Undefined),
                    new UnitInfo<FractureWidthUnit>(FractureWidthUnit.Meter, "Meters", BaseUnits.Undefined),
                    new UnitInfo<FractureWidthUnit>(FractureWidthUnit.Millimeter, "Millimeters", BaseUnits.Undefined),
                }, BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        /// Creates the quantity with a value in the specified unit.
        /// </summary>
        /// <param name="value">The value to construct this quantity with.</param>
        /// <param name="unit">The unit representation to construct this quantity with.</param>
        /// <exception cref="ArgumentException">
        /// If value is NaN or Infinity.
        /// </exception>
        public FractureWidth(double value, FractureWidthUnit unit)
        {
            if(unit == FractureWidthUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        /// Creates the quantity with a value in the <see cref="BaseUnit"/>.
        /// </summary>
        /// <param name="value">The value to construct this quantity with.</param>
        /// <param name="unitSystem">The unit system to create the quantity with.</param>
        /// <exception cref="ArgumentNullException">
        /// If unitSystem is null.
        /// </exception>
        /// <exception cref="ArgumentException">
        /// If value is NaN or Infinity.
        /// -or-
        /// If unit is not an element of FractureWidthUnit.
        /// </exception>
        public FractureWidth(double value, UnitSystem unitSystem)
        {
            if(unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = firstUnitInfo?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        #region Static

        public static QuantityInfo<FractureWidthUnit> Info { get; }

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     The base unit of FractureWidth, which is Meter. All conversions go via this value.
        /// </summary>
        public static FractureWidthUnit BaseUnit { get; }

        /// <summary>
        ///     Represents the largest possible value of FractureWidth
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static FractureWidth MaxValue { get; }

        /// <summary>
        ///     Represents the smallest possible value of FractureWidth
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static FractureWidth MinValue { get; }

        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///     All units of measurement for the FractureWidth quantity.
        /// </summary>
        public static FractureWidthUnit[] Units { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit Meter.
        /// </summary>
        public static FractureWidth Zero { get; }

        #endregion

        #region Properties

        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        public double Value => _value;

        Enum IQuantity.Unit => Unit;

        QuantityValue IQuantity.Value => _value;

        /// <summary>
        ///     The unit representation this quantity was constructed with or the base unit of FractureWidth if it was not specified.
        /// </summary>
        public FractureWidthUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <summary>
        /// The <see cref="QuantityInfo" /> of this quantity.
        /// </summary>
        public QuantityInfo<FractureWidthUnit> QuantityInfo => Info;

        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        public QuantityType Type => FractureWidth.QuantityType;

        /// <summary>
        /// The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public BaseDimensions Dimensions => FractureWidth.BaseDimensions;


        /// <summary>
        ///     Get FractureWidth in Centimeters.
        /// </summary>
        public double Centimeters => As(FractureWidthUnit.Centimeter);

        /// <summary>
        ///     Get FractureWidth in Feet.
        /// </summary>
        public double Feet => As(FractureWidthUnit.Foot);

        /// <summary>
        ///     Get FractureWidth in Inches.
        /// </summary>
        public double Inches => As(FractureWidthUnit.Inch);

        /// <summary>
        ///     Get FractureWidth in Meters.
        /// </summary>
        public double Meters => As(FractureWidthUnit.Meter);

        /// <summary>
        ///     Get FractureWidth in Millimeters.
        /// </summary>
        public double Millimeters => As(FractureWidthUnit.Millimeter);

        #endregion

        #region Static Methods

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        public static string GetAbbreviation(FractureWidthUnit unit)
        {
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(FractureWidthUnit unit, IFormatProvider provider)
        {
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        #endregion

        #region Static Factory Methods

        /// <summary>
        ///     Get FractureWidth from Centimeters.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public static FractureWidth FromCentimeters(QuantityValue centimeters)
        {
            double value = (double) centimeters;
            return new FractureWidth(value, FractureWidthUnit.Centimeter);
        }

        /// <summary>
        ///     Get FractureWidth from Feet.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public static FractureWidth FromFeet(QuantityValue feet)
        {
            double value = (double) feet;
            return new FractureWidth(value, FractureWidthUnit.Foot);
        }

        /// <summary>
        ///     Get FractureWidth from Inches.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public static FractureWidth FromInches(QuantityValue inches)
        {
            double value = (double) inches;
            return new FractureWidth(value, FractureWidthUnit.Inch);
        }

        /// <summary>
        ///     Get FractureWidth from Meters.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public static FractureWidth FromMeters(QuantityValue meters)
        {
            double value = (double) meters;
            return new FractureWidth(value, FractureWidthUnit.Meter);
        }

        /// <summary>
        ///     Get FractureWidth from Millimeters.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public static FractureWidth FromMillimeters(QuantityValue millimeters)
        {
            double value = (double) millimeters;
            return new FractureWidth(value, FractureWidthUnit.Millimeter);
        }

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="FractureWidthUnit" /> to <see cref="FractureWidth" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>FractureWidth unit value.</returns>
        public static FractureWidth From(QuantityValue value, FractureWidthUnit fromUnit)
        {
            return new FractureWidth((double)value, fromUnit);
        }

        #endregion

        #region Static Parsing Methods

       /// <summary>
        ///     Parse a string with one or more number:unit pair.
        ///     Example: Parse("1 m") or Parse("42 cm").
        /// </summary>
        public static FractureWidth Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with one or more number:unit pair.
        ///     Example: Parse("1 m") or Parse("42 cm").
        /// </summary>
        public static FractureWidth Parse(string str, IFormatProvider provider)
        {
            return QuantityParser.Default.Parse<FractureWidth, FractureWidthUnit>(
                str,
                provider,
                From);
        }


        /// <summary>
        ///     Try to parse a string with one or more number:unit pair.
        ///     Example: TryParse("1 m") or TryParse("42 cm").
        /// </summary>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, out FractureWidth result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with one or more number:unit pair.
        ///     Example: TryParse("1 m") or TryParse("42 cm").
        /// </summary>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, IFormatProvider provider, out FractureWidth result)
        {
            return QuantityParser.Default.TryParse<FractureWidth, FractureWidthUnit>(
                str,
                provider,
                From,
                out result);
        }


        /// <summary>
        ///     Parse a unit string.
        ///     Example: ParseUnit("cm") returns FractureWidthUnit.Centimeter.
        /// </summary>
        public static FractureWidthUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        ///     Example: ParseUnit("cm") returns FractureWidthUnit.Centimeter.
        /// </summary>
        public static FractureWidthUnit ParseUnit(string str, IFormatProvider provider)
        {
            return UnitParser.Default.Parse<FractureWidthUnit>(str, provider);
        }


        /// <summary>
        ///     Try to parse a unit string.
        ///     Example: TryParseUnit("cm", out unit) returns FractureWidthUnit.Centimeter.
        /// </summary>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, out FractureWidthUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Try to parse a unit string.
        ///     Example: TryParseUnit("cm", out unit) returns FractureWidthUnit.Centimeter.
        /// </summary>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, IFormatProvider provider, out FractureWidthUnit unit)
        {
            return UnitParser.Default.TryParse<FractureWidthUnit>(str, provider, out unit);
        }

        #endregion

        #region Arithmetic Operators

        public static FractureWidth operator -(FractureWidth right)
        {
            return new FractureWidth(-right.Value, right.Unit);
        }

        public static FractureWidth operator +(FractureWidth left, FractureWidth right)
        {
            return new FractureWidth(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        public static FractureWidth operator -(FractureWidth left, FractureWidth right)
        {
            return new FractureWidth(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        public static FractureWidth operator *(double left, FractureWidth right)
        {
            return new FractureWidth(left * right.Value, right.Unit);
        }

        public static FractureWidth operator *(FractureWidth left, double right)
        {
            return new FractureWidth(left.Value * right, left.Unit);
        }

        public static FractureWidth operator /(FractureWidth left, double right)
        {
            return new FractureWidth(left.Value / right, left.Unit);
        }

        public static double operator /(FractureWidth left, FractureWidth right)
        {
            return left.Meters / right.Meters;
        }

        #endregion

        #region Equality / IComparable

        public static bool operator <=(FractureWidth left, FractureWidth right)
        {
            return left.Value <= right.GetValueAs(left.Unit);
        }

        public static bool operator >=(FractureWidth left, FractureWidth right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        public static bool operator <(FractureWidth left, FractureWidth right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        public static bool operator >(FractureWidth left, FractureWidth right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        public static bool operator ==(FractureWidth left, FractureWidth right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(FractureWidth left, FractureWidth right)
        {
            return !(left == right);
        }

        public int CompareTo(object obj)
        {
            if(obj is null) throw new ArgumentNullException(nameof(obj));
            if(!(obj is FractureWidth objFractureWidth))
                throw new ArgumentException("Expected type FractureWidth.", nameof(obj));

            return CompareTo(objFractureWidth);
        }

        public int CompareTo(FractureWidth other)
        {
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        public override bool Equals(object obj)
        {
            if(obj is null || !(obj is FractureWidth objFractureWidth))
                return false;

            return Equals(objFractureWidth);
        }

        /// <summary>
        ///     <para>
        ///         Compare equality to another FractureWidth within the given absolute or relative tolerance.
        ///     </para>
        ///     <para>
        ///         Relative tolerance is defined as the maximum allowable absolute difference between <c>this</c>
        ///         and <see ref="value" /> as a percentage of the bigger one. Eg. a relative tolerance of 0.1 means the two
        ///         quantities are certainly within 10% of each other and maybe even closer.
        ///     </para>
        /// </summary>
        /// <param name="other">The other fracture width to compare to.</param>
        /// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
        /// <param name="comparisonType">The comparison type: either relative or absolute.</param>
        /// <returns><c>True</c> if the absolute difference between the two values is not greater than the specified 
        /// <param name="tolerance" />, otherwise <c>False</c>.</returns>
        public bool Equals(FractureWidth other, double tolerance, ComparisonType comparisonType)
        {
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");

            return UnitsNet.Comparison.Equals(this.Value, other.As(this.Unit), tolerance, comparisonType);
        }

        public bool Equals(FractureWidth other)
        {
            return _value.Equals(other.GetValueAs(this.Unit));
        }

        /// <summary>
        ///     Returns the hash code for this instance.
        /// </summary>
        /// <returns>A 32-bit signed integer that is the hash code for this instance.</returns>
        public override int GetHashCode()
        {
            return new { Info.Name, Value = GetValueInBaseUnit() }.GetHashCode();
        }

        #endregion

        #region Conversion Methods

        public double As(FractureWidthUnit unit)
        {
            if(Unit == unit)
                return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <summary>
        ///     Gets the value of this FractureWidth in the first unit of <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>The value in the unit of the specified unit system.</returns>
        public double As(UnitSystem unitSystem)
        {
            if (unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            return As(firstUnitInfo?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem)));
        }

        double IQuantity.As(Enum unit)
        {
            if (!(unit is FractureWidthUnit unitAsFractureWidthUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(FractureWidthUnit)} is supported.", nameof(unit));

            return As(unitAsFractureWidthUnit);
        }

        bool IQuantity.Equals(IQuantity other, IQuantity tolerance)
        {
            return other is FractureWidth typedOther && tolerance is FractureWidth typedTolerance
                && Math.Abs(Value - typedOther.As(Unit)) <= typedTolerance.As(Unit);
        }

        /// <summary>
        ///     Converts this <see cref="FractureWidth" />
        ///     to another <see cref="FractureWidth" /> with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A <see cref="FractureWidth" /> with the specified unit.</returns>
        public FractureWidth ToUnit(FractureWidthUnit unit)
        {
            var convertedValue = GetValueAs(unit);
            return new FractureWidth(convertedValue, unit);
        }

        IQuantity IQuantity.ToUnit(Enum unit)
        {
            if (!(unit is FractureWidthUnit unitAsFractureWidthUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(FractureWidthUnit)} is supported.", nameof(unit));

            return ToUnit(unitAsFractureWidthUnit);
        }

        /// <summary>
        ///     Converts this FractureWidth to another FractureWidth with the unit representation <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>A FractureWidth with the specified unit system.</returns>
        public FractureWidth ToUnit(UnitSystem unitSystem)
        {
            if (unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            return ToUnit(firstUnitInfo?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem)));
        }

        IQuantity IQuantity.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        IQuantity<FractureWidthUnit> IQuantity<FractureWidthUnit>.ToUnit(FractureWidthUnit unit)
        {
            return ToUnit(unit);
        }

        IQuantity<FractureWidthUnit> IQuantity<FractureWidthUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        private double GetValueInBaseUnit()
        {
            switch(Unit)
            {
                case FractureWidthUnit.Centimeter: return _value*0.01;
                case FractureWidthUnit.Foot: return _value*0.3048;
                case FractureWidthUnit.Inch: return _value*0.0254;
                case FractureWidthUnit.Meter: return _value;
                case FractureWidthUnit.Millimeter: return (_value*0.001);
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        internal FractureWidth ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new FractureWidth(baseUnitValue, BaseUnit);
        }

        private double GetValueAs(FractureWidthUnit unit)
        {
            if(Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch(unit)
            {
                case FractureWidthUnit.Centimeter: return (baseUnitValue) / 0.01;
                case FractureWidthUnit.Foot: return (baseUnitValue) / 0.3048;
                case FractureWidthUnit.Inch: return (baseUnitValue) / 0.0254;
                case FractureWidthUnit.Meter: return (baseUnitValue);
                case FractureWidthUnit.Millimeter: return (baseUnitValue) / 0.001;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        #endregion

        #region ToString Methods

        /// <summary>
        ///     <para>
        ///         Get default string representation of value and unit.
        ///     </para>
        ///     <para>
        ///         Defaults to Unit Formatter output in current culture with 3 significant digits and output unit abbreviation.
        ///     </para>
        /// </summary>
        /// <returns>String representation.</returns>
        public override string ToString()
        {
            return ToString("g"); // General number format
        }

        /// <summary>
        ///     <para>
        ///         Get string representation of value and unit.
        ///     </para>
        ///     <para>
        ///         Defaults to Unit Formatter output  and output unit abbreviation.
        ///     </para>
        /// </summary>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <returns>String representation.</returns>
        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider); // General number format
        }

        /// <summary>
        ///     <para>
        ///         Get string representation of value and unit.
        ///     </para>
        /// </summary>
        /// <param name="provider">
        ///     Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.
        /// </param>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
        /// <returns>
        ///     String representation.
        /// </returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            var value = Convert.ToDouble(Value);
            string format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <summary>
        ///     <para>
        ///         Get string representation of value and unit.
        ///     </para>
        /// </summary>
        /// <param name="provider">
        ///     Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.
        /// </param>
        /// <param name="format">String format to use.</param>
        /// <param name="args">Arguments for string format. Value and unit are implicitly included as arguments 0 and 1.</param>
        /// <returns>
        ///     String representation.
        /// </returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if (format == null) throw new ArgumentNullException(nameof(format));
            if (args == null) throw new ArgumentNullException(nameof(args));

            provider = provider ?? CultureInfo.CurrentUICulture;

            var value = Convert.ToDouble(Value);
            object[] formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
            return string.Format(provider, format, formatArgs);
        }

        /// <summary>
        ///     Get string representation of value and unit. Using current culture settings.
        /// </summary>
        /// <param name="format">String format to use.</param>
        /// <returns>String representation.</returns>
        public string ToString(string format)
        {
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        ///     Get string representation of value and unit. Using current culture settings.
        /// </summary>
        /// <param name="format">String format to use.</param>
        /// <returns>String representation.</returns>
        // If you are calling this function with a string,
        // example: quantity.ToString("s2", new CultureInfo("sv-SE")),
        // then make sure you add the string literal in quotes.
        public string ToString(string format, IFormatProvider provider)
        {
            return QuantityFormatter.Format(this, format, provider);
        }

        #endregion

        #region IConvertible Methods

        TypeCode IConvertible.GetTypeCode()
        {
            return TypeCode.Object;
        }

        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(FractureWidth)} to bool is not supported.");
        }

        byte IConvertible.ToByte(IFormatProvider provider)
        {
            return Convert.ToByte(_value);
        }

        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(FractureWidth)} to char is not supported.");
        }

        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(FractureWidth)} to DateTime is not supported.");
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
            if(conversionType == typeof(FractureWidth))
                return this;
            else if(conversionType == typeof(FractureWidthUnit))
                return Unit;
            else if(conversionType == typeof(QuantityType))
                return FractureWidth.QuantityType;
            else if(conversionType == typeof(QuantityInfo))
                return FractureWidth.Info;
            else if(conversionType == typeof(BaseDimensions))
                return BaseDimensions;
            else
                throw new InvalidCastException($"Converting {typeof(FractureWidth)} to {conversionType} is not supported.");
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
