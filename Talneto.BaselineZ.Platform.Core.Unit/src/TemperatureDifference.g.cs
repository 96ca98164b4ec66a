using System;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
using UnitsNet;
using UnitsNet.InternalHelpers;

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    /// <summary>
    ///     Temperature difference: an interval of temperature, converted by factor only (no offset).
    /// </summary>
    public struct TemperatureDifference : IQuantity<TemperatureDifferenceUnit>, IFormattable
    {
        private readonly double _value;

        private readonly TemperatureDifferenceUnit? _unit;

        static TemperatureDifference()
        {
            BaseUnit = TemperatureDifferenceUnit.Kelvin;
            Zero = new TemperatureDifference(0, BaseUnit);
            Info = new QuantityInfo<TemperatureDifferenceUnit>("TemperatureDifference",
                new UnitInfo<TemperatureDifferenceUnit>[]
                {
                    new UnitInfo<TemperatureDifferenceUnit>(TemperatureDifferenceUnit.DegreeRankine, "DegreeRankines", BaseUnits.Undefined),
                    new UnitInfo<TemperatureDifferenceUnit>(TemperatureDifferenceUnit.DegreeCelsius, "DegreeCelsius", BaseUnits.Undefined),
                    new UnitInfo<TemperatureDifferenceUnit>(TemperatureDifferenceUnit.DegreeFahrenheit, "DegreeFahrenheits", BaseUnits.Undefined),
                    new UnitInfo<TemperatureDifferenceUnit>(TemperatureDifferenceUnit.Kelvin, "Kelvins", BaseUnits.Undefined),
                }, BaseUnit, Zero, new BaseDimensions(0, 0, 0, 0, 1, 0, 0));
        }

        public TemperatureDifference(double value, TemperatureDifferenceUnit unit)
        {
            if(unit == TemperatureDifferenceUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        public static QuantityInfo<TemperatureDifferenceUnit> Info { get; }

        /// <summary>
        ///     The base unit of TemperatureDifference, which is Kelvin. All conversions go via this value.
        /// </summary>
        public static TemperatureDifferenceUnit BaseUnit { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit Kelvin.
        /// </summary>
        public static TemperatureDifference Zero { get; }

        QuantityValue IQuantity.Value => _value;

        Enum IQuantity.Unit => Unit;

        public TemperatureDifferenceUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        QuantityInfo<TemperatureDifferenceUnit> IQuantity<TemperatureDifferenceUnit>.QuantityInfo => Info;

        QuantityInfo IQuantity.QuantityInfo => Info;

        BaseDimensions IQuantity.Dimensions => Info.BaseDimensions;

        public static TemperatureDifference From(QuantityValue value, TemperatureDifferenceUnit fromUnit)
        {
            return new TemperatureDifference((double)value, fromUnit);
        }

        bool IQuantity.Equals(IQuantity other, IQuantity tolerance)
        {
            if(!(tolerance is TemperatureDifference toleranceTyped))
                throw new ArgumentException($"The tolerance must be a {nameof(TemperatureDifference)}.", nameof(tolerance));

            return other is TemperatureDifference otherTyped && Comparison.Equals(_value, otherTyped.As(Unit), toleranceTyped.As(Unit), ComparisonType.Absolute);
        }

        public double As(TemperatureDifferenceUnit unit) => GetValueAs(unit);

        double IQuantity.As(Enum unit) => As(unit is TemperatureDifferenceUnit typedUnit ? typedUnit : throw new ArgumentException($"The given unit is of type {unit?.GetType()}. Only {typeof(TemperatureDifferenceUnit)} is supported.", nameof(unit)));

        double IQuantity.As(UnitSystem unitSystem) => As(Info.GetUnitInfoFor(unitSystem?.BaseUnits).Value);

        public TemperatureDifference ToUnit(TemperatureDifferenceUnit unit) => new TemperatureDifference(GetValueAs(unit), unit);

        IQuantity<TemperatureDifferenceUnit> IQuantity<TemperatureDifferenceUnit>.ToUnit(TemperatureDifferenceUnit unit) => ToUnit(unit);

        IQuantity IQuantity.ToUnit(Enum unit) => ToUnit(unit is TemperatureDifferenceUnit typedUnit ? typedUnit : throw new ArgumentException($"The given unit is of type {unit?.GetType()}. Only {typeof(TemperatureDifferenceUnit)} is supported.", nameof(unit)));

        IQuantity<TemperatureDifferenceUnit> IQuantity<TemperatureDifferenceUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(Info.GetUnitInfoFor(unitSystem?.BaseUnits).Value);

        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(Info.GetUnitInfoFor(unitSystem?.BaseUnits).Value);

        private double GetValueInBaseUnit()
        {
            switch(Unit)
            {
                case TemperatureDifferenceUnit.DegreeRankine: return _value*(5d/9);
                case TemperatureDifferenceUnit.DegreeCelsius: return _value;
                case TemperatureDifferenceUnit.DegreeFahrenheit: return _value*(5d/9);
                case TemperatureDifferenceUnit.Kelvin: return _value;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        private double GetValueAs(TemperatureDifferenceUnit unit)
        {
            if(Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch(unit)
            {
                case TemperatureDifferenceUnit.DegreeRankine: return baseUnitValue/(5d/9);
                case TemperatureDifferenceUnit.DegreeCelsius: return baseUnitValue;
                case TemperatureDifferenceUnit.DegreeFahrenheit: return baseUnitValue/(5d/9);
                case TemperatureDifferenceUnit.Kelvin: return baseUnitValue;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        public override string ToString() => ToString("g", System.Globalization.CultureInfo.CurrentCulture);

        string IQuantity.ToString(IFormatProvider provider) => ToString("g", provider);

        public string ToString(string format, IFormatProvider provider) => QuantityFormatter.Format(this, format, provider);
    }
}
