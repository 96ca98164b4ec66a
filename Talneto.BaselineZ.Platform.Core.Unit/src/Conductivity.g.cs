using System;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
using UnitsNet;
using UnitsNet.InternalHelpers;

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    /// <summary>
    ///     Electrical conductivity.
    /// </summary>
    public struct Conductivity : IQuantity<ConductivityUnit>, IFormattable
    {
        private readonly double _value;

        private readonly ConductivityUnit? _unit;

        static Conductivity()
        {
            BaseUnit = ConductivityUnit.MhoPerMeter;
            Zero = new Conductivity(0, BaseUnit);
            Info = new QuantityInfo<ConductivityUnit>("Conductivity",
                new UnitInfo<ConductivityUnit>[]
                {
                    new UnitInfo<ConductivityUnit>(ConductivityUnit.MhoPerCentimeter, "MhosPerCentimeter", BaseUnits.Undefined),
                    new UnitInfo<ConductivityUnit>(ConductivityUnit.MhoPerMeter, "MhosPerMeter", BaseUnits.Undefined),
                    new UnitInfo<ConductivityUnit>(ConductivityUnit.MillimhoPerMeter, "MillimhosPerMeter", BaseUnits.Undefined),
                    new UnitInfo<ConductivityUnit>(ConductivityUnit.SiemensPerMeter, "SiemensPerMeter", BaseUnits.Undefined),
                }, BaseUnit, Zero, new BaseDimensions(-3, -1, 3, 2, 0, 0, 0));
        }

        public Conductivity(double value, ConductivityUnit unit)
        {
            if(unit == ConductivityUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        public static QuantityInfo<ConductivityUnit> Info { get; }

        /// <summary>
        ///     The base unit of Conductivity, which is MhoPerMeter. All conversions go via this value.
        /// </summary>
        public static ConductivityUnit BaseUnit { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit MhoPerMeter.
        /// </summary>
        public static Conductivity Zero { get; }

        QuantityValue IQuantity.Value => _value;

        Enum IQuantity.Unit => Unit;

        public ConductivityUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        QuantityInfo<ConductivityUnit> IQuantity<ConductivityUnit>.QuantityInfo => Info;

        QuantityInfo IQuantity.QuantityInfo => Info;

        BaseDimensions IQuantity.Dimensions => Info.BaseDimensions;

        public static Conductivity From(QuantityValue value, ConductivityUnit fromUnit)
        {
            return new Conductivity((double)value, fromUnit);
        }

        bool IQuantity.Equals(IQuantity other, IQuantity tolerance)
        {
            if(!(tolerance is Conductivity toleranceTyped))
                throw new ArgumentException($"The tolerance must be a {nameof(Conductivity)}.", nameof(tolerance));

            return other is Conductivity otherTyped && Comparison.Equals(_value, otherTyped.As(Unit), toleranceTyped.As(Unit), ComparisonType.Absolute);
        }

        public double As(ConductivityUnit unit) => GetValueAs(unit);

        double IQuantity.As(Enum unit) => As(unit is ConductivityUnit typedUnit ? typedUnit : throw new ArgumentException($"The given unit is of type {unit?.GetType()}. Only {typeof(ConductivityUnit)} is supported.", nameof(unit)));

        double IQuantity.As(UnitSystem unitSystem) => As(Info.GetUnitInfoFor(unitSystem?.BaseUnits).Value);

        public Conductivity ToUnit(ConductivityUnit unit) => new Conductivity(GetValueAs(unit), unit);

        IQuantity<ConductivityUnit> IQuantity<ConductivityUnit>.ToUnit(ConductivityUnit unit) => ToUnit(unit);

        IQuantity IQuantity.ToUnit(Enum unit) => ToUnit(unit is ConductivityUnit typedUnit ? typedUnit : throw new ArgumentException($"The given unit is of type {unit?.GetType()}. Only {typeof(ConductivityUnit)} is supported.", nameof(unit)));

        IQuantity<ConductivityUnit> IQuantity<ConductivityUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(Info.GetUnitInfoFor(unitSystem?.BaseUnits).Value);

        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(Info.GetUnitInfoFor(unitSystem?.BaseUnits).Value);

        private double GetValueInBaseUnit()
        {
            switch(Unit)
            {
                case ConductivityUnit.MhoPerCentimeter: return _value*100;
                case ConductivityUnit.MhoPerMeter: return _value;
                case ConductivityUnit.MillimhoPerMeter: return _value*0.001;
                case ConductivityUnit.SiemensPerMeter: return _value;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        private double GetValueAs(ConductivityUnit unit)
        {
            if(Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch(unit)
            {
                case ConductivityUnit.MhoPerCentimeter: return baseUnitValue/100;
                case ConductivityUnit.MhoPerMeter: return baseUnitValue;
                case ConductivityUnit.MillimhoPerMeter: return baseUnitValue/0.001;
                case ConductivityUnit.SiemensPerMeter: return baseUnitValue;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        public override string ToString() => ToString("g", System.Globalization.CultureInfo.CurrentCulture);

        string IQuantity.ToString(IFormatProvider provider) => ToString("g", provider);

        public string ToString(string format, IFormatProvider provider) => QuantityFormatter.Format(this, format, provider);
    }
}
