using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnitsNet;
using UnitsNet.InternalHelpers;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;

// ReSharper disable once CheckNamespace
namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    // Disable missing XML comment warnings for the generated unit types: https://github.com/angularsen/UnitsNet/pull/895
    #pragma warning disable 1591

    /// <summary>
    ///     Volume per area, with metres (cubic metres per square metre) as the base unit.
    /// </summary>
    public struct VolumePerArea : IQuantity<VolumePerAreaUnit>, IEquatable<VolumePerArea>, IComparable, IComparable<VolumePerArea>, IConvertible, IFormattable
    {
        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        readonly double _value;

        /// <summary>
        ///     The unit this quantity was constructed with -or- <see cref="BaseUnit" /> if default ctor was used.
        /// </summary>
        readonly VolumePerAreaUnit? _unit;

        /// <summary>
        /// The order of the steps matters. BaseUnit must be assigned before MaxValue, MinValue and
        /// Zero are built from it, and Zero and BaseDimensions must exist before Info, which takes
        /// both.
        /// </summary>
        static VolumePerArea()
        {
            BaseUnit = VolumePerAreaUnit.Meter;
            MaxValue = new VolumePerArea(double.MaxValue, BaseUnit);
            MinValue = new VolumePerArea(double.MinValue, BaseUnit);
            // The instance Type property reports the same Undefined value.
            QuantityType = QuantityType.Undefined;
            // Units comes from the enum itself, but Info below lists its units by hand. A new enum
            // member appears here at once, but it also needs an Info entry, a case in both
            // conversion switches and a conversion property.
            Units = Enum.GetValues(typeof(VolumePerAreaUnit)).Cast<VolumePerAreaUnit>().Except(new VolumePerAreaUnit[] { VolumePerAreaUnit.Undefined }).ToArray();
            Zero = new VolumePerArea(0, BaseUnit);
            // A volume divided by an area reduces to a single length dimension, m³/m² = m. This
            // matches Meter as the base unit.
            BaseDimensions = new BaseDimensions(1, 0, 0, 0, 0, 0, 0);
            // Lookups by UnitSystem search this list and take the first match, so the order of the
            // entries decides which unit they pick. Every entry uses BaseUnits.Undefined.
            Info = new QuantityInfo<VolumePerAreaUnit>("VolumePerArea",
                new UnitInfo<VolumePerAreaUnit>[] {
                    new UnitInfo<VolumePerAreaUnit>(VolumePerAreaUnit.BillionCubicFeetPerAcre, "BillionCubicFeetsPerAcre", BaseUnits.Undefined),
                    new UnitInfo<VolumePerAreaUnit>(VolumePerAreaUnit.BillionCubicFeetPerHundredAcres, "BillionCubicFeetsPerHundredAcres", BaseUnits.Undefined),
                    new UnitInfo<VolumePerAreaUnit>(VolumePerAreaUnit.BillionCubicFeetPerSection, "BillionCubicFeetsPerSection", BaseUnits.Undefined),
                    new UnitInfo<VolumePerAreaUnit>(VolumePerAreaUnit.Centimeter, "Centimeters", BaseUnits.Undefined),
                    new UnitInfo<VolumePerAreaUnit>(VolumePerAreaUnit.CubicFootPerSquareFoot, "CubicFeetPerSquareFoot", BaseUnits.Undefined),
                    new UnitInfo<VolumePerAreaUnit>(VolumePerAreaUnit.CubicMeterPerSquareMeter, "CubicMetersPerSquareMeter", BaseUnits.Undefined),
                    new UnitInfo<VolumePerAreaUnit>(VolumePerAreaUnit.Foot, "Feet", BaseUnits.Undefined),
                    new UnitInfo<VolumePerAreaUnit>(VolumePerAreaUnit.Inch, "Inches", BaseUnits.Undefined),
                    new UnitInfo<VolumePerAreaUnit>(VolumePerAreaUnit.Meter, "Meters", BaseUnits.Undefined),
                    new UnitInfo<VolumePerAreaUnit>(VolumePerAreaUnit.MillionBarrelsPerAcre, "MillionBarrelsPerAcre", BaseUnits.Undefined),
                    new UnitInfo<VolumePerAreaUnit>(VolumePerAreaUnit.MillionBarrelsPerSection, "MillionBarrelsPerSection", BaseUnits.Undefined),
                    new UnitInfo<VolumePerAreaUnit>(VolumePerAreaUnit.MillionBarrelsPerSquareKilometer, "MillionBarrelsPerSquareKilometer", BaseUnits.Undefined),
                    new UnitInfo<VolumePerAreaUnit>(VolumePerAreaUnit.MillionCubicFeetPerAcre, "MillionCubicFeetsPerAcre", BaseUnits.Undefined),
                    new UnitInfo<VolumePerAreaUnit>(VolumePerAreaUnit.MillionCubicFeetPerSection, "MillionCubicFeetsPerSection", BaseUnits.Undefined),
                    new UnitInfo<VolumePerAreaUnit>(VolumePerAreaUnit.MillionCubicFeetPerSquareKilometer, "MillionCubicFeetsPerSquareKilometer", BaseUnits.Undefined),
                    new UnitInfo<VolumePerAreaUnit>(VolumePerAreaUnit.ThousandBarrelsPerAcre, "ThousandBarrelsPerAcre", BaseUnits.Undefined),
                    new UnitInfo<VolumePerAreaUnit>(VolumePerAreaUnit.ThousandBarrelsPerSquareKilometer, "ThousandBarrelsPerSquareKilometer", BaseUnits.Undefined),
                    new UnitInfo<VolumePerAreaUnit>(VolumePerAreaUnit.ThousandCubicFeetPerAcre, "ThousandCubicFeetsPerAcre", BaseUnits.Undefined),
                    new UnitInfo<VolumePerAreaUnit>(VolumePerAreaUnit.ThousandCubicFeetPerSquareKilometer, "ThousandCubicFeetsPerSquareKilometer", BaseUnits.Undefined),
                }, BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        ///     Creates the quantity with the given numeric value and unit.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unit">The unit representation to construct this quantity with.</param>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        /// <exception cref="ArgumentException">
        ///     If unit is <see cref="VolumePerAreaUnit.Undefined" />.
        /// </exception>
        public VolumePerArea(double value, VolumePerAreaUnit unit)
        {
            // Undefined is rejected here. This way Unit is always a real unit, or null for a
            // default-constructed struct, which Unit then reads as Meter.
            if(unit == VolumePerAreaUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            // NaN and both infinities throw ArgumentException. Every factory, parse result and
            // arithmetic operator below goes through this constructor, so no instance ever holds
            // such a value.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        ///     Creates the quantity with the given numeric value and unit system.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unitSystem">The unit system to create the quantity with.</param>
        /// <exception cref="ArgumentNullException">
        ///     If unit system is null.
        /// </exception>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        /// <exception cref="ArgumentException">
        ///     If unit system doesn't contain an entry for <see cref="BaseUnit"/>.
        /// </exception>
        public VolumePerArea(double value, UnitSystem unitSystem)
        {
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            // If the unit system has no matching entry, this yields null, and the ?? below turns
            // that into an ArgumentException. The value is validated first, so a NaN value is
            // reported before a missing unit.
            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = units?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        #region Static Properties

        /// <summary>
        ///     The <see cref="QuantityInfo" /> for this quantity.
        /// </summary>
        public static QuantityInfo<VolumePerAreaUnit> Info { get; }

        /// <summary>
        ///     The <see cref="BaseDimensions" /> representation of this quantity..
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     The base unit of VolumePerArea, which is Meter. All conversions go via this value.
        /// </summary>
        public static VolumePerAreaUnit BaseUnit { get; }

        /// <summary>
        /// Represents the largest possible value of VolumePerArea
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static VolumePerArea MaxValue { get; }

        /// <summary>
        /// Represents the smallest possible value of VolumePerArea
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static VolumePerArea MinValue { get; }

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///     All units of measurement for the VolumePerArea quantity.
        /// </summary>
        public static VolumePerAreaUnit[] Units { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit <see cref="BaseUnit"/>.
        /// </summary>
        public static VolumePerArea Zero { get; }
        #endregion

        #region Properties

        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        public double Value => _value;

        QuantityValue IQuantity.Value => _value;

        /// <inheritdoc />
        Enum IQuantity.Unit => Unit;

        /// <summary>
        ///     The unit this quantity was constructed with -or- <see cref="BaseUnit" /> if default ctor was used.
        /// </summary>
        public VolumePerAreaUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <inheritdoc />
        public QuantityInfo<VolumePerAreaUnit> QuantityInfo => Info;

        /// <inheritdoc />
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <inheritdoc />
        public QuantityType Type => QuantityType.Undefined;

        /// <summary>
        ///     The <see cref="BaseDimensions" /> representation of this quantity..
        /// </summary>
        public BaseDimensions Dimensions => BaseDimensions;

        #endregion

        #region Conversion Properties

        /// <summary>
        ///     Get Volume per area in BillionCubicFeetsPerAcre.
        /// </summary>
        public double BillionCubicFeetsPerAcre => As(VolumePerAreaUnit.BillionCubicFeetPerAcre);

        /// <summary>
        ///     Get Volume per area in BillionCubicFeetsPerHundredAcres.
        /// </summary>
        public double BillionCubicFeetsPerHundredAcres => As(VolumePerAreaUnit.BillionCubicFeetPerHundredAcres);

        /// <summary>
        ///     Get Volume per area in BillionCubicFeetsPerSection.
        /// </summary>
        public double BillionCubicFeetsPerSection => As(VolumePerAreaUnit.BillionCubicFeetPerSection);

        /// <summary>
        ///     Get Volume per area in Centimeters.
        /// </summary>
        public double Centimeters => As(VolumePerAreaUnit.Centimeter);

        /// <summary>
        ///     Get Volume per area in CubicFeetPerSquareFoot.
        /// </summary>
        public double CubicFeetPerSquareFoot => As(VolumePerAreaUnit.CubicFootPerSquareFoot);

        /// <summary>
        ///     Get Volume per area in CubicMetersPerSquareMeter.
        /// </summary>
        public double CubicMetersPerSquareMeter => As(VolumePerAreaUnit.CubicMeterPerSquareMeter);

        /// <summary>
        ///     Get Volume per area in Feet.
        /// </summary>
        public double Feet => As(VolumePerAreaUnit.Foot);

        /// <summary>
        ///     Get Volume per area in Inches.
        /// </summary>
        public double Inches => As(VolumePerAreaUnit.Inch);

        /// <summary>
        ///     Get Volume per area in Meters.
        /// </summary>
        public double Meters => As(VolumePerAreaUnit.Meter);

        /// <summary>
        ///     Get Volume per area in MillionBarrelsPerAcre.
        /// </summary>
        public double MillionBarrelsPerAcre => As(VolumePerAreaUnit.MillionBarrelsPerAcre);

        /// <summary>
        ///     Get Volume per area in MillionBarrelsPerSection.
        /// </summary>
        public double MillionBarrelsPerSection => As(VolumePerAreaUnit.MillionBarrelsPerSection);

        /// <summary>
        ///     Get Volume per area in MillionBarrelsPerSquareKilometer.
        /// </summary>
        public double MillionBarrelsPerSquareKilometer => As(VolumePerAreaUnit.MillionBarrelsPerSquareKilometer);

        /// <summary>
        ///     Get Volume per area in MillionCubicFeetsPerAcre.
        /// </summary>
        public double MillionCubicFeetsPerAcre => As(VolumePerAreaUnit.MillionCubicFeetPerAcre);

        /// <summary>
        ///     Get Volume per area in MillionCubicFeetsPerSection.
        /// </summary>
        public double MillionCubicFeetsPerSection => As(VolumePerAreaUnit.MillionCubicFeetPerSection);

        /// <summary>
        ///     Get Volume per area in MillionCubicFeetsPerSquareKilometer.
        /// </summary>
        public double MillionCubicFeetsPerSquareKilometer => As(VolumePerAreaUnit.MillionCubicFeetPerSquareKilometer);

        /// <summary>
        ///     Get Volume per area in ThousandBarrelsPerAcre.
        /// </summary>
        public double ThousandBarrelsPerAcre => As(VolumePerAreaUnit.ThousandBarrelsPerAcre);

        /// <summary>
        ///     Get Volume per area in ThousandBarrelsPerSquareKilometer.
        /// </summary>
        public double ThousandBarrelsPerSquareKilometer => As(VolumePerAreaUnit.ThousandBarrelsPerSquareKilometer);

        /// <summary>
        ///     Get Volume per area in ThousandCubicFeetsPerAcre.
        /// </summary>
        public double ThousandCubicFeetsPerAcre => As(VolumePerAreaUnit.ThousandCubicFeetPerAcre);

        /// <summary>
        ///     Get Volume per area in ThousandCubicFeetsPerSquareKilometer.
        /// </summary>
        public double ThousandCubicFeetsPerSquareKilometer => As(VolumePerAreaUnit.ThousandCubicFeetPerSquareKilometer);

        #endregion

        #region Static Methods

        /// <summary>
        /// Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(VolumePerAreaUnit unit)
        {
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        /// Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(VolumePerAreaUnit unit, IFormatProvider provider)
        {
            // Lookup goes through the shared default abbreviation cache, so the text returned
            // depends on what is mapped there for each unit.
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        #endregion
        #region Static Factory Methods

        /// <summary>
        ///     Get <see cref="VolumePerArea" /> from BillionCubicFeetsPerAcre.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     Value is not a number (NaN) or infinity.
        /// </exception>
        public static VolumePerArea FromBillionCubicFeetsPerAcre(QuantityValue billioncubicfeetsperacre)
        {
            // QuantityValue is narrowed to double here, so decimal input can lose digits. NaN and
            // Infinity throw in the constructor.
            double value = (double) billioncubicfeetsperacre;
            return new VolumePerArea(value, VolumePerAreaUnit.BillionCubicFeetPerAcre);
        }
        /// <summary>
        ///     Get <see cref="VolumePerArea" /> from BillionCubicFeetsPerHundredAcres.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     Value is not a number (NaN) or infinity.
        /// </exception>
        public static VolumePerArea FromBillionCubicFeetsPerHundredAcres(QuantityValue billioncubicfeetsperhundredacres)
        {
            double value = (double) billioncubicfeetsperhundredacres;
            return new VolumePerArea(value, VolumePerAreaUnit.BillionCubicFeetPerHundredAcres);
        }
        /// <summary>
        ///     Get <see cref="VolumePerArea" /> from BillionCubicFeetsPerSection.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     Value is not a number (NaN) or infinity.
        /// </exception>
        public static VolumePerArea FromBillionCubicFeetsPerSection(QuantityValue billioncubicfeetspersection)
        {
            double value = (double) billioncubicfeetspersection;
            return new VolumePerArea(value, VolumePerAreaUnit.BillionCubicFeetPerSection);
        }
        /// <summary>
        ///     Get <see cref="VolumePerArea" /> from Centimeters.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     Value is not a number (NaN) or infinity.
        /// </exception>
        public static VolumePerArea FromCentimeters(QuantityValue centimeters)
        {
            // Example: FromCentimeters(250) holds 250 Centimeter, which is 2.5 m.
            double value = (double) centimeters;
            return new VolumePerArea(value, VolumePerAreaUnit.Centimeter);
        }
        /// <summary>
        ///     Get <see cref="VolumePerArea" /> from CubicFeetPerSquareFoot.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     Value is not a number (NaN) or infinity.
        /// </exception>
        public static VolumePerArea FromCubicFeetPerSquareFoot(QuantityValue cubicfeetpersquarefoot)
        {
            double value = (double) cubicfeetpersquarefoot;
            return new VolumePerArea(value, VolumePerAreaUnit.CubicFootPerSquareFoot);
        }
        /// <summary>
        ///     Get <see cref="VolumePerArea" /> from CubicMetersPerSquareMeter.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     Value is not a number (NaN) or infinity.
        /// </exception>
        public static VolumePerArea FromCubicMetersPerSquareMeter(QuantityValue cubicmeterspersquaremeter)
        {
            double value = (double) cubicmeterspersquaremeter;
            return new VolumePerArea(value, VolumePerAreaUnit.CubicMeterPerSquareMeter);
        }
        /// <summary>
        ///     Get <see cref="VolumePerArea" /> from Feet.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     Value is not a number (NaN) or infinity.
        /// </exception>
        public static VolumePerArea FromFeet(QuantityValue feet)
        {
            // Example: FromFeet(10) holds 10 Foot, which is 3.048 m.
            double value = (double) feet;
            return new VolumePerArea(value, VolumePerAreaUnit.Foot);
        }
        /// <summary>
        ///     Get <see cref="VolumePerArea" /> from Inches.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     Value is not a number (NaN) or infinity.
        /// </exception>
        public static VolumePerArea FromInches(QuantityValue inches)
        {
            double value = (double) inches;
            return new VolumePerArea(value, VolumePerAreaUnit.Inch);
        }
        /// <summary>
        ///     Get <see cref="VolumePerArea" /> from Meters.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     Value is not a number (NaN) or infinity.
        /// </exception>
        public static VolumePerArea FromMeters(QuantityValue meters)
        {
            double value = (double) meters;
            return new VolumePerArea(value, VolumePerAreaUnit.Meter);
        }
        /// <summary>
        ///     Get <see cref="VolumePerArea" /> from MillionBarrelsPerAcre.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     Value is not a number (NaN) or infinity.
        /// </exception>
        public static VolumePerArea FromMillionBarrelsPerAcre(QuantityValue millionbarrelsperacre)
        {
            double value = (double) millionbarrelsperacre;
            return new VolumePerArea(value, VolumePerAreaUnit.MillionBarrelsPerAcre);
        }
        /// <summary>
        ///     Get <see cref="VolumePerArea" /> from MillionBarrelsPerSection.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     Value is not a number (NaN) or infinity.
        /// </exception>
        public static VolumePerArea FromMillionBarrelsPerSection(QuantityValue millionbarrelspersection)
        {
            double value = (double) millionbarrelspersection;
            return new VolumePerArea(value, VolumePerAreaUnit.MillionBarrelsPerSection);
        }
        /// <summary>
        ///     Get <see cref="VolumePerArea" /> from MillionBarrelsPerSquareKilometer.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     Value is not a number (NaN) or infinity.
        /// </exception>
        public static VolumePerArea FromMillionBarrelsPerSquareKilometer(QuantityValue millionbarrelspersquarekilometer)
        {
            double value = (double) millionbarrelspersquarekilometer;
            return new VolumePerArea(value, VolumePerAreaUnit.MillionBarrelsPerSquareKilometer);
        }
        /// <summary>
        ///     Get <see cref="VolumePerArea" /> from MillionCubicFeetsPerAcre.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     Value is not a number (NaN) or infinity.
        /// </exception>
        public static VolumePerArea FromMillionCubicFeetsPerAcre(QuantityValue millioncubicfeetsperacre)
        {
            double value = (double) millioncubicfeetsperacre;
            return new VolumePerArea(value, VolumePerAreaUnit.MillionCubicFeetPerAcre);
        }
        /// <summary>
        ///     Get <see cref="VolumePerArea" /> from MillionCubicFeetsPerSection.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     Value is not a number (NaN) or infinity.
        /// </exception>
        public static VolumePerArea FromMillionCubicFeetsPerSection(QuantityValue millioncubicfeetspersection)
        {
            double value = (double) millioncubicfeetspersection;
            return new VolumePerArea(value, VolumePerAreaUnit.MillionCubicFeetPerSection);
        }
        /// <summary>
        ///     Get <see cref="VolumePerArea" /> from MillionCubicFeetsPerSquareKilometer.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     Value is not a number (NaN) or infinity.
        /// </exception>
        public static VolumePerArea FromMillionCubicFeetsPerSquareKilometer(QuantityValue millioncubicfeetspersquarekilometer)
        {
            double value = (double) millioncubicfeetspersquarekilometer;
            return new VolumePerArea(value, VolumePerAreaUnit.MillionCubicFeetPerSquareKilometer);
        }
        /// <summary>
        ///     Get <see cref="VolumePerArea" /> from ThousandBarrelsPerAcre.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     Value is not a number (NaN) or infinity.
        /// </exception>
        public static VolumePerArea FromThousandBarrelsPerAcre(QuantityValue thousandbarrelsperacre)
        {
            double value = (double) thousandbarrelsperacre;
            return new VolumePerArea(value, VolumePerAreaUnit.ThousandBarrelsPerAcre);
        }
        /// <summary>
        ///     Get <see cref="VolumePerArea" /> from ThousandBarrelsPerSquareKilometer.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     Value is not a number (NaN) or infinity.
        /// </exception>
        public static VolumePerArea FromThousandBarrelsPerSquareKilometer(QuantityValue thousandbarrelspersquarekilometer)
        {
            double value = (double) thousandbarrelspersquarekilometer;
            return new VolumePerArea(value, VolumePerAreaUnit.ThousandBarrelsPerSquareKilometer);
        }
        /// <summary>
        ///     Get <see cref="VolumePerArea" /> from ThousandCubicFeetsPerAcre.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     Value is not a number (NaN) or infinity.
        /// </exception>
        public static VolumePerArea FromThousandCubicFeetsPerAcre(QuantityValue thousandcubicfeetsperacre)
        {
            double value = (double) thousandcubicfeetsperacre;
            return new VolumePerArea(value, VolumePerAreaUnit.ThousandCubicFeetPerAcre);
        }
        /// <summary>
        ///     Get <see cref="VolumePerArea" /> from ThousandCubicFeetsPerSquareKilometer.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     Value is not a number (NaN) or infinity.
        /// </exception>
        public static VolumePerArea FromThousandCubicFeetsPerSquareKilometer(QuantityValue thousandcubicfeetspersquarekilometer)
        {
            double value = (double) thousandcubicfeetspersquarekilometer;
            return new VolumePerArea(value, VolumePerAreaUnit.ThousandCubicFeetPerSquareKilometer);
        }

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="VolumePerAreaUnit" /> to <see cref="VolumePerArea" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>VolumePerArea unit value.</returns>
        public static VolumePerArea From(QuantityValue value, VolumePerAreaUnit fromUnit)
        {
            // This also serves as the factory callback for Parse and TryParse, so parsed values
            // get the same Undefined, NaN and Infinity checks.
            return new VolumePerArea((double)value, fromUnit);
        }

        #endregion
        #region Static Parse Methods

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;" or a single number without
        ///     unit specified.
        /// </summary>
        /// <remarks>
        ///     Skips invariants check since we provide several unit abbreviations for the same unit. Parsing is lenient with
        ///     some first and last chars, but better be strict and predictable in what was parsed.
        /// </remarks>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        public static VolumePerArea Parse(string str, IFormatProvider provider)
        {
            // The parser resolves unit abbreviations and builds the result through From. Parse
            // throws when the text cannot be read, while TryParse returns false.
            return QuantityParser.Default.Parse<VolumePerArea, VolumePerAreaUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;" or a single number without
        ///     unit specified.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        public static VolumePerArea Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;" or a single number without
        ///     unit specified.
        /// </summary>
        /// <remarks>
        ///     Skips invariants check since we provide several unit abbreviations for the same unit. Parsing is lenient with
        ///     some first and last chars, but better be strict and predictable in what was parsed.
        /// </remarks>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        public static bool TryParse(string str, IFormatProvider provider, out VolumePerArea result)
        {
            return QuantityParser.Default.TryParse<VolumePerArea, VolumePerAreaUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;" or a single number without
        ///     unit specified.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        public static bool TryParse(string str, out VolumePerArea result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        public static VolumePerAreaUnit ParseUnit(string str, IFormatProvider provider)
        {
            // Abbreviations are matched against those known for VolumePerAreaUnit in the shared
            // default parser.
            return UnitParser.Default.Parse<VolumePerAreaUnit>(str, provider);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;" or a single number without
        ///     unit specified.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        public static VolumePerAreaUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        /// <param name="unit">Resulting unit if successful.</param>
        public static bool TryParseUnit(string str, IFormatProvider provider, out VolumePerAreaUnit unit)
        {
            return UnitParser.Default.TryParse<VolumePerAreaUnit>(str, provider, out unit);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;" or a single number without
        ///     unit specified.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="unit">Resulting unit if successful.</param>
        public static bool TryParseUnit(string str, out VolumePerAreaUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }
        #endregion

        /// <summary>
        ///     Negate the value.
        /// </summary>
        public static VolumePerArea operator -(VolumePerArea right)
        {
            // Negation keeps the unit. 5 Foot becomes -5 Foot.
            return new VolumePerArea(-right.Value, right.Unit);
        }

        /// <summary>
        ///     Get <see cref="VolumePerArea" /> by adding <see cref="VolumePerArea" />s and converting to the unit of this
        ///     quantity.
        /// </summary>
        /// <exception cref="ArgumentException">If either quantity is Infinity or NaN.</exception>
        public static VolumePerArea operator +(VolumePerArea left, VolumePerArea right)
        {
            // The result takes the left operand's unit, and the right operand is converted into
            // it. Example: 1 Foot + 12 Inch gives about 2 Foot. If the sum overflows to Infinity,
            // the constructor throws ArgumentException.
            return new VolumePerArea(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>
        ///     Get <see cref="VolumePerArea" /> by subtracting <see cref="VolumePerArea" />s and converting to the unit of this
        ///     quantity.
        /// </summary>
        /// <exception cref="ArgumentException">If either quantity is Infinity or NaN.</exception>
        public static VolumePerArea operator -(VolumePerArea left, VolumePerArea right)
        {
            // This works like addition, in the left operand's unit. Example: 1 Meter - 50
            // Centimeter gives 0.5 Meter.
            return new VolumePerArea(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>
        ///     Get <see cref="VolumePerArea" /> by multiplying value with a number.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static VolumePerArea operator *(double left, VolumePerArea right)
        {
            // Scaling keeps the unit and converts nothing. A product that overflows to Infinity
            // throws ArgumentException in the constructor.
            return new VolumePerArea(left * right.Value, right.Unit);
        }

        /// <summary>
        ///     Get <see cref="VolumePerArea" /> by multiplying value with a number.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static VolumePerArea operator *(VolumePerArea left, double right)
        {
            return new VolumePerArea(left.Value * right, left.Unit);
        }

        /// <summary>
        ///     Get <see cref="VolumePerArea" /> by dividing value by a number.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static VolumePerArea operator /(VolumePerArea left, double right)
        {
            // Dividing by 0.0 gives Infinity, or NaN for a zero quantity. The constructor then
            // throws ArgumentException.
            return new VolumePerArea(left.Value / right, left.Unit);
        }

        /// <summary>
        ///     Get ratio value from dividing <see cref="VolumePerArea" /> by <see cref="VolumePerArea" />.
        /// </summary>
        /// <exception cref="DivideByZeroException">If right is <see cref="Zero" />.</exception>
        /// <exception cref="ArgumentException">If either quantity is Infinity or NaN.</exception>
        public static double operator /(VolumePerArea left, VolumePerArea right)
        {
            // Both sides are converted to metres, so the units cancel. Example: 1 Foot / 12 Inch
            // gives about 1.
            return left.Meters / right.Meters;
        }

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(VolumePerArea left, VolumePerArea right)
        {
            // Comparisons happen in the left operand's unit after converting the right operand.
            // Values equal in different units can land on either side by a rounding error.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(VolumePerArea left, VolumePerArea right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(VolumePerArea left, VolumePerArea right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(VolumePerArea left, VolumePerArea right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(VolumePerArea left, VolumePerArea right)
        {
            return left.Equals(right);
        }

        /// <summary>Returns true if not equal.</summary>
        public static bool operator !=(VolumePerArea left, VolumePerArea right)
        {
            // This is defined through ==, so it inherits the exact, conversion-based equality.
            return !(left == right);
        }

        /// <inheritdoc />
        public int CompareTo(object obj)
        {
            // A null argument throws instead of sorting before every value.
            if(obj is null) throw new ArgumentNullException(nameof(obj));
            if(!(obj is VolumePerArea objVolumePerArea))
                throw new ArgumentException("Expected type VolumePerArea.", nameof(obj));

            return CompareTo(objVolumePerArea);
        }

        /// <inheritdoc />
        public int CompareTo(VolumePerArea other)
        {
            // The other value is converted to this instance's unit, so a.CompareTo(b) and
            // b.CompareTo(a) may compare slightly different numbers.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            // A boxed value of any other type is never equal.
            if(ReferenceEquals(null, obj)) return false;
            return obj is VolumePerArea objVolumePerArea && Equals(objVolumePerArea);
        }

        /// <inheritdoc />
        public bool Equals(VolumePerArea other)
        {
            // This is exact floating point equality after conversion to this unit. 12 Inch and 1
            // Foot can test unequal because of rounding, so use the tolerance overload for values
            // in different units.
            return _value.Equals(other.GetValueAs(this.Unit));
        }

        /// <summary>
        ///     <para>Compare equality to another VolumePerArea within the given absolute or relative tolerance.</para>
        ///     <para>
        ///         Note that it is advised against specifying zero difference due to the nature
        ///         of floating point operations and using System.Double internally.
        ///     </para>
        /// </summary>
        /// <param name="other">The other VolumePerArea to compare to.</param>
        /// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
        /// <param name="comparisonType">The comparison type: either relative or absolute.</param>
        /// <returns>True if both VolumePerArea values are within the given tolerance.</returns>
        public bool Equals(VolumePerArea other, double tolerance, ComparisonType comparisonType)
        {
            // A negative tolerance is rejected. The tolerance is given in this instance's unit
            // when the comparison is absolute. Example: 0.01 on a Foot value means 0.01 ft.
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");

            double thisValue = this.Value;
            double otherValueInThisUnits = other.As(this.Unit);

            return Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
        }

        bool IQuantity.Equals(IQuantity other, IQuantity tolerance) => other is VolumePerArea otherQuantity && tolerance is VolumePerArea toleranceQuantity && Math.Abs(Value - otherQuantity.As(Unit)) <= toleranceQuantity.As(Unit);
        /// <inheritdoc />
        public override int GetHashCode()
        {
            return new {Info.Name, Value = GetValueInBaseUnit()}.GetHashCode();
        }

        /// <inheritdoc />
        /// <exception cref="System.ArgumentNullException"><paramref name="unit"/> is <c>null</c></exception>
        public double As(VolumePerAreaUnit unit)
        {
            // If the unit already matches, the stored number comes back with no conversion and no
            // rounding.
            if(Unit == unit)
                return Convert.ToDouble(Value);

            double converted = GetValueAs(unit);

            return Convert.ToDouble(converted);
        }

        /// <inheritdoc />
        /// <exception cref="ArgumentException">
        ///     If no unit is found for the passed in <see cref="UnitSystem" />.
        /// </exception>
        /// <exception cref="ArgumentNullException"><paramref name="unitSystem"/> is <c>null</c></exception>
        public double As(UnitSystem unitSystem)
        {
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            // FirstOrDefault gives null when the system has no matching unit.
            if(units == default(UnitInfo<VolumePerAreaUnit>))
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return As(units.Value);
        }

        /// <inheritdoc />
        double IQuantity.As(Enum unit)
        {
            // Only VolumePerAreaUnit values are accepted. An enum of any other quantity throws
            // ArgumentException.
            if (!(unit is VolumePerAreaUnit unitAsVolumePerAreaUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(VolumePerAreaUnit)} is supported.", nameof(unit));

            return As(unitAsVolumePerAreaUnit);
        }

        #region ToUnit Methods

        /// <inheritdoc />
        /// <exception cref="ArgumentException">
        ///     The quantity can not be converted to the given unit.
        /// </exception>
        public VolumePerArea ToUnit(VolumePerAreaUnit unit)
        {
            // The converted number goes through the constructor again, so a result that is out of
            // range or NaN throws here.
            return new VolumePerArea(GetValueAs(unit), unit);
        }

        /// <inheritdoc />
        /// <exception cref="ArgumentException">
        ///     The quantity can not be converted to the given unit.
        /// </exception>
        IQuantity IQuantity.ToUnit(Enum unit)
        {
            if (!(unit is VolumePerAreaUnit unitAsVolumePerAreaUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(VolumePerAreaUnit)} is supported.", nameof(unit));

            return ToUnit(unitAsVolumePerAreaUnit);
        }

        /// <inheritdoc />
        /// <exception cref="ArgumentException">
        ///     The quantity can not be converted to the given unit.
        /// </exception>
        /// <exception cref="ArgumentException">
        ///     If no unit is found for the passed in <see cref="UnitSystem" />.
        /// </exception>
        /// <exception cref="ArgumentNullException"><paramref name="unitSystem"/> is <c>null</c></exception>
        public VolumePerArea ToUnit(UnitSystem unitSystem)
        {
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if(units == default(UnitInfo<VolumePerAreaUnit>))
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return ToUnit(units.Value);
        }

        /// <inheritdoc />
        /// <exception cref="ArgumentException">
        ///     The quantity can not be converted to the given unit.
        /// </exception>
        /// <exception cref="ArgumentException">
        ///     If no unit is found for the passed in <see cref="UnitSystem" />.
        /// </exception>
        /// <exception cref="ArgumentNullException"><paramref name="unitSystem"/> is <c>null</c></exception>
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        /// <inheritdoc />
        /// <exception cref="ArgumentException">
        ///     The quantity can not be converted to the given unit.
        /// </exception>
        IQuantity<VolumePerAreaUnit> IQuantity<VolumePerAreaUnit>.ToUnit(VolumePerAreaUnit unit)
        {
            return ToUnit(unit);
        }

        /// <inheritdoc />
        /// <exception cref="ArgumentException">
        ///     The quantity can not be converted to the given unit.
        /// </exception>
        /// <exception cref="ArgumentException">
        ///     If no unit is found for the passed in <see cref="UnitSystem" />.
        /// </exception>
        IQuantity<VolumePerAreaUnit> IQuantity<VolumePerAreaUnit>.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        #endregion

        private double GetValueInBaseUnit()
        {
            // The switch reads Unit rather than _unit, so a default-constructed value with a null
            // unit converts as Meter.
            switch (Unit)
            {
                // Billion cubic feet is 2.8316846592e7 m³ and an acre is 4046.8564224 m². So 1
                // BillionCubicFeetPerAcre is about 6997.245 m.
                case VolumePerAreaUnit.BillionCubicFeetPerAcre: return _value * 2.8316846592e7 / 4046.8564224;
                // A hundred acres is 404685.64224 m², so 1 unit here is about 69.972 m.
                case VolumePerAreaUnit.BillionCubicFeetPerHundredAcres: return _value * 2.8316846592e7 / 404685.64224;
                // A section is 640 acres, since 4046.8564224 * 640 = 2.589988110336e6 m². So 1
                // BillionCubicFeetPerSection is about 10.933 m.
                case VolumePerAreaUnit.BillionCubicFeetPerSection: return _value * 2.8316846592e7 / 2.589988110336e6;
                case VolumePerAreaUnit.Centimeter: return _value*0.01;
                // The ratio 0.028316846592 / 0.09290304 equals 0.3048. This unit therefore has the
                // same magnitude as Foot, although it stays a separate unit.
                case VolumePerAreaUnit.CubicFootPerSquareFoot: return _value * 0.028316846592 / 0.09290304;
                // A cubic metre per square metre has the same magnitude as Meter, so there is no
                // scaling. Equals still holds across the two units because the comparison goes
                // through conversion.
                case VolumePerAreaUnit.CubicMeterPerSquareMeter: return _value;
                case VolumePerAreaUnit.Foot: return _value*0.3048;
                case VolumePerAreaUnit.Inch: return _value*0.0254;
                case VolumePerAreaUnit.Meter: return _value;
                // A barrel is 0.158987294928 m³, so a million barrels is 158987.294928 m³.
                // Example: 1 MillionBarrelsPerAcre is about 39.287 m.
                case VolumePerAreaUnit.MillionBarrelsPerAcre: return _value * 158987.294928 / 4046.8564224;
                case VolumePerAreaUnit.MillionBarrelsPerSection: return _value * 158987.294928 / 2.589988110336e6;
                // 1 MillionBarrelsPerSquareKilometer is 158987.294928 / 1e6, which is about
                // 0.158987 m.
                case VolumePerAreaUnit.MillionBarrelsPerSquareKilometer: return _value * 158987.294928 / 1e6;
                // A million cubic feet is 28316.846592 m³, so 1 MillionCubicFeetPerAcre is about
                // 6.9972 m.
                case VolumePerAreaUnit.MillionCubicFeetPerAcre: return _value * 28316.846592 / 4046.8564224;
                case VolumePerAreaUnit.MillionCubicFeetPerSection: return _value * 28316.846592 / 2.589988110336e6;
                case VolumePerAreaUnit.MillionCubicFeetPerSquareKilometer: return _value * 28316.846592 / 1e6;
                // 1 ThousandBarrelsPerAcre is 158.987294928 / 4046.8564224, which is about
                // 0.039287 m.
                case VolumePerAreaUnit.ThousandBarrelsPerAcre: return _value * 158.987294928 / 4046.8564224;
                case VolumePerAreaUnit.ThousandBarrelsPerSquareKilometer: return _value * 158.987294928 / 1e6;
                case VolumePerAreaUnit.ThousandCubicFeetPerAcre: return _value * 28.316846592 / 4046.8564224;
                case VolumePerAreaUnit.ThousandCubicFeetPerSquareKilometer: return _value * 28.316846592 / 1e6;
                default:
                    // Only reached for enum values without a case above. The constructors reject
                    // Undefined, so it never gets this far.
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        /// The result is always labelled Meter, never CubicMeterPerSquareMeter, although the two
        /// have the same magnitude.
        /// </summary>
        internal VolumePerArea ToBaseUnit()
        {
            return new VolumePerArea(GetValueInBaseUnit(), BaseUnit);
        }

        private double GetValueAs(VolumePerAreaUnit unit)
        {
            // Returning the stored number unchanged when the units already match skips the round
            // trip through the base unit. Equals and the comparison operators rely on this, so two
            // values in the same unit compare exactly, with no rounding.
            if(Unit == unit)
                return _value;

            // Any other conversion takes two steps: first to metres, then from metres to the
            // target. Example: 12 Inch gives 12 * 0.0254 = 0.3048 m, and 0.3048 / 0.3048 gives 1
            // Foot. The last digit can differ after floating point rounding.
            var baseUnitValue = GetValueInBaseUnit();
            switch(unit)
            {
                // Each case here must be the exact inverse of its case in GetValueInBaseUnit,
                // dividing by the volume factor and multiplying by the area factor. Change one
                // table without the other and round trips stop returning the starting value.
                case VolumePerAreaUnit.BillionCubicFeetPerAcre: return  baseUnitValue / 2.8316846592e7 * 4046.8564224;
                case VolumePerAreaUnit.BillionCubicFeetPerHundredAcres: return  baseUnitValue / 2.8316846592e7 * 404685.64224;
                case VolumePerAreaUnit.BillionCubicFeetPerSection: return  baseUnitValue / 2.8316846592e7 * 2.589988110336e6;
                case VolumePerAreaUnit.Centimeter: return  baseUnitValue/0.01;
                case VolumePerAreaUnit.CubicFootPerSquareFoot: return  baseUnitValue / 0.028316846592 * 0.09290304;
                case VolumePerAreaUnit.CubicMeterPerSquareMeter: return  baseUnitValue;
                case VolumePerAreaUnit.Foot: return  baseUnitValue/0.3048;
                case VolumePerAreaUnit.Inch: return  baseUnitValue/0.0254;
                case VolumePerAreaUnit.Meter: return  baseUnitValue;
                case VolumePerAreaUnit.MillionBarrelsPerAcre: return  baseUnitValue / 158987.294928 * 4046.8564224;
                case VolumePerAreaUnit.MillionBarrelsPerSection: return  baseUnitValue / 158987.294928 * 2.589988110336e6;
                case VolumePerAreaUnit.MillionBarrelsPerSquareKilometer: return  baseUnitValue / 158987.294928 * 1e6;
                case VolumePerAreaUnit.MillionCubicFeetPerAcre: return  baseUnitValue / 28316.846592 * 4046.8564224;
                case VolumePerAreaUnit.MillionCubicFeetPerSection: return  baseUnitValue / 28316.846592 * 2.589988110336e6;
                case VolumePerAreaUnit.MillionCubicFeetPerSquareKilometer: return  baseUnitValue / 28316.846592 * 1e6;
                case VolumePerAreaUnit.ThousandBarrelsPerAcre: return  baseUnitValue / 158.987294928 * 4046.8564224;
                case VolumePerAreaUnit.ThousandBarrelsPerSquareKilometer: return  baseUnitValue / 158.987294928 * 1e6;
                case VolumePerAreaUnit.ThousandCubicFeetPerAcre: return  baseUnitValue / 28.316846592 * 4046.8564224;
                case VolumePerAreaUnit.ThousandCubicFeetPerSquareKilometer: return  baseUnitValue / 28.316846592 * 1e6;
                default:
                    // Only reached for enum values that have no case above, such as a member added
                    // to VolumePerAreaUnit without updating both switches. The message names both
                    // the source and the target unit.
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        /// <inheritdoc cref="ToString(IFormatProvider)"/>
        public override string ToString()
        {
            // The "g" format and the current UI culture are used, not the current culture.
            return ToString("g");
        }

        /// <inheritdoc cref="ToString(String, IFormatProvider)"/>
        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <inheritdoc cref="ToString(String, IFormatProvider)"/>
        [Obsolete(@"This method is deprecated and will be removed at a future release. Please use ToString(""s2"") or ToString(""s2"", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            var value = Convert.ToDouble(Value);
            string format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);
            // With no extra arguments, this resolves to the composite-format overload below.
            return ToString(provider, format);
        }

        /// <inheritdoc cref="ToString(String, IFormatProvider)"/>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if (format == null) throw new ArgumentNullException(nameof(format));
            if (args == null) throw new ArgumentNullException(nameof(args));
            // A null provider falls back to the current UI culture.
            provider = provider ?? CultureInfo.CurrentUICulture;

            double value = Convert.ToDouble(Value);
            // The format string refers to the value and unit through the argument list built here,
            // followed by the caller's args.
            var formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
            return string.Format(provider, format, formatArgs);
        }

        /// <inheritdoc cref="ToString(String, IFormatProvider)"/>
        public string ToString(string format)
        {
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        ///     Gets the string representation of this instance in the specified format string using the specified format provider.
        /// </summary>
        public string ToString(string format, IFormatProvider provider)
        {
            // Format strings such as "g" and "s2" are interpreted by QuantityFormatter.
            return QuantityFormatter.Format<VolumePerAreaUnit>(this, format, provider);
        }

        /// <inheritdoc />
        TypeCode IConvertible.GetTypeCode()
        {
            return TypeCode.Object;
        }

        /// <inheritdoc />
        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(VolumePerArea)} to bool is not supported.");
        }

        /// <inheritdoc />
        byte IConvertible.ToByte(IFormatProvider provider)
        {
            // Every IConvertible numeric conversion below works on the raw stored number in this
            // quantity's own unit, not the base unit. A value built as 12 Inch converts to 12
            // here, while the same length built as 1 Foot converts to 1. Integer targets go
            // through Convert, which rounds to the nearest even integer and throws
            // OverflowException when the number is outside the target range. Negative values
            // therefore fail for byte and the unsigned types.
            return Convert.ToByte(_value);
        }

        /// <inheritdoc />
        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(VolumePerArea)} to char is not supported.");
        }

        /// <inheritdoc />
        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(VolumePerArea)} to DateTime is not supported.");
        }

        /// <inheritdoc />
        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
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
            return ToString(provider);
        }

        /// <inheritdoc />
        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            // Returning this boxes a copy of the struct.
            if(conversionType == typeof(VolumePerArea))
                return this;
            if (conversionType == typeof(VolumePerAreaUnit))
                return Unit;
            // This is the static QuantityType, which is always Undefined.
            if (conversionType == typeof(QuantityType))
                return QuantityType;
            if(conversionType == typeof(QuantityInfo))
                return Info;
            if(conversionType == typeof(BaseDimensions))
                return BaseDimensions;

            // Any type not listed above throws InvalidCastException.
            throw new InvalidCastException($"Converting {typeof(VolumePerArea)} to {conversionType} is not supported.");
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
    }
}
