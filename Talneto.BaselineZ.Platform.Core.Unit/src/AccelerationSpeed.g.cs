using System;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
using UnitsNet;
using UnitsNet.InternalHelpers;

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    /// <summary>
    ///     Acceleration speed: the rate of change of acceleration.
    /// </summary>
    public struct AccelerationSpeed : IQuantity<AccelerationSpeedUnit>, IFormattable
    {
        private readonly double _value;

        private readonly AccelerationSpeedUnit? _unit;

        static AccelerationSpeed()
        {
            BaseUnit = AccelerationSpeedUnit.MeterPerSecondCubed;
            Zero = new AccelerationSpeed(0, BaseUnit);
            Info = new QuantityInfo<AccelerationSpeedUnit>("AccelerationSpeed",
                new UnitInfo<AccelerationSpeedUnit>[]
                {
                    new UnitInfo<AccelerationSpeedUnit>(AccelerationSpeedUnit.CentimeterPerSecondCubed, "CentimetersPerSecondCubed", BaseUnits.Undefined),
                    new UnitInfo<AccelerationSpeedUnit>(AccelerationSpeedUnit.FootPerMillisecondCubed, "FeetPerMillisecondCubed", BaseUnits.Undefined),
                    new UnitInfo<AccelerationSpeedUnit>(AccelerationSpeedUnit.FootPerSecondCubed, "FeetPerSecondCubed", BaseUnits.Undefined),
                    new UnitInfo<AccelerationSpeedUnit>(AccelerationSpeedUnit.MeterPerMillisecondCubed, "MetersPerMillisecondCubed", BaseUnits.Undefined),
                    new UnitInfo<AccelerationSpeedUnit>(AccelerationSpeedUnit.MeterPerSecondCubed, "MetersPerSecondCubed", BaseUnits.Undefined),
                }, BaseUnit, Zero, new BaseDimensions(1, 0, -3, 0, 0, 0, 0));
        }

        public AccelerationSpeed(double value, AccelerationSpeedUnit unit)
        {
            if(unit == AccelerationSpeedUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        public static QuantityInfo<AccelerationSpeedUnit> Info { get; }

        /// <summary>
        ///     The base unit of AccelerationSpeed, which is MeterPerSecondCubed. All conversions go via this value.
        /// </summary>
        public static AccelerationSpeedUnit BaseUnit { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit MeterPerSecondCubed.
        /// </summary>
        public static AccelerationSpeed Zero { get; }

        QuantityValue IQuantity.Value => _value;

        Enum IQuantity.Unit => Unit;

        public AccelerationSpeedUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        QuantityInfo<AccelerationSpeedUnit> IQuantity<AccelerationSpeedUnit>.QuantityInfo => Info;

        QuantityInfo IQuantity.QuantityInfo => Info;

        BaseDimensions IQuantity.Dimensions => Info.BaseDimensions;

        public static AccelerationSpeed From(QuantityValue value, AccelerationSpeedUnit fromUnit)
        {
            return new AccelerationSpeed((double)value, fromUnit);
        }

        bool IQuantity.Equals(IQuantity other, IQuantity tolerance)
        {
            if(!(tolerance is AccelerationSpeed toleranceTyped))
                throw new ArgumentException($"The tolerance must be a {nameof(AccelerationSpeed)}.", nameof(tolerance));

            return other is AccelerationSpeed otherTyped && Comparison.Equals(_value, otherTyped.As(Unit), toleranceTyped.As(Unit), ComparisonType.Absolute);
        }

        public double As(AccelerationSpeedUnit unit) => GetValueAs(unit);

        double IQuantity.As(Enum unit) => As(unit is AccelerationSpeedUnit typedUnit ? typedUnit : throw new ArgumentException($"The given unit is of type {unit?.GetType()}. Only {typeof(AccelerationSpeedUnit)} is supported.", nameof(unit)));

        double IQuantity.As(UnitSystem unitSystem) => As(Info.GetUnitInfoFor(unitSystem?.BaseUnits).Value);

        public AccelerationSpeed ToUnit(AccelerationSpeedUnit unit) => new AccelerationSpeed(GetValueAs(unit), unit);

        IQuantity<AccelerationSpeedUnit> IQuantity<AccelerationSpeedUnit>.ToUnit(AccelerationSpeedUnit unit) => ToUnit(unit);

        IQuantity IQuantity.ToUnit(Enum unit) => ToUnit(unit is AccelerationSpeedUnit typedUnit ? typedUnit : throw new ArgumentException($"The given unit is of type {unit?.GetType()}. Only {typeof(AccelerationSpeedUnit)} is supported.", nameof(unit)));

        IQuantity<AccelerationSpeedUnit> IQuantity<AccelerationSpeedUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(Info.GetUnitInfoFor(unitSystem?.BaseUnits).Value);

        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(Info.GetUnitInfoFor(unitSystem?.BaseUnits).Value);

        private double GetValueInBaseUnit()
        {
            switch(Unit)
            {
                case AccelerationSpeedUnit.CentimeterPerSecondCubed: return _value*0.01;
                case AccelerationSpeedUnit.FootPerMillisecondCubed: return _value*0.3048e9;
                case AccelerationSpeedUnit.FootPerSecondCubed: return _value*0.3048;
                case AccelerationSpeedUnit.MeterPerMillisecondCubed: return _value*1e9;
                case AccelerationSpeedUnit.MeterPerSecondCubed: return _value;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        private double GetValueAs(AccelerationSpeedUnit unit)
        {
            if(Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch(unit)
            {
                case AccelerationSpeedUnit.CentimeterPerSecondCubed: return baseUnitValue/0.01;
                case AccelerationSpeedUnit.FootPerMillisecondCubed: return baseUnitValue/0.3048e9;
                case AccelerationSpeedUnit.FootPerSecondCubed: return baseUnitValue/0.3048;
                case AccelerationSpeedUnit.MeterPerMillisecondCubed: return baseUnitValue/1e9;
                case AccelerationSpeedUnit.MeterPerSecondCubed: return baseUnitValue;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        public override string ToString() => ToString("g", System.Globalization.CultureInfo.CurrentCulture);

        string IQuantity.ToString(IFormatProvider provider) => ToString("g", provider);

        public string ToString(string format, IFormatProvider provider) => QuantityFormatter.Format(this, format, provider);
    }
}
