using System;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
using UnitsNet;
using UnitsNet.InternalHelpers;

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    /// <summary>
    ///     Jerk: the rate of change of acceleration.
    /// </summary>
    public struct JerkAccelerationSpeed : IQuantity<JerkAccelerationSpeedUnit>, IFormattable
    {
        private readonly double _value;

        private readonly JerkAccelerationSpeedUnit? _unit;

        static JerkAccelerationSpeed()
        {
            BaseUnit = JerkAccelerationSpeedUnit.MeterPerSecondCubed;
            Zero = new JerkAccelerationSpeed(0, BaseUnit);
            Info = new QuantityInfo<JerkAccelerationSpeedUnit>("JerkAccelerationSpeed",
                new UnitInfo<JerkAccelerationSpeedUnit>[]
                {
                    new UnitInfo<JerkAccelerationSpeedUnit>(JerkAccelerationSpeedUnit.CentimeterPerSecondCubed, "CentimetersPerSecondCubed", BaseUnits.Undefined),
                    new UnitInfo<JerkAccelerationSpeedUnit>(JerkAccelerationSpeedUnit.FootPerMillisecondCubed, "FeetPerMillisecondCubed", BaseUnits.Undefined),
                    new UnitInfo<JerkAccelerationSpeedUnit>(JerkAccelerationSpeedUnit.FootPerSecondCubed, "FeetPerSecondCubed", BaseUnits.Undefined),
                    new UnitInfo<JerkAccelerationSpeedUnit>(JerkAccelerationSpeedUnit.MeterPerMillisecondCubed, "MetersPerMillisecondCubed", BaseUnits.Undefined),
                    new UnitInfo<JerkAccelerationSpeedUnit>(JerkAccelerationSpeedUnit.MeterPerSecondCubed, "MetersPerSecondCubed", BaseUnits.Undefined),
                }, BaseUnit, Zero, new BaseDimensions(1, 0, -3, 0, 0, 0, 0));
        }

        public JerkAccelerationSpeed(double value, JerkAccelerationSpeedUnit unit)
        {
            if(unit == JerkAccelerationSpeedUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        public static QuantityInfo<JerkAccelerationSpeedUnit> Info { get; }

        /// <summary>
        ///     The base unit of JerkAccelerationSpeed, which is MeterPerSecondCubed. All conversions go via this value.
        /// </summary>
        public static JerkAccelerationSpeedUnit BaseUnit { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit MeterPerSecondCubed.
        /// </summary>
        public static JerkAccelerationSpeed Zero { get; }

        QuantityValue IQuantity.Value => _value;

        Enum IQuantity.Unit => Unit;

        public JerkAccelerationSpeedUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        QuantityInfo<JerkAccelerationSpeedUnit> IQuantity<JerkAccelerationSpeedUnit>.QuantityInfo => Info;

        QuantityInfo IQuantity.QuantityInfo => Info;

        BaseDimensions IQuantity.Dimensions => Info.BaseDimensions;

        public static JerkAccelerationSpeed From(QuantityValue value, JerkAccelerationSpeedUnit fromUnit)
        {
            return new JerkAccelerationSpeed((double)value, fromUnit);
        }

        bool IQuantity.Equals(IQuantity other, IQuantity tolerance)
        {
            if(!(tolerance is JerkAccelerationSpeed toleranceTyped))
                throw new ArgumentException($"The tolerance must be a {nameof(JerkAccelerationSpeed)}.", nameof(tolerance));

            return other is JerkAccelerationSpeed otherTyped && Comparison.Equals(_value, otherTyped.As(Unit), toleranceTyped.As(Unit), ComparisonType.Absolute);
        }

        public double As(JerkAccelerationSpeedUnit unit) => GetValueAs(unit);

        double IQuantity.As(Enum unit) => As(unit is JerkAccelerationSpeedUnit typedUnit ? typedUnit : throw new ArgumentException($"The given unit is of type {unit?.GetType()}. Only {typeof(JerkAccelerationSpeedUnit)} is supported.", nameof(unit)));

        double IQuantity.As(UnitSystem unitSystem) => As(Info.GetUnitInfoFor(unitSystem?.BaseUnits).Value);

        public JerkAccelerationSpeed ToUnit(JerkAccelerationSpeedUnit unit) => new JerkAccelerationSpeed(GetValueAs(unit), unit);

        IQuantity<JerkAccelerationSpeedUnit> IQuantity<JerkAccelerationSpeedUnit>.ToUnit(JerkAccelerationSpeedUnit unit) => ToUnit(unit);

        IQuantity IQuantity.ToUnit(Enum unit) => ToUnit(unit is JerkAccelerationSpeedUnit typedUnit ? typedUnit : throw new ArgumentException($"The given unit is of type {unit?.GetType()}. Only {typeof(JerkAccelerationSpeedUnit)} is supported.", nameof(unit)));

        IQuantity<JerkAccelerationSpeedUnit> IQuantity<JerkAccelerationSpeedUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(Info.GetUnitInfoFor(unitSystem?.BaseUnits).Value);

        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(Info.GetUnitInfoFor(unitSystem?.BaseUnits).Value);

        private double GetValueInBaseUnit()
        {
            switch(Unit)
            {
                case JerkAccelerationSpeedUnit.CentimeterPerSecondCubed: return _value*0.01;
                case JerkAccelerationSpeedUnit.FootPerMillisecondCubed: return _value*0.3048e9;
                case JerkAccelerationSpeedUnit.FootPerSecondCubed: return _value*0.3048;
                case JerkAccelerationSpeedUnit.MeterPerMillisecondCubed: return _value*1e9;
                case JerkAccelerationSpeedUnit.MeterPerSecondCubed: return _value;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        private double GetValueAs(JerkAccelerationSpeedUnit unit)
        {
            if(Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch(unit)
            {
                case JerkAccelerationSpeedUnit.CentimeterPerSecondCubed: return baseUnitValue/0.01;
                case JerkAccelerationSpeedUnit.FootPerMillisecondCubed: return baseUnitValue/0.3048e9;
                case JerkAccelerationSpeedUnit.FootPerSecondCubed: return baseUnitValue/0.3048;
                case JerkAccelerationSpeedUnit.MeterPerMillisecondCubed: return baseUnitValue/1e9;
                case JerkAccelerationSpeedUnit.MeterPerSecondCubed: return baseUnitValue;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        public override string ToString() => ToString("g", System.Globalization.CultureInfo.CurrentCulture);

        string IQuantity.ToString(IFormatProvider provider) => ToString("g", provider);

        public string ToString(string format, IFormatProvider provider) => QuantityFormatter.Format(this, format, provider);
    }
}
