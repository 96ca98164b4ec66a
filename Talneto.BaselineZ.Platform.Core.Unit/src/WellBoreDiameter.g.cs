using System;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
using UnitsNet;
using UnitsNet.InternalHelpers;

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    /// <summary>
    ///     Well bore diameter.
    /// </summary>
    public struct WellBoreDiameter : IQuantity<WellBoreDiameterUnit>, IFormattable
    {
        private readonly double _value;

        private readonly WellBoreDiameterUnit? _unit;

        static WellBoreDiameter()
        {
            BaseUnit = WellBoreDiameterUnit.Meter;
            Zero = new WellBoreDiameter(0, BaseUnit);
            Info = new QuantityInfo<WellBoreDiameterUnit>("WellBoreDiameter",
                new UnitInfo<WellBoreDiameterUnit>[]
                {
                    new UnitInfo<WellBoreDiameterUnit>(WellBoreDiameterUnit.Centimeter, "Centimeters", BaseUnits.Undefined),
                    new UnitInfo<WellBoreDiameterUnit>(WellBoreDiameterUnit.Foot, "Feet", BaseUnits.Undefined),
                    new UnitInfo<WellBoreDiameterUnit>(WellBoreDiameterUnit.Inch, "Inches", BaseUnits.Undefined),
                    new UnitInfo<WellBoreDiameterUnit>(WellBoreDiameterUnit.Meter, "Meters", BaseUnits.Undefined),
                    new UnitInfo<WellBoreDiameterUnit>(WellBoreDiameterUnit.Millimeter, "Millimeters", BaseUnits.Undefined),
                }, BaseUnit, Zero, new BaseDimensions(1, 0, 0, 0, 0, 0, 0));
        }

        public WellBoreDiameter(double value, WellBoreDiameterUnit unit)
        {
            if(unit == WellBoreDiameterUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        public static QuantityInfo<WellBoreDiameterUnit> Info { get; }

        /// <summary>
        ///     The base unit of WellBoreDiameter, which is Meter. All conversions go via this value.
        /// </summary>
        public static WellBoreDiameterUnit BaseUnit { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit Meter.
        /// </summary>
        public static WellBoreDiameter Zero { get; }

        QuantityValue IQuantity.Value => _value;

        Enum IQuantity.Unit => Unit;

        public WellBoreDiameterUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        QuantityInfo<WellBoreDiameterUnit> IQuantity<WellBoreDiameterUnit>.QuantityInfo => Info;

        QuantityInfo IQuantity.QuantityInfo => Info;

        BaseDimensions IQuantity.Dimensions => Info.BaseDimensions;

        public static WellBoreDiameter From(QuantityValue value, WellBoreDiameterUnit fromUnit)
        {
            return new WellBoreDiameter((double)value, fromUnit);
        }

        bool IQuantity.Equals(IQuantity other, IQuantity tolerance)
        {
            if(!(tolerance is WellBoreDiameter toleranceTyped))
                throw new ArgumentException($"The tolerance must be a {nameof(WellBoreDiameter)}.", nameof(tolerance));

            return other is WellBoreDiameter otherTyped && Comparison.Equals(_value, otherTyped.As(Unit), toleranceTyped.As(Unit), ComparisonType.Absolute);
        }

        public double As(WellBoreDiameterUnit unit) => GetValueAs(unit);

        double IQuantity.As(Enum unit) => As(unit is WellBoreDiameterUnit typedUnit ? typedUnit : throw new ArgumentException($"The given unit is of type {unit?.GetType()}. Only {typeof(WellBoreDiameterUnit)} is supported.", nameof(unit)));

        double IQuantity.As(UnitSystem unitSystem) => As(Info.GetUnitInfoFor(unitSystem?.BaseUnits).Value);

        public WellBoreDiameter ToUnit(WellBoreDiameterUnit unit) => new WellBoreDiameter(GetValueAs(unit), unit);

        IQuantity<WellBoreDiameterUnit> IQuantity<WellBoreDiameterUnit>.ToUnit(WellBoreDiameterUnit unit) => ToUnit(unit);

        IQuantity IQuantity.ToUnit(Enum unit) => ToUnit(unit is WellBoreDiameterUnit typedUnit ? typedUnit : throw new ArgumentException($"The given unit is of type {unit?.GetType()}. Only {typeof(WellBoreDiameterUnit)} is supported.", nameof(unit)));

        IQuantity<WellBoreDiameterUnit> IQuantity<WellBoreDiameterUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(Info.GetUnitInfoFor(unitSystem?.BaseUnits).Value);

        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(Info.GetUnitInfoFor(unitSystem?.BaseUnits).Value);

        private double GetValueInBaseUnit()
        {
            switch(Unit)
            {
                case WellBoreDiameterUnit.Centimeter: return _value*0.01;
                case WellBoreDiameterUnit.Foot: return _value*0.3048;
                case WellBoreDiameterUnit.Inch: return _value*0.0254;
                case WellBoreDiameterUnit.Meter: return _value;
                case WellBoreDiameterUnit.Millimeter: return _value*0.001;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        private double GetValueAs(WellBoreDiameterUnit unit)
        {
            if(Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch(unit)
            {
                case WellBoreDiameterUnit.Centimeter: return baseUnitValue/0.01;
                case WellBoreDiameterUnit.Foot: return baseUnitValue/0.3048;
                case WellBoreDiameterUnit.Inch: return baseUnitValue/0.0254;
                case WellBoreDiameterUnit.Meter: return baseUnitValue;
                case WellBoreDiameterUnit.Millimeter: return baseUnitValue/0.001;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        public override string ToString() => ToString("g", System.Globalization.CultureInfo.CurrentCulture);

        string IQuantity.ToString(IFormatProvider provider) => ToString("g", provider);

        public string ToString(string format, IFormatProvider provider) => QuantityFormatter.Format(this, format, provider);
    }
}
