using System;
using System.Globalization;
using System.Linq;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
using UnitsNet;
using UnitsNet.InternalHelpers;

#pragma warning disable CS1591

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
   /// <summary>
   ///     InversePressure Quantity is the multiplicative inverse of <see cref="Pressure" />.
   /// </summary>
   public struct InversePressure : IQuantity<InversePressureUnit>, IEquatable<InversePressure>, IComparable, IComparable<InversePressure>, IConvertible
   {
      private readonly double _value;

      private readonly InversePressureUnit? _unit;

      /// <summary>
      ///     Initializes a new instance of the <see cref="InversePressure" /> struct.
      /// </summary>
      /// <param name="value">The numeric value to construct this quantity with.</param>
      /// <param name="unit">The unit representation to construct this quantity with.</param>
      /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
      public InversePressure(double value, InversePressureUnit unit)
      {
         if (unit == InversePressureUnit.Undefined) throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

         _value = Guard.EnsureValidNumber(value, nameof(value));
         _unit = unit;
      }

      /// <summary>
      ///     Initializes a new instance of the <see cref="InversePressure" /> struct.
      /// </summary>
      /// <param name="value">The numeric value to construct this quantity with.</param>
      /// <param name="unitSystem">The unit system to create the quantity with.</param>
      /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
      public InversePressure(double value, UnitSystem unitSystem)
      {
      if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

      InversePressureUnit? unit = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault()?.Value;

      _value = Guard.EnsureValidNumber(value, nameof(value));
      _unit = unit ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
      }
      static InversePressure()
        {
            BaseUnit = InversePressureUnit.PerPascal;
            Units = Enum.GetValues(typeof(InversePressureUnit)).Cast<InversePressureUnit>().Except(new InversePressureUnit[]{ InversePressureUnit.Undefined }).ToArray();
            Zero = new InversePressure(0, BaseUnit);
            QuantityType = QuantityType.Undefined;
            BaseDimensions = new BaseDimensions(1, -1, 2, 0, 0, 0, 0);
            Info = new QuantityInfo<InversePressureUnit>("InversePressure", new UnitInfo<InversePressureUnit>[]
                {
                    new UnitInfo<InversePressureUnit>(InversePressureUnit.OneBillionthPerPascal, "OneBillionthsPerPascal", BaseUnits.Undefined),
                    new UnitInfo<InversePressureUnit>(InversePressureUnit.PerAtmosphere, "PerAtmospheres", BaseUnits.Undefined),
                    new UnitInfo<InversePressureUnit>(InversePressureUnit.PerBar, "PerBars", BaseUnits.Undefined),
                    new UnitInfo<InversePressureUnit>(InversePressureUnit.PerCentimeterWater4C, "PerCentimeterWater4Cs", BaseUnits.Undefined),
                    new UnitInfo<InversePressureUnit>(InversePressureUnit.PerKilogramForcePerSquareCentimeter, "PerKilogramForcesPerSquareCentimeter", BaseUnits.Undefined),
                    new UnitInfo<InversePressureUnit>(InversePressureUnit.PerKilogramForcePerSquareMeter, "PerKilogramForcesPerSquareMeter", BaseUnits.Undefined),
                    new UnitInfo<InversePressureUnit>(InversePressureUnit.PerKilopascal, "PerKilopascals", BaseUnits.Undefined),
                    new UnitInfo<InversePressureUnit>(InversePressureUnit.PerMegapascal, "PerMegapascals", BaseUnits.Undefined),
                    new UnitInfo<InversePressureUnit>(InversePressureUnit.PerMegapoundForcePerSquareInch, "PerMegapoundForcesPerSquareInch", BaseUnits.Undefined),
                    new UnitInfo<InversePressureUnit>(InversePressureUnit.PerMillibar, "PerMillibars", BaseUnits.Undefined),
                    new UnitInfo<InversePressureUnit>(InversePressureUnit.PerMillimeterMercury0C, "PerMillimeterMercury0Cs", BaseUnits.Undefined),
                    new UnitInfo<InversePressureUnit>(InversePressureUnit.PerPascal, "PerPascals", BaseUnits.Undefined),
                    new UnitInfo<InversePressureUnit>(InversePressureUnit.PerPoundForcePerSquareFoot, "PerPoundForcesPerSquareFoot", BaseUnits.Undefined),
                    new UnitInfo<InversePressureUnit>(InversePressureUnit.PerPoundForcePerSquareInch, "PerPoundForcesPerSquareInch", BaseUnits.Undefined),
                    new UnitInfo<InversePressureUnit>(InversePressureUnit.PerTorr0C, "PerTorr0Cs", BaseUnits.Undefined),
                },
                BaseUnit, Zero, BaseDimensions);
            MaxValue = new InversePressure(double.MaxValue, BaseUnit);
            MinValue = new InversePressure(double.MinValue, BaseUnit);
        }

        public static QuantityInfo<InversePressureUnit> Info { get; }

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     The <see cref="InversePressureUnit" /> which is considered the base unit for this quantity type.
        ///     The base unit stores the value of this quantity and is the basis when converting to and from other units.
        /// </summary>
        public static InversePressureUnit BaseUnit { get; }

        /// <summary>
        ///     Represents the largest possible value of InversePressure
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static InversePressure MaxValue { get; }

        /// <summary>
        ///     Represents the smallest possible value of InversePressure
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static InversePressure MinValue { get; }

        /// <inheritdoc />
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static UnitsNet.QuantityType QuantityType { get; }
        /// <summary>
        ///     All units of measurement for the InversePressure quantity.
        /// </summary>
        public static InversePressureUnit[] Units { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit PerPascal.
        /// </summary>
        public static InversePressure Zero { get; }

        /// <inheritdoc cref="IQuantity.Value" />
        public double Value => _value;
        QuantityValue IQuantity.Value => _value;

        /// <inheritdoc cref="IQuantity.Unit"/>
        Enum IQuantity.Unit => Unit;

        /// <inheritdoc cref="IQuantity{TUnitType}.Unit"/>
        public InversePressureUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <inheritdoc cref="IQuantity.QuantityInfo"/>
        public QuantityInfo<InversePressureUnit> QuantityInfo => Info;

        /// <inheritdoc />
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <inheritdoc />
        public QuantityType Type => QuantityType.Undefined;

        /// <inheritdoc cref="IQuantity.Dimensions" />
        public BaseDimensions Dimensions => BaseDimensions;

        #region Conversion Properties

        /// <summary>
        ///     Get InversePressure in OneBillionthsPerPascal.
        /// </summary>
        public double OneBillionthsPerPascal => As(InversePressureUnit.OneBillionthPerPascal);

        /// <summary>
        ///     Get InversePressure in PerAtmospheres.
        /// </summary>
        public double PerAtmospheres => As(InversePressureUnit.PerAtmosphere);

        /// <summary>
        ///     Get InversePressure in PerBars.
        /// </summary>
        public double PerBars => As(InversePressureUnit.PerBar);

        /// <summary>
        ///     Get InversePressure in PerCentimeterWater4Cs.
        /// </summary>
        public double PerCentimeterWater4Cs => As(InversePressureUnit.PerCentimeterWater4C);

        /// <summary>
        ///     Get InversePressure in PerKilogramForcesPerSquareCentimeter.
        /// </summary>
        public double PerKilogramForcesPerSquareCentimeter => As(InversePressureUnit.PerKilogramForcePerSquareCentimeter);

        /// <summary>
        ///     Get InversePressure in PerKilogramForcesPerSquareMeter.
        /// </summary>
        public double PerKilogramForcesPerSquareMeter => As(InversePressureUnit.PerKilogramForcePerSquareMeter);

        /// <summary>
        ///     Get InversePressure in PerKilopascals.
        /// </summary>
        public double PerKilopascals => As(InversePressureUnit.PerKilopascal);

        /// <summary>
        ///     Get InversePressure in PerMegapascals.
        /// </summary>
        public double PerMegapascals => As(InversePressureUnit.PerMegapascal);

        /// <summary>
        ///     Get InversePressure in PerMegapoundForcesPerSquareInch.
        /// </summary>
        public double PerMegapoundForcesPerSquareInch => As(InversePressureUnit.PerMegapoundForcePerSquareInch);

        /// <summary>
        ///     Get InversePressure in PerMillibars.
        /// </summary>
        public double PerMillibars => As(InversePressureUnit.PerMillibar);

        /// <summary>
        ///     Get InversePressure in PerMillimeterMercury0Cs.
        /// </summary>
        public double PerMillimeterMercury0Cs => As(InversePressureUnit.PerMillimeterMercury0C);

        /// <summary>
        ///     Get InversePressure in PerPascals.
        /// </summary>
        public double PerPascals => As(InversePressureUnit.PerPascal);

        /// <summary>
        ///     Get InversePressure in PerPoundForcesPerSquareFoot.
        /// </summary>
        public double PerPoundForcesPerSquareFoot => As(InversePressureUnit.PerPoundForcePerSquareFoot);

        /// <summary>
        ///     Get InversePressure in PerPoundForcesPerSquareInch.
        /// </summary>
        public double PerPoundForcesPerSquareInch => As(InversePressureUnit.PerPoundForcePerSquareInch);

        /// <summary>
        ///     Get InversePressure in PerTorr0Cs.
        /// </summary>
        public double PerTorr0Cs => As(InversePressureUnit.PerTorr0C);

        #endregion

        #region Static Methods

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(InversePressureUnit unit)
        {
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(InversePressureUnit unit, IFormatProvider provider)
        {
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        #endregion

        #region Static Factory Methods

        /// <summary>
        ///     Get InversePressure from OneBillionthsPerPascal.
        /// </summary>
        public static InversePressure FromOneBillionthsPerPascal(QuantityValue onebillionthsperpascal)
        {
            double value = (double) onebillionthsperpascal;
            return new InversePressure(value, InversePressureUnit.OneBillionthPerPascal);
        }
        /// <summary>
        ///     Get InversePressure from PerAtmospheres.
        /// </summary>
        public static InversePressure FromPerAtmospheres(QuantityValue peratmospheres)
        {
            double value = (double) peratmospheres;
            return new InversePressure(value, InversePressureUnit.PerAtmosphere);
        }
        /// <summary>
        ///     Get InversePressure from PerBars.
        /// </summary>
        public static InversePressure FromPerBars(QuantityValue perbars)
        {
            double value = (double) perbars;
            return new InversePressure(value, InversePressureUnit.PerBar);
        }
        /// <summary>
        ///     Get InversePressure from PerCentimeterWater4Cs.
        /// </summary>
        public static InversePressure FromPerCentimeterWater4Cs(QuantityValue percentimeterwater4cs)
        {
            double value = (double) percentimeterwater4cs;
            return new InversePressure(value, InversePressureUnit.PerCentimeterWater4C);
        }
        /// <summary>
        ///     Get InversePressure from PerKilogramForcesPerSquareCentimeter.
        /// </summary>
        public static InversePressure FromPerKilogramForcesPerSquareCentimeter(QuantityValue perkilogramforcespersquarecentimeter)
        {
            double value = (double) perkilogramforcespersquarecentimeter;
            return new InversePressure(value, InversePressureUnit.PerKilogramForcePerSquareCentimeter);
        }
        /// <summary>
        ///     Get InversePressure from PerKilogramForcesPerSquareMeter.
        /// </summary>
        public static InversePressure FromPerKilogramForcesPerSquareMeter(QuantityValue perkilogramforcespersquaremeter)
        {
            double value = (double) perkilogramforcespersquaremeter;
            return new InversePressure(value, InversePressureUnit.PerKilogramForcePerSquareMeter);
        }
        /// <summary>
        ///     Get InversePressure from PerKilopascals.
        /// </summary>
        public static InversePressure FromPerKilopascals(QuantityValue perkilopascals)
        {
            double value = (double) perkilopascals;
            return new InversePressure(value, InversePressureUnit.PerKilopascal);
        }
        /// <summary>
        ///     Get InversePressure from PerMegapascals.
        /// </summary>
        public static InversePressure FromPerMegapascals(QuantityValue permegapascals)
        {
            double value = (double) permegapascals;
            return new InversePressure(value, InversePressureUnit.PerMegapascal);
        }
        /// <summary>
        ///     Get InversePressure from PerMegapoundForcesPerSquareInch.
        /// </summary>
        public static InversePressure FromPerMegapoundForcesPerSquareInch(QuantityValue permegapoundforcespersquareinch)
        {
            double value = (double) permegapoundforcespersquareinch;
            return new InversePressure(value, InversePressureUnit.PerMegapoundForcePerSquareInch);
        }
        /// <summary>
        ///     Get InversePressure from PerMillibars.
        /// </summary>
        public static InversePressure FromPerMillibars(QuantityValue permillibars)
        {
            double value = (double) permillibars;
            return new InversePressure(value, InversePressureUnit.PerMillibar);
        }
        /// <summary>
        ///     Get InversePressure from PerMillimeterMercury0Cs.
        /// </summary>
        public static InversePressure FromPerMillimeterMercury0Cs(QuantityValue permillimetermercury0cs)
        {
            double value = (double) permillimetermercury0cs;
            return new InversePressure(value, InversePressureUnit.PerMillimeterMercury0C);
        }
        /// <summary>
        ///     Get InversePressure from PerPascals.
        /// </summary>
        public static InversePressure FromPerPascals(QuantityValue perpascals)
        {
            double value = (double) perpascals;
            return new InversePressure(value, InversePressureUnit.PerPascal);
        }
        /// <summary>
        ///     Get InversePressure from PerPoundForcesPerSquareFoot.
        /// </summary>
        public static InversePressure FromPerPoundForcesPerSquareFoot(QuantityValue perpoundforcespersquarefoot)
        {
            double value = (double) perpoundforcespersquarefoot;
            return new InversePressure(value, InversePressureUnit.PerPoundForcePerSquareFoot);
        }
        /// <summary>
        ///     Get InversePressure from PerPoundForcesPerSquareInch.
        /// </summary>
        public static InversePressure FromPerPoundForcesPerSquareInch(QuantityValue perpoundforcespersquareinch)
        {
            double value = (double) perpoundforcespersquareinch;
            return new InversePressure(value, InversePressureUnit.PerPoundForcePerSquareInch);
        }
        /// <summary>
        ///     Get InversePressure from PerTorr0Cs.
        /// </summary>
        public static InversePressure FromPerTorr0Cs(QuantityValue pertorr0cs)
        {
            double value = (double) pertorr0cs;
            return new InversePressure(value, InversePressureUnit.PerTorr0C);
        }

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="InversePressureUnit" /> to <see cref="InversePressure" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>InversePressure unit value.</returns>
        public static InversePressure From(QuantityValue value, InversePressureUnit fromUnit)
        {
            return new InversePressure((double)value, fromUnit);
        }

        #endregion

        #region Static Parse Methods

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">String value to parse.</param>
        /// <returns></returns>
        public static InversePressure Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">String value to parse.</param>
        /// <param name="provider">Format to use when parsing number and unit.</param>
        /// <returns></returns>
        public static InversePressure Parse(string str, IFormatProvider provider)
        {
            return QuantityParser.Default.Parse<InversePressure, InversePressureUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">String value to parse.</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns></returns>
        public static bool TryParse(string str, out InversePressure result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">String value to parse.</param>
        /// <param name="provider">Format to use when parsing number and unit.</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns></returns>
        public static bool TryParse(string str, IFormatProvider provider, out InversePressure result)
        {
            return QuantityParser.Default.TryParse<InversePressure, InversePressureUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String value to parse.</param>
        /// <returns></returns>
        public static InversePressureUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String value to parse.</param>
        /// <param name="provider">Format to use when parsing number and unit.</param>
        /// <returns></returns>
        public static InversePressureUnit ParseUnit(string str, IFormatProvider provider)
        {
            return UnitParser.Default.Parse<InversePressureUnit>(str, provider);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String value to parse.</param>
        /// <param name="unit">Resulting unit if successful.</param>
        /// <returns></returns>
        public static bool TryParseUnit(string str, out InversePressureUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String value to parse.</param>
        /// <param name="provider">Format to use when parsing number and unit.</param>
        /// <param name="unit">Resulting unit if successful.</param>
        /// <returns></returns>
        public static bool TryParseUnit(string str, IFormatProvider provider, out InversePressureUnit unit)
        {
            return UnitParser.Default.TryParse(str, provider, out unit);
        }

        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static InversePressure operator -(InversePressure right)
        {
            return new InversePressure(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="InversePressure"/> from adding two <see cref="InversePressure"/>.</summary>
        public static InversePressure operator +(InversePressure left, InversePressure right)
        {
            return new InversePressure(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="InversePressure"/> from subtracting two <see cref="InversePressure"/>.</summary>
        public static InversePressure operator -(InversePressure left, InversePressure right)
        {
            return new InversePressure(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="InversePressure"/> from multiplying value and <see cref="InversePressure"/>.</summary>
        public static InversePressure operator *(double left, InversePressure right)
        {
            return new InversePressure(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="InversePressure"/> from multiplying value and <see cref="InversePressure"/>.</summary>
        public static InversePressure operator *(InversePressure left, double right)
        {
            return new InversePressure(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="InversePressure"/> from dividing <see cref="InversePressure"/> by value.</summary>
        public static InversePressure operator /(InversePressure left, double right)
        {
            return new InversePressure(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="InversePressure"/> by <see cref="InversePressure"/>.</summary>
        public static double operator /(InversePressure left, InversePressure right)
        {
            return left.PerPascals / right.PerPascals;
        }

        #endregion

        #region Comparison Operators

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(InversePressure left, InversePressure right)
        {
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(InversePressure left, InversePressure right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(InversePressure left, InversePressure right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(InversePressure left, InversePressure right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(InversePressure left, InversePressure right)
        {
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(InversePressure left, InversePressure right)
        {
            return !(left == right);
        }

        #endregion

        /// <inheritdoc />
        public int CompareTo(object obj)
        {
            if (obj is null) throw new ArgumentNullException(nameof(obj));
            InversePressure otherTyped;
            if (obj is InversePressure) otherTyped = (InversePressure)obj;
            else throw new ArgumentException("Expected type InversePressure.", nameof(obj));

            return CompareTo(otherTyped);
        }

        /// <inheritdoc/>
        public int CompareTo(InversePressure other)
        {
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            if (obj is null || !(obj is InversePressure objTyped))
                return false;

            return Equals(objTyped);
        }

        /// <summary>Returns true if exactly equal.</summary>
        /// <param name="other">The other value to compare to.</param>
        public bool Equals(InversePressure other)
        {
            return _value.Equals(other.GetValueAs(this.Unit));
        }

        /// <summary>
        ///     Compare equality to another value within the given absolute or relative tolerance.
        ///     Relative tolerance is defined as a fraction of this value's difference from other divided by the maximum of
        ///     either value.
        ///     Essentially,
        ///     <list type="bullet">
        ///         <item>
        ///             <description>
        ///                 Absolute tolerance is the constant [this - 20, this + 20] for the open range of equality.
        ///                 That is, even when much larger than 1 anything within +/- 20 of this == this.
        ///             </description>
        ///         </item>
        ///         <item>
        ///             <description>
        ///                 Relative tolerance is the range around this defined as ([this - (that * 0.2), this + (that * 0.2]).
        ///                 That is, for a value of 100 and another of 120, the open range is (80, 120).
        ///             </description>
        ///         </item>
        ///     </list>
        /// </summary>
        /// <param name="other">The other value to test equality to.</param>
        /// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
        /// <param name="comparisonType">The <see cref="ComparisonType" /> used for the comparison.</param>
        /// <returns>True if the values for the same quantity type are within the tolerance range, otherwise false.</returns>
        /// <exception cref="ArgumentOutOfRangeException">
        ///     The tolerance is less than 0.
        /// </exception>
        public bool Equals(InversePressure other, double tolerance, ComparisonType comparisonType)
        {
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");

            double thisValue = this.Value;
            double otherValueInThisUnits = other.As(this.Unit);

            return UnitsNet.Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
        }

        /// <inheritdoc />
        bool IQuantity.Equals(IQuantity other, IQuantity tolerance)
        {
            return other is InversePressure otherInversePressure && tolerance is InversePressure toleranceInversePressure && Math.Abs(Value - otherInversePressure.As(Unit)) <= toleranceInversePressure.As(Unit);
        }

        /// <summary>
        ///     Returns the hash code for this instance.
        /// </summary>
        /// <returns>
        ///     A 32-bit signed integer that is the hash code for this instance.
        /// </returns>
        public override int GetHashCode()
        {
            return new { Info.Name, Value = GetValueInBaseUnit() }.GetHashCode();
        }

        #region Conversion Methods

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(InversePressureUnit unit)
        {
            if (Unit == unit)
                return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <summary>
        ///     Converts this InversePressure to another InversePressure with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A InversePressure with the specified unit.</returns>
        public InversePressure ToUnit(InversePressureUnit unit)
        {
            var convertedValue = GetValueAs(unit);
            return new InversePressure(convertedValue, unit);
        }

        /// <summary>
        /// Converts the current value + unit to the base unit.
        /// This is typically the first step in converting from one unit to another.
        /// </summary>
        /// <returns>The value in the base unit representation.</returns>
        private double GetValueInBaseUnit()
        {
            switch(Unit)
            {
                case InversePressureUnit.OneBillionthPerPascal: return _value * 1e-9;
                case InversePressureUnit.PerAtmosphere: return _value / 101325d;
                case InversePressureUnit.PerBar: return _value / 100000d;
                case InversePressureUnit.PerCentimeterWater4C: return _value / 98.0665;
                case InversePressureUnit.PerKilogramForcePerSquareCentimeter: return (_value * 0.0001) / 9.80665;
                case InversePressureUnit.PerKilogramForcePerSquareMeter: return _value / 9.80665;
                case InversePressureUnit.PerKilopascal: return _value / 1000d;
                case InversePressureUnit.PerMegapascal: return _value / 1000000d;
                case InversePressureUnit.PerMegapoundForcePerSquareInch: return _value / 6894757293.16836;
                case InversePressureUnit.PerMillibar: return _value / 100d;
                case InversePressureUnit.PerMillimeterMercury0C: return _value / 133.322387415;
                case InversePressureUnit.PerPascal: return _value;
                case InversePressureUnit.PerPoundForcePerSquareFoot: return _value / 47.8802589803358;
                case InversePressureUnit.PerPoundForcePerSquareInch: return _value / 6894.75729316836;
                case InversePressureUnit.PerTorr0C: return _value / 133.322368421053;
                default: throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        ///     Converts the specified value from the base unit representation to its representation in the specified unit.
        /// </summary>
        /// <returns>The specified value converted from its base unit representation to its representation in the specified unit.</returns>
        private double GetValueAs(InversePressureUnit unit)
        {
            if (Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch(unit)
            {
                case InversePressureUnit.OneBillionthPerPascal: return  baseUnitValue / 1e-9;
                case InversePressureUnit.PerAtmosphere: return  baseUnitValue * 101325d;
                case InversePressureUnit.PerBar: return  baseUnitValue * 100000d;
                case InversePressureUnit.PerCentimeterWater4C: return  baseUnitValue * 98.0665;
                case InversePressureUnit.PerKilogramForcePerSquareCentimeter: return (baseUnitValue / 0.0001) * 9.80665;
                case InversePressureUnit.PerKilogramForcePerSquareMeter: return  baseUnitValue * 9.80665;
                case InversePressureUnit.PerKilopascal: return  baseUnitValue * 1000d;
                case InversePressureUnit.PerMegapascal: return  baseUnitValue * 1000000d;
                case InversePressureUnit.PerMegapoundForcePerSquareInch: return  baseUnitValue * 6894757293.16836;
                case InversePressureUnit.PerMillibar: return  baseUnitValue * 100d;
                case InversePressureUnit.PerMillimeterMercury0C: return  baseUnitValue * 133.322387415;
                case InversePressureUnit.PerPascal: return  baseUnitValue;
                case InversePressureUnit.PerPoundForcePerSquareFoot: return  baseUnitValue * 47.8802589803358;
                case InversePressureUnit.PerPoundForcePerSquareInch: return  baseUnitValue * 6894.75729316836;
                case InversePressureUnit.PerTorr0C: return  baseUnitValue * 133.322368421053;
                default: throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        /// <summary>
        ///     Converts this InversePressure to another InversePressure with the unit representation <see cref="BaseUnit" />.
        /// </summary>
        /// <returns>A InversePressure with the unit representation <see cref="BaseUnit" />.</returns>
        internal InversePressure ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new InversePressure(baseUnitValue, BaseUnit);
        }

        /// <inheritdoc />
        double IQuantity.As(Enum unit)
        {
            if (!(unit is InversePressureUnit typedUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(InversePressureUnit)} is supported.", nameof(unit));

            return As(typedUnit);
        }

        /// <summary>
        /// Converts this InversePressure to another InversePressure with the unit representation <paramref name="unit"/>.
        /// </summary>
        /// <param name="unit">The unit to convert to.</param>
        /// <returns>A <see cref="IQuantity"/> with the specified unit.</returns>
        IQuantity IQuantity.ToUnit(Enum unit)
        {
            if (!(unit is InversePressureUnit typedUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(InversePressureUnit)} is supported.", nameof(unit));

            return ToUnit(typedUnit);
        }
        
        /// <inheritdoc />
        public double As(UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            InversePressureUnit? unit = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault()?.Value;
            return unit == null ? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem)) : As((InversePressureUnit) unit);
        }

        /// <inheritdoc />
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        /// <inheritdoc />
        public InversePressure ToUnit(UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            InversePressureUnit? unit = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault()?.Value;
            return unit == null ? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem)) : ToUnit((InversePressureUnit) unit);
        }

        /// <inheritdoc />
        IQuantity<InversePressureUnit> IQuantity<InversePressureUnit>.ToUnit(InversePressureUnit unit)
        {
            return (IQuantity<InversePressureUnit>) ToUnit(unit);
        }

        /// <inheritdoc />
        IQuantity<InversePressureUnit> IQuantity<InversePressureUnit>.ToUnit(UnitSystem unitSystem)
        {
            return (IQuantity<InversePressureUnit>) ToUnit(unitSystem);
        }

        #endregion

        #region ToString Methods

        /// <summary>
        /// Returns the value of this quantity as a formatted string.
        /// </summary>
        /// <returns>The value of this quantity as a formatted string.</returns>
        public override string ToString()
        {
            return ToString("g");
        }

        /// <summary>
        /// Returns the value of this quantity as a formatted string.
        /// </summary>
        /// <param name="provider">The format provider to use for localization.</param>
        /// <returns>The value of this quantity as a formatted string.</returns>
        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        /// Returns the value of this quantity as a formatted string.
        /// </summary>
        /// <param name="provider">The format provider to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture"/> if null.</param>
        /// <param name="significantDigitsAfterRadix">The maximum number of significant digits after the radix (decimal) mark.</param>
        /// <returns>The value of this quantity as a formatted string.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            var format = UnitFormatter.GetFormat(Convert.ToDouble(Value), significantDigitsAfterRadix);
            return ToString(provider, format);
        }
        
        /// <summary>
        ///     Returns the value of this quantity as a formatted string.
        /// </summary>
        /// <param name="provider">The format provider to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture"/> if null.</param>
        /// <param name="format">The format string. Cannot be null.</param>
        /// <param name="args">A variable number of arguments to be used when formatting.</param>
        /// <returns>The value of this quantity as a formatted string.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if (format == null) throw new ArgumentNullException(nameof(format));
            if (args == null) throw new ArgumentNullException(nameof(args));

            provider = provider ?? System.Globalization.CultureInfo.CurrentUICulture;

            var value = Convert.ToDouble(Value);
            object[] formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);

            return string.Format(provider, format, formatArgs);
        }

        /// <summary>
        ///     Returns the value of this quantity as a formatted string, using the current UI culture.
        /// </summary>
        /// <param name="format">The format string. Cannot be null.</param>
        /// <returns>The value of this quantity as a formatted string.</returns>
        public string ToString(string format)
        {
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        ///     Returns the value of this quantity as a formatted string.
        /// </summary>
        /// <param name="format">
        ///     The format string. Cannot be null.
        /// </param>
        /// <param name="provider">The format provider to use for localization.</param>
        /// <returns>The value of this quantity as a formatted string.</returns>
        public string ToString(string format, IFormatProvider provider)
        {
            return QuantityFormatter.Format(this, format, provider);
        }

        #endregion

        #region IConvertible Members

        /// <inheritdoc cref="IConvertible.GetTypeCode" />
        TypeCode IConvertible.GetTypeCode() => TypeCode.Object;

        /// <inheritdoc cref="IConvertible.ToBoolean" />
        bool IConvertible.ToBoolean(IFormatProvider provider) => throw new InvalidCastException($"Converting {typeof(InversePressure)} to bool is not supported.");

        /// <inheritdoc cref="IConvertible.ToByte" />
        byte IConvertible.ToByte(IFormatProvider provider) => Convert.ToByte(_value);

        /// <inheritdoc cref="IConvertible.ToChar" />
        char IConvertible.ToChar(IFormatProvider provider) => throw new InvalidCastException($"Converting {typeof(InversePressure)} to char is not supported.");

        /// <inheritdoc cref="IConvertible.ToDateTime" />
        DateTime IConvertible.ToDateTime(IFormatProvider provider) => throw new InvalidCastException($"Converting {typeof(InversePressure)} to DateTime is not supported.");

        /// <inheritdoc cref="IConvertible.ToDecimal" />
        decimal IConvertible.ToDecimal(IFormatProvider provider) => Convert.ToDecimal(_value);

        /// <inheritdoc cref="IConvertible.ToDouble" />
        double IConvertible.ToDouble(IFormatProvider provider) => Convert.ToDouble(_value);

        /// <inheritdoc cref="IConvertible.ToInt16" />
        short IConvertible.ToInt16(IFormatProvider provider) => Convert.ToInt16(_value);

        /// <inheritdoc cref="IConvertible.ToInt32" />
        int IConvertible.ToInt32(IFormatProvider provider) => Convert.ToInt32(_value);

        /// <inheritdoc cref="IConvertible.ToInt64" />
        long IConvertible.ToInt64(IFormatProvider provider) => Convert.ToInt64(_value);

        /// <inheritdoc cref="IConvertible.ToSByte" />
        sbyte IConvertible.ToSByte(IFormatProvider provider) => Convert.ToSByte(_value);

        /// <inheritdoc cref="IConvertible.ToSingle" />
        float IConvertible.ToSingle(IFormatProvider provider) => Convert.ToSingle(_value);

        /// <inheritdoc cref="IConvertible.ToString(IFormatProvider)" />
        string IConvertible.ToString(IFormatProvider provider) => ToString("g", provider);

        /// <inheritdoc cref="IConvertible.ToType" />
        object IConvertible.ToType(Type conversionType, IFormatProvider provider) 
        {
            if (conversionType == typeof(InversePressure))
                return this;
            else if (conversionType == typeof(InversePressureUnit))
                return Unit;
            else if (conversionType == typeof(QuantityType))
                return QuantityType;
            else if (conversionType == typeof(QuantityInfo))
                return Info;
            else if (conversionType == typeof(BaseDimensions))
                return BaseDimensions;
            else
                throw new InvalidCastException($"Converting {typeof(InversePressure)} to {conversionType} is not supported.");
        }

        /// <inheritdoc cref="IConvertible.ToUInt16" />
        ushort IConvertible.ToUInt16(IFormatProvider provider) => Convert.ToUInt16(_value);

        /// <inheritdoc cref="IConvertible.ToUInt32" />
        uint IConvertible.ToUInt32(IFormatProvider provider) => Convert.ToUInt32(_value);

        /// <inheritdoc cref="IConvertible.ToUInt64" />
        ulong IConvertible.ToUInt64(IFormatProvider provider) => Convert.ToUInt64(_value);

        #endregion
    }
}
