using System;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
using UnitsNet;
using UnitsNet.InternalHelpers;

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    /// <summary>
    ///     Diffusion: a diffusion coefficient, the area spread per unit time.
    /// </summary>
    public struct Diffusion : IQuantity<DiffusionUnit>, IFormattable
    {
        private readonly double _value;

        private readonly DiffusionUnit? _unit;

        static Diffusion()
        {
            BaseUnit = DiffusionUnit.SquareMeterPerSecond;
            Zero = new Diffusion(0, BaseUnit);
            Info = new QuantityInfo<DiffusionUnit>("Diffusion",
                new UnitInfo<DiffusionUnit>[]
                {
                    new UnitInfo<DiffusionUnit>(DiffusionUnit.SquareCentimeterPerSecond, "SquareCentimetersPerSecond", BaseUnits.Undefined),
                    new UnitInfo<DiffusionUnit>(DiffusionUnit.SquareFootPerSecond, "SquareFeetPerSecond", BaseUnits.Undefined),
                    new UnitInfo<DiffusionUnit>(DiffusionUnit.SquareMeterPerSecond, "SquareMetersPerSecond", BaseUnits.Undefined),
                }, BaseUnit, Zero, new BaseDimensions(2, 0, -1, 0, 0, 0, 0));
        }

        public Diffusion(double value, DiffusionUnit unit)
        {
            if(unit == DiffusionUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        public static QuantityInfo<DiffusionUnit> Info { get; }

        /// <summary>
        ///     The base unit of Diffusion, which is SquareMeterPerSecond. All conversions go via this value.
        /// </summary>
        public static DiffusionUnit BaseUnit { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit SquareMeterPerSecond.
        /// </summary>
        public static Diffusion Zero { get; }

        QuantityValue IQuantity.Value => _value;

        Enum IQuantity.Unit => Unit;

        public DiffusionUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        QuantityInfo<DiffusionUnit> IQuantity<DiffusionUnit>.QuantityInfo => Info;

        QuantityInfo IQuantity.QuantityInfo => Info;

        BaseDimensions IQuantity.Dimensions => Info.BaseDimensions;

        public static Diffusion From(QuantityValue value, DiffusionUnit fromUnit)
        {
            return new Diffusion((double)value, fromUnit);
        }

        bool IQuantity.Equals(IQuantity other, IQuantity tolerance)
        {
            if(!(tolerance is Diffusion toleranceTyped))
                throw new ArgumentException($"The tolerance must be a {nameof(Diffusion)}.", nameof(tolerance));

            return other is Diffusion otherTyped && Comparison.Equals(_value, otherTyped.As(Unit), toleranceTyped.As(Unit), ComparisonType.Absolute);
        }

        public double As(DiffusionUnit unit) => GetValueAs(unit);

        double IQuantity.As(Enum unit) => As(unit is DiffusionUnit typedUnit ? typedUnit : throw new ArgumentException($"The given unit is of type {unit?.GetType()}. Only {typeof(DiffusionUnit)} is supported.", nameof(unit)));

        double IQuantity.As(UnitSystem unitSystem) => As(Info.GetUnitInfoFor(unitSystem?.BaseUnits).Value);

        public Diffusion ToUnit(DiffusionUnit unit) => new Diffusion(GetValueAs(unit), unit);

        IQuantity<DiffusionUnit> IQuantity<DiffusionUnit>.ToUnit(DiffusionUnit unit) => ToUnit(unit);

        IQuantity IQuantity.ToUnit(Enum unit) => ToUnit(unit is DiffusionUnit typedUnit ? typedUnit : throw new ArgumentException($"The given unit is of type {unit?.GetType()}. Only {typeof(DiffusionUnit)} is supported.", nameof(unit)));

        IQuantity<DiffusionUnit> IQuantity<DiffusionUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(Info.GetUnitInfoFor(unitSystem?.BaseUnits).Value);

        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(Info.GetUnitInfoFor(unitSystem?.BaseUnits).Value);

        private double GetValueInBaseUnit()
        {
            switch(Unit)
            {
                case DiffusionUnit.SquareCentimeterPerSecond: return _value*1e-4;
                case DiffusionUnit.SquareFootPerSecond: return _value*0.09290304;
                case DiffusionUnit.SquareMeterPerSecond: return _value;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        private double GetValueAs(DiffusionUnit unit)
        {
            if(Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch(unit)
            {
                case DiffusionUnit.SquareCentimeterPerSecond: return baseUnitValue/1e-4;
                case DiffusionUnit.SquareFootPerSecond: return baseUnitValue/0.09290304;
                case DiffusionUnit.SquareMeterPerSecond: return baseUnitValue;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        public override string ToString() => ToString("g", System.Globalization.CultureInfo.CurrentCulture);

        string IQuantity.ToString(IFormatProvider provider) => ToString("g", provider);

        public string ToString(string format, IFormatProvider provider) => QuantityFormatter.Format(this, format, provider);
    }
}
