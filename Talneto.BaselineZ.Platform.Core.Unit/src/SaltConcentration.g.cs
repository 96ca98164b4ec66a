using System;

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities {
    public struct SaltConcentration : UnitsNet.IQuantity<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.SaltConcentrationUnit>, UnitsNet.IQuantity, System.IFormattable, System.IEquatable<SaltConcentration>, System.IComparable, System.IComparable<SaltConcentration>, System.IConvertible {
        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        private readonly double _value;

        /// <summary>
        ///     The unit this quantity was constructed with.
        /// </summary>
        private readonly Talneto.BaselineZ.Platform.Core.UnitSystems.Units.SaltConcentrationUnit? _unit;

        static SaltConcentration() {
            BaseUnit = Talneto.BaselineZ.Platform.Core.UnitSystems.Units.SaltConcentrationUnit.KilogramPerCubicMeter;
            MaxValue = new SaltConcentration(double.MaxValue, BaseUnit);
            MinValue = new SaltConcentration(double.MinValue, BaseUnit);
            QuantityType = UnitsNet.QuantityType.Undefined;
            Units = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Except(System.Linq.Enumerable.Cast<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.SaltConcentrationUnit>((System.Collections.IEnumerable)System.Enum.GetValues(typeof(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.SaltConcentrationUnit))), new Talneto.BaselineZ.Platform.Core.UnitSystems.Units.SaltConcentrationUnit[1] { Talneto.BaselineZ.Platform.Core.UnitSystems.Units.SaltConcentrationUnit.Undefined }));
            Zero = new SaltConcentration(0, BaseUnit);
            BaseDimensions = new UnitsNet.BaseDimensions(-3, 1, 0, 0, 0, 0, 0);
            Info = new UnitsNet.QuantityInfo<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.SaltConcentrationUnit>("SaltConcentration",
                new UnitsNet.UnitInfo<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.SaltConcentrationUnit>[] {
                    new UnitsNet.UnitInfo<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.SaltConcentrationUnit>(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.SaltConcentrationUnit.GramPerCubicCentimeter, "GramsPerCubicCentimeter", global::UnitsNet.BaseUnits.Undefined),
                    new UnitsNet.UnitInfo<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.SaltConcentrationUnit>(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.SaltConcentrationUnit.KilogramPerCubicMeter, "KilogramsPerCubicMeter", global::UnitsNet.BaseUnits.Undefined),
                    new UnitsNet.UnitInfo<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.SaltConcentrationUnit>(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.SaltConcentrationUnit.PoundPerBarrel, "PoundsPerBarrel", global::UnitsNet.BaseUnits.Undefined),
                }, BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        ///     Creates the quantity with a value and unit.
        /// </summary>
        /// <param name="value">The value to construct this quantity with.</param>
        /// <param name="unit">The unit representation to construct this quantity with.</param>
        /// <exception cref="System.ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public SaltConcentration(double value, Talneto.BaselineZ.Platform.Core.UnitSystems.Units.SaltConcentrationUnit unit) {
            if(unit == Talneto.BaselineZ.Platform.Core.UnitSystems.Units.SaltConcentrationUnit.Undefined)
                throw new System.ArgumentException("The quantity can not be created with an undefined unit.", "unit");

            _value = UnitsNet.InternalHelpers.Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        ///     Creates the quantity with the given value in the first unit matching the base units of the given unit system.
        /// </summary>
        /// <param name="value">The value to construct this quantity with.</param>
        /// <param name="unitSystem">The unit system whose base units select the unit.</param>
        /// <exception cref="System.ArgumentNullException">If unitSystem is null.</exception>
        /// <exception cref="System.ArgumentException">If no unit matches the unit system, or value is NaN or Infinity.</exception>
        public SaltConcentration(double value, UnitsNet.UnitSystem unitSystem) {
            if(unitSystem is null)
                throw new System.ArgumentNullException(nameof(unitSystem));

            var unitInfos = Info.GetUnitInfosFor(unitSystem.BaseUnits);
            var firstUnitInfo = System.Linq.Enumerable.FirstOrDefault(unitInfos);

            _value = UnitsNet.InternalHelpers.Guard.EnsureValidNumber(value, nameof(value));
            _unit = firstUnitInfo?.Value ?? throw new System.ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        #region Static Properties

        /// <summary>
        ///     The <see cref="UnitsNet.QuantityInfo{TUnitType}"/> of this quantity type.
        /// </summary>
        public static UnitsNet.QuantityInfo<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.SaltConcentrationUnit> Info { get; }

        /// <summary>
        ///     The base dimensions of this quantity type and their exponents.
        /// </summary>
        public static UnitsNet.BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     The base unit of SaltConcentration, which is KilogramPerCubicMeter.
        /// </summary>
        public static Talneto.BaselineZ.Platform.Core.UnitSystems.Units.SaltConcentrationUnit BaseUnit { get; }

        /// <summary>
        ///     Represents the largest possible value of SaltConcentration.
        /// </summary>
        [System.Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static SaltConcentration MaxValue { get; }

        /// <summary>
        ///     Represents the smallest possible value of SaltConcentration.
        /// </summary>
        [System.Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static SaltConcentration MinValue { get; }

        /// <summary>
        ///     The <see cref="UnitsNet.QuantityType" /> of this quantity.
        /// </summary>
        [System.Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static UnitsNet.QuantityType QuantityType { get; }

        /// <summary>
        ///     All units of measurement for the SaltConcentration quantity.
        /// </summary>
        public static Talneto.BaselineZ.Platform.Core.UnitSystems.Units.SaltConcentrationUnit[] Units { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit KilogramPerCubicMeter.
        /// </summary>
        public static SaltConcentration Zero { get; }

        #endregion
        
        /// <summary>
        ///     The numeric value this quantity was constructed with. Presented in the value of <see cref="Unit" />.
        /// </summary>
        // ReSharper disable once InconsistentNaming
        public double Value => _value;

        UnitsNet.QuantityValue UnitsNet.IQuantity.Value => _value;

        bool UnitsNet.IQuantity.Equals(UnitsNet.IQuantity other, UnitsNet.IQuantity tolerance) => other is SaltConcentration otherQuantity && tolerance is SaltConcentration toleranceQuantity && System.Math.Abs(Value - otherQuantity.As(Unit)) <= toleranceQuantity.As(Unit);
        
        // ReSharper disable once InconsistentNaming
        System.Enum UnitsNet.IQuantity.Unit => Unit;
        
        /// <summary>
        ///     The unit representation this quantity was constructed with.
        /// </summary>
        public Talneto.BaselineZ.Platform.Core.UnitSystems.Units.SaltConcentrationUnit Unit => _unit.GetValueOrDefault(BaseUnit);
        
        /// <summary>
        ///     The <see cref="UnitsNet.QuantityInfo{TUnitType}"/> representation of this quantity.
        /// </summary>
        public UnitsNet.QuantityInfo<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.SaltConcentrationUnit> QuantityInfo => Info;
        
        UnitsNet.QuantityInfo UnitsNet.IQuantity.QuantityInfo => QuantityInfo;

        /// <summary>
        ///     The <see cref="UnitsNet.QuantityType" /> of this quantity.
        /// </summary>
        public UnitsNet.QuantityType Type => UnitsNet.QuantityType.Undefined;
        
        /// <summary>
        ///     <para>
        ///         Gets the base dimensions of this quantity type and their exponents.
        ///     </para>
        ///     <para>
        ///         For example, the common quantity <see cref="UnitsNet.Acceleration"/> is associated with <see cref="UnitsNet.BaseDimensions"/>
        ///         where L=1, T=-2 and all others have a value of 0.
        ///     </para>
        /// </summary>
        public UnitsNet.BaseDimensions Dimensions => BaseDimensions;
        #region Conversion Properties
        
        /// <summary>
        ///     Get <see cref="Talneto.BaselineZ.Platform.Core.UnitSystems.Units.SaltConcentrationUnit.GramPerCubicCentimeter"/> representation of value.
        /// </summary>
        public double GramsPerCubicCentimeter => As(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.SaltConcentrationUnit.GramPerCubicCentimeter);

        /// <summary>
        ///     Get <see cref="Talneto.BaselineZ.Platform.Core.UnitSystems.Units.SaltConcentrationUnit.KilogramPerCubicMeter"/> representation of value.
        /// </summary>
        public double KilogramsPerCubicMeter => As(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.SaltConcentrationUnit.KilogramPerCubicMeter);

        /// <summary>
        ///     Get <see cref="Talneto.BaselineZ.Platform.Core.UnitSystems.Units.SaltConcentrationUnit.PoundPerBarrel"/> representation of value.
        /// </summary>
        public double PoundsPerBarrel => As(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.SaltConcentrationUnit.PoundPerBarrel);
        #endregion

        /// <summary>
        ///     Get default abbreviation for specified unit.
        /// </summary>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.SaltConcentrationUnit unit) {
            return GetAbbreviation(unit, null);
        }
        
        /// <summary>
        ///     Get default abbreviation for specified unit.
        /// </summary>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.SaltConcentrationUnit unit, System.IFormatProvider provider) {
            return UnitsNet.UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }
        #region Static Factory Methods

        /// <summary>
        ///     Creates the quantity with a value in <see cref="Talneto.BaselineZ.Platform.Core.UnitSystems.Units.SaltConcentrationUnit.GramPerCubicCentimeter"/>.
        /// </summary>
        public static SaltConcentration FromGramsPerCubicCentimeter(UnitsNet.QuantityValue gramspercubiccentimeter) {
            double value = (double) gramspercubiccentimeter;
            return new SaltConcentration(value, Talneto.BaselineZ.Platform.Core.UnitSystems.Units.SaltConcentrationUnit.GramPerCubicCentimeter);
        }
        /// <summary>
        ///     Creates the quantity with a value in <see cref="Talneto.BaselineZ.Platform.Core.UnitSystems.Units.SaltConcentrationUnit.KilogramPerCubicMeter"/>.
        /// </summary>
        public static SaltConcentration FromKilogramsPerCubicMeter(UnitsNet.QuantityValue kilogramspercubicmeter) {
            double value = (double) kilogramspercubicmeter;
            return new SaltConcentration(value, Talneto.BaselineZ.Platform.Core.UnitSystems.Units.SaltConcentrationUnit.KilogramPerCubicMeter);
        }
        /// <summary>
        ///     Creates the quantity with a value in <see cref="Talneto.BaselineZ.Platform.Core.UnitSystems.Units.SaltConcentrationUnit.PoundPerBarrel"/>.
        /// </summary>
        public static SaltConcentration FromPoundsPerBarrel(UnitsNet.QuantityValue poundsperbarrel) {
            double value = (double) poundsperbarrel;
            return new SaltConcentration(value, Talneto.BaselineZ.Platform.Core.UnitSystems.Units.SaltConcentrationUnit.PoundPerBarrel);
        }
        
        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="Talneto.BaselineZ.Platform.Core.UnitSystems.Units.SaltConcentrationUnit" /> to <see cref="SaltConcentration" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>SaltConcentration unit value.</returns>
        public static SaltConcentration From(UnitsNet.QuantityValue value, Talneto.BaselineZ.Platform.Core.UnitSystems.Units.SaltConcentrationUnit fromUnit) {
            return new SaltConcentration((double)value, fromUnit);
        }
        
        #endregion
        #region Static Parse Methods
        
        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;" and
        ///     convert to this type.
        /// </summary>
        /// <param name="str">
        ///     String with one or two quantities in the format "&lt;quantity&gt; &lt;unit&gt;". Eg. "5.5 m" or "1ft 2in"
        /// </param>
        /// <returns>SaltConcentration unit value.</returns>
        public static SaltConcentration Parse(string str) {
            return Parse(str, null);
        }
        
        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt;&lt;unit&gt;" or "&lt;quantity&gt; &lt;unit&gt;" and
        ///     convert to this type.
        /// </summary>
        /// <param name="str">
        ///     String with one or two quantities in the format "&lt;quantity&gt; &lt;unit&gt;". Eg. "5.5 m" or "1ft 2in"
        /// </param>
        /// <returns>SaltConcentration unit value.</returns>
        public static SaltConcentration Parse(string str, System.IFormatProvider provider) {
            return UnitsNet.QuantityParser.Default.Parse<SaltConcentration, Talneto.BaselineZ.Platform.Core.UnitSystems.Units.SaltConcentrationUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;" and
        ///     convert to this type.
        /// </summary>
        /// <param name="str">
        ///     String with one or two quantities in the format "&lt;quantity&gt; &lt;unit&gt;". Eg. "5.5 m" or "1ft 2in".
        /// </param>
        /// <param name="result">
        ///     Resulting unit quantity if successful.
        /// </param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, out SaltConcentration result) {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;" and
        ///     convert to this type.
        /// </summary>
        /// <param name="str">
        ///     String with one or two quantities in the format "&lt;quantity&gt; &lt;unit&gt;". Eg. "5.5 m" or "1ft 2in".
        /// </param>
        /// <param name="result">
        ///     Resulting unit quantity if successful.
        /// </param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, System.IFormatProvider provider, out SaltConcentration result) {
            return UnitsNet.QuantityParser.Default.TryParse<SaltConcentration, Talneto.BaselineZ.Platform.Core.UnitSystems.Units.SaltConcentrationUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <summary>
        ///     Parse a unit string and get the associated unit enum value.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically abbreviated name or name of enum.
        /// </param>
        /// <returns>SaltConcentration unit value.</returns>
        public static Talneto.BaselineZ.Platform.Core.UnitSystems.Units.SaltConcentrationUnit ParseUnit(string str) {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string and get the associated unit enum value.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically abbreviated name or name of enum.
        /// </param>
        /// <param name="provider">
        ///     Format to use when parsing number for abbreviations.
        ///     If the abbreviation is a non-number and the format is invalid, errors won't be detected.
        /// </param>
        /// <returns>SaltConcentration unit value.</returns>
        public static Talneto.BaselineZ.Platform.Core.UnitSystems.Units.SaltConcentrationUnit ParseUnit(string str, System.IFormatProvider provider) {
            return UnitsNet.UnitParser.Default.Parse<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.SaltConcentrationUnit>(str, provider);
        }
        
        /// <summary>
        ///     Try to parse a unit string into associated unit enum value.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically abbreviated name or name of enum.
        /// </param>
        /// <param name="unit">
        ///     Resulting unit enum value if successful.
        /// </param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, out Talneto.BaselineZ.Platform.Core.UnitSystems.Units.SaltConcentrationUnit unit) {
            return TryParseUnit(str, null, out unit);
        }
        
        /// <summary>
        ///     Try to parse a unit string into associated unit enum value.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically abbreviated name or name of enum.
        /// </param>
        /// <param name="provider">
        ///     Format to use when parsing number for abbreviations.
        ///     If the abbreviation is a non-number and the format is invalid, errors won't be detected.
        /// </param>
        /// <param name="unit">
        ///     Resulting unit enum value if successful.
        /// </param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, System.IFormatProvider provider, out Talneto.BaselineZ.Platform.Core.UnitSystems.Units.SaltConcentrationUnit unit) {
            return UnitsNet.UnitParser.Default.TryParse<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.SaltConcentrationUnit>(str, provider, out unit);
        }

        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
		public static SaltConcentration operator -(SaltConcentration right)
        {
            return new SaltConcentration(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="SaltConcentration"/> from adding two <see cref="SaltConcentration"/>.</summary>
		public static SaltConcentration operator +(SaltConcentration left, SaltConcentration right)
        {
            return new SaltConcentration(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="SaltConcentration"/> from subtracting two <see cref="SaltConcentration"/>.</summary>
		public static SaltConcentration operator -(SaltConcentration left, SaltConcentration right)
        {
            return new SaltConcentration(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="SaltConcentration"/> from multiplying value and <see cref="SaltConcentration"/>.</summary>
        public static SaltConcentration operator *(double left, SaltConcentration right)
        {
            return new SaltConcentration(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="SaltConcentration"/> from multiplying value and <see cref="SaltConcentration"/>.</summary>
        public static SaltConcentration operator *(SaltConcentration left, double right)
        {
            return new SaltConcentration(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="SaltConcentration"/> from dividing <see cref="SaltConcentration"/> by value.</summary>
        public static SaltConcentration operator /(SaltConcentration left, double right)
        {
            return new SaltConcentration(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="SaltConcentration"/> by <see cref="SaltConcentration"/>.</summary>
        public static double operator /(SaltConcentration left, SaltConcentration right)
        {
            return left.KilogramsPerCubicMeter / right.KilogramsPerCubicMeter;
        }

        #endregion

        #region Logical Operators

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(SaltConcentration left, SaltConcentration right)
        {
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(SaltConcentration left, SaltConcentration right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(SaltConcentration left, SaltConcentration right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(SaltConcentration left, SaltConcentration right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        /// <remarks>Consider using <see cref="Equals(SaltConcentration, double, UnitsNet.ComparisonType)"/> to allow for differences with floating-point precision.</remarks>
        public static bool operator ==(SaltConcentration left, SaltConcentration right)
        {
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        /// <remarks>Consider using <see cref="Equals(SaltConcentration, double, UnitsNet.ComparisonType)"/> to allow for differences with floating-point precision.</remarks>
        public static bool operator !=(SaltConcentration left, SaltConcentration right)
        {
            return !(left == right);
        }

        #endregion
        #region Equality / IComparable

        /// <summary>
        ///     Compares this quantity to another object, which must be a <see cref="SaltConcentration"/>.
        /// </summary>
        /// <param name="obj">The object to compare to.</param>
        /// <returns>The value of -1, 0 or 1 if this is less than, equal to or greater than obj.</returns>
        /// <exception cref="System.ArgumentNullException">If obj is null.</exception>
        /// <exception cref="System.ArgumentException">If obj is not a <see cref="SaltConcentration"/>.</exception>
        public int CompareTo(object obj) {
            if(obj is null) throw new System.ArgumentNullException(nameof(obj));
            if(!(obj is SaltConcentration objSaltConcentration)) throw new System.ArgumentException("Expected type SaltConcentration.", nameof(obj));
            return CompareTo(objSaltConcentration);
        }

        /// <summary>
        /// Compares this quantity to another quantity, converted to the unit of this quantity.
        /// </summary>
        /// <param name="other">The quantity to compare to.</param>
        /// <returns>The value of -1, 0 or 1 if this is less than, equal to or greater than other.</returns>
        public int CompareTo(SaltConcentration other)
        {
            return _value.CompareTo(other.GetValueAs(Unit));
        }

        /// <summary>
        ///     Returns true if obj is a <see cref="SaltConcentration"/> exactly equal to this quantity.
        /// </summary>
        /// <param name="obj">The object to compare to.</param>
        /// <returns>True if equal, otherwise false.</returns>
		public override bool Equals(object obj) {
            if(ReferenceEquals(obj, null) || !(obj is SaltConcentration objSaltConcentration))
                return false;

            return Equals(objSaltConcentration);
        }

        /// <summary>
        ///     Returns true if the other quantity, converted to the unit of this quantity, has exactly the same value.
        /// </summary>
        /// <param name="other">The quantity to compare to.</param>
        /// <returns>True if equal, otherwise false.</returns>
        public bool Equals(SaltConcentration other)
        {
            return _value.Equals(other.GetValueAs(this.Unit));
        }

       /// <summary>
        ///     Compare equality to another SaltConcentration within the given absolute or relative tolerance.
        /// <para>
        ///     See <see cref="UnitsNet.ComparisonType"/> for more info.
        /// </para>
        /// </summary>
        /// <param name="other"></param>
        /// <param name="tolerance"></param>
        /// <param name="comparisonType"></param>
        /// <returns></returns>
        /// <exception cref="System.ArgumentOutOfRangeException"></exception>
        public bool Equals(SaltConcentration other, double tolerance, UnitsNet.ComparisonType comparisonType)
        {
            if(tolerance < 0)
                throw new System.ArgumentOutOfRangeException("tolerance", "Tolerance must be greater than or equal to 0.");

            var thisValue = this.Value;
            var otherValueInThisUnits = other.As(this.Unit);

            return UnitsNet.Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
        }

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
        public double As(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.SaltConcentrationUnit unit)
        {
            if (Unit == unit)
                return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <summary>
        /// Convert to the first unit matching the base units of <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>Value converted to the matching unit.</returns>
        public double As(UnitsNet.UnitSystem unitSystem)
        {
            if (unitSystem is null)
                throw new System.ArgumentNullException(nameof(unitSystem));

            var unitInfos = Info.GetUnitInfosFor(unitSystem.BaseUnits);
            var firstUnitInfo = System.Linq.Enumerable.FirstOrDefault(unitInfos);
            if (firstUnitInfo == null)
                throw new System.ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return As(firstUnitInfo.Value);
        }

        /// <summary>
        /// Converts this SaltConcentration to another SaltConcentration with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A SaltConcentration with the specified unit.</returns>
        public SaltConcentration ToUnit(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.SaltConcentrationUnit unit)
        {
            var convertedValue = GetValueAs(unit);
            return new SaltConcentration(convertedValue, unit);
        }

        /// <summary>
        /// Converts this SaltConcentration to the first unit matching the base units of <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>A SaltConcentration with the matching unit.</returns>
        public SaltConcentration ToUnit(UnitsNet.UnitSystem unitSystem)
        {
            if (unitSystem is null)
                throw new System.ArgumentNullException(nameof(unitSystem));

            var unitInfos = Info.GetUnitInfosFor(unitSystem.BaseUnits);
            var firstUnitInfo = System.Linq.Enumerable.FirstOrDefault(unitInfos);
            if (firstUnitInfo == null)
                throw new System.ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return ToUnit(firstUnitInfo.Value);
        }
	
        /// <summary>
        /// Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        double UnitsNet.IQuantity.As(System.Enum unit)
        {
            if (!(unit is Talneto.BaselineZ.Platform.Core.UnitSystems.Units.SaltConcentrationUnit typedUnit))
                throw new System.ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.SaltConcentrationUnit)} is supported.", nameof(unit));

            return this.As(typedUnit);
        }

        /// <summary>
        /// Converts this SaltConcentration to another SaltConcentration with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A SaltConcentration with the specified unit.</returns>
        UnitsNet.IQuantity UnitsNet.IQuantity.ToUnit(System.Enum unit)
        {
            if (!(unit is Talneto.BaselineZ.Platform.Core.UnitSystems.Units.SaltConcentrationUnit typedUnit))
                throw new System.ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.SaltConcentrationUnit)} is supported.", nameof(unit));

            return this.ToUnit(typedUnit);
        }
        UnitsNet.IQuantity UnitsNet.IQuantity.ToUnit(UnitsNet.UnitSystem unitSystem) => this.ToUnit(unitSystem);
        UnitsNet.IQuantity<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.SaltConcentrationUnit> UnitsNet.IQuantity<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.SaltConcentrationUnit>.ToUnit(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.SaltConcentrationUnit unit) => this.ToUnit(unit);
        UnitsNet.IQuantity<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.SaltConcentrationUnit> UnitsNet.IQuantity<Talneto.BaselineZ.Platform.Core.UnitSystems.Units.SaltConcentrationUnit>.ToUnit(UnitsNet.UnitSystem unitSystem) => this.ToUnit(unitSystem);

        private double GetValueInBaseUnit()
        {
            switch (Unit)
            {
                case Talneto.BaselineZ.Platform.Core.UnitSystems.Units.SaltConcentrationUnit.GramPerCubicCentimeter: return (_value*1e-3) / 1e-6d;
                case Talneto.BaselineZ.Platform.Core.UnitSystems.Units.SaltConcentrationUnit.KilogramPerCubicMeter: return _value;
                case Talneto.BaselineZ.Platform.Core.UnitSystems.Units.SaltConcentrationUnit.PoundPerBarrel: return (_value*0.45359237) / 0.158987294928d;
                default: throw new System.NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        internal SaltConcentration ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new SaltConcentration(baseUnitValue, BaseUnit);
        }

        private double GetValueAs(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.SaltConcentrationUnit unit)
        {
            if (Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();
            
            switch (unit)
            {
                case Talneto.BaselineZ.Platform.Core.UnitSystems.Units.SaltConcentrationUnit.GramPerCubicCentimeter: return (baseUnitValue/1e-3) * 1e-6d;
                case Talneto.BaselineZ.Platform.Core.UnitSystems.Units.SaltConcentrationUnit.KilogramPerCubicMeter: return baseUnitValue;
                case Talneto.BaselineZ.Platform.Core.UnitSystems.Units.SaltConcentrationUnit.PoundPerBarrel: return (baseUnitValue/0.45359237)*0.158987294928d;
                default: throw new System.NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }
        #endregion

        #region ToString Methods

        /// <summary>
        ///     Get string representation of value and unit. Using two significant digits after radix.
        /// </summary>
        /// <returns>String representation.</returns>
		public override string ToString() {
            return ToString("g");
        }

        /// <summary>
        ///     Get string representation of value and unit. Using two significant digits after radix.
        /// </summary>
        /// <returns>String representation.</returns>
        public string ToString(System.IFormatProvider provider)
        {
            return ToString("g", provider);
        }
        
        /// <summary>
        ///     Get string representation of value and unit. Using two significant digits after radix.
        /// </summary>
        /// <returns>String representation.</returns>
        [System.Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(System.IFormatProvider provider, int significantDigitsAfterRadix)
        {
            // Must disable the obsolete warning to break the recursive chain of calls.
            #pragma warning disable 612, 618
            var format = UnitsNet.UnitFormatter.GetFormat(Convert.ToDouble(Value), significantDigitsAfterRadix);
            return ToString(provider, format);
            #pragma warning restore 612, 618
        }

        /// <summary>
        ///     <para>
        /// Get string representation of value and unit.
        /// </para>
        /// </summary>
        /// <param name="provider">
        ///     <para>
        ///         The format to use for localization. Defaults to <see cref="System.Globalization.CultureInfo.CurrentUICulture" /> if null.
        ///     </para>
        /// </param>
        /// <param name="format">The composite format string.</param>
        /// <param name="args">Arguments for string format. Value and unit are implictly included as arguments 0 and 1.</param>
        /// <returns></returns>
        [System.Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(System.IFormatProvider provider, string format, params object[] args)
        {
            if (format == null) throw new System.ArgumentNullException(nameof(format));
            if (args == null) throw new System.ArgumentNullException(nameof(args));

            provider = provider ?? System.Globalization.CultureInfo.CurrentUICulture;

            // Must disable the obsolete warning to break the recursive chain of calls.
            #pragma warning disable 612, 618
            double convertedValue = Convert.ToDouble(this.Value);
            object[] formatArgs = UnitsNet.UnitFormatter.GetFormatArgs(this.Unit, convertedValue, provider, args);
            return string.Format(provider, format, formatArgs);
            #pragma warning restore 612, 618
        }

        /// <summary>
        /// Gets the string representation of this instance in the specified format string, using the current UI culture.
        /// </summary>
        /// <param name="format">
        /// The format string. 
        /// <para>
        /// The specifiers "s2" (ex: 0.12 m) and "s3" (ex: 0.123 m) can optionally be used to specify display with 2 or 3 significant digits of precision, 
        /// respectively.
        /// </para>
        /// </param>
        /// <returns>String representation.</returns>
        public string ToString(string format)
        {
            return ToString(format, System.Globalization.CultureInfo.CurrentUICulture);
        }

        /// <summary>
        ///     Get string representation of value and unit in the specified format, using the given format provider.
        /// </summary>
        /// <returns>String representation.</returns>
        public string ToString(string format, System.IFormatProvider provider)
        {
            return UnitsNet.QuantityFormatter.Format(this, format, provider);
        }
        #endregion
        #region IConvertible Members

        /// <summary>
        ///     Returns the <see cref="System.TypeCode" /> for value type <see cref="SaltConcentration" />.
        /// </summary>
        /// <returns>
        ///     The enumerated constant that is the <see cref="System.TypeCode" /> of the class or value type that implements
        ///     this interface.
        /// </returns>
        System.TypeCode System.IConvertible.GetTypeCode() {
            return System.TypeCode.Object;
        }
        
        /// <summary>
        /// This conversion is not supported. Attempting to do so will throw an <see cref="System.InvalidCastException" />.
        /// </summary>
        /// <exception cref="System.InvalidCastException">This conversion is not supported.</exception>
        bool System.IConvertible.ToBoolean(IFormatProvider provider) {
            throw new System.InvalidCastException($"Converting {typeof(Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.SaltConcentration)} " +
                                $"to bool is not supported.");
        }
        
        /// <summary>
        ///     Converts the numeric value of this instance to an equivalent 8-bit unsigned integer.
        /// </summary>
        byte System.IConvertible.ToByte(IFormatProvider provider) {
            return System.Convert.ToByte(_value);
        }
                
        /// <summary>
        ///  This conversion is not supported. Attempting to do so will throw an <see cref="System.InvalidCastException" />.
        /// </summary>
        /// <exception cref="System.InvalidCastException">This conversion is not supported.</exception>
        char System.IConvertible.ToChar(IFormatProvider provider) {
            throw new System.InvalidCastException($"Converting {typeof(Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.SaltConcentration)} " +
                                $"to char is not supported.");
        }
        
        /// <summary>
        ///  This conversion is not supported. Attempting to do so will throw an <see cref="System.InvalidCastException" />.
        /// </summary>
        /// <exception cref="System.InvalidCastException">This conversion is not supported.</exception>
        System.DateTime System.IConvertible.ToDateTime(IFormatProvider provider) {
            throw new System.InvalidCastException($"Converting {typeof(Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.SaltConcentration)} " +
                                $"to DateTime is not supported.");
        }
        
        /// <summary>
        ///     Converts the numeric value of this instance to an equivalent decimal.
        /// </summary>
        decimal System.IConvertible.ToDecimal(IFormatProvider provider) {
            return System.Convert.ToDecimal(_value);
        }
        
        /// <summary>
        ///     Returns the numeric value of this instance as a double.
        /// </summary>
        double System.IConvertible.ToDouble(IFormatProvider provider) {
            return System.Convert.ToDouble(_value);
        }
        
        /// <summary>
        ///     Converts the numeric value of this instance to an equivalent 16-bit signed integer.
        /// </summary>
        short System.IConvertible.ToInt16(IFormatProvider provider) {
            return System.Convert.ToInt16(_value);
        }
        
        /// <summary>
        ///     Converts the numeric value of this instance to an equivalent 32-bit signed integer.
        /// </summary>
        int System.IConvertible.ToInt32(IFormatProvider provider) {
            return System.Convert.ToInt32(_value);
        }
        
        /// <summary>
        ///     Converts the numeric value of this instance to an equivalent 64-bit signed integer.
        /// </summary>
        long System.IConvertible.ToInt64(IFormatProvider provider) {
            return System.Convert.ToInt64(_value);
        }
        
        /// <summary>
        ///     Converts the numeric value of this instance to an equivalent 8-bit signed integer.
        /// </summary>
        sbyte System.IConvertible.ToSByte(IFormatProvider provider) {
            return System.Convert.ToSByte(_value);
        }
        
        /// <summary>
        ///     Converts the numeric value of this instance to an equivalent single-precision floating-point number.
        /// </summary>
        float System.IConvertible.ToSingle(IFormatProvider provider) {
            return System.Convert.ToSingle(_value);
        }
        
        /// <summary>
        ///     Converts this instance to its general string representation of value and unit using the specified
        ///     culture-specific format information.
        /// </summary>
        /// <param name="provider">
        ///     The format to use.
        /// </param>
        /// <returns>
        ///     The <see cref="System.String" /> representation of this instance.
        /// </returns>
        string System.IConvertible.ToString(IFormatProvider provider) {
            return this.ToString(@"g", provider);
        }
        
        /// <summary>
        ///     Converts the value of this instance to an <see cref="System.Object" /> of the specified <see cref="System.Type" /> that has an equivalent value, 
        ///     using the specified culture-specific formatting information.
        /// </summary>
        /// <param name="conversionType">
        ///     The <see cref="System.Type" /> to which the value of this instance is converted.
        ///     </param>
        /// <param name="provider">
        ///     The format to use. 
        ///     -or-
        ///     Null to obtain the numeric format information from the current locale setting of the operating system.
        /// </param>
        /// <returns>
        ///     An <see cref="System.Object" /> instance of type <paramref name="conversionType" /> whose value is equivalent to the value of this instance.
        /// </returns>
        object System.IConvertible.ToType(System.Type conversionType, IFormatProvider provider) {
            if (conversionType == typeof(Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.SaltConcentration)) {
                return this;
            } else if (conversionType == typeof(Talneto.BaselineZ.Platform.Core.UnitSystems.Units.SaltConcentrationUnit)) {
                return this.Unit;
            } else if (conversionType == typeof(UnitsNet.QuantityType)) {
                return SaltConcentration.QuantityType;
            } else if (conversionType == typeof(UnitsNet.QuantityInfo)) {
                return SaltConcentration.Info;
            } else if (conversionType == typeof(UnitsNet.BaseDimensions)) {
                return SaltConcentration.BaseDimensions;
            } else {
                throw new System.InvalidCastException($"Converting {typeof(Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities.SaltConcentration)} to {conversionType} is not supported.");
            }
        }
 
        /// <summary>
        ///     Converts the value of this instance to an equivalent 16-bit unsigned integer using the specified culture-specific formatting information.
        /// </summary>
        /// <returns>
        ///     A 16-bit unsigned integer equivalent to the value of this instance.
        /// </returns>
        ushort System.IConvertible.ToUInt16(IFormatProvider provider) {
            return System.Convert.ToUInt16(_value);
        }
        
        /// <summary>
        ///     Converts the value of this instance to an equivalent 32-bit unsigned integer using the specified culture-specific formatting information.
        /// </summary>
        /// <returns>
        ///     A 32-bit unsigned integer equivalent to the value of this instance.
        /// </returns>
        uint System.IConvertible.ToUInt32(IFormatProvider provider) {
            return System.Convert.ToUInt32(_value);
        }
        
        
        /// <summary>
        ///     Converts the value of this instance to an equivalent 64-bit unsigned integer using the specified culture-specific formatting information.
        /// </summary>
        /// <returns>
        ///     A 64-bit unsigned integer equivalent to the value of this instance.
        /// </returns>
        ulong System.IConvertible.ToUInt64(IFormatProvider provider) {
            return System.Convert.ToUInt64(_value);
        }
        #endregion
    }
}
