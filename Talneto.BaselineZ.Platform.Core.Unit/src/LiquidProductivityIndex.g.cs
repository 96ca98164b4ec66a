using System;
using Talneto.BaselineZ.Platform.Core.UnitSystems.Units;
using UnitsNet;
using UnitsNet.InternalHelpers;

namespace Talneto.BaselineZ.Platform.Core.UnitSystems.Quantities
{
    /// <summary>
    ///     Liquid productivity index: the liquid rate of a well per unit of pressure drawdown.
    /// </summary>
    public struct LiquidProductivityIndex : IQuantity<LiquidProductivityIndexUnit>, IFormattable
    {
        private readonly double _value;

        private readonly LiquidProductivityIndexUnit? _unit;

        static LiquidProductivityIndex()
        {
            BaseUnit = LiquidProductivityIndexUnit.CubicMeterPerSecondPerPascal;
            Zero = new LiquidProductivityIndex(0, BaseUnit);
            Info = new QuantityInfo<LiquidProductivityIndexUnit>("LiquidProductivityIndex",
                new UnitInfo<LiquidProductivityIndexUnit>[]
                {
                    new UnitInfo<LiquidProductivityIndexUnit>(LiquidProductivityIndexUnit.BarrelPerDayPerPoundForcePerSquareInch, "BarrelsPerDayPerPoundForcePerSquareInch", BaseUnits.Undefined),
                    new UnitInfo<LiquidProductivityIndexUnit>(LiquidProductivityIndexUnit.CubicCentimeterPerHourPerAtmosphere, "CubicCentimetersPerHourPerAtmosphere", BaseUnits.Undefined),
                    new UnitInfo<LiquidProductivityIndexUnit>(LiquidProductivityIndexUnit.CubicMeterPerDayPerBar, "CubicMetersPerDayPerBar", BaseUnits.Undefined),
                    new UnitInfo<LiquidProductivityIndexUnit>(LiquidProductivityIndexUnit.CubicMeterPerDayPerKilopascal, "CubicMetersPerDayPerKilopascal", BaseUnits.Undefined),
                    new UnitInfo<LiquidProductivityIndexUnit>(LiquidProductivityIndexUnit.CubicMeterPerSecondPerPascal, "CubicMetersPerSecondPerPascal", BaseUnits.Undefined),
                    new UnitInfo<LiquidProductivityIndexUnit>(LiquidProductivityIndexUnit.StandardCubicFootPerDayPerPoundForcePerSquareInch, "StandardCubicFeetPerDayPerPoundForcePerSquareInch", BaseUnits.Undefined),
                }, BaseUnit, Zero, new BaseDimensions(4, -1, 1, 0, 0, 0, 0));
        }

        public LiquidProductivityIndex(double value, LiquidProductivityIndexUnit unit)
        {
            if(unit == LiquidProductivityIndexUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        public static QuantityInfo<LiquidProductivityIndexUnit> Info { get; }

        /// <summary>
        ///     The base unit of LiquidProductivityIndex, which is CubicMeterPerSecondPerPascal. All conversions go via this value.
        /// </summary>
        public static LiquidProductivityIndexUnit BaseUnit { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit CubicMeterPerSecondPerPascal.
        /// </summary>
        public static LiquidProductivityIndex Zero { get; }

        QuantityValue IQuantity.Value => _value;

        Enum IQuantity.Unit => Unit;

        public LiquidProductivityIndexUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        QuantityInfo<LiquidProductivityIndexUnit> IQuantity<LiquidProductivityIndexUnit>.QuantityInfo => Info;

        QuantityInfo IQuantity.QuantityInfo => Info;

        BaseDimensions IQuantity.Dimensions => Info.BaseDimensions;

        public static LiquidProductivityIndex From(QuantityValue value, LiquidProductivityIndexUnit fromUnit)
        {
            return new LiquidProductivityIndex((double)value, fromUnit);
        }

        bool IQuantity.Equals(IQuantity other, IQuantity tolerance)
        {
            if(!(tolerance is LiquidProductivityIndex toleranceTyped))
                throw new ArgumentException($"The tolerance must be a {nameof(LiquidProductivityIndex)}.", nameof(tolerance));

            return other is LiquidProductivityIndex otherTyped && Comparison.Equals(_value, otherTyped.As(Unit), toleranceTyped.As(Unit), ComparisonType.Absolute);
        }

        public double As(LiquidProductivityIndexUnit unit) => GetValueAs(unit);

        double IQuantity.As(Enum unit) => As(unit is LiquidProductivityIndexUnit typedUnit ? typedUnit : throw new ArgumentException($"The given unit is of type {unit?.GetType()}. Only {typeof(LiquidProductivityIndexUnit)} is supported.", nameof(unit)));

        double IQuantity.As(UnitSystem unitSystem) => As(Info.GetUnitInfoFor(unitSystem?.BaseUnits).Value);

        public LiquidProductivityIndex ToUnit(LiquidProductivityIndexUnit unit) => new LiquidProductivityIndex(GetValueAs(unit), unit);

        IQuantity<LiquidProductivityIndexUnit> IQuantity<LiquidProductivityIndexUnit>.ToUnit(LiquidProductivityIndexUnit unit) => ToUnit(unit);

        IQuantity IQuantity.ToUnit(Enum unit) => ToUnit(unit is LiquidProductivityIndexUnit typedUnit ? typedUnit : throw new ArgumentException($"The given unit is of type {unit?.GetType()}. Only {typeof(LiquidProductivityIndexUnit)} is supported.", nameof(unit)));

        IQuantity<LiquidProductivityIndexUnit> IQuantity<LiquidProductivityIndexUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(Info.GetUnitInfoFor(unitSystem?.BaseUnits).Value);

        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(Info.GetUnitInfoFor(unitSystem?.BaseUnits).Value);

        private double GetValueInBaseUnit()
        {
            switch(Unit)
            {
                case LiquidProductivityIndexUnit.BarrelPerDayPerPoundForcePerSquareInch: return _value*(0.158987294928/(86400*6894.757293168));
                case LiquidProductivityIndexUnit.CubicCentimeterPerHourPerAtmosphere: return _value*(1e-6/(3600*101325));
                case LiquidProductivityIndexUnit.CubicMeterPerDayPerBar: return _value/(86400*1e5);
                case LiquidProductivityIndexUnit.CubicMeterPerDayPerKilopascal: return _value/(86400*1e3);
                case LiquidProductivityIndexUnit.CubicMeterPerSecondPerPascal: return _value;
                case LiquidProductivityIndexUnit.StandardCubicFootPerDayPerPoundForcePerSquareInch: return _value*(0.028316846592/(86400*6894.757293168));
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        private double GetValueAs(LiquidProductivityIndexUnit unit)
        {
            if(Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch(unit)
            {
                case LiquidProductivityIndexUnit.BarrelPerDayPerPoundForcePerSquareInch: return baseUnitValue/(0.158987294928/(86400*6894.757293168));
                case LiquidProductivityIndexUnit.CubicCentimeterPerHourPerAtmosphere: return baseUnitValue/(1e-6/(3600*101325));
                case LiquidProductivityIndexUnit.CubicMeterPerDayPerBar: return baseUnitValue*(86400*1e5);
                case LiquidProductivityIndexUnit.CubicMeterPerDayPerKilopascal: return baseUnitValue*(86400*1e3);
                case LiquidProductivityIndexUnit.CubicMeterPerSecondPerPascal: return baseUnitValue;
                case LiquidProductivityIndexUnit.StandardCubicFootPerDayPerPoundForcePerSquareInch: return baseUnitValue/(0.028316846592/(86400*6894.757293168));
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        public override string ToString() => ToString("g", System.Globalization.CultureInfo.CurrentCulture);

        string IQuantity.ToString(IFormatProvider provider) => ToString("g", provider);

        public string ToString(string format, IFormatProvider provider) => QuantityFormatter.Format(this, format, provider);
    }
}
