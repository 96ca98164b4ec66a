using System;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
using UnitsNet;
using UnitsNet.InternalHelpers;

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    /// <summary>
    ///     Inverse temperature: a change per degree of temperature.
    /// </summary>
    public struct InverseTemperature : IQuantity<InverseTemperatureUnit>, IFormattable
    {
        private readonly double _value;

        private readonly InverseTemperatureUnit? _unit;

        static InverseTemperature()
        {
            BaseUnit = InverseTemperatureUnit.PerKelvin;
            Zero = new InverseTemperature(0, BaseUnit);
            Info = new QuantityInfo<InverseTemperatureUnit>("InverseTemperature",
                new UnitInfo<InverseTemperatureUnit>[]
                {
                    new UnitInfo<InverseTemperatureUnit>(InverseTemperatureUnit.OneMillionthPerDegreeCelsius, "OneMillionthsPerDegreeCelsius", BaseUnits.Undefined),
                    new UnitInfo<InverseTemperatureUnit>(InverseTemperatureUnit.OneMillionthPerDegreeFahrenheit, "OneMillionthsPerDegreeFahrenheit", BaseUnits.Undefined),
                    new UnitInfo<InverseTemperatureUnit>(InverseTemperatureUnit.OneMillionthPerDegreeRankine, "OneMillionthsPerDegreeRankine", BaseUnits.Undefined),
                    new UnitInfo<InverseTemperatureUnit>(InverseTemperatureUnit.OneMillionthPerKelvin, "OneMillionthsPerKelvin", BaseUnits.Undefined),
                    new UnitInfo<InverseTemperatureUnit>(InverseTemperatureUnit.OneThousandthPerDegreeCelsius, "OneThousandthsPerDegreeCelsius", BaseUnits.Undefined),
                    new UnitInfo<InverseTemperatureUnit>(InverseTemperatureUnit.OneThousandthPerDegreeFahrenheit, "OneThousandthsPerDegreeFahrenheit", BaseUnits.Undefined),
                    new UnitInfo<InverseTemperatureUnit>(InverseTemperatureUnit.OneThousandthPerDegreeRankine, "OneThousandthsPerDegreeRankine", BaseUnits.Undefined),
                    new UnitInfo<InverseTemperatureUnit>(InverseTemperatureUnit.OneThousandthPerKelvin, "OneThousandthsPerKelvin", BaseUnits.Undefined),
                    new UnitInfo<InverseTemperatureUnit>(InverseTemperatureUnit.PerDegreeCelsius, "PerDegreeCelsius", BaseUnits.Undefined),
                    new UnitInfo<InverseTemperatureUnit>(InverseTemperatureUnit.PerDegreeFahrenheit, "PerDegreeFahrenheits", BaseUnits.Undefined),
                    new UnitInfo<InverseTemperatureUnit>(InverseTemperatureUnit.PerDegreeRankine, "PerDegreeRankines", BaseUnits.Undefined),
                    new UnitInfo<InverseTemperatureUnit>(InverseTemperatureUnit.PerKelvin, "PerKelvins", BaseUnits.Undefined),
                }, BaseUnit, Zero, new BaseDimensions(0, 0, 0, 0, -1, 0, 0));
        }

        public InverseTemperature(double value, InverseTemperatureUnit unit)
        {
            if(unit == InverseTemperatureUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        public static QuantityInfo<InverseTemperatureUnit> Info { get; }

        /// <summary>
        ///     The base unit of InverseTemperature, which is PerKelvin. All conversions go via this value.
        /// </summary>
        public static InverseTemperatureUnit BaseUnit { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit PerKelvin.
        /// </summary>
        public static InverseTemperature Zero { get; }

        QuantityValue IQuantity.Value => _value;

        Enum IQuantity.Unit => Unit;

        public InverseTemperatureUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        QuantityInfo<InverseTemperatureUnit> IQuantity<InverseTemperatureUnit>.QuantityInfo => Info;

        QuantityInfo IQuantity.QuantityInfo => Info;

        BaseDimensions IQuantity.Dimensions => Info.BaseDimensions;

        public static InverseTemperature From(QuantityValue value, InverseTemperatureUnit fromUnit)
        {
            return new InverseTemperature((double)value, fromUnit);
        }

        bool IQuantity.Equals(IQuantity other, IQuantity tolerance)
        {
            if(!(tolerance is InverseTemperature toleranceTyped))
                throw new ArgumentException($"The tolerance must be a {nameof(InverseTemperature)}.", nameof(tolerance));

            return other is InverseTemperature otherTyped && Comparison.Equals(_value, otherTyped.As(Unit), toleranceTyped.As(Unit), ComparisonType.Absolute);
        }

        public double As(InverseTemperatureUnit unit) => GetValueAs(unit);

        double IQuantity.As(Enum unit) => As(unit is InverseTemperatureUnit typedUnit ? typedUnit : throw new ArgumentException($"The given unit is of type {unit?.GetType()}. Only {typeof(InverseTemperatureUnit)} is supported.", nameof(unit)));

        double IQuantity.As(UnitSystem unitSystem) => As(Info.GetUnitInfoFor(unitSystem?.BaseUnits).Value);

        public InverseTemperature ToUnit(InverseTemperatureUnit unit) => new InverseTemperature(GetValueAs(unit), unit);

        IQuantity<InverseTemperatureUnit> IQuantity<InverseTemperatureUnit>.ToUnit(InverseTemperatureUnit unit) => ToUnit(unit);

        IQuantity IQuantity.ToUnit(Enum unit) => ToUnit(unit is InverseTemperatureUnit typedUnit ? typedUnit : throw new ArgumentException($"The given unit is of type {unit?.GetType()}. Only {typeof(InverseTemperatureUnit)} is supported.", nameof(unit)));

        IQuantity<InverseTemperatureUnit> IQuantity<InverseTemperatureUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(Info.GetUnitInfoFor(unitSystem?.BaseUnits).Value);

        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(Info.GetUnitInfoFor(unitSystem?.BaseUnits).Value);

        private double GetValueInBaseUnit()
        {
            switch(Unit)
            {
                case InverseTemperatureUnit.OneMillionthPerDegreeCelsius: return _value*1e-6;
                case InverseTemperatureUnit.OneMillionthPerDegreeFahrenheit: return _value*1.8e-6;
                case InverseTemperatureUnit.OneMillionthPerDegreeRankine: return _value*1.8e-6;
                case InverseTemperatureUnit.OneMillionthPerKelvin: return _value*1e-6;
                case InverseTemperatureUnit.OneThousandthPerDegreeCelsius: return _value*1e-3;
                case InverseTemperatureUnit.OneThousandthPerDegreeFahrenheit: return _value*1.8e-3;
                case InverseTemperatureUnit.OneThousandthPerDegreeRankine: return _value*1.8e-3;
                case InverseTemperatureUnit.OneThousandthPerKelvin: return _value*1e-3;
                case InverseTemperatureUnit.PerDegreeCelsius: return _value;
                case InverseTemperatureUnit.PerDegreeFahrenheit: return _value*1.8;
                case InverseTemperatureUnit.PerDegreeRankine: return _value*1.8;
                case InverseTemperatureUnit.PerKelvin: return _value;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        private double GetValueAs(InverseTemperatureUnit unit)
        {
            if(Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch(unit)
            {
                case InverseTemperatureUnit.OneMillionthPerDegreeCelsius: return baseUnitValue/1e-6;
                case InverseTemperatureUnit.OneMillionthPerDegreeFahrenheit: return baseUnitValue/1.8e-6;
                case InverseTemperatureUnit.OneMillionthPerDegreeRankine: return baseUnitValue/1.8e-6;
                case InverseTemperatureUnit.OneMillionthPerKelvin: return baseUnitValue/1e-6;
                case InverseTemperatureUnit.OneThousandthPerDegreeCelsius: return baseUnitValue/1e-3;
                case InverseTemperatureUnit.OneThousandthPerDegreeFahrenheit: return baseUnitValue/1.8e-3;
                case InverseTemperatureUnit.OneThousandthPerDegreeRankine: return baseUnitValue/1.8e-3;
                case InverseTemperatureUnit.OneThousandthPerKelvin: return baseUnitValue/1e-3;
                case InverseTemperatureUnit.PerDegreeCelsius: return baseUnitValue;
                case InverseTemperatureUnit.PerDegreeFahrenheit: return baseUnitValue/1.8;
                case InverseTemperatureUnit.PerDegreeRankine: return baseUnitValue/1.8;
                case InverseTemperatureUnit.PerKelvin: return baseUnitValue;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        public override string ToString() => ToString("g", System.Globalization.CultureInfo.CurrentCulture);

        string IQuantity.ToString(IFormatProvider provider) => ToString("g", provider);

        public string ToString(string format, IFormatProvider provider) => QuantityFormatter.Format(this, format, provider);
    }
}
