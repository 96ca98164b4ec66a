using System;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
using UnitsNet;
using UnitsNet.InternalHelpers;

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    /// <summary>
    ///     Cross section: the area of a section.
    /// </summary>
    public struct CrossSection : IQuantity<CrossSectionUnit>, IFormattable
    {
        private readonly double _value;

        private readonly CrossSectionUnit? _unit;

        static CrossSection()
        {
            BaseUnit = CrossSectionUnit.SquareMeter;
            Zero = new CrossSection(0, BaseUnit);
            Info = new QuantityInfo<CrossSectionUnit>("CrossSection",
                new UnitInfo<CrossSectionUnit>[]
                {
                    new UnitInfo<CrossSectionUnit>(CrossSectionUnit.SquareCentimeter, "SquareCentimeters", BaseUnits.Undefined),
                    new UnitInfo<CrossSectionUnit>(CrossSectionUnit.SquareFoot, "SquareFeet", BaseUnits.Undefined),
                    new UnitInfo<CrossSectionUnit>(CrossSectionUnit.SquareInch, "SquareInches", BaseUnits.Undefined),
                    new UnitInfo<CrossSectionUnit>(CrossSectionUnit.SquareMeter, "SquareMeters", BaseUnits.Undefined),
                    new UnitInfo<CrossSectionUnit>(CrossSectionUnit.SquareMillimeter, "SquareMillimeters", BaseUnits.Undefined),
                }, BaseUnit, Zero, new BaseDimensions(2, 0, 0, 0, 0, 0, 0));
        }

        public CrossSection(double value, CrossSectionUnit unit)
        {
            if(unit == CrossSectionUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        public static QuantityInfo<CrossSectionUnit> Info { get; }

        /// <summary>
        ///     The base unit of CrossSection, which is SquareMeter. All conversions go via this value.
        /// </summary>
        public static CrossSectionUnit BaseUnit { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit SquareMeter.
        /// </summary>
        public static CrossSection Zero { get; }

        QuantityValue IQuantity.Value => _value;

        Enum IQuantity.Unit => Unit;

        public CrossSectionUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        QuantityInfo<CrossSectionUnit> IQuantity<CrossSectionUnit>.QuantityInfo => Info;

        QuantityInfo IQuantity.QuantityInfo => Info;

        BaseDimensions IQuantity.Dimensions => Info.BaseDimensions;

        public static CrossSection From(QuantityValue value, CrossSectionUnit fromUnit)
        {
            return new CrossSection((double)value, fromUnit);
        }

        bool IQuantity.Equals(IQuantity other, IQuantity tolerance)
        {
            if(!(tolerance is CrossSection toleranceTyped))
                throw new ArgumentException($"The tolerance must be a {nameof(CrossSection)}.", nameof(tolerance));

            return other is CrossSection otherTyped && Comparison.Equals(_value, otherTyped.As(Unit), toleranceTyped.As(Unit), ComparisonType.Absolute);
        }

        public double As(CrossSectionUnit unit) => GetValueAs(unit);

        double IQuantity.As(Enum unit) => As(unit is CrossSectionUnit typedUnit ? typedUnit : throw new ArgumentException($"The given unit is of type {unit?.GetType()}. Only {typeof(CrossSectionUnit)} is supported.", nameof(unit)));

        double IQuantity.As(UnitSystem unitSystem) => As(Info.GetUnitInfoFor(unitSystem?.BaseUnits).Value);

        public CrossSection ToUnit(CrossSectionUnit unit) => new CrossSection(GetValueAs(unit), unit);

        IQuantity<CrossSectionUnit> IQuantity<CrossSectionUnit>.ToUnit(CrossSectionUnit unit) => ToUnit(unit);

        IQuantity IQuantity.ToUnit(Enum unit) => ToUnit(unit is CrossSectionUnit typedUnit ? typedUnit : throw new ArgumentException($"The given unit is of type {unit?.GetType()}. Only {typeof(CrossSectionUnit)} is supported.", nameof(unit)));

        IQuantity<CrossSectionUnit> IQuantity<CrossSectionUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(Info.GetUnitInfoFor(unitSystem?.BaseUnits).Value);

        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(Info.GetUnitInfoFor(unitSystem?.BaseUnits).Value);

        private double GetValueInBaseUnit()
        {
            switch(Unit)
            {
                case CrossSectionUnit.SquareCentimeter: return _value*1e-4;
                case CrossSectionUnit.SquareFoot: return _value*0.09290304;
                case CrossSectionUnit.SquareInch: return _value*0.00064516;
                case CrossSectionUnit.SquareMeter: return _value;
                case CrossSectionUnit.SquareMillimeter: return _value*1e-6;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        private double GetValueAs(CrossSectionUnit unit)
        {
            if(Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch(unit)
            {
                case CrossSectionUnit.SquareCentimeter: return baseUnitValue/1e-4;
                case CrossSectionUnit.SquareFoot: return baseUnitValue/0.09290304;
                case CrossSectionUnit.SquareInch: return baseUnitValue/0.00064516;
                case CrossSectionUnit.SquareMeter: return baseUnitValue;
                case CrossSectionUnit.SquareMillimeter: return baseUnitValue/1e-6;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        public override string ToString() => ToString("g", System.Globalization.CultureInfo.CurrentCulture);

        string IQuantity.ToString(IFormatProvider provider) => ToString("g", provider);

        public string ToString(string format, IFormatProvider provider) => QuantityFormatter.Format(this, format, provider);
    }
}
