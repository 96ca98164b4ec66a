using System;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
using UnitsNet;
using UnitsNet.InternalHelpers;

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    /// <summary>
    ///     Geometrical distance: the straight-line distance between two points.
    /// </summary>
    public struct GeometricalDistance : IQuantity<GeometricalDistanceUnit>, IFormattable
    {
        private readonly double _value;

        private readonly GeometricalDistanceUnit? _unit;

        static GeometricalDistance()
        {
            BaseUnit = GeometricalDistanceUnit.Meter;
            Zero = new GeometricalDistance(0, BaseUnit);
            Info = new QuantityInfo<GeometricalDistanceUnit>("GeometricalDistance",
                new UnitInfo<GeometricalDistanceUnit>[]
                {
                    new UnitInfo<GeometricalDistanceUnit>(GeometricalDistanceUnit.Centimeter, "Centimeters", BaseUnits.Undefined),
                    new UnitInfo<GeometricalDistanceUnit>(GeometricalDistanceUnit.Foot, "Feet", BaseUnits.Undefined),
                    new UnitInfo<GeometricalDistanceUnit>(GeometricalDistanceUnit.Inch, "Inches", BaseUnits.Undefined),
                    new UnitInfo<GeometricalDistanceUnit>(GeometricalDistanceUnit.Meter, "Meters", BaseUnits.Undefined),
                }, BaseUnit, Zero, new BaseDimensions(1, 0, 0, 0, 0, 0, 0));
        }

        public GeometricalDistance(double value, GeometricalDistanceUnit unit)
        {
            if(unit == GeometricalDistanceUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        public static QuantityInfo<GeometricalDistanceUnit> Info { get; }

        /// <summary>
        ///     The base unit of GeometricalDistance, which is Meter. All conversions go via this value.
        /// </summary>
        public static GeometricalDistanceUnit BaseUnit { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit Meter.
        /// </summary>
        public static GeometricalDistance Zero { get; }

        QuantityValue IQuantity.Value => _value;

        Enum IQuantity.Unit => Unit;

        public GeometricalDistanceUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        QuantityInfo<GeometricalDistanceUnit> IQuantity<GeometricalDistanceUnit>.QuantityInfo => Info;

        QuantityInfo IQuantity.QuantityInfo => Info;

        BaseDimensions IQuantity.Dimensions => Info.BaseDimensions;

        public static GeometricalDistance From(QuantityValue value, GeometricalDistanceUnit fromUnit)
        {
            return new GeometricalDistance((double)value, fromUnit);
        }

        bool IQuantity.Equals(IQuantity other, IQuantity tolerance)
        {
            if(!(tolerance is GeometricalDistance toleranceTyped))
                throw new ArgumentException($"The tolerance must be a {nameof(GeometricalDistance)}.", nameof(tolerance));

            return other is GeometricalDistance otherTyped && Comparison.Equals(_value, otherTyped.As(Unit), toleranceTyped.As(Unit), ComparisonType.Absolute);
        }

        public double As(GeometricalDistanceUnit unit) => GetValueAs(unit);

        double IQuantity.As(Enum unit) => As(unit is GeometricalDistanceUnit typedUnit ? typedUnit : throw new ArgumentException($"The given unit is of type {unit?.GetType()}. Only {typeof(GeometricalDistanceUnit)} is supported.", nameof(unit)));

        double IQuantity.As(UnitSystem unitSystem) => As(Info.GetUnitInfoFor(unitSystem?.BaseUnits).Value);

        public GeometricalDistance ToUnit(GeometricalDistanceUnit unit) => new GeometricalDistance(GetValueAs(unit), unit);

        IQuantity<GeometricalDistanceUnit> IQuantity<GeometricalDistanceUnit>.ToUnit(GeometricalDistanceUnit unit) => ToUnit(unit);

        IQuantity IQuantity.ToUnit(Enum unit) => ToUnit(unit is GeometricalDistanceUnit typedUnit ? typedUnit : throw new ArgumentException($"The given unit is of type {unit?.GetType()}. Only {typeof(GeometricalDistanceUnit)} is supported.", nameof(unit)));

        IQuantity<GeometricalDistanceUnit> IQuantity<GeometricalDistanceUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(Info.GetUnitInfoFor(unitSystem?.BaseUnits).Value);

        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(Info.GetUnitInfoFor(unitSystem?.BaseUnits).Value);

        private double GetValueInBaseUnit()
        {
            switch(Unit)
            {
                case GeometricalDistanceUnit.Centimeter: return _value*0.01;
                case GeometricalDistanceUnit.Foot: return _value*0.3048;
                case GeometricalDistanceUnit.Inch: return _value*0.0254;
                case GeometricalDistanceUnit.Meter: return _value;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        private double GetValueAs(GeometricalDistanceUnit unit)
        {
            if(Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch(unit)
            {
                case GeometricalDistanceUnit.Centimeter: return baseUnitValue/0.01;
                case GeometricalDistanceUnit.Foot: return baseUnitValue/0.3048;
                case GeometricalDistanceUnit.Inch: return baseUnitValue/0.0254;
                case GeometricalDistanceUnit.Meter: return baseUnitValue;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        public override string ToString() => ToString("g", System.Globalization.CultureInfo.CurrentCulture);

        string IQuantity.ToString(IFormatProvider provider) => ToString("g", provider);

        public string ToString(string format, IFormatProvider provider) => QuantityFormatter.Format(this, format, provider);
    }
}
