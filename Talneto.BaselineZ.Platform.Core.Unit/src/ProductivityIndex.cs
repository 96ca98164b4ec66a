using UnitsNet;
using UnitsNet.InternalHelpers;
using System;
using System.Linq;
using System.Globalization;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;

#nullable enable

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities {

    /// <summary>
    /// The PI defines the productive potential of a well under specific conditions (normally steady state). The PI can be measured and is commonly used as the basis for future deliverability forecasting. As the PI determines the inflow performance of a reservoir into a wellbore, it is commonly referred to in the literature as the inflow performance relationship or IPR.
    /// </summary>
    public struct ProductivityIndex : IQuantity<ProductivityIndexUnit>, IEquatable<ProductivityIndex>, IComparable, IComparable<ProductivityIndex>, IConvertible {
        /// <summary>
        /// Both fields are readonly, so instances never change; every operation returns a new
        /// instance.
        /// </summary>
        private readonly double _value;
        /// <summary>
        /// Nullable so that default(ProductivityIndex) has no unit. Unit then falls back to
        /// BaseUnit, so a default instance reads as 0 CubicMeterPerSecondPerPascal and equals Zero.
        /// </summary>
        private readonly ProductivityIndexUnit? _unit;

        /// <summary>
        /// The order of these assignments matters, because static auto-properties start at their
        /// defaults. BaseUnit must be set before MaxValue, MinValue and Zero are built from it.
        /// Zero and BaseDimensions must be set before Info, which takes both; building Info earlier
        /// would hand it a default Zero and a null BaseDimensions.
        /// </summary>
        static ProductivityIndex() {
            BaseUnit = ProductivityIndexUnit.CubicMeterPerSecondPerPascal;
            // The obsolete bounds are ±double.MaxValue in the base unit. Converting them to a unit
            // with a factor above 1 overflows. For example,
            // MaxValue.ToUnit(CubicMeterPerDayPerBar) multiplies by 8.64e9, reaches infinity and
            // throws ArgumentException in the constructor.
            MaxValue = new ProductivityIndex(double.MaxValue, BaseUnit);
            MinValue = new ProductivityIndex(double.MinValue, BaseUnit);
            QuantityType = QuantityType.Undefined;
            // Undefined is left out because the constructor rejects it. Every other enum member is
            // listed automatically.
            Units = Enum.GetValues(typeof(ProductivityIndexUnit)).Cast<ProductivityIndexUnit>().Except(new[] { ProductivityIndexUnit.Undefined }).ToArray();
            // The base unit is used only for the stored unit. A zero converts to zero in every
            // unit, so Zero equals 0 in any unit.
            Zero = new ProductivityIndex(0, BaseUnit);
            // The arguments follow UnitsNet's order: length, mass, time, current, temperature,
            // amount, luminous intensity. That gives L⁴·M⁻¹·T: m³/s divided by Pa (kg·m⁻¹·s⁻²) is
            // m⁴·s/kg.
            BaseDimensions = new BaseDimensions(4, -1, 1, 0, 0, 0, 0);
            Info = new QuantityInfo<ProductivityIndexUnit>("ProductivityIndex",
                new[]
                {
                    new UnitInfo<ProductivityIndexUnit>(ProductivityIndexUnit.BarrelPerDayPerPoundForcePerSquareInch, "BarrelsPerDayPerPoundForcePerPoundForce", BaseUnits.Undefined) ,
                    new UnitInfo<ProductivityIndexUnit>(ProductivityIndexUnit.CubicCentimeterPerHourPerAtmosphere, "CubicCentimetersPerHourPerAtmosphere", BaseUnits.Undefined) ,
                    new UnitInfo<ProductivityIndexUnit>(ProductivityIndexUnit.CubicMeterPerDayPerBar, "CubicMetersPerDayPerBar", BaseUnits.Undefined) ,
                    new UnitInfo<ProductivityIndexUnit>(ProductivityIndexUnit.CubicMeterPerDayPerKilopascal, "CubicMetersPerDayPerKilopascal", BaseUnits.Undefined) ,
                    new UnitInfo<ProductivityIndexUnit>(ProductivityIndexUnit.CubicMeterPerSecondPerPascal, "CubicMetersPerSecondPerPascal", BaseUnits.Undefined) ,
                    new UnitInfo<ProductivityIndexUnit>(ProductivityIndexUnit.StandardCubicFootPerDayPerPoundForcePerSquareInch, "StandardCubicFeetPerDayPerPoundForcePerPoundForce", BaseUnits.Undefined) ,
                }, BaseUnit, Zero, BaseDimensions)
            {
            };
        }

        /// <summary>
        /// Creates an instance of the quantity with the given numeric value and unit.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unit">The unit representation to construct this quantity with.</param>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public ProductivityIndex(double value, ProductivityIndexUnit unit) {
            // Undefined has no conversion case, so it would make every later conversion throw.
            // Because this check runs first, a call with both an undefined unit and an invalid
            // value reports the unit.
            if(unit == ProductivityIndexUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            // This rejects NaN and infinities. Every operator, factory and conversion builds its
            // result through this constructor. So an overflow, or a division by zero, throws
            // ArgumentException rather than yielding an infinite quantity.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        /// Creates an instance of the quantity with the given numeric value and a unit system of base units. For example, meters for UnitSystem.SI, feet for UnitSystem.Imperial.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unitSystem">The unit system with base units to resolve <see cref="ProductivityIndex" /> for.</param>
        /// <exception cref="ArgumentNullException">If unitSystem is null.</exception>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public ProductivityIndex(double value, UnitSystem unitSystem)
        {
            if(unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

            // When several units match the system's base units, the order of Info's unit list
            // decides which one is used.
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            // The value is validated before the unit is resolved. So a NaN value is reported even
            // when the unit system has no matching unit.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = firstUnitInfo is null
                ? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem))
                : firstUnitInfo.Value;
        }

        #region Static Properties
        /// <summary>
        ///     The <see cref="QuantityInfo{ProductivityIndexUnit}"/> containing specifics about this quantity.
        /// </summary>
        public static QuantityInfo<ProductivityIndexUnit> Info { get; }

        /// <summary>
        ///     The <see cref="BaseDimensions" /> representing the dimensions associated with the <see cref="Info"/>
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        /// The base unit of ProductivityIndex, which is CubicMeterPerSecondPerPascal. All conversions go via this value.
        /// </summary>
        public static ProductivityIndexUnit BaseUnit { get; }


        /// <summary>
        /// Represents the largest possible value of ProductivityIndex
        /// </summary>
        [Obsolete(@"MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static ProductivityIndex MaxValue { get; }

        /// <summary>
        /// Represents the smallest possible value of ProductivityIndex
        /// </summary>
        [Obsolete(@"MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static ProductivityIndex MinValue { get; }

        /// <summary>
        /// The <see cref="QuantityType"/> for this quantity.
        /// </summary>
        [Obsolete(@"QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }


        /// <summary>
        ///   All units of measurement for the ProductivityIndex quantity.
        /// </summary>
        public static ProductivityIndexUnit[] Units { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit CubicMeterPerSecondPerPascal.
        /// </summary>
        public static ProductivityIndex Zero { get; }
        #endregion
        #region Properties

        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        public double Value => _value;

        QuantityValue IQuantity.Value => _value;

        /// <summary>
        ///     The unit this quantity was constructed with -or- <see cref="BaseUnit" /> if default ctor was used.
        /// </summary>
        Enum IQuantity.Unit => Unit;

        /// <summary>
        ///     The unit this quantity was constructed with -or- <see cref="BaseUnit" /> if default ctor was used.
        /// </summary>
        public ProductivityIndexUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <summary>
        ///     The <see cref="QuantityInfo"/> containing specifics about this quantity.
        /// </summary>
        public QuantityInfo<ProductivityIndexUnit> QuantityInfo => Info;

        /// <summary>
        ///     The <see cref="QuantityInfo"/> containing specifics about this quantity.
        /// </summary>
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        /// The <see cref="QuantityType"/> of this quantity.
        /// </summary>
        public QuantityType Type => QuantityType.Undefined;

         /// <summary>
        /// The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public BaseDimensions Dimensions => BaseDimensions;

        #endregion

        #region Conversion Properties

        /// <summary>
        ///     Get ProductivityIndex in BarrelsPerDayPerPoundForcePerPoundForce.
        /// </summary>
        public double BarrelsPerDayPerPoundForcePerPoundForce => As(ProductivityIndexUnit.BarrelPerDayPerPoundForcePerSquareInch);

        /// <summary>
        ///     Get ProductivityIndex in CubicCentimetersPerHourPerAtmosphere.
        /// </summary>
        public double CubicCentimetersPerHourPerAtmosphere => As(ProductivityIndexUnit.CubicCentimeterPerHourPerAtmosphere);

        /// <summary>
        ///     Get ProductivityIndex in CubicMetersPerDayPerBar.
        /// </summary>
        public double CubicMetersPerDayPerBar => As(ProductivityIndexUnit.CubicMeterPerDayPerBar);

        /// <summary>
        ///     Get ProductivityIndex in CubicMetersPerDayPerKilopascal.
        /// </summary>
        public double CubicMetersPerDayPerKilopascal => As(ProductivityIndexUnit.CubicMeterPerDayPerKilopascal);

        /// <summary>
        ///     Get ProductivityIndex in CubicMetersPerSecondPerPascal.
        /// </summary>
        public double CubicMetersPerSecondPerPascal => As(ProductivityIndexUnit.CubicMeterPerSecondPerPascal);

        /// <summary>
        ///     Get ProductivityIndex in StandardCubicFeetPerDayPerPoundForcePerPoundForce.
        /// </summary>
        public double StandardCubicFeetPerDayPerPoundForcePerPoundForce => As(ProductivityIndexUnit.StandardCubicFootPerDayPerPoundForcePerSquareInch);

        #endregion

        #region Static Methods

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(ProductivityIndexUnit unit)
        {
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture"/> if null.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(ProductivityIndexUnit unit, IFormatProvider? provider)
        {
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        #endregion

        #region Static Factory Methods

        /// <summary>
        ///     Creates a <see cref="ProductivityIndex" /> from BarrelsPerDayPerPoundForcePerPoundForce.
        /// </summary>
        public static ProductivityIndex FromBarrelsPerDayPerPoundForcePerPoundForce(QuantityValue barrelsperdayperpoundforceperpoundforce)
        {
            // QuantityValue is narrowed to double, and the constructor then rejects NaN and
            // infinities.
            double value = (double) barrelsperdayperpoundforceperpoundforce;
            return new ProductivityIndex(value, ProductivityIndexUnit.BarrelPerDayPerPoundForcePerSquareInch);
        }
        /// <summary>
        ///     Creates a <see cref="ProductivityIndex" /> from CubicCentimetersPerHourPerAtmosphere.
        /// </summary>
        public static ProductivityIndex FromCubicCentimetersPerHourPerAtmosphere(QuantityValue cubiccentimetersperhourperatmosphere)
        {
            double value = (double) cubiccentimetersperhourperatmosphere;
            return new ProductivityIndex(value, ProductivityIndexUnit.CubicCentimeterPerHourPerAtmosphere);
        }
        /// <summary>
        ///     Creates a <see cref="ProductivityIndex" /> from CubicMetersPerDayPerBar.
        /// </summary>
        public static ProductivityIndex FromCubicMetersPerDayPerBar(QuantityValue cubicmetersperdayperbar)
        {
            double value = (double) cubicmetersperdayperbar;
            return new ProductivityIndex(value, ProductivityIndexUnit.CubicMeterPerDayPerBar);
        }
        /// <summary>
        ///     Creates a <see cref="ProductivityIndex" /> from CubicMetersPerDayPerKilopascal.
        /// </summary>
        public static ProductivityIndex FromCubicMetersPerDayPerKilopascal(QuantityValue cubicmetersperdayperkilopascal)
        {
            double value = (double) cubicmetersperdayperkilopascal;
            return new ProductivityIndex(value, ProductivityIndexUnit.CubicMeterPerDayPerKilopascal);
        }
        /// <summary>
        ///     Creates a <see cref="ProductivityIndex" /> from CubicMetersPerSecondPerPascal.
        /// </summary>
        public static ProductivityIndex FromCubicMetersPerSecondPerPascal(QuantityValue cubicmeterspersecondperpascal)
        {
            double value = (double) cubicmeterspersecondperpascal;
            return new ProductivityIndex(value, ProductivityIndexUnit.CubicMeterPerSecondPerPascal);
        }
        /// <summary>
        ///     Creates a <see cref="ProductivityIndex" /> from StandardCubicFeetPerDayPerPoundForcePerPoundForce.
        /// </summary>
        public static ProductivityIndex FromStandardCubicFeetPerDayPerPoundForcePerPoundForce(QuantityValue standardcubicfeetperdayperpoundforceperpoundforce)
        {
            double value = (double) standardcubicfeetperdayperpoundforceperpoundforce;
            return new ProductivityIndex(value, ProductivityIndexUnit.StandardCubicFootPerDayPerPoundForcePerSquareInch);
        }

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="ProductivityIndexUnit" /> to <see cref="ProductivityIndex" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>ProductivityIndex unit value.</returns>
        public static ProductivityIndex From(QuantityValue value, ProductivityIndexUnit fromUnit)
        {
            // An Undefined fromUnit throws in the constructor.
            return new ProductivityIndex((double)value, fromUnit);
        }

        #endregion

        #region Static Parsing Methods

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;value&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">
        ///     String like:
        ///     "1.5 kg",
        ///     -- OR --
        ///     "1.5 kg"
        /// </param>
        /// <returns>ProductivityIndex representation of the provided string.</returns>
        public static ProductivityIndex Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;value&gt; &lt;unit&gt;" and a third, optional argument for the <see cref="IFormatProvider"/>.
        /// </summary>
        /// <param name="str">
        ///     String like:
        ///     "1.5 kg",
        ///     -- OR --
        ///     "1.5 kg"
        /// </param>
        /// <param name="provider">
        /// The <see cref="IFormatProvider"/> to use.
        /// Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.
        /// </param>
        /// <returns>ProductivityIndex representation of the provided string.</returns>
        public static ProductivityIndex Parse(string str, IFormatProvider? provider)
        {
            // From is passed as the factory, so a parsed value and unit go through the
            // constructor's validation. Bad input throws here, while TryParse returns false
            // instead.
            return QuantityParser.Default.Parse<ProductivityIndex, ProductivityIndexUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String like:
        ///     "m",
        ///     -- OR --
        ///     "meter"
        /// </param>
        /// <returns>ProductivityIndex unit representation of the provided string.</returns>
        public static ProductivityIndexUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String like:
        ///     "m",
        ///     -- OR --
        ///     "meter"
        /// </param>
        /// <param name="provider">
        /// The <see cref="IFormatProvider"/> to use.
        /// Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.
        /// </param>
        /// <returns>ProductivityIndex unit representation of the provided string.</returns>
        public static ProductivityIndexUnit ParseUnit(string str, IFormatProvider? provider)
        {
            return UnitParser.Default.Parse<ProductivityIndexUnit>(str, provider);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;value&gt; &lt;unit&gt;".
        ///     The result is returned as an out parameter and this method returns true if the conversion succeeded.
        /// </summary>
        /// <param name="str">
        ///     String like:
        ///     "1.5 kg",
        ///     -- OR --
        ///     "1.5 kg"
        /// </param>
        /// <param name="result">ProductivityIndex representation of the provided string.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string? str, out ProductivityIndex result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;value&gt; &lt;unit&gt;" and a third, optional argument for the <see cref="IFormatProvider"/>.
        ///     The result is returned as an out parameter and this method returns true if the conversion succeeded.
        /// </summary>
        /// <param name="str">
        ///     String like:
        ///     "1.5 kg",
        ///     -- OR --
        ///     "1.5 kg"
        /// </param>
        /// <param name="provider">
        /// The <see cref="IFormatProvider"/> to use.
        /// Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.
        /// </param>
        /// <param name="result">ProductivityIndex representation of the provided string.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string? str, IFormatProvider? provider, out ProductivityIndex result)
        {
            // On failure this returns false rather than throwing.
            return QuantityParser.Default.TryParse<ProductivityIndex, ProductivityIndexUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String like:
        ///     "m",
        ///     -- OR --
        ///     "meter"
        /// </param>
        /// <param name="unit">ProductivityIndex unit representation of the provided string.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, out ProductivityIndexUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String like:
        ///     "m",
        ///     -- OR --
        ///     "meter"
        /// </param>
        /// <param name="provider">
        /// The <see cref="IFormatProvider"/> to use.
        /// Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.
        /// </param>
        /// <param name="unit">ProductivityIndex unit representation of the provided string.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, IFormatProvider? provider, out ProductivityIndexUnit unit)
        {
            return UnitParser.Default.TryParse(str, provider, out unit);
        }

        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static ProductivityIndex operator -(ProductivityIndex right)
        {
            // The unit is kept, and negative values are allowed.
            return new ProductivityIndex(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="ProductivityIndex"/> from adding two <see cref="ProductivityIndex"/>.</summary>
        public static ProductivityIndex operator +(ProductivityIndex left, ProductivityIndex right)
        {
            // The result takes the left operand's unit, and the right operand is converted into
            // it. Example: 1 CubicMeterPerDayPerBar + 1 CubicMeterPerDayPerKilopascal = 101
            // CubicMeterPerDayPerBar. With the operands swapped, the result is 1.01
            // CubicMeterPerDayPerKilopascal: the same quantity in a different unit.
            return new ProductivityIndex(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="ProductivityIndex"/> from subtracting two <see cref="ProductivityIndex"/>.</summary>
        public static ProductivityIndex operator -(ProductivityIndex left, ProductivityIndex right)
        {
            // As with addition, the result is in the left operand's unit.
            return new ProductivityIndex(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="ProductivityIndex"/> from multiplying value and <see cref="ProductivityIndex"/>.</summary>
        public static ProductivityIndex operator *(double left, ProductivityIndex right)
        {
            // This scales the value in its own unit; no conversion takes place.
            return new ProductivityIndex(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="ProductivityIndex"/> from multiplying value and <see cref="ProductivityIndex"/>.</summary>
        public static ProductivityIndex operator *(ProductivityIndex left, double right)
        {
            return new ProductivityIndex(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="ProductivityIndex"/> from dividing <see cref="ProductivityIndex"/> by value.</summary>
        public static ProductivityIndex operator /(ProductivityIndex left, double right)
        {
            // Dividing by 0 gives an infinity or NaN, which the constructor rejects with
            // ArgumentException.
            return new ProductivityIndex(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="ProductivityIndex"/> by <see cref="ProductivityIndex"/>.</summary>
        public static double operator /(ProductivityIndex left, ProductivityIndex right)
        {
             // Both sides are taken in the base unit, so the ratio has no unit. No constructor is
             // involved here, so a zero right side gives infinity or NaN as a plain double instead
             // of throwing.
             return left.CubicMetersPerSecondPerPascal / right.CubicMetersPerSecondPerPascal;
        }
        #endregion

        #region Equality / IComparable

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(ProductivityIndex left, ProductivityIndex right)
        {
            // The right side is converted into the left operand's unit and compared as an exact
            // double. Conversion rounding can therefore decide cases where the values are very
            // close.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(ProductivityIndex left, ProductivityIndex right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(ProductivityIndex left, ProductivityIndex right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(ProductivityIndex left, ProductivityIndex right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(ProductivityIndex left, ProductivityIndex right)
        {
            // This is exact equality. For values that passed through conversion, the tolerance
            // overload of Equals is the one that absorbs rounding.
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(ProductivityIndex left, ProductivityIndex right)
        {
            return !(left == right);
        }


        /// <summary>Compares the value to another object, which must be a ProductivityIndex.</summary>
        /// <param name="obj">The other object to compare to.</param>
        /// <returns>Negative value if less, positive if greater, zero if equal</returns>
        public int CompareTo(object obj) {
            // A null argument throws here instead of sorting before non-null values. Any object
            // that is not a ProductivityIndex throws ArgumentException.
            if(obj is null) throw new ArgumentNullException(nameof(obj));
            if(!(obj is ProductivityIndex objProductivityIndex)) throw new ArgumentException("Expected type ProductivityIndex.", nameof(obj));

            return CompareTo(objProductivityIndex);
        }

        /// <summary>Compares the value to another ProductivityIndex after converting it into this unit.</summary>
        /// <param name="other">The other object to compare to.</param>
        /// <returns>Negative value if less, positive if greater, zero if equal</returns>
        public int CompareTo(ProductivityIndex other) {
            // The other value is converted into this instance's unit. When the units match, the
            // raw stored values are compared.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <summary>Checks if this object is equal to the other object, after converting the other into this unit.</summary>
        public override bool Equals(object? obj)
        {
            // Any other type, including null, returns false without throwing.
            if (!(obj is ProductivityIndex objProductivityIndex))
                return false;

            return Equals(objProductivityIndex);
        }

        /// <summary>Checks if this object is equal to the other object, after converting the other into this unit.</summary>
        public bool Equals(ProductivityIndex other)
        {
            // NaN cannot reach this comparison, because the constructor never stores it.
            return _value.Equals(other.GetValueAs(this.Unit));
        }

        /// <summary>
        /// Checks if the difference between this quantity and the other, after converting the other into this unit,
        /// is within the given tolerance using the given comparison type.
        /// </summary>
        /// <param name="other">The other object to compare to.</param>
        /// <param name="tolerance">The max allowed absolute difference between the two values being equal - inclusive.</param>
        /// <param name="comparisonType">The comparison type to apply.</param>
        public bool Equals(ProductivityIndex other, double tolerance, ComparisonType comparisonType)
        {
            // A zero tolerance is allowed and means an exact match; the bound is inclusive.
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");

            var thisValue = this.Value;
            var otherValueInThisUnits = other.As(this.Unit);
            return UnitsNet.Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
        }

        bool IQuantity.Equals(IQuantity other, IQuantity tolerance) => other is ProductivityIndex otherQuantity && tolerance is ProductivityIndex toleranceQuantity && Math.Abs(Value - otherQuantity.As(Unit)) <= toleranceQuantity.As(Unit);

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>A 32-bit signed integer that is the hash code for this instance.</returns>
        public override int GetHashCode()
        {
            return new { Info.Name, Value = GetValueInBaseUnit() }.GetHashCode();
        }

        #endregion

        #region Conversion Methods

        /// <summary>
        /// Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(ProductivityIndexUnit unit)
        {
            // Same-unit shortcut: the stored value is returned with no round trip through the base
            // unit.
            if (Unit == unit)
                return Convert.ToDouble(Value);

            double converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <summary>
        /// Convert to the first unit found for the base units of <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>Value converted to the resolved unit.</returns>
        public double As(UnitSystem unitSystem)
        {
            if(unitSystem is null)
                throw new ArgumentNullException(nameof(unitSystem));

            // The first unit whose base units match is used. If none match, this throws rather
            // than guessing a unit.
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if(firstUnitInfo is null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return As(firstUnitInfo.Value);
        }

        double IQuantity.As(Enum unit)
        {
            // Only this quantity's unit enum is accepted. A unit of another quantity is rejected,
            // not converted.
            if(!(unit is ProductivityIndexUnit unitAsProductivityIndexUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(ProductivityIndexUnit)} is supported.", nameof(unit));

            return As(unitAsProductivityIndexUnit);
        }

        /// <summary>
        ///     Converts this ProductivityIndex to another ProductivityIndex with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A ProductivityIndex with the specified unit.</returns>
        public ProductivityIndex ToUnit(ProductivityIndexUnit unit)
        {
            // The result is stored in the target unit. Converting back may not reproduce the
            // original value exactly, because each step multiplies or divides doubles.
            double convertedValue = GetValueAs(unit);
            return new ProductivityIndex(convertedValue, unit);
        }

        IQuantity IQuantity.ToUnit(Enum unit)
        {
            if(!(unit is ProductivityIndexUnit unitAsProductivityIndexUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(ProductivityIndexUnit)} is supported.", nameof(unit));

            return ToUnit(unitAsProductivityIndexUnit);
        }

        /// <summary>
        ///     Converts this ProductivityIndex to the first unit found for the base units of <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>A ProductivityIndex with the resolved unit.</returns>
        public ProductivityIndex ToUnit(UnitSystem unitSystem)
        {
            if(unitSystem is null)
                throw new ArgumentNullException(nameof(unitSystem));

            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if(firstUnitInfo is null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return ToUnit(firstUnitInfo.Value);
        }

        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        /// <summary>
        /// These explicit interface members forward to the typed overloads, so both paths share the
        /// same checks.
        /// </summary>
        IQuantity<ProductivityIndexUnit> IQuantity<ProductivityIndexUnit>.ToUnit(ProductivityIndexUnit unit) => ToUnit(unit);

        IQuantity<ProductivityIndexUnit> IQuantity<ProductivityIndexUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        /// <summary>
        ///     Converts the current value and unit to the base unit.
        /// </summary>
        /// <returns>The value in the base unit representation.</returns>
        private double GetValueInBaseUnit()
        {
            switch(Unit)
            {
                // Each case divides down to the base unit, and the matching case in GetValueAs
                // applies the inverse. The two factors for a unit must stay exact inverses, or a
                // round trip will not give back the start value. Example: 8.64e9 in
                // CubicMeterPerDayPerBar is 1 in the base unit.
                case ProductivityIndexUnit.BarrelPerDayPerPoundForcePerSquareInch: return _value * 0.158987294928 / 5.95707030129746e8;
                case ProductivityIndexUnit.CubicCentimeterPerHourPerAtmosphere: return _value * 1e-6 / 3.6477e8;
                case ProductivityIndexUnit.CubicMeterPerDayPerBar: return _value / 8.64e9;
                case ProductivityIndexUnit.CubicMeterPerDayPerKilopascal: return _value / 8.64e7;
                case ProductivityIndexUnit.CubicMeterPerSecondPerPascal: return _value;
                // The barrel unit and the standard cubic foot unit share the 5.95707030129746e8
                // divisor. So one barrel unit equals 0.158987294928 / 0.028316846592 ≈ 5.6146
                // standard cubic foot units.
                case ProductivityIndexUnit.StandardCubicFootPerDayPerPoundForcePerSquareInch: return _value * 0.028316846592 / 5.95707030129746e8;
                // Undefined ends here, and so does any enum member added without a case. Units is
                // built from the enum by reflection, so a new member appears in Units before it
                // can convert. It needs a case here, a case in GetValueAs and an entry in Info.
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        /// This always builds a new instance, even when the value is already in the base unit.
        /// </summary>
        internal ProductivityIndex ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new ProductivityIndex(baseUnitValue, BaseUnit);
        }

        private double GetValueAs(ProductivityIndexUnit unit)
        {
            // A same-unit request returns the stored value untouched. Skipping the base-unit round
            // trip keeps arithmetic and comparison between operands of the same unit exact.
            if(Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            // Second step: scale the base-unit value into the target. Example: 1
            // CubicMeterPerDayPerBar is 1 / 8.64e9 in the base unit, and times 8.64e7 that is 0.01
            // CubicMeterPerDayPerKilopascal.
            switch(unit)
            {
                case ProductivityIndexUnit.BarrelPerDayPerPoundForcePerSquareInch: return baseUnitValue / 0.158987294928 * 5.95707030129746e8;
                case ProductivityIndexUnit.CubicCentimeterPerHourPerAtmosphere: return baseUnitValue / 1e-6 * 3.6477e8;
                case ProductivityIndexUnit.CubicMeterPerDayPerBar: return baseUnitValue * 8.64e9;
                case ProductivityIndexUnit.CubicMeterPerDayPerKilopascal: return baseUnitValue * 8.64e7;
                case ProductivityIndexUnit.CubicMeterPerSecondPerPascal: return baseUnitValue;
                case ProductivityIndexUnit.StandardCubicFootPerDayPerPoundForcePerSquareInch: return baseUnitValue / 0.028316846592 * 5.95707030129746e8;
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
            // ToString(string) uses CurrentUICulture, not CurrentCulture, so the number separators
            // follow the UI culture.
            return ToString("g");
        }

        /// <summary>
        ///     Gets default string representation with supplied format.
        /// </summary>
        /// <param name="provider">
        /// The <see cref="IFormatProvider"/> to use when constructing the string.
        ///
        /// Default value is <see cref="CultureInfo.CurrentUICulture" />.
        /// </param>
        /// <returns>String with many significant digits.</returns>
        public string ToString(IFormatProvider? provider)
        {
            // Same "g" format as ToString(), with the caller's provider; a null provider falls
            // through to QuantityFormatter.
            return ToString("g", provider);
        }

        /// <summary>
        ///     Get string representation of value and unit. Using two significant digits after radix.
        /// </summary>
        /// <returns>String representation.</returns>
        /// <param name="provider">
        /// The <see cref="IFormatProvider"/> to use when constructing the string.
        ///
        /// Default value is <see cref="CultureInfo.CurrentUICulture" />.
        /// </param>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider? provider, int significantDigitsAfterRadix)
        {
            var value = Convert.ToDouble(Value);
            // The format string is derived from both the value itself and the requested digit
            // count.
            var format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <summary>
        ///     Gets a string representation of the value with unit in the current culture.
        /// </summary>
        /// <param name="provider">
        /// The <see cref="IFormatProvider"/> to use when constructing the string.
        ///
        /// Default value is <see cref="CultureInfo.CurrentUICulture" />.
        /// </param>
        /// <param name="format">The format string for the value (not unit).</param>
        /// <param name="args">Arguments for string format. Value and unit are implicitly included as arguments 0 and 1.</param>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider? provider, string format, params object?[] args)
        {
            if(format is null) throw new ArgumentNullException(nameof(format));
            if(args is null) throw new ArgumentNullException(nameof(args));

            // A null provider falls back to CurrentUICulture, matching the other overloads.
            provider = provider ?? CultureInfo.CurrentUICulture;

            var value = Convert.ToDouble(Value);
            var formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);

            return string.Format(provider, format, formatArgs);
        }

        /// <summary>
        ///     Get full precision value and unit in the current culture with format specifier and unit abbreviation.
        /// </summary>
        public string ToString(string format)
        {
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        ///     Get full precision value and unit with format specifier and unit abbreviation.
        /// </summary>
        /// <param name="format">
        /// The format to use when constructing the string.
        ///
        /// Default is "g" for the general format specifier, see UnitsNetSetup.DefaultFormattingSignificantDigitsAfterRadix for the specified precision.
        /// If no precision was explicitly set during UnitsNet setup, the full double precision of 15 digits will be used.
        /// </param>
        /// <param name="provider">
        /// The <see cref="IFormatProvider"/> to use when constructing the string.
        ///
        /// Default value is <see cref="CultureInfo.CurrentUICulture" />.
        /// </param>
        public string ToString(string? format, IFormatProvider? provider)
        {
            return QuantityFormatter.Format(this, format, provider);
        }

        #endregion

        #region IConvertible Methods

        TypeCode IConvertible.GetTypeCode()
        {
            // Object marks this as a non-primitive type, so the Convert helpers call the interface
            // methods below.
            return TypeCode.Object;
        }

        bool IConvertible.ToBoolean(IFormatProvider? provider)
        {
            throw new InvalidCastException($"Converting {typeof(ProductivityIndex)} to bool is not supported.");
        }

        byte IConvertible.ToByte(IFormatProvider? provider)
        {
            // The IConvertible numeric conversions use the stored value in its own unit, not the
            // base unit. The same quantity held in different units therefore converts to different
            // numbers. Convert.ToByte rounds to the nearest value, with ties going to even, and
            // throws OverflowException outside 0 to 255.
            return Convert.ToByte(_value);
        }

        char IConvertible.ToChar(IFormatProvider? provider)
        {
            throw new InvalidCastException($"Converting {typeof(ProductivityIndex)} to char is not supported.");
        }

        DateTime IConvertible.ToDateTime(IFormatProvider? provider)
        {
            throw new InvalidCastException($"Converting {typeof(ProductivityIndex)} to DateTime is not supported.");
        }

        decimal IConvertible.ToDecimal(IFormatProvider? provider)
        {
            // Values beyond the decimal range throw OverflowException.
            return Convert.ToDecimal(_value);
        }

        double IConvertible.ToDouble(IFormatProvider? provider)
        {
            return Convert.ToDouble(_value);
        }

        short IConvertible.ToInt16(IFormatProvider? provider)
        {
            return Convert.ToInt16(_value);
        }

        int IConvertible.ToInt32(IFormatProvider? provider)
        {
            // Halves round to even, so 2.5 gives 2 and 3.5 gives 4. Values outside the Int32 range
            // throw OverflowException.
            return Convert.ToInt32(_value);
        }

        long IConvertible.ToInt64(IFormatProvider? provider)
        {
            return Convert.ToInt64(_value);
        }

        sbyte IConvertible.ToSByte(IFormatProvider? provider)
        {
            return Convert.ToSByte(_value);
        }

        float IConvertible.ToSingle(IFormatProvider? provider)
        {
            return Convert.ToSingle(_value);
        }

        string IConvertible.ToString(IFormatProvider? provider)
        {
            // This uses the same "g" format as ToString(), with the caller's provider.
            return ToString("g", provider);
        }

        object IConvertible.ToType(Type conversionType, IFormatProvider? provider)
        {
            // Only the types checked below are supported. Every other type throws
            // InvalidCastException, including numeric types requested through ToType.
            if (conversionType == typeof(ProductivityIndex))
                return this;
            if (conversionType == typeof(ProductivityIndexUnit))
                return Unit;
            // This returns the static QuantityType, which the static constructor sets to
            // Undefined.
            if (conversionType == typeof(QuantityType))
                return QuantityType;
            if (conversionType == typeof(BaseDimensions))
                return BaseDimensions;
            if (conversionType == typeof(QuantityInfo))
                return Info;
            throw new InvalidCastException($"Converting {typeof(ProductivityIndex)} to {conversionType} is not supported.");
        }

        ushort IConvertible.ToUInt16(IFormatProvider? provider)
        {
            return Convert.ToUInt16(_value);
        }

        uint IConvertible.ToUInt32(IFormatProvider? provider)
        {
            return Convert.ToUInt32(_value);
        }

        ulong IConvertible.ToUInt64(IFormatProvider? provider)
        {
            // Negative values throw OverflowException.
            return Convert.ToUInt64(_value);
        }

        #endregion
    }
}
